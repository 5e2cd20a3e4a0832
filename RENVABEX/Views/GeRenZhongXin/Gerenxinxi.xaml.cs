/*
 * Builds the profile page entirely in code: a two-row grid with a blue header and a scrollable
 * list of tappable rows, whose taps and the logout button bind by command name to a new
 * GerenxinxiViewModel. Sizes come from indexed bindings on the shared "size" application resource.
 * The error panel shares the list's grid row and is added last, so it covers the list whenever
 * Iswangluoyichang is true.
 */
using RENVABEX.ViewModels.GeRenZhongXin;
using Xamarin.Forms;

namespace RENVABEX.Views.GeRenZhongXin
{
    public partial class Gerenxinxi : ContentPage
    {
        /// <summary>
        /// Throws if the application resources have no "size" entry, since the indexer is read
        /// directly.
        /// </summary>
        private void InitializeComponent()
        {
            var size = Application.Current.Resources["size"];

            BackgroundColor = Color.White;
            Disappearing += ContentPage_Disappearing;
            BindingContext = new GerenxinxiViewModel();

            //界面布局
            Grid grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            var headerRow = new RowDefinition();
            headerRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[70]", source: size));
            grid.RowDefinitions.Add(headerRow);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            //状态栏
            StackLayout header = new StackLayout
            {
                BackgroundColor = Color.FromHex("#4FC2F8")
            };
            Grid.SetRow(header, 0);
            header.SetBinding(VisualElement.MinimumHeightRequestProperty, new Binding("wpx[70]", source: size));
            var statusBar = new BoxView();
            statusBar.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[20]", source: size));
            header.Children.Add(statusBar);

            var topBar = new Grid();
            topBar.SetBinding(View.MarginProperty, new Binding("m[10-0-10-0]", source: size));
            var topBarRow = new RowDefinition();
            topBarRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[40]", source: size));
            topBar.RowDefinitions.Add(topBarRow);
            topBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            topBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            topBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            StackLayout back = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            back.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[30]", source: size));
            back.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[30]", source: size));
            var backTap = new TapGestureRecognizer();
            backTap.Tapped += TapGestureRecognizer_Tapped;
            back.GestureRecognizers.Add(backTap);
            var backIcon = new Image
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Source = PlatformImage("fanhui_icon.png")
            };
            backIcon.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[10]", source: size));
            backIcon.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[18]", source: size));
            back.Children.Add(backIcon);
            topBar.Children.Add(back);

            var title = new Label
            {
                Text = "个人信息",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White
            };
            title.SetBinding(Label.FontSizeProperty, new Binding("wpx[18]", source: size));
            var titleBar = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Padding = 0,
                Children =
                {
                    new StackLayout
                    {
                        Padding = 0,
                        Children = { title }
                    }
                }
            };
            Grid.SetColumn(titleBar, 1);
            topBar.Children.Add(titleBar);
            TopBar = topBar;
            header.Children.Add(topBar);
            grid.Children.Add(header);

            //放置个人信息区域
            StackLayout body = new StackLayout
            {
                BackgroundColor = Color.White
            };
            Grid.SetRow(body, 1);
            body.Children.Add(Divider(size, "#F8F8F8", "wpx[6]", new Thickness(0)));

            var list = new StackLayout();

            //头像
            var avatarRow = ItemRow(size, "Genghuantouxiang");
            avatarRow.VerticalOptions = LayoutOptions.Start;
            var avatarLabel = ItemLabel(size, "头像");
            avatarLabel.HorizontalOptions = LayoutOptions.Start;
            avatarRow.Children.Add(avatarLabel);
            var avatarGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            var avatar = new Image
            {
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            avatar.SetBinding(Image.SourceProperty, "Touxiang");
            avatar.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[40]", source: size));
            avatar.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));
            avatarGrid.Children.Add(avatar);
            var avatarFrame = new Image
            {
                Source = "kuang_120x120.png",
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            avatarFrame.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[40]", source: size));
            avatarFrame.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));
            avatarGrid.Children.Add(avatarFrame);
            avatarRow.Children.Add(avatarGrid);
            var avatarArrow = Arrow(size);
            avatarArrow.VerticalOptions = LayoutOptions.Center;
            avatarRow.Children.Add(avatarArrow);
            list.Children.Add(avatarRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[1]", new Thickness(10, 0, 10, 0)));

            //姓名
            var nameRow = ItemRow(size, "Xiugaixingmng");
            nameRow.Children.Add(ItemLabel(size, "姓名"));
            xingming = ValueLabel(size);
            xingming.SetBinding(Label.TextProperty, "Name");
            xingming.TextColor = Color.FromHex("#333333");
            nameRow.Children.Add(xingming);
            nameRow.Children.Add(Arrow(size));
            list.Children.Add(nameRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[1]", new Thickness(10, 0, 10, 0)));

            //QQ
            var qqRow = ItemRow(size, "XiugaiQQ");
            qqRow.Children.Add(ItemLabel(size, "QQ"));
            qq = ValueLabel(size);
            qq.SetBinding(Label.TextProperty, "QQ");
            qq.SetBinding(Label.TextColorProperty, "Qqyanse");
            qqRow.Children.Add(qq);
            var qqArrow = Arrow(size);
            qqArrow.VerticalOptions = LayoutOptions.Center;
            qqRow.Children.Add(qqArrow);
            list.Children.Add(qqRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[1]", new Thickness(10, 0, 10, 0)));

            //邮箱
            var mailRow = ItemRow(size, "Xiugaiyouxiang");
            mailRow.Children.Add(ItemLabel(size, "邮箱"));
            youxiang = ValueLabel(size);
            youxiang.SetBinding(Label.TextProperty, "Youxiang");
            youxiang.SetBinding(Label.TextColorProperty, "Youxiangyanse");
            mailRow.Children.Add(youxiang);
            var mailArrow = Arrow(size);
            mailArrow.VerticalOptions = LayoutOptions.Center;
            mailRow.Children.Add(mailArrow);
            list.Children.Add(mailRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[6]", new Thickness(0)));

            //清除缓存
            var cacheRow = ItemRow(size, "Qinchuhuancun");
            cacheRow.Children.Add(ItemLabel(size, "清除缓存"));
            huancun = ValueLabel(size);
            huancun.SetBinding(Label.TextProperty, "Huancundaxiao");
            huancun.TextColor = Color.FromHex("#333333");
            cacheRow.Children.Add(huancun);
            var cacheArrow = Arrow(size);
            cacheArrow.VerticalOptions = LayoutOptions.Center;
            cacheRow.Children.Add(cacheArrow);
            list.Children.Add(cacheRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[1]", new Thickness(10, 0, 10, 0)));

            //当前版本
            var versionRow = ItemRow(size, null);
            versionRow.Children.Add(ItemLabel(size, "当前版本"));
            banben = ValueLabel(size);
            banben.Margin = new Thickness(0, 0, 10, 0);
            banben.Text = "1.0";
            banben.TextColor = Color.FromHex("#333333");
            versionRow.Children.Add(banben);
            list.Children.Add(versionRow);

            list.Children.Add(Divider(size, "#F2F2F2", "wpx[6]", new Thickness(0)));

            //意见反馈
            var feedbackRow = ItemRow(size, "Yijianfankui");
            feedbackRow.Children.Add(ItemLabel(size, "意见反馈"));
            var feedbackArrow = Arrow(size);
            feedbackArrow.VerticalOptions = LayoutOptions.Center;
            feedbackArrow.HorizontalOptions = LayoutOptions.EndAndExpand;
            feedbackRow.Children.Add(feedbackArrow);
            list.Children.Add(feedbackRow);

            var logout = new Button
            {
                Margin = new Thickness(10, 0, 10, 0),
                VerticalOptions = LayoutOptions.EndAndExpand,
                Text = "退出登录",
                Padding = new Thickness(0),
                BackgroundColor = Color.FromHex("#4FC3F7"),
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Fill
            };
            logout.SetBinding(Button.CommandProperty, "Tuichudenglu");
            logout.SetBinding(Button.FontSizeProperty, new Binding("fsize[16]", source: size));
            logout.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[45]", source: size));
            logout.SetBinding(Button.BorderRadiusProperty, new Binding("wpx[22]", source: size));
            list.Children.Add(logout);

            body.Children.Add(new ScrollView
            {
                Content = list
            });
            grid.Children.Add(body);

            var refresh = new Button
            {
                Text = "刷新一下",
                BackgroundColor = Color.White,
                TextColor = Color.FromHex("#4FC2F8"),
                BorderColor = Color.FromHex("#4FC2F8"),
                BorderWidth = 1,
                WidthRequest = 117,
                HeightRequest = 30,
                CornerRadius = 15,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12,
                Padding = new Thickness(0)
            };
            refresh.SetBinding(Button.CommandProperty, "Shuainyixia");

            var offline = new StackLayout
            {
                BackgroundColor = Color.White,
                Children =
                {
                    new Image
                    {
                        Source = "touxiang_kuang_60x60.png",
                        Margin = new Thickness(0, 100, 0, 0)
                    },
                    new Label
                    {
                        Text = "加载失败，请检查网络后重试",
                        HorizontalOptions = LayoutOptions.Center
                    },
                    refresh
                }
            };
            Grid.SetRow(offline, 1);
            offline.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichang");
            grid.Children.Add(offline);

            Content = grid;
        }

        private static StackLayout ItemRow(object size, string command)
        {
            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0)
            };
            row.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[50]", source: size));
            // A null command, as for the version row, adds no tap recognizer, so tapping that row
            // does nothing.
            if (command != null)
            {
                var tap = new TapGestureRecognizer();
                // The string is a path into the inherited binding context, so it must match the
                // command property's name exactly; a mismatch just leaves the row inert.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, command);
                row.GestureRecognizers.Add(tap);
            }
            return row;
        }

        private static Label ItemLabel(object size, string text)
        {
            var label = new Label
            {
                Text = text,
                TextColor = Color.FromHex("#555555"),
                VerticalOptions = LayoutOptions.Center
            };
            label.SetBinding(Label.FontSizeProperty, new Binding("fsize[14]", source: size));
            return label;
        }

        private static Label ValueLabel(object size)
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            label.SetBinding(Label.FontSizeProperty, new Binding("fsize[14]", source: size));
            return label;
        }

        private static Image Arrow(object size)
        {
            var arrow = new Image
            {
                Source = PlatformImage("qianjin.png")
            };
            arrow.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[15]", source: size));
            return arrow;
        }

        /// <summary>
        /// height is a binding path into the size resource, such as "wpx[6]" for section gaps or
        /// "wpx[1]" for row separators.
        /// </summary>
        private static BoxView Divider(object size, string color, string height, Thickness margin)
        {
            var line = new BoxView
            {
                Color = Color.FromHex(color),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill,
                Margin = margin
            };
            line.SetBinding(VisualElement.HeightRequestProperty, new Binding(height, source: size));
            return line;
        }

        /// <summary>
        /// Only iOS and Android get a file source; elsewhere the source is null and the image stays
        /// empty.
        /// </summary>
        private static ImageSource PlatformImage(string file)
        {
            return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                ? ImageSource.FromFile(file)
                : null;
        }
    }
}
