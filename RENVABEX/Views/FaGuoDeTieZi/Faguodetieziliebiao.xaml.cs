/*
 * Builds a page that lists posts entirely in code and binds every control to a view model that the
 * constructor creates with this page's Navigation. Sizes and margins come from bindings to the
 * application resource "size", so the layout follows whatever that object supplies. The list, the
 * empty and network-error panels, a dimming layer and three drop-down panels share one grid cell,
 * and view-model booleans show or hide each of them. Row-tap handlers check connectivity and an
 * account condition first, and only then pass the sender and event arguments to the view model as
 * a tuple.
 */
using RENVABEX.Config;
using RENVABEX.Services.Gongyong;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.FaGuoDeTieZi
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Faguodetieziliebiao : ContentPage
    {
        /// <summary>
        /// Lanse colours the text and borders of the cancel and retry buttons; Huise fills the
        /// search background and the drop-down panels.
        /// </summary>
        private static readonly Color Lanse = Color.FromHex("#4FC2F8");
        /// <summary>
        /// Huise also paints the background of the four drop-down list views, so their rows blend
        /// with the panel behind them.
        /// </summary>
        private static readonly Color Huise = Color.FromHex("#F2F2F2");

        /// <summary>
        /// These fields are assigned only in InitializeComponent, which the constructor calls
        /// first; the tap and click handlers below read them, so they assume construction has
        /// finished.
        /// </summary>
        private Grid TopBar;
        /// <summary>
        /// Besides pull-to-refresh, whose spinner follows IsBusy, this list runs Jiazaigengduo
        /// through LoadMoreCommand, so paging is left to the view model.
        /// </summary>
        private InfiniteListView listviewfatiejilu;
        /// <summary>
        /// The region and specialty panels are built the same way: a grid with a fixed 180-unit
        /// first column for the parent list and a star column for the child list, topped by an
        /// error panel that spans both columns.
        /// </summary>
        private Grid Grddiqu;
        private ListView listdiqufu;
        private ListView listzidiqu;
        private Grid Grdzhuanyexialakuang;
        private ListView listzhuanyefu;
        private ListView listzhuanyezi;
        /// <summary>
        /// Holds one button per site; it is filled by the CollectionChanged handler in
        /// OnBindingContextChanged rather than by an ItemsSource binding.
        /// </summary>
        private FlexLayout pingtairongqi;
        /// <summary>
        /// Kept as a field because its action is attached with Clicked rather than a bound command.
        /// </summary>
        private Button btn_pingtaishuaxin;

        /// <summary>
        /// The controls are created first, and the view model set afterwards is inherited by all of
        /// them, so every string path binds against it.
        /// </summary>
        public Faguodetieziliebiao()
        {
            // Must come before the BindingContext assignment: that assignment runs
            // OnBindingContextChanged, whose handler fills pingtairongqi and so needs the control
            // to exist, and the string-path bindings made here pick up the view model once it is
            // set.
            InitializeComponent();
            BindingContext = new Faguodetieziliebiaoviewmodel(Navigation);
            // This replaces the instance the field initializer already made; listzhuanye later
            // overwrites it with the deserialized specialty response.
            zhanghuData = new ShangyeSAASshujulei();

        }
        /// <summary>
        /// Receives the response that listzhuanye deserializes after opening the specialty panel.
        /// </summary>
        ShangyeSAASshujulei zhanghuData = new ShangyeSAASshujulei();

        #region 页面布局

        /// <summary>
        /// The content grid has three rows: the filter strip, a one-unit separator and the list
        /// area. Children of the list area share one cell and later ones draw on top, so the
        /// drop-down overlays are added last to cover the list and the dimming layer.
        /// </summary>
        private void InitializeComponent()
        {
            BackgroundColor = Color.White;
            Appearing += ContentPage_Appearing;

            var kuang = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            var dingbuHang = new RowDefinition();
            dingbuHang.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[70]"));
            kuang.RowDefinitions.Add(dingbuHang);
            kuang.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            //顶部栏
            var dingbu = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(dingbu, 0);
            dingbu.SetBinding(VisualElement.MinimumHeightRequestProperty, SizeBinding("wpx[70]"));

            var zhuangtailan = new BoxView();
            zhuangtailan.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[20]"));
            dingbu.Children.Add(zhuangtailan);

            TopBar = new Grid();
            TopBar.SetBinding(View.MarginProperty, SizeBinding("m[10-0-10-0]"));
            var topBarHang = new RowDefinition();
            topBarHang.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[40]"));
            TopBar.RowDefinitions.Add(topBarHang);
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var fanhui = new StackLayout { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.StartAndExpand };
            fanhui.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[30]"));
            fanhui.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            var fanhuiTap = new TapGestureRecognizer();
            fanhuiTap.Tapped += TapGestureRecognizer_Tapped;
            fanhui.GestureRecognizers.Add(fanhuiTap);
            var fanhuiTupian = new Image
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Source = "fanhui_icon_hui.png"
            };
            fanhuiTupian.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[10]"));
            fanhuiTupian.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[18]"));
            fanhui.Children.Add(fanhuiTupian);
            TopBar.Children.Add(fanhui);

            var sousuoKuang = new Grid();
            Grid.SetColumn(sousuoKuang, 1);
            var sousuoBeijing = new BoxView { Color = Huise, VerticalOptions = LayoutOptions.End };
            sousuoBeijing.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            sousuoBeijing.SetBinding(BoxView.CornerRadiusProperty, SizeBinding("wpx[60]"));
            sousuoKuang.Children.Add(sousuoBeijing);
            var sousuo = new SearchBar
            {
                Placeholder = "搜索帖子标题",
                Margin = new Thickness(-5, 5, 5, -5),
                IsEnabled = true
            };
            sousuo.SetBinding(SearchBar.TextProperty, "Biaoti");
            sousuo.Focused += SearchBar_Focused;
            sousuo.Unfocused += SearchBar_Unfocused;
            sousuo.SetBinding(SearchBar.SearchCommandProperty, "Shousuobiaoti");
            sousuo.SetBinding(SearchBar.FontSizeProperty, SizeBinding("wpx[14]"));
            sousuoKuang.Children.Add(sousuo);
            TopBar.Children.Add(sousuoKuang);

            var quxiao = new Button
            {
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = Color.White,
                Text = "取消",
                TextColor = Lanse,
                Padding = new Thickness(0)
            };
            Grid.SetColumn(quxiao, 2);
            quxiao.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            quxiao.SetBinding(VisualElement.IsVisibleProperty, "Shifoushousuo");
            quxiao.SetBinding(Button.CommandProperty, "Quxiaoshousuo");
            quxiao.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[14]"));
            TopBar.Children.Add(quxiao);

            dingbu.Children.Add(TopBar);
            kuang.Children.Add(dingbu);

            //内容区
            var neirong = new Grid { BackgroundColor = Color.White, RowSpacing = 0 };
            Grid.SetRow(neirong, 1);
            var shaixuanHang = new RowDefinition();
            shaixuanHang.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[30]"));
            neirong.RowDefinitions.Add(shaixuanHang);
            neirong.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            neirong.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var shaixuan = new Grid { VerticalOptions = LayoutOptions.Start };
            shaixuan.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            var shaixuanNeiHang = new RowDefinition();
            shaixuanNeiHang.SetBinding(RowDefinition.HeightProperty, SizeBinding("wpx[30]"));
            shaixuan.RowDefinitions.Add(shaixuanNeiHang);
            shaixuan.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            shaixuan.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            shaixuan.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            shaixuan.Children.Add(ChuangjianShaixuanxiang(0, "专业", "Xuanzezhuanye", "Zhuanyeyanse", "Zhuanyetupian"));
            shaixuan.Children.Add(ChuangjianShaixuanxiang(1, "社保地", "Xuanzediqu", "Diquyanse", "Diquxialakuangtupian"));
            shaixuan.Children.Add(ChuangjianShaixuanxiang(2, "平台", "Xuanzepingtai", "Pingtaiyanse", "Pingtaitupian"));
            neirong.Children.Add(shaixuan);

            var fengexian = new BoxView { Color = Color.FromHex("#F8F8F8") };
            Grid.SetRow(fengexian, 1);
            fengexian.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[1]"));
            neirong.Children.Add(fengexian);

            var liebiaoqu = new Grid { Padding = new Thickness(0), RowSpacing = 0, ColumnSpacing = 0 };
            Grid.SetRow(liebiaoqu, 2);

            //发帖记录列表
            listviewfatiejilu = new InfiniteListView(ListViewCachingStrategy.RecycleElement)
            {
                SelectionMode = ListViewSelectionMode.None,
                IsPullToRefreshEnabled = true
            };
            listviewfatiejilu.SetBinding(ListView.ItemsSourceProperty, "Listfatiejilu");
            listviewfatiejilu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[90]"));
            listviewfatiejilu.SetBinding(ListView.RefreshCommandProperty, "Shuaxinliebiao");
            listviewfatiejilu.SetBinding(ListView.IsRefreshingProperty, "IsBusy");
            listviewfatiejilu.ItemTapped += listviewfatiejilu_ItemTapped;
            listviewfatiejilu.SetBinding(InfiniteListView.LoadMoreCommandProperty, "Jiazaigengduo");
            listviewfatiejilu.ItemTemplate = new DataTemplate(new FatiejiluItemTemplate { root = this }.LoadDataTemplate);
            liebiaoqu.Children.Add(listviewfatiejilu);

            //没有数据
            var meiyoushuju = new StackLayout { BackgroundColor = Color.White };
            meiyoushuju.SetBinding(VisualElement.IsVisibleProperty, "Meiyoushuju");
            var meiyoushujuTupian = new Image { Source = "sousuowujieguo_icon.png" };
            meiyoushujuTupian.SetBinding(View.MarginProperty, SizeBinding("m[0-40-0-0]"));
            meiyoushuju.Children.Add(meiyoushujuTupian);
            var meiyoushujuWenzi = new Label
            {
                Text = "未找到满足条件的数据，试试其它条件吧",
                TextColor = Color.FromHex("#999999"),
                HorizontalOptions = LayoutOptions.Center
            };
            meiyoushujuWenzi.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            meiyoushuju.Children.Add(meiyoushujuWenzi);
            liebiaoqu.Children.Add(meiyoushuju);

            //网络异常
            var wangluoyichang = new StackLayout { BackgroundColor = Color.White };
            wangluoyichang.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichang");
            wangluoyichang.Children.Add(new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 100, 0, 0) });
            wangluoyichang.Children.Add(new Label { Text = "加载失败，请检查网络后重试", HorizontalOptions = LayoutOptions.Center });
            var shuaxin = ChuangjianShuaxinButton();
            shuaxin.SetBinding(Button.CommandProperty, "Shuainyixia");
            wangluoyichang.Children.Add(shuaxin);
            liebiaoqu.Children.Add(wangluoyichang);

            //透明层
            var toumingceng = new StackLayout { Opacity = 0.5, BackgroundColor = Color.Black };
            toumingceng.SetBinding(VisualElement.IsVisibleProperty, "Toumingcheng");
            liebiaoqu.Children.Add(toumingceng);

            //地区下拉框
            var diquZhezhao = new StackLayout();
            diquZhezhao.SetBinding(VisualElement.IsVisibleProperty, "Diquxialakuang");
            var diquZhezhaoTap = new TapGestureRecognizer();
            diquZhezhaoTap.SetBinding(TapGestureRecognizer.CommandProperty, "Xuanzediqu");
            diquZhezhao.GestureRecognizers.Add(diquZhezhaoTap);

            Grddiqu = new Grid { BackgroundColor = Huise };
            Grddiqu.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[360]"));
            Grddiqu.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(180) });
            Grddiqu.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            listdiqufu = new ListView { SeparatorColor = Color.White, BackgroundColor = Huise };
            listdiqufu.SetBinding(ListView.ItemsSourceProperty, "Listdiquxiala");
            listdiqufu.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[150]"));
            listdiqufu.ItemTapped += listdiqufu_ItemTapped;
            listdiqufu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listdiqufu.ItemTemplate = new DataTemplate(new DiqufuItemTemplate { root = this }.LoadDataTemplate);
            Grddiqu.Children.Add(listdiqufu);

            listzidiqu = new ListView { SeparatorColor = Huise, BackgroundColor = Huise };
            Grid.SetColumn(listzidiqu, 1);
            listzidiqu.SetBinding(ListView.ItemsSourceProperty, "Zidiqulist");
            listzidiqu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzidiqu.ItemTapped += listzidiqu_ItemTapped;
            listzidiqu.ItemTemplate = new DataTemplate(new ZidiquItemTemplate { root = this }.LoadDataTemplate);
            Grddiqu.Children.Add(listzidiqu);

            var diquYichang = new StackLayout { BackgroundColor = Color.White };
            Grid.SetColumnSpan(diquYichang, 2);
            diquYichang.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichangdiqu");
            diquYichang.Children.Add(new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 30, 0, 0) });
            diquYichang.Children.Add(new Label { Text = "加载失败，请检查网络后重试", HorizontalOptions = LayoutOptions.Center, Margin = new Thickness(0) });
            var diquShuaxin = ChuangjianShuaxinButton();
            diquShuaxin.SetBinding(Button.CommandProperty, "Shuainyixiadiqu");
            diquYichang.Children.Add(diquShuaxin);
            Grddiqu.Children.Add(diquYichang);

            diquZhezhao.Children.Add(Grddiqu);
            liebiaoqu.Children.Add(diquZhezhao);

            //专业下拉框
            var zhuanyeZhezhao = new StackLayout();
            zhuanyeZhezhao.SetBinding(VisualElement.IsVisibleProperty, "Zhuanyexialakuang");
            var zhuanyeZhezhaoTap = new TapGestureRecognizer();
            zhuanyeZhezhaoTap.SetBinding(TapGestureRecognizer.CommandProperty, "Xuanzezhuanye");
            zhuanyeZhezhao.GestureRecognizers.Add(zhuanyeZhezhaoTap);

            Grdzhuanyexialakuang = new Grid { BackgroundColor = Huise };
            Grdzhuanyexialakuang.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[360]"));
            Grdzhuanyexialakuang.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(180) });
            Grdzhuanyexialakuang.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            listzhuanyefu = new ListView { SeparatorColor = Color.White, BackgroundColor = Huise };
            listzhuanyefu.SetBinding(ListView.ItemsSourceProperty, "Listzhuanyexiala");
            listzhuanyefu.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[180]"));
            listzhuanyefu.ItemTapped += listzhuanyefu_ItemTapped;
            listzhuanyefu.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzhuanyefu.ItemTemplate = new DataTemplate(new ZhuanyefuItemTemplate { root = this }.LoadDataTemplate);
            Grdzhuanyexialakuang.Children.Add(listzhuanyefu);

            listzhuanyezi = new ListView { SeparatorColor = Huise, BackgroundColor = Huise };
            Grid.SetColumn(listzhuanyezi, 1);
            listzhuanyezi.SetBinding(ListView.ItemsSourceProperty, "Listzizhuanyexiala");
            listzhuanyezi.SetBinding(ListView.RowHeightProperty, SizeBinding("wpx[40]"));
            listzhuanyezi.ItemTapped += listzhuanyezi_ItemTapped;
            listzhuanyezi.ItemTemplate = new DataTemplate(new ZhuanyeziItemTemplate { root = this }.LoadDataTemplate);
            Grdzhuanyexialakuang.Children.Add(listzhuanyezi);

            var zhuanyeYichang = new StackLayout { BackgroundColor = Color.White };
            Grid.SetColumnSpan(zhuanyeYichang, 2);
            zhuanyeYichang.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichangzhuanye");
            zhuanyeYichang.Children.Add(new Image { Source = "touxiang_kuang_60x60.png", Margin = new Thickness(0, 40, 0, 0) });
            zhuanyeYichang.Children.Add(new Label { Text = "加载失败，请检查网络后重试", HorizontalOptions = LayoutOptions.Center, Margin = new Thickness(0) });
            var zhuanyeShuaxin = ChuangjianShuaxinButton();
            zhuanyeShuaxin.SetBinding(Button.CommandProperty, "Shuainyixiazhuanye");
            zhuanyeYichang.Children.Add(zhuanyeShuaxin);
            Grdzhuanyexialakuang.Children.Add(zhuanyeYichang);

            zhuanyeZhezhao.Children.Add(Grdzhuanyexialakuang);
            liebiaoqu.Children.Add(zhuanyeZhezhao);

            //平台下拉框
            var pingtaiZhezhao = new StackLayout();
            pingtaiZhezhao.SetBinding(VisualElement.IsVisibleProperty, "Pingtaixialakuang");
            var pingtaiZhezhaoTap = new TapGestureRecognizer();
            pingtaiZhezhaoTap.SetBinding(TapGestureRecognizer.CommandProperty, "Xuanzepingtai");
            pingtaiZhezhao.GestureRecognizers.Add(pingtaiZhezhaoTap);

            var pingtaiKuang = new Grid { BackgroundColor = Color.White };

            pingtairongqi = new FlexLayout { Wrap = FlexWrap.Wrap, Padding = new Thickness(10, 10, 10, 10) };
            pingtairongqi.SetBinding(View.MarginProperty, SizeBinding("m[0-10-0-0]"));
            pingtairongqi.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[160]"));
            pingtaiKuang.Children.Add(pingtairongqi);

            var pingtaiYichang = new StackLayout { BackgroundColor = Color.White };
            pingtaiYichang.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichangpintai");
            pingtaiYichang.Children.Add(new Image { Source = "touxiang_kuang_60x60.png", HeightRequest = 80, Margin = new Thickness(0, 20, 0, 0) });
            pingtaiYichang.Children.Add(new Label { Text = "加载失败，请检查网络后重试", HorizontalOptions = LayoutOptions.Center, Margin = new Thickness(0) });
            btn_pingtaishuaxin = ChuangjianShuaxinButton();
            btn_pingtaishuaxin.Clicked += btn_pingtaishuaxin_Clicked;
            pingtaiYichang.Children.Add(btn_pingtaishuaxin);
            pingtaiKuang.Children.Add(pingtaiYichang);

            pingtaiZhezhao.Children.Add(pingtaiKuang);
            liebiaoqu.Children.Add(pingtaiZhezhao);

            neirong.Children.Add(liebiaoqu);
            kuang.Children.Add(neirong);

            Content = kuang;
        }

        /// <summary>
        /// Binds to an indexer path such as "wpx[70]" or "m[10-0-10-0]" on the object stored under
        /// "size", so every sized control depends on that resource existing when the page is built.
        /// </summary>
        private static Binding SizeBinding(string path)
        {
            // Reads the resource with the dictionary indexer, so unlike FindSizeResource it
            // ignores page resources and has no null fallback: a missing "size" key or no current
            // application throws while the page is being built.
            return new Binding(path, source: Application.Current.Resources["size"]);
        }

        /// <summary>
        /// Builds one filter header in column lie; tapping it runs the command named by mingling.
        /// The label colour and arrow image bind to the properties named by yanse and tupian, so
        /// the view model controls how the filter looks. For example, column 1 uses "社保地" with
        /// Xuanzediqu, Diquyanse and Diquxialakuangtupian.
        /// </summary>
        private static StackLayout ChuangjianShaixuanxiang(int lie, string wenzi, string mingling, string yanse, string tupian)
        {
            var xiang = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
            Grid.SetRow(xiang, 0);
            // Only the column varies between the three filter headers; all of them sit in row 0 of
            // the strip.
            Grid.SetColumn(xiang, lie);
            var dianji = new TapGestureRecognizer();
            // The recognizer is on the whole stack, so tapping either the label or the arrow runs
            // the command; the same command is also bound to the matching panel's backdrop tap in
            // InitializeComponent.
            dianji.SetBinding(TapGestureRecognizer.CommandProperty, mingling);
            xiang.GestureRecognizers.Add(dianji);

            var biaoqian = new Label { Text = wenzi, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            biaoqian.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            // Both yanse and tupian are paths on the inherited view model, while the font size
            // comes from the size resource.
            biaoqian.SetBinding(Label.TextColorProperty, yanse);
            xiang.Children.Add(biaoqian);

            var tu = new Image { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            tu.SetBinding(Image.SourceProperty, tupian);
            xiang.Children.Add(tu);
            return xiang;
        }

        /// <summary>
        /// Sizes here are fixed and not bound to the size resource; each caller attaches its own
        /// action.
        /// </summary>
        private static Button ChuangjianShuaxinButton()
        {
            // A new button is built per call because a view can have only one parent; the page
            // calls this four times, once per error panel.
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

        #endregion

        //点击返回图片
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The back icon sets the region panel's height to App.zhuangtailanHeight plus 40 and
            // goes back.
            Grddiqu.HeightRequest = App.zhuangtailanHeight + 40;
            // PopAsync is not awaited, so the handler returns before the page has been removed.
            Navigation.PopAsync();
        }


        private void ContentPage_Appearing(object sender, EventArgs e)
        {
        }
        int yeshu = 0;
        private void Baoliusousuokuang()
        {
            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }
        }

        /// <summary>
        /// SelectionMode is None, so a tapped row is not highlighted; when both guards pass, the
        /// tap goes to Xiangqing.
        /// </summary>
        private void listviewfatiejilu_ItemTapped(object sender, ItemTappedEventArgs e)
        {

            // When offline, the tap is dropped without any message. Connectivity is checked before
            // zhanghufangdong, so that call is skipped entirely offline, and the other row-tap
            // handlers use the same two guards in the same order.
            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }

            (BindingContext as Faguodetieziliebiaoviewmodel)?.Xiangqing((sender, e));
        }

        #region 地区功能及其逻辑实现

        //点击工作地
        private void listdiqufu_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Both guards return early, so a tap made offline, or when zhanghufangdong is true,
            // changes nothing.
            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }

            (BindingContext as Faguodetieziliebiaoviewmodel)?.gongzuodiAction((sender: sender, e: e));

        }

        //点击工作地子集
        private void listzidiqu_ItemTapped(object sender, ItemTappedEventArgs e)
        {

            // A child-region tap passes through the same two guards before reaching
            // xuanzediquAction.
            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }


            (BindingContext as Faguodetieziliebiaoviewmodel)?.xuanzediquAction((sender: sender, e: e));
        }

        //打开地区下拉框
        private void diquji()
        {
            // Setting the region flag clears the specialty and platform flags so that only one
            // overlay is visible at a time.
            var mode = this.BindingContext as Faguodetieziliebiaoviewmodel;
            mode.Diquxialakuang = true;
            mode.Zhuanyexialakuang = false;
            mode.Pingtaixialakuang = false;
        }

        //关闭地区列表
        private void Diquregguan()
        {
            // The region error panel is hidden along with the panel itself.
            var mode = this.BindingContext as Faguodetieziliebiaoviewmodel;
            mode.Diquxialakuang = false;
            mode.Iswangluoyichangdiqu = false;
        }

        #endregion

        #region 专业功能及其逻辑实现

        /// <summary>
        /// A specialty-category tap goes to xuanzezhuanyeAction after the usual connectivity and
        /// zhanghufangdong checks.
        /// </summary>
        private void listzhuanyefu_ItemTapped(object sender, ItemTappedEventArgs e)
        {

            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }


            (BindingContext as Faguodetieziliebiaoviewmodel)?.xuanzezhuanyeAction((sender: sender, e: e));
        }

        /// <summary>
        /// A specialty tap goes to zhuanyezilistAction; the handler does nothing else.
        /// </summary>
        private void listzhuanyezi_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!RENVABEX.Services.Gongyong.IsInternet.HaveInternet())
            {
                return;
            }
            if (Gongyongfangfa.zhanghufangdong())
            {
                return;
            }


            (BindingContext as Faguodetieziliebiaoviewmodel)?.zhuanyezilistAction((sender: sender, e: e));



        }

        //打开专业列表
        private void listzhuanye()
        {
            // With an as cast, a BindingContext of another type gives null and the next line
            // throws NullReferenceException; diquji, Diquregguan and listpingtai read it the same
            // way.
            var mode = this.BindingContext as Faguodetieziliebiaoviewmodel;
            mode.Zhuanyexialakuang = true;
            mode.Diquxialakuang = false;
            mode.Pingtaixialakuang = false;

            // Only JsonException is caught; any other exception, such as one from the HTTP call,
            // propagates out of this method with the panel flags above already set.
            try
            {

                // Only entries whose chaxunzhuanye equals 1 are sent; if there are none, no
                // request is made and zhanghuData keeps its previous value.
                var xuanzhong = mode.gongzuodiObcollection.Where((it, a) => it.chaxunzhuanye == 1).ToList();
                if (xuanzhong.Count > 0)
                {

                    // For example, two matching entries produce a two-element JSON array here.
                    var canshu = JsonConvert.SerializeObject(xuanzhong);
                    // The URL ends with the Zdbm of the first matching entry, while the request
                    // body carries every match as JSON.
                    var dizhi = App.laiyuan + NetConfig.api.Shujuzidian + NetConfig.zhuanye + xuanzhong?.FirstOrDefault()?.Zdbm;
                    // This call returns the response text directly, so the page waits for it
                    // before deserializing.
                    var jieguo = Services.Gongyong.HttpGongyong.HttppostAsyncgenghuanshanghuzhidedata(canshu, dizhi, 1, "GET");

                    // If the text is not valid JSON for this type, the JsonException goes to the
                    // catch below and zhanghuData keeps its old value.
                    zhanghuData = JsonConvert.DeserializeObject<ShangyeSAASshujulei>(jieguo);

                }

            }
            catch (Newtonsoft.Json.JsonException e)
            {

                // The error is only written to the console; the specialty panel stays open because
                // its flag was set before the request.
                Console.WriteLine(e);
            }
        }

        #endregion

        #region 搜索
        private void SearchBar_Focused(object sender, FocusEventArgs e)
        {
            // Shousuo runs every time the search bar gains focus.
            Shousuo();
        }



        /// <summary>
        /// Losing focus does nothing here, so Shifoushousuo stays true and the cancel button stays
        /// visible until something else clears it.
        /// </summary>
        private void SearchBar_Unfocused(object sender, FocusEventArgs e)
        {

        }

        #endregion




        #region 选择平台

        //打开平台列表
        private void listpingtai()
        {
            var mode = this.BindingContext as Faguodetieziliebiaoviewmodel;
            // Opening the platform panel clears the other two flags, in the same way as the region
            // and specialty panels.
            mode.Pingtaixialakuang = true;
            mode.Zhuanyexialakuang = false;
            mode.Diquxialakuang = false;
        }

        #endregion



        /// <summary>
        /// Unlike the other retry buttons, which bind commands, this one uses Clicked and casts
        /// BindingContext directly before calling Initdata.
        /// </summary>
        private void btn_pingtaishuaxin_Clicked(object sender, EventArgs e)
        {
            // A hard cast: another BindingContext type throws InvalidCastException, while a null
            // context reaches the next line and throws NullReferenceException.
            var mod = ((Faguodetieziliebiaoviewmodel)BindingContext);
            // No connectivity or zhanghufangdong check runs before Initdata, unlike the row-tap
            // handlers.
            mod.Initdata();
        }
    }
}
