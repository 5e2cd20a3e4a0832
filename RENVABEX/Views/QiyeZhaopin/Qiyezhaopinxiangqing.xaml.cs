/*
 * Builds the job-detail page in code: a top bar with a back tap target and a title, a scrolling
 * detail grid, and an error panel in the same row as the scroll view. Most sizes, margins and font
 * sizes bind to paths such as "wpx[18]" or "m[10-0-10-0]" on the shared "size" resource, through
 * SizeBinding. Text binds to the page's BindingContext, which this code never sets. The error
 * panel is added after the scroll view, so when Iswangluoyichang is true its white background
 * covers the details.
 */
using System.Net.Http;
using RENVABEX.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Qiyezhaopinxiangqing : ContentPage
    {
        /// <summary>
        /// Assigned only in InitializeComponent, so it stays null until that method runs.
        /// </summary>
        private Grid TopBar;
        /// <summary>
        /// Tap recognizer on the link label at the end of the source row; taps raise
        /// chakanyuanwangye_Tapped.
        /// </summary>
        private TapGestureRecognizer chakanyuanwangye;
        /// <summary>
        /// Phone label whose text binds to Lianxifangshi on the page's BindingContext.
        /// </summary>
        private Label lbllianxifangshi;
        /// <summary>
        /// Tap recognizer on the dial icon, whose visibility follows Shifouxianshibohao; taps raise
        /// bohao_Tapped.
        /// </summary>
        private TapGestureRecognizer bohao;

        //创建页面布局
        private void InitializeComponent()
        {
            var size = Application.Current.Resources["size"];
            var darkText = Color.FromHex("#333333");
            var greyText = Color.FromHex("#999999");
            var dividerColor = Color.FromHex("#F2F2F2");
            var linkColor = Color.FromHex("#4FC2F8");

            BackgroundColor = Color.White;
            Appearing += ContentPage_Appearing;

            var rootGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            rootGrid.RowDefinitions.Add(SizeRow(size, "wpx[70]"));
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            //顶部标题栏
            var topLayout = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(topLayout, 0);
            topLayout.SetBinding(VisualElement.MinimumHeightRequestProperty, SizeBinding(size, "wpx[70]"));

            var statusSpace = new BoxView();
            statusSpace.SetBinding(VisualElement.HeightRequestProperty, SizeBinding(size, "wpx[20]"));
            topLayout.Children.Add(statusSpace);

            TopBar = new Grid();
            TopBar.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-10-0]"));
            TopBar.RowDefinitions.Add(SizeRow(size, "wpx[40]"));
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var backButton = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            backButton.SetBinding(VisualElement.WidthRequestProperty, SizeBinding(size, "wpx[30]"));
            backButton.SetBinding(VisualElement.HeightRequestProperty, SizeBinding(size, "wpx[30]"));
            var backTap = new TapGestureRecognizer();
            backTap.Tapped += TapGestureRecognizer_Tapped;
            backButton.GestureRecognizers.Add(backTap);

            var backIcon = new Image
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            backIcon.SetBinding(VisualElement.WidthRequestProperty, SizeBinding(size, "wpx[10]"));
            backIcon.SetBinding(VisualElement.HeightRequestProperty, SizeBinding(size, "wpx[18]"));
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                backIcon.Source = "fanhui_icon_hui.png";
            }
            backButton.Children.Add(backIcon);
            TopBar.Children.Add(backButton);

            var titleGrid = new Grid();
            Grid.SetColumn(titleGrid, 1);
            var titleLabel = new Label
            {
                Text = "招聘详情",
                FontAttributes = FontAttributes.Bold,
                TextColor = darkText,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[18]"));
            titleGrid.Children.Add(titleLabel);
            TopBar.Children.Add(titleGrid);

            topLayout.Children.Add(TopBar);
            rootGrid.Children.Add(topLayout);

            //详情内容
            var scrollView = new ScrollView();
            Grid.SetRow(scrollView, 1);

            var detailGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            foreach (var rowSize in new[] { "wpx[6]", "wpx[80]", "wpx[1]", "wpx[105]", "wpx[6]", "wpx[80]", "wpx[1]" })
            {
                detailGrid.RowDefinitions.Add(SizeRow(size, rowSize));
            }
            detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            foreach (var rowSize in new[] { "wpx[6]", "wpx[40]", "wpx[1]" })
            {
                detailGrid.RowDefinitions.Add(SizeRow(size, rowSize));
            }
            detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            detailGrid.Children.Add(new BoxView { Color = dividerColor });

            //职位、来源、日期
            var headLayout = new StackLayout { Padding = new Thickness(0) };
            Grid.SetRow(headLayout, 1);
            headLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-10-0]"));

            var positionLabel = new Label { FontAttributes = FontAttributes.Bold, TextColor = darkText };
            positionLabel.SetBinding(Label.TextProperty, "Qiyezhaopinxiangqing.zhaopinzhiwei");
            positionLabel.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-18-0-0]"));
            positionLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[16]"));
            headLayout.Children.Add(positionLabel);

            var sourceLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            sourceLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-5-0-0]"));

            sourceLayout.Children.Add(SmallIcon(size, "laiyuan_icon.png", false));
            var sourceLabel = new Label { TextColor = greyText };
            sourceLabel.SetBinding(Label.TextProperty, "Qiyezhaopinxiangqing.laiyuan");
            sourceLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[12]"));
            sourceLayout.Children.Add(sourceLabel);

            sourceLayout.Children.Add(SmallIcon(size, "riqi_icon.png", true));
            var dateLabel = new Label { TextColor = greyText };
            dateLabel.SetBinding(Label.TextProperty, "Gengxinshijian");
            dateLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[12]"));
            sourceLayout.Children.Add(dateLabel);

            sourceLayout.Children.Add(SmallIcon(size, "mimakejian_icon.png", true));
            var originalPageLabel = new Label { Text = "查看原网页", TextColor = linkColor };
            originalPageLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[12]"));
            chakanyuanwangye = new TapGestureRecognizer();
            chakanyuanwangye.Tapped += chakanyuanwangye_Tapped;
            originalPageLabel.GestureRecognizers.Add(chakanyuanwangye);
            sourceLayout.Children.Add(originalPageLabel);

            headLayout.Children.Add(sourceLayout);
            detailGrid.Children.Add(headLayout);

            var headDivider = new BoxView { Color = dividerColor };
            Grid.SetRow(headDivider, 2);
            detailGrid.Children.Add(headDivider);

            //地区、薪资、经验、学历、人数
            var infoGrid = new Grid();
            Grid.SetRow(infoGrid, 3);
            infoGrid.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-10-0]"));
            infoGrid.RowDefinitions.Add(SizeRow(size, "wpx[30]"));
            infoGrid.RowDefinitions.Add(SizeRow(size, "wpx[30]"));
            infoGrid.RowDefinitions.Add(SizeRow(size, "wpx[30]"));
            infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            infoGrid.Children.Add(InfoItem(size, "shebap_Icon.png", "Qiyezhaopinxiangqing.diqu", darkText), 0, 0);
            infoGrid.Children.Add(InfoItem(size, "xinzi_icon.png", "Xinzi", darkText), 1, 0);
            infoGrid.Children.Add(InfoItem(size, "jingyan_Icon.png", "Gongzuojingyan", darkText), 0, 1);
            infoGrid.Children.Add(InfoItem(size, "xueli_icon.png", "Qiyezhaopinxiangqing.xueliyaoqiu", darkText), 1, 1);
            infoGrid.Children.Add(InfoItem(size, "renshu_icon.png", "Zhaopinrenshu", darkText), 0, 2);
            detailGrid.Children.Add(infoGrid);

            var infoDivider = new BoxView { Color = dividerColor, Margin = new Thickness(10, 0, 10, 0) };
            Grid.SetRow(infoDivider, 4);
            detailGrid.Children.Add(infoDivider);

            //招聘单位、联系电话
            var contactLayout = new StackLayout { Padding = new Thickness(0) };
            Grid.SetRow(contactLayout, 5);
            contactLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-10-0]"));

            var companyLayout = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(0) };
            companyLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-15-0-0]"));
            var companyCaption = new Label { Text = "招聘单位：", TextColor = greyText };
            companyCaption.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            companyLayout.Children.Add(companyCaption);
            var companyLabel = new Label { TextColor = darkText };
            companyLabel.SetBinding(Label.TextProperty, "Qiyezhaopinxiangqing.qiyemingcheng");
            companyLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            companyLayout.Children.Add(companyLabel);
            var companyTap = new TapGestureRecognizer();
            companyTap.Tapped += gongsi_Tapped;
            companyLayout.GestureRecognizers.Add(companyTap);
            contactLayout.Children.Add(companyLayout);

            var phoneLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(0)
            };
            phoneLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-5-0-0]"));
            var phoneCaption = new Label { Text = "联系电话：", TextColor = greyText, WidthRequest = 70 };
            phoneCaption.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            phoneLayout.Children.Add(phoneCaption);

            lbllianxifangshi = new Label { TextColor = darkText };
            lbllianxifangshi.SetBinding(Label.TextProperty, "Lianxifangshi");
            lbllianxifangshi.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            phoneLayout.Children.Add(lbllianxifangshi);

            var dialIcon = new Image { Source = "bohao_icon.png", Margin = new Thickness(20, 0, 0, 0) };
            dialIcon.SetBinding(VisualElement.IsVisibleProperty, "Shifouxianshibohao");
            bohao = new TapGestureRecognizer();
            bohao.Tapped += bohao_Tapped;
            dialIcon.GestureRecognizers.Add(bohao);
            phoneLayout.Children.Add(dialIcon);

            contactLayout.Children.Add(phoneLayout);
            detailGrid.Children.Add(contactLayout);

            var contactDivider = new BoxView { Color = dividerColor };
            Grid.SetRow(contactDivider, 6);
            detailGrid.Children.Add(contactDivider);

            //职位描述
            var descriptionLayout = new StackLayout();
            Grid.SetRow(descriptionLayout, 7);
            descriptionLayout.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-10-0]"));

            var descriptionTitle = new Label
            {
                Text = "职位描述",
                FontAttributes = FontAttributes.Bold,
                TextColor = darkText,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            descriptionTitle.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-18-0-0]"));
            descriptionTitle.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[16]"));
            descriptionLayout.Children.Add(descriptionTitle);

            var descriptionLabel = new Label { TextColor = darkText, VerticalOptions = LayoutOptions.CenterAndExpand };
            descriptionLabel.SetBinding(Label.TextProperty, "Qiyezhaopinxiangqing.zhiweimiaoshu");
            descriptionLabel.SetBinding(View.MarginProperty, SizeBinding(size, "m[0-8-0-0]"));
            descriptionLabel.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            descriptionLayout.Children.Add(descriptionLabel);

            detailGrid.Children.Add(descriptionLayout);

            scrollView.Content = detailGrid;
            rootGrid.Children.Add(scrollView);

            //网络异常时显示
            var errorLayout = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(errorLayout, 1);
            errorLayout.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichang");
            errorLayout.Children.Add(new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 100, 0, 0) });
            errorLayout.Children.Add(new Label { Text = "加载失败，请检查网络后重试", HorizontalOptions = LayoutOptions.Center });

            var refreshButton = new Button
            {
                Text = "刷新一下",
                BackgroundColor = Color.White,
                TextColor = linkColor,
                BorderColor = linkColor,
                BorderWidth = 1,
                WidthRequest = 117,
                HeightRequest = 30,
                CornerRadius = 15,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12,
                Padding = new Thickness(0)
            };
            refreshButton.SetBinding(Button.CommandProperty, "Shuainyixia");
            errorLayout.Children.Add(refreshButton);

            rootGrid.Children.Add(errorLayout);

            Content = rootGrid;
        }

        //按尺寸资源绑定
        private static BindingBase SizeBinding(object size, string path)
        {
            // Because the source is given, the path is read from the size resource and not from
            // BindingContext.
            return new Binding(path, source: size);
        }

        /// <summary>
        /// Builds a row whose height binds to the shared size resource, so grid rows follow that
        /// resource the same way margins and font sizes do.
        /// </summary>
        private static RowDefinition SizeRow(object size, string path)
        {
            var row = new RowDefinition();
            // Row height follows the resource value, for example "wpx[70]" for the top bar.
            row.SetBinding(RowDefinition.HeightProperty, SizeBinding(size, path));
            return row;
        }

        /// <summary>
        /// Builds a square icon for the source row, with both sides bound to "wpx[13]".
        /// </summary>
        private static Image SmallIcon(object size, string icon, bool withMargin)
        {
            var image = new Image { Source = icon };
            // The source icon gets no left margin, so it sits flush at the start of its row; the
            // date and link icons get one to space them from the text before them.
            if (withMargin)
            {
                image.SetBinding(View.MarginProperty, SizeBinding(size, "m[10-0-0-0]"));
            }
            image.SetBinding(VisualElement.WidthRequestProperty, SizeBinding(size, "wpx[13]"));
            image.SetBinding(VisualElement.HeightRequestProperty, SizeBinding(size, "wpx[13]"));
            return image;
        }

        /// <summary>
        /// Builds one icon-and-label cell for the info grid; textPath is a plain path with no
        /// source, so it resolves against the page's BindingContext.
        /// </summary>
        private static StackLayout InfoItem(object size, string icon, string textPath, Color textColor)
        {
            var item = new StackLayout { Orientation = StackOrientation.Horizontal };
            // Info icons get no size binding and keep the image's own size.
            item.Children.Add(new Image { Source = icon });
            // Centred vertically so the text lines up with the icon beside it.
            var label = new Label { VerticalOptions = LayoutOptions.Center, TextColor = textColor };
            label.SetBinding(Label.TextProperty, textPath);
            label.SetBinding(Label.FontSizeProperty, SizeBinding(size, "wpx[14]"));
            item.Children.Add(label);
            return item;
        }
    }
}
