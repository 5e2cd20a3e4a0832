/*
 * Builds the whole screen in code: a top row of four filter tabs, a one-pixel spacer row, and a
 * content cell that stacks the résumé list, an empty-state message, a dimming overlay and four
 * drop-down panels, with a page-wide failure panel added last. The view holds no state of its own.
 * Visibility, texts, colors, images and commands are all bound by path to the BindingContext, so
 * the bound flags alone decide which layer shows. Sizes are bound into the "size" application
 * resource, and small static helpers build the repeated tabs, taps, retry buttons and failure
 * panels.
 */
using RENVABEX.Services.Gongyong;
using Xamarin.Forms;

namespace RENVABEX.Views.WoChaKanDeJianLi
{
    public partial class Wochakandejianli : ContentView
    {
        /// <summary>
        /// The grey fills the drop-down panels and lists; the blue is the accent for retry buttons
        /// and the tag-panel label.
        /// </summary>
        static readonly Color Huise = Color.FromHex("#F2F2F2");
        static readonly Color Lanse = Color.FromHex("#4FC2F8");

        /// <summary>
        /// 尺寸资源绑定
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        static Binding SizeBinding(string path)
        {
            // The source is fetched when the binding is created, so Application.Current must exist
            // and its resources must contain "size", or the lookup throws. The path, such as
            // "wpx[45]", is then evaluated as an indexer on that object.
            return new Binding(path, source: Application.Current.Resources["size"]);
        }

        /// <summary>
        /// Add order matters: children sharing a grid cell are drawn in the order added, so each
        /// panel added after the list covers it while visible, and the failure panel added last
        /// covers all of row 2.
        /// </summary>
        private void InitializeComponent()
        {
            VerticalOptions = LayoutOptions.FillAndExpand;

            var grid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            var rowTop = new RowDefinition();
            rowTop.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[45]"));
            grid.RowDefinitions.Add(rowTop);
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            #region 专业标签地区顶部
            var top = new Grid { VerticalOptions = LayoutOptions.Start };
            top.SetBinding(HeightRequestProperty, SizeBinding("wpx[45]"));
            var topRow = new RowDefinition();
            topRow.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[45]"));
            top.RowDefinitions.Add(topRow);
            for (int i = 0; i < 4; i++)
            {
                top.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }
            top.Children.Add(CreateTopTab(0, "Xuanzezhuanye", "Xuanzhongzhuanye", "Zhuanyeyanse", "Zhuanyetupian"));
            top.Children.Add(CreateTopTab(1, "Xuanzediqu", "Xuanzhongdiqu", "Diquyanse", "Diquxialakuangtupian"));
            top.Children.Add(CreateTopTab(2, "Xuanzeyongtu", "Xuanzhongyongtu", "Yongtuyanse", "Yongtutupian"));
            top.Children.Add(CreateTopTab(3, "Xuanzebiaoqian", "Xuanzhongbiaoqian", "Biaoqianyanse", "Biaoqiantupian"));
            grid.Children.Add(top);
            #endregion

            var content = new Grid { Padding = 0, RowSpacing = 0, ColumnSpacing = 0 };
            Grid.SetRow(content, 2);

            #region 简历列表
            listjianlilishi = new InfiniteListView(ListViewCachingStrategy.RecycleElement)
            {
                SeparatorVisibility = SeparatorVisibility.None,
                SelectionMode = ListViewSelectionMode.None,
                IsPullToRefreshEnabled = true
            };
            listjianlilishi.SetBinding(ListView.ItemsSourceProperty, "Jianlilist");
            listjianlilishi.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[165]"));
            listjianlilishi.SetBinding(ListView.RefreshCommandProperty, "Shuaxinjianli");
            listjianlilishi.ItemTapped += listjianlilishi_ItemTapped;
            listjianlilishi.SetBinding(InfiniteListView.LoadMoreCommandProperty, "Jiazaigengduo");
            listjianlilishi.ItemTemplate = new DataTemplate(LoadJianlilishiTemplate);
            content.Children.Add(listjianlilishi);

            //没有数据
            var meiyoushuju = new StackLayout { BackgroundColor = Color.White };
            meiyoushuju.SetBinding(IsVisibleProperty, "Meiyoushuju");
            var meiyoushujuImage = new Image { Source = "sousuowujieguo_icon.png" };
            meiyoushujuImage.SetBinding(MarginProperty, SizeBinding("m[0-40-0-0]"));
            meiyoushuju.Children.Add(meiyoushujuImage);
            var meiyoushujuLabel = new Label
            {
                Text = "未找到满足条件的数据，试试其它条件吧",
                TextColor = Color.FromHex("#999999"),
                HorizontalOptions = LayoutOptions.Center
            };
            meiyoushujuLabel.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            meiyoushuju.Children.Add(meiyoushujuLabel);
            content.Children.Add(meiyoushuju);

            //遮罩
            var zhezhao = new StackLayout { Opacity = 0.5, BackgroundColor = Color.Black };
            zhezhao.SetBinding(IsVisibleProperty, "Toumingcheng");
            content.Children.Add(zhezhao);
            #endregion

            #region 地区下拉
            var diquRongqi = new StackLayout();
            diquRongqi.SetBinding(IsVisibleProperty, "Diquxialakuang");
            diquRongqi.GestureRecognizers.Add(CreateTap("Xuanzediqu"));

            Grddiqu = new Grid { BackgroundColor = Huise };
            Grddiqu.SetBinding(HeightRequestProperty, SizeBinding("wpx[360]"));
            Grddiqu.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
            Grddiqu.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            listdiqufu = new ListView { SeparatorColor = Color.White, BackgroundColor = Huise };
            listdiqufu.SetBinding(ListView.ItemsSourceProperty, "Listdiquxiala");
            listdiqufu.SetBinding(WidthRequestProperty, SizeBinding("wpx[150]"));
            listdiqufu.ItemTapped += listdiqufu_ItemTapped;
            listdiqufu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listdiqufu.ItemTemplate = new DataTemplate(LoadDiqufuTemplate);
            Grddiqu.Children.Add(listdiqufu);

            listzidiqu = new ListView { SeparatorColor = Huise, BackgroundColor = Huise };
            Grid.SetColumn(listzidiqu, 1);
            listzidiqu.SetBinding(ListView.ItemsSourceProperty, "Zidiqulist");
            listzidiqu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzidiqu.ItemTapped += listzidiqu_ItemTapped;
            listzidiqu.ItemTemplate = new DataTemplate(LoadZidiquTemplate);
            Grddiqu.Children.Add(listzidiqu);

            var diquShuaxin = CreateShuaxinButton();
            diquShuaxin.SetBinding(Button.CommandProperty, "Shuainyixiadiqu");
            var diquShibai = CreateShibaiPanel("Iswangluoyichangdiqu", new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 40, 0, 0) }, diquShuaxin);
            Grid.SetColumnSpan(diquShibai, 2);
            Grddiqu.Children.Add(diquShibai);

            diquRongqi.Children.Add(Grddiqu);
            content.Children.Add(diquRongqi);
            #endregion

            #region 专业下拉
            var zhuanyeRongqi = new StackLayout();
            zhuanyeRongqi.SetBinding(IsVisibleProperty, "Zhuanyexialakuang");
            zhuanyeRongqi.GestureRecognizers.Add(CreateTap("Xuanzezhuanye"));

            Grdzhuanye = new Grid { BackgroundColor = Huise };
            Grdzhuanye.SetBinding(HeightRequestProperty, SizeBinding("wpx[360]"));
            Grdzhuanye.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(180) });
            Grdzhuanye.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            listzhuanyefu = new ListView { SeparatorColor = Color.White, BackgroundColor = Huise };
            listzhuanyefu.SetBinding(ListView.ItemsSourceProperty, "Listzhuanyexiala");
            listzhuanyefu.SetBinding(WidthRequestProperty, SizeBinding("wpx[180]"));
            listzhuanyefu.ItemTapped += listzhuanyefu_ItemTapped;
            listzhuanyefu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzhuanyefu.ItemTemplate = new DataTemplate(LoadZhuanyefuTemplate);
            Grdzhuanye.Children.Add(listzhuanyefu);

            listzhuanyezi = new ListView { SeparatorColor = Huise, BackgroundColor = Huise };
            Grid.SetColumn(listzhuanyezi, 1);
            listzhuanyezi.SetBinding(ListView.ItemsSourceProperty, "Listzizhuanyexiala");
            listzhuanyezi.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzhuanyezi.ItemTapped += listzhuanyezi_ItemTapped;
            listzhuanyezi.ItemTemplate = new DataTemplate(LoadZhuanyeziTemplate);
            Grdzhuanye.Children.Add(listzhuanyezi);

            var zhuanyeShuaxin = CreateShuaxinButton();
            zhuanyeShuaxin.SetBinding(Button.CommandProperty, "Shuainyixiazhuanye");
            var zhuanyeShibai = CreateShibaiPanel("Iswangluoyichangzhuanye", new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 40, 0, 0) }, zhuanyeShuaxin);
            Grid.SetColumnSpan(zhuanyeShibai, 2);
            Grdzhuanye.Children.Add(zhuanyeShibai);

            zhuanyeRongqi.Children.Add(Grdzhuanye);
            content.Children.Add(zhuanyeRongqi);
            #endregion

            #region 用途下拉
            var yongtuRongqi = new StackLayout();
            yongtuRongqi.SetBinding(IsVisibleProperty, "Yongtuxialakuang");
            yongtuRongqi.GestureRecognizers.Add(CreateTap("Xuanzeyongtu"));

            var yongtuAnniu = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 10, 10, 10),
                BackgroundColor = Color.White
            };
            yongtuAnniu.SetBinding(HeightRequestProperty, SizeBinding("wpx[50]"));
            yongtuAnniu.Children.Add(CreateYongtuButton("不限", "0", "Buxianbiankuang", "Buxian"));
            yongtuAnniu.Children.Add(CreateYongtuButton("初始", "1", "Chushibiankuang", "Chushi"));
            yongtuAnniu.Children.Add(CreateYongtuButton("转注", "2", "Zhuanzhubiankuang", "Zhuanzhu"));

            yongtuRongqi.Children.Add(yongtuAnniu);
            content.Children.Add(yongtuRongqi);
            #endregion

            #region 标签下拉
            var biaoqianXiala = new StackLayout { Spacing = 0 };
            biaoqianXiala.SetBinding(IsVisibleProperty, "Biaoqianxialakuang");
            biaoqianXiala.GestureRecognizers.Add(CreateTap("Xuanzebiaoqian"));

            var biaoqianGrid = new Grid
            {
                Padding = new Thickness(10, 10, 10, 10),
                BackgroundColor = Color.White,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            biaoqianGrid.SetBinding(HeightRequestProperty, SizeBinding("wpx[180]"));
            biaoqianGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            biaoqianGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

            var biaoqianScroll = new ScrollView();
            biaoqianScroll.SetBinding(HeightRequestProperty, SizeBinding("wpx[170]"));
            biaoqianrongqi = new FlexLayout
            {
                Wrap = FlexWrap.Wrap,
                Padding = new Thickness(5, 5, 5, 5),
                BackgroundColor = Color.White
            };
            biaoqianrongqi.SetBinding(HeightRequestProperty, SizeBinding("wpx[150]"));
            biaoqianScroll.Content = biaoqianrongqi;
            biaoqianGrid.Children.Add(biaoqianScroll);

            var biaoqianAnniu = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(biaoqianAnniu, 1);
            biaoqianAnniu.SetBinding(HeightRequestProperty, SizeBinding("wpx[40]"));
            biaoqianAnniu.SetBinding(WidthRequestProperty, SizeBinding("wpx[80]"));
            var biaoqianTap = new TapGestureRecognizer();
            biaoqianTap.Tapped += TapGestureRecognizer_Tapped;
            biaoqianAnniu.GestureRecognizers.Add(biaoqianTap);
            biaoqianAnniu.Children.Add(new Image
            {
                Source = "",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            });
            var anniuLabel = new Label
            {
                TextColor = Lanse,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            anniuLabel.SetBinding(Label.TextProperty, "Anniuxianshi");
            anniuLabel.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            biaoqianAnniu.Children.Add(anniuLabel);
            biaoqianGrid.Children.Add(biaoqianAnniu);

            shuaxinbiaoqian = CreateShuaxinButton();
            shuaxinbiaoqian.Clicked += shuaxinbiaoqian_Clicked;
            var biaoqianShibai = CreateShibaiPanel("Iswangluoyichangbiaoqian", new Image { Source = "touxiang_kuang_60x60.png", HeightRequest = 80, Margin = new Thickness(0, 20, 0, 0) }, shuaxinbiaoqian);
            Grid.SetRowSpan(biaoqianShibai, 2);
            biaoqianGrid.Children.Add(biaoqianShibai);

            biaoqianXiala.Children.Add(biaoqianGrid);
            content.Children.Add(biaoqianXiala);
            #endregion

            grid.Children.Add(content);

            #region 网络异常
            var shuaxin = CreateShuaxinButton();
            shuaxin.SetBinding(Button.CommandProperty, "Shuainyixia");
            var shibai = CreateShibaiPanel("Iswangluoyichang", new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 100, 0, 0) }, shuaxin);
            Grid.SetRow(shibai, 2);
            grid.Children.Add(shibai);
            #endregion

            Content = grid;
        }

        /// <summary>
        /// 点击手势
        /// </summary>
        /// <param name="commandPath"></param>
        /// <returns></returns>
        static TapGestureRecognizer CreateTap(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            return tap;
        }

        /// <summary>
        /// 顶部选择项
        /// </summary>
        static StackLayout CreateTopTab(int column, string commandPath, string textPath, string colorPath, string imagePath)
        {
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center
            };
            // The column argument, 0 to 3, picks one of the four equal star columns of the tab
            // strip.
            Grid.SetRow(stack, 0);
            Grid.SetColumn(stack, column);
            stack.GestureRecognizers.Add(CreateTap(commandPath));

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // Text, color and image are all bound, so the view model alone controls how each tab
            // looks.
            label.SetBinding(Label.TextProperty, textPath);
            label.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            label.SetBinding(Label.TextColorProperty, colorPath);
            stack.Children.Add(label);

            var image = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            image.SetBinding(Image.SourceProperty, imagePath);
            stack.Children.Add(image);
            return stack;
        }

        /// <summary>
        /// 加载失败面板
        /// </summary>
        static StackLayout CreateShibaiPanel(string isVisiblePath, Image image, Button button)
        {
            var panel = new StackLayout { BackgroundColor = Color.White };
            panel.SetBinding(IsVisibleProperty, isVisiblePath);
            panel.Children.Add(image);
            panel.Children.Add(new Label
            {
                Text = "加载失败，请检查网络后重试",
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0)
            });
            // The caller supplies the button, so it can wire either a bound command or a Clicked
            // handler, as the tag panel does.
            panel.Children.Add(button);
            return panel;
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        static Button CreateShuaxinButton()
        {
            return new Button
            {
                Text = "刷新一下",
                BackgroundColor = Color.White,
                TextColor = Lanse,
                BorderColor = Lanse,
                BorderWidth = 1,
                WidthRequest = 117,
                HeightRequest = 30,
                CornerRadius = 15,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12,
                Padding = new Thickness(0)
            };
        }

        /// <summary>
        /// 用途按钮
        /// </summary>
        static Button CreateYongtuButton(string text, string parameter, string borderColorPath, string textColorPath)
        {
            var button = new Button
            {
                Text = text,
                CommandParameter = parameter,
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                BorderWidth = 1
            };
            // All three buttons share one command and differ only by the fixed parameter "0", "1"
            // or "2". Their border and text colors are bound separately, so each button's look can
            // change independently.
            button.SetBinding(Button.CommandProperty, "Dianjiyongtu");
            button.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[14]"));
            button.SetBinding(Button.BorderColorProperty, borderColorPath);
            button.SetBinding(Button.TextColorProperty, textColorPath);
            button.SetBinding(WidthRequestProperty, SizeBinding("wpx[80]"));
            button.SetBinding(HeightRequestProperty, SizeBinding("wpx[30]"));
            button.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[15]"));
            return button;
        }
    }
}
