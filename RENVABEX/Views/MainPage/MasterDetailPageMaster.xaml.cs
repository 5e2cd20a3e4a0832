/*
 * Builds the side menu in code as a four-row grid: a header with background image, tappable
 * avatar, name label or login button and three voucher columns; a separator; the menu list with
 * the invitation-code button; and the bottom invite link. Sizes bind to the "size" application
 * resource, while texts, visibility, items and commands bind by path to the page's BindingContext.
 */
using RENVABEX.Models;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.MainPage
{
    public partial class MasterDetailPageMaster : ContentPage
    {
        /// <summary>
        /// Root layout of the side menu; InitializeComponent adds mainGrid to it and then assigns
        /// it to Content.
        /// </summary>
        StackLayout chuangti;
        /// <summary>
        /// Avatar tap recognizer; gerenxinxi_Tapped opens the profile page, or the login sheet when
        /// App.zhanghu is null.
        /// </summary>
        TapGestureRecognizer gerenxinxi;
        /// <summary>
        /// Menu list fed by liebiaoModes_list with rows from CreateMenuItemTemplate; selection is
        /// off, so taps go only to liebiao_ItemTapped.
        /// </summary>
        ListView liebiao;
        /// <summary>
        /// Bottom invite-row recognizer, wired to yaotnghang_Tapped, which calls the IWeixin
        /// service's Dakaiweixin.
        /// </summary>
        TapGestureRecognizer yaotnghang;

        /// <summary>
        /// The named fields are created first so that their handlers can be attached before the
        /// controls are placed, and the page's Content is assigned only at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var size = Application.Current.Resources["size"];
            var accentColor = Color.FromRgb(79, 194, 248);
            var textColor = Color.FromRgb(51, 51, 51);

            chuangti = new StackLayout();
            gerenxinxi = new TapGestureRecognizer();
            liebiao = new ListView();
            yaotnghang = new TapGestureRecognizer();

            Title = "Master";
            Appearing += ContentPage_Appearing;
            BackgroundColor = Color.White;

            chuangti.BackgroundColor = Color.White;
            chuangti.Margin = new Thickness(0, 0, 0, 0);
            chuangti.Spacing = 0;

            var mainGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            var headerRow = new RowDefinition();
            headerRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[260]", source: size));
            mainGrid.RowDefinitions.Add(headerRow);
            var lineRow = new RowDefinition();
            lineRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[6]", source: size));
            mainGrid.RowDefinitions.Add(lineRow);
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            var bottomRow = new RowDefinition();
            bottomRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[50]", source: size));
            mainGrid.RowDefinitions.Add(bottomRow);

            //头部
            var headerGrid = new Grid { VerticalOptions = LayoutOptions.Start, RowSpacing = 0, ColumnSpacing = 0 };
            headerGrid.Children.Add(new Image
            {
                Source = "dietl.png",
                Aspect = Aspect.Fill,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            });

            var headerStack = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.Start, Spacing = 0 };

            var topSpace = new BoxView { HorizontalOptions = LayoutOptions.Center };
            topSpace.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[30]", source: size));
            headerStack.Children.Add(topSpace);

            //头像
            var avatarGrid = new Grid();
            gerenxinxi.Tapped += gerenxinxi_Tapped;
            avatarGrid.GestureRecognizers.Add(gerenxinxi);
            var avatar = new CircleImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 60,
                HeightRequest = 60
            };
            avatar.SetBinding(Image.SourceProperty, "Yonghutouxiang");
            avatar.Aspect = Aspect.AspectFill;
            avatarGrid.Children.Add(avatar);
            headerStack.Children.Add(avatarGrid);

            var avatarSpace = new BoxView { HorizontalOptions = LayoutOptions.Center };
            avatarSpace.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[20]", source: size));
            headerStack.Children.Add(avatarSpace);

            //用户名和登录按钮
            var nameGrid = new Grid();
            var nameLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            nameLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            nameLabel.TextColor = textColor;
            nameLabel.IsVisible = true;
            nameLabel.Margin = new Thickness(0);
            nameLabel.SetBinding(Label.TextProperty, "Yonghumingcheng");
            var nameTap = new TapGestureRecognizer();
            nameTap.Tapped += gerenxinxi_Tapped;
            nameLabel.GestureRecognizers.Add(nameTap);
            nameGrid.Children.Add(nameLabel);

            var loginButton = new Button
            {
                Margin = new Thickness(0, 0, 0, 0),
                BorderColor = accentColor
            };
            loginButton.SetBinding(VisualElement.IsVisibleProperty, "Xianshidengluanniu");
            loginButton.Padding = new Thickness(0);
            loginButton.Clicked += Button_Clicked;
            loginButton.SetBinding(Button.BorderRadiusProperty, new Binding("wpx[20]", source: size));
            loginButton.BorderWidth = 1;
            loginButton.TextColor = accentColor;
            loginButton.HorizontalOptions = LayoutOptions.Center;
            loginButton.BackgroundColor = Color.White;
            loginButton.SetBinding(Button.FontSizeProperty, new Binding("wpx[14]", source: size));
            loginButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[30]", source: size));
            loginButton.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[106]", source: size));
            loginButton.Text = "登陆/注册";
            nameGrid.Children.Add(loginButton);
            headerStack.Children.Add(nameGrid);

            var nameSpace = new BoxView { HorizontalOptions = LayoutOptions.Center };
            nameSpace.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));
            headerStack.Children.Add(nameSpace);

            //权益数量
            var quanStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var quanGrid = new Grid();
            quanGrid.SetBinding(View.MarginProperty, new Binding("m[20-0-20-0]", source: size));
            quanGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
            quanGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            quanGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            quanGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            quanGrid.Children.Add(CreateQuanColumn(size, 0, "0", "简历券", "Jianliquan"));
            quanGrid.Children.Add(CreateQuanColumn(size, 1, "1", "招聘券", "Zhaopinquan"));
            quanGrid.Children.Add(CreateQuanColumn(size, 2, "2", "发帖券", "Fatiequan"));
            quanStack.Children.Add(quanGrid);
            headerStack.Children.Add(quanStack);

            headerGrid.Children.Add(headerStack);
            mainGrid.Children.Add(headerGrid);

            var separator = new BoxView();
            Grid.SetRow(separator, 1);
            separator.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[6]", source: size));
            separator.VerticalOptions = LayoutOptions.Start;
            separator.Color = Color.FromRgb(248, 248, 248);
            separator.HorizontalOptions = LayoutOptions.FillAndExpand;
            mainGrid.Children.Add(separator);

            //列表
            var listStack = new StackLayout { HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(listStack, 2);
            liebiao.SetBinding(ListView.ItemsSourceProperty, "liebiaoModes_list");
            liebiao.SelectionMode = ListViewSelectionMode.None;
            liebiao.SeparatorColor = Color.White;
            liebiao.ItemTapped += liebiao_ItemTapped;
            var itemTemplate = CreateMenuItemTemplate();
            liebiao.ItemTemplate = itemTemplate;
            listStack.Children.Add(liebiao);

            //填写邀请码
            var inviteCodeButton = new Button { Text = "填写邀请码" };
            inviteCodeButton.SetBinding(VisualElement.IsVisibleProperty, "Shifoumeiyoutianxieyaoqingma");
            inviteCodeButton.SetBinding(Button.CommandProperty, "Tianxieyaoqingmacm");
            inviteCodeButton.BackgroundColor = Color.White;
            inviteCodeButton.HorizontalOptions = LayoutOptions.Center;
            inviteCodeButton.VerticalOptions = LayoutOptions.Center;
            inviteCodeButton.TextColor = accentColor;
            inviteCodeButton.BorderColor = accentColor;
            inviteCodeButton.SetBinding(Button.FontSizeProperty, new Binding("wpx[14]", source: size));
            inviteCodeButton.SetBinding(View.MarginProperty, new Binding("m[0-0-0-20]", source: size));
            inviteCodeButton.BorderWidth = 1;
            inviteCodeButton.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));
            inviteCodeButton.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[180]", source: size));
            inviteCodeButton.SetBinding(Button.CornerRadiusProperty, new Binding("wpx[30]", source: size));
            inviteCodeButton.Padding = new Thickness(0);
            listStack.Children.Add(inviteCodeButton);
            mainGrid.Children.Add(listStack);

            //邀同行
            var bottomStack = new StackLayout();
            Grid.SetRow(bottomStack, 3);
            bottomStack.SetBinding(View.MarginProperty, new Binding("m[0-0-0-20]", source: size));
            var inviteStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            yaotnghang.Tapped += yaotnghang_Tapped;
            inviteStack.GestureRecognizers.Add(yaotnghang);
            inviteStack.Children.Add(new Image
            {
                Source = "libao_icon.png",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            });
            var inviteLabel = new Label
            {
                Text = "邀同行赚好礼！",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            inviteLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            inviteLabel.TextColor = textColor;
            inviteStack.Children.Add(inviteLabel);
            bottomStack.Children.Add(inviteStack);
            mainGrid.Children.Add(bottomStack);

            chuangti.Children.Add(mainGrid);
            Content = chuangti;
        }

        //权益栏
        private StackLayout CreateQuanColumn(object size, int column, string parameter, string title, string countPath)
        {
            // One voucher column, stacked top to bottom: title, wpx[10] spacer, count, wpx[20]
            // spacer.
            var item = new StackLayout { Orientation = StackOrientation.Vertical };
            // quanGrid has three star columns, so columns 0 to 2 each take a third of its width.
            Grid.SetColumn(item, column);
            var tap = new TapGestureRecognizer();
            // For parameter "1", the handler's int.Parse gives 1, which picks 招聘券 for the alert
            // title; model.Quanmingxi receives "1".
            tap.Tapped += quanshiyognmingxi_Tapped;
            // The parameter ("0", "1" or "2") is what lets the one shared handler tell which
            // voucher column was tapped.
            tap.CommandParameter = parameter;
            item.GestureRecognizers.Add(tap);

            var titleLabel = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, Text = title };
            titleLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            titleLabel.TextColor = Color.FromRgb(51, 51, 51);
            titleLabel.HorizontalTextAlignment = TextAlignment.Center;
            item.Children.Add(titleLabel);

            var middleSpace = new BoxView();
            middleSpace.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[10]", source: size));
            item.Children.Add(middleSpace);

            var countLabel = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand };
            // The count binds to the inherited BindingContext, unlike the size bindings, which
            // name their source.
            countLabel.SetBinding(Label.TextProperty, countPath);
            // The count is set one step smaller (wpx[12]) and greyer than the wpx[14] title above
            // it.
            countLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            countLabel.TextColor = Color.FromRgb(153, 153, 153);
            countLabel.HorizontalTextAlignment = TextAlignment.Center;
            item.Children.Add(countLabel);

            var bottomSpace = new BoxView();
            bottomSpace.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[20]", source: size));
            item.Children.Add(bottomSpace);

            return item;
        }
    }
    
}
