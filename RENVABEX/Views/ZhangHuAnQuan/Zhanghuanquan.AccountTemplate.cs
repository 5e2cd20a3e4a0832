/*
 * Builds in code the list-cell template for the account-security list, one ViewCell per item, with
 * every control bound to that item. Sizes and margins are bound separately to a shared "size"
 * resource object. LoadZhanghaoCell looks that object up once and stacks three rows made by
 * CreateRowGrid. The first row shows a website with a colored badge and a link-account button. The
 * other two are account rows, each shown only when its bound flag is true. Buttons and taps call
 * this page's handlers and pass part of the item as CommandParameter, so each handler learns from
 * the sender which website or account was acted on.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RENVABEX.Models;
using ImageCircle.Forms.Plugin.Abstractions;
using Newtonsoft.Json;
using PanCardView;
namespace RENVABEX.Views.ZhangHuAnQuan
{
    public partial class Zhanghuanquan : ContentPage
    {
        /// <summary>
        /// Looks in the page's own resources first, then the application's, so a page-level "size"
        /// wins over the app-wide one; returns null when neither holds the key.
        /// </summary>
        private object FindSizeResource()
        {
            object size;
            if (Resources != null && Resources.TryGetValue("size", out size))
                return size;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue("size", out size))
                return size;
            return null;
        }

        /// <summary>
        /// Makes a column whose width tracks a path on the size object; for "wpx[40]" the binding
        /// reads the wpx property's indexer with 40.
        /// </summary>
        private static ColumnDefinition CreateSizeColumn(string path, object size)
        {
            var column = new ColumnDefinition();
            column.SetBinding(ColumnDefinition.WidthProperty, new Binding(path, source: size));
            return column;
        }

        /// <summary>
        /// Every row uses this three-column layout: a fixed column sized by wpx[40] for the badge,
        /// a star column that takes the remaining width for text, and a fixed column sized by
        /// wpx[70] for buttons. Row height is bound to wpx[30]. A child given no Grid.SetColumn
        /// lands in column 0, which is where the badge grid goes.
        /// </summary>
        private static Grid CreateRowGrid(object size)
        {
            var grid = new Grid();
            grid.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[30]", source: size));
            grid.ColumnDefinitions.Add(CreateSizeColumn("wpx[40]", size));
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(CreateSizeColumn("wpx[70]", size));
            return grid;
        }

        /// <summary>
        /// Bindings built without a source resolve against the cell's BindingContext, which is the
        /// list item. So paths such as Wangzhanxinxi, Zhanghaobangidngxinxi and
        /// Zhanghaobangidngxinxi1 are properties of each item.
        /// </summary>
        private ViewCell LoadZhanghaoCell()
        {
            // Fetched once per cell and used as the explicit Source of every layout binding, so
            // sizes come from the resource object and not from the item.
            object size = FindSizeResource();
            Color blue = Color.FromHex("#4FC2F8");
            Color gray = Color.FromHex("#999999");

            var cell = new ViewCell();
            // Each cell gets its own NameScope, so the same names can be registered in every cell
            // without clashing across cells or with the page.
            var nameScope = new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(cell, nameScope);

            var stack = new StackLayout();
            stack.SetBinding(View.MarginProperty, new Binding("m[10-10-10-10]", source: size));

            // website row
            var websiteGrid = CreateRowGrid(size);

            // The BoxView and the badge label share one single-cell grid. The label is added
            // second, so its text is drawn on top of the colored shape.
            var badgeGrid = new Grid();
            var badge = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            badge.SetBinding(BoxView.ColorProperty, new Binding("Bangdingzhanghuyanse"));
            badge.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[40]", source: size));
            badge.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[18]", source: size));
            // Corner radius is bound to the same value as the width (wpx[40]), while the height
            // uses wpx[18].
            badge.SetBinding(BoxView.CornerRadiusProperty, new Binding("wpx[40]", source: size));
            badgeGrid.Children.Add(badge);

            var badgeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.White
            };
            badgeLabel.SetBinding(Label.TextProperty, new Binding("Shifoubangdingzhanghao"));
            badgeLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            badgeGrid.Children.Add(badgeLabel);
            websiteGrid.Children.Add(badgeGrid);

            var websiteLabel = new Label
            {
                TextColor = Color.FromHex("#333333"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(websiteLabel, 1);
            websiteLabel.SetBinding(Label.TextProperty, new Binding("Wangzhanxinxi.wangzhanmingcheng"));
            websiteLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            websiteGrid.Children.Add(websiteLabel);

            var btnbangdingzhanghao = new Button
            {
                StyleId = "btnbangdingzhanghao",
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Text = "绑定新账号",
                BorderColor = blue,
                BackgroundColor = Color.White,
                TextColor = blue,
                BorderWidth = 1
            };
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("btnbangdingzhanghao", btnbangdingzhanghao);
            Grid.SetColumn(btnbangdingzhanghao, 2);
            // The link-account button shows only while the item's Shifoukeyibangdingzhanghao is
            // true. Its CommandParameter carries the item's website info for the click handler.
            btnbangdingzhanghao.SetBinding(VisualElement.IsVisibleProperty, new Binding("Shifoukeyibangdingzhanghao"));
            btnbangdingzhanghao.Clicked += btnbangdingzhanghao_Clicked;
            btnbangdingzhanghao.SetBinding(Button.CommandParameterProperty, new Binding("Wangzhanxinxi"));
            btnbangdingzhanghao.SetBinding(Button.FontSizeProperty, new Binding("wpx[12]", source: size));
            btnbangdingzhanghao.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[21]", source: size));
#pragma warning disable CS0618
            btnbangdingzhanghao.SetBinding(Button.BorderRadiusProperty, new Binding("wpx[12]", source: size));
#pragma warning restore CS0618
            websiteGrid.Children.Add(btnbangdingzhanghao);
            stack.Children.Add(websiteGrid);

            // main account row
            var mainGrid = CreateRowGrid(size);
            // The main-account row stays hidden unless the item's Shifouyouzhuzhanghao is true.
            mainGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Shifouyouzhuzhanghao"));

            var mainAccountStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(mainAccountStack, 1);

            var mainAccountLabel = new Label { TextColor = blue };
            mainAccountLabel.SetBinding(Label.TextProperty, new Binding("Zhanghaobangidngxinxi.zhanghao"));
            mainAccountLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

            var xiugaizhanghuxinxi = new TapGestureRecognizer
            {
                StyleId = "xiugaizhanghuxinxi",
                NumberOfTapsRequired = 1
            };
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("xiugaizhanghuxinxi", xiugaizhanghuxinxi);
            xiugaizhanghuxinxi.Tapped += xiugaizhanghuxinxi_Tapped;
            // The edit handler gets the main account's info through CommandParameter. The
            // sub-account row hands its own account info to the same handler.
            xiugaizhanghuxinxi.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Zhanghaobangidngxinxi"));
            mainAccountLabel.GestureRecognizers.Add(xiugaizhanghuxinxi);

            var mainWebsiteTap = new TapGestureRecognizer();
            // This second recognizer on the same label carries the website info as its parameter
            // and has no Tapped handler attached.
            mainWebsiteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Wangzhanxinxi"));
            mainAccountLabel.GestureRecognizers.Add(mainWebsiteTap);
            mainAccountStack.Children.Add(mainAccountLabel);

            var mainErrorImage = new Image { Source = "cuowutishi.png" };
            // The error marker appears beside the account name when Zhanghaozhuangtai is true.
            mainErrorImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Zhanghaozhuangtai"));
            mainAccountStack.Children.Add(mainErrorImage);
            mainGrid.Children.Add(mainAccountStack);

            var jiechubangding = new Button
            {
                StyleId = "jiechubangding",
                Text = "解除绑定",
                TextColor = gray,
                Padding = new Thickness(0)
            };
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("jiechubangding", jiechubangding);
            Grid.SetColumn(jiechubangding, 2);
            jiechubangding.Clicked += jiechubangding_Clicked;
            // Both unbind buttons share jiechubangding_Clicked, so the handler tells the main
            // account from the sub account only by this parameter.
            jiechubangding.SetBinding(Button.CommandParameterProperty, new Binding("Zhanghaobangidngxinxi"));
            jiechubangding.SetBinding(Button.FontSizeProperty, new Binding("wpx[11]", source: size));
            jiechubangding.BackgroundColor = Color.White;
            mainGrid.Children.Add(jiechubangding);
            stack.Children.Add(mainGrid);

            // sub account row
            var subGrid = CreateRowGrid(size);
            // This row mirrors the main-account row, but every binding uses the properties ending
            // in 1. Its visibility follows Shifouyouzizhanghao1.
            subGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Shifouyouzizhanghao1"));

            var subAccountStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(subAccountStack, 1);

            var subAccountLabel = new Label
            {
                TextColor = blue,
                VerticalOptions = LayoutOptions.Center
            };
            subAccountLabel.SetBinding(Label.TextProperty, new Binding("Zhanghaobangidngxinxi1.zhanghao"));
            subAccountLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

            var xiugaizhanghuxinxi1 = new TapGestureRecognizer
            {
                StyleId = "xiugaizhanghuxinxi1",
                NumberOfTapsRequired = 1
            };
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("xiugaizhanghuxinxi1", xiugaizhanghuxinxi1);
            // The handler is the same as the main row's; CommandParameter is
            // Zhanghaobangidngxinxi1 here, which identifies the sub account.
            xiugaizhanghuxinxi1.Tapped += xiugaizhanghuxinxi_Tapped;
            xiugaizhanghuxinxi1.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Zhanghaobangidngxinxi1"));
            subAccountLabel.GestureRecognizers.Add(xiugaizhanghuxinxi1);

            var subWebsiteTap = new TapGestureRecognizer();
            subWebsiteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Wangzhanxinxi"));
            subAccountLabel.GestureRecognizers.Add(subWebsiteTap);
            subAccountStack.Children.Add(subAccountLabel);

            var subErrorImage = new Image { Source = "cuowutishi.png" };
            subErrorImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Zhanghaozhuangtai1"));
            subAccountStack.Children.Add(subErrorImage);
            subGrid.Children.Add(subAccountStack);

            // Unlike jiechubangding, this button is not registered in the name scope, so code can
            // reach it only as an event sender.
            var subUnbindButton = new Button { Text = "解除绑定" };
            Grid.SetColumn(subUnbindButton, 2);
            subUnbindButton.Clicked += jiechubangding_Clicked;
            subUnbindButton.SetBinding(Button.CommandParameterProperty, new Binding("Zhanghaobangidngxinxi1"));
            subUnbindButton.TextColor = gray;
            subUnbindButton.Padding = new Thickness(0);
            subUnbindButton.SetBinding(Button.FontSizeProperty, new Binding("wpx[11]", source: size));
            subUnbindButton.BackgroundColor = Color.White;
            subGrid.Children.Add(subUnbindButton);
            stack.Children.Add(subGrid);

            // The finished stack becomes the cell's view only after all three rows are attached.
            cell.View = stack;
            return cell;
        }
    }
}
