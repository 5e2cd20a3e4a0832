/*
 * Builds, entirely in code, the ViewCell used for each position row: a header with field and
 * region, an info line with purpose, price, openings and a menu button, and a hidden Frame laid
 * over both rows that holds three tappable menu items. Every font size, margin and size is bound
 * through an indexer on one shared "size" resource, which is looked up once per cell. The button
 * and the three taps carry the row's Zhiweiku as their command parameter, and their handlers are
 * wired here. Key parts are registered in a name scope private to each cell so they can be found
 * by name within that row.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.YiJianFaTie
{
    public partial class Yijianfatie : ContentView
    {
        /// <summary>
        /// Runs once per row, and each call makes a fresh set of views, recognizers and a name
        /// scope. The only object shared between rows is the size resource.
        /// </summary>
        ViewCell LoadDataTemplate()
        {
            // This can be null when no resource named "size" exists. Whatever it holds becomes the
            // Source of every size and margin binding below.
            object size = FindSizeResource();

            var separator = new BoxView
            {
                HeightRequest = 6,
                Color = Color.FromHex("#F2F2F2"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var zhuanye = new Label { TextColor = Color.FromHex("#333333") };
            // The field and region paths go through Zhiweiku, while Jiage and Zhaopinrenshu below
            // are read directly from the row's binding context.
            zhuanye.SetBinding(Label.TextProperty, "Zhiweiku.zhuanye");
            zhuanye.SetBinding(Label.FontSizeProperty, new Binding("wpx[15]", source: size));

            var diqu = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = Color.FromHex("#FF6D00")
            };
            diqu.SetBinding(Label.TextProperty, "Zhiweiku.diqu");
            diqu.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { zhuanye, diqu }
            };

            var yongtu = CreateInfoLabel(size);
            yongtu.SetBinding(Label.TextProperty, "Zhiweiku.yongtu");

            var firstDivider = CreateInfoLabel(size);
            // The divider labels reuse the grey info styling but get fixed text instead of a
            // binding.
            firstDivider.Text = "|";

            var jiage = CreateInfoLabel(size);
            jiage.SetBinding(Label.TextProperty, "Jiage");

            var secondDivider = CreateInfoLabel(size);
            secondDivider.Text = "|";

            var zhaopinrenshu = CreateInfoLabel(size);
            zhaopinrenshu.SetBinding(Label.TextProperty, "Zhaopinrenshu");

            var btncaozuo = new Button
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Image = "diandiandian.png",
                TextColor = Color.FromHex("#999999"),
                BackgroundColor = Color.White,
                Padding = new Thickness(0)
            };
            // The row's Zhiweiku reaches the Clicked handler through CommandParameter, because no
            // Command is set on this button.
            btncaozuo.SetBinding(Button.CommandParameterProperty, "Zhiweiku");
            btncaozuo.Clicked += btncaozuo_Clicked;
            btncaozuo.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[30]", source: size));
            btncaozuo.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[30]", source: size));

            var info = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { yongtu, firstDivider, jiage, secondDivider, zhaopinrenshu, btncaozuo }
            };
            // The header stays in the default row 0, and the info line goes to row 1 of the two
            // equal star rows.
            Grid.SetRow(info, 1);
            info.SetBinding(View.MarginProperty, new Binding("m[0-0-0-0]", source: size));

            var bianjizhiwei = new TapGestureRecognizer();
            bianjizhiwei.Tapped += bianjizhiwei_Tapped;
            var shanchuzhiwei = new TapGestureRecognizer();
            shanchuzhiwei.Tapped += shanchuzhiwei_Tapped;
            var yijianfatie = new TapGestureRecognizer();
            yijianfatie.Tapped += yijianfatie_Tapped;

            // The edit item stays in column 0, and delete and publish go to columns 1 and 2. That
            // gives two fixed 40-unit columns and a star column for the last label.
            var bianji = CreateMenuItem(size, "编辑", bianjizhiwei);
            var shanchu = CreateMenuItem(size, "删除", shanchuzhiwei);
            Grid.SetColumn(shanchu, 1);
            var fatie = CreateMenuItem(size, "一键发帖", yijianfatie);
            Grid.SetColumn(fatie, 2);

            var grdcaozuo = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(40) },
                    new ColumnDefinition { Width = new GridLength(40) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            grdcaozuo.SetBinding(View.MarginProperty, new Binding("m[10-0-10-0]", source: size));
            grdcaozuo.Children.Add(bianji);
            grdcaozuo.Children.Add(shanchu);
            grdcaozuo.Children.Add(fatie);

            // The frame starts hidden, and nothing in this method makes it visible.
            var frmcaozuo = new Frame
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = new Thickness(0),
                Content = grdcaozuo
            };
            // Spanning both rows lays the frame over the header and info line, pushed to the
            // bottom-right by its End options, instead of giving it a row of its own. It is added
            // last, so it is drawn on top of the other two.
            Grid.SetRowSpan(frmcaozuo, 2);
            frmcaozuo.SetBinding(View.MarginProperty, new Binding("m[0-0-40-0]", source: size));
            frmcaozuo.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[200]", source: size));
            frmcaozuo.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));

            var content = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            content.SetBinding(View.MarginProperty, new Binding("m[10-10-10-10]", source: size));
            content.Children.Add(header);
            content.Children.Add(info);
            content.Children.Add(frmcaozuo);

            var cell = new ViewCell
            {
                View = new StackLayout { Children = { separator, content } }
            };

            // Each cell gets its own NameScope, so the same six names can be registered in every
            // row without clashing.
            var nameScope = new NameScope();
            NameScope.SetNameScope(cell, nameScope);
            RegisterCellName(nameScope, "btncaozuo", btncaozuo);
            RegisterCellName(nameScope, "frmcaozuo", frmcaozuo);
            RegisterCellName(nameScope, "Grdcaozuo", grdcaozuo);
            RegisterCellName(nameScope, "bianjizhiwei", bianjizhiwei);
            RegisterCellName(nameScope, "shanchuzhiwei", shanchuzhiwei);
            RegisterCellName(nameScope, "yijianfatie", yijianfatie);

            return cell;
        }

        /// <summary>
        /// Checks this view's own Resources first, so a local "size" overrides the application-wide
        /// one. Returns null when neither dictionary holds the key.
        /// </summary>
        object FindSizeResource()
        {
            object size;
            if (Resources != null && Resources.TryGetValue("size", out size))
                return size;
            if (Application.Current != null && Application.Current.Resources.TryGetValue("size", out size))
                return size;
            return null;
        }

        /// <summary>
        /// Gives the grey info labels a font size bound to the wpx[12] entry. The caller then sets
        /// fixed text or a text binding.
        /// </summary>
        static Label CreateInfoLabel(object size)
        {
            var label = new Label { TextColor = Color.FromHex("#999999") };
            label.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            return label;
        }

        static StackLayout CreateMenuItem(object size, string text, TapGestureRecognizer tap)
        {
            // This binding resolves against the cell's binding context once the recognizer is
            // attached to the item below. As a result, each tap carries its own row's Zhiweiku.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Zhiweiku");

            var label = new Label
            {
                Text = text,
                TextColor = Color.FromHex("#555555"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

            var item = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Children = { label }
            };
            item.GestureRecognizers.Add(tap);
            return item;
        }

        static void RegisterCellName(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            // StyleId is set to the registered name only when it is still null, so an existing
            // StyleId is kept.
            if (element.StyleId == null)
                element.StyleId = name;
        }
    }
}
