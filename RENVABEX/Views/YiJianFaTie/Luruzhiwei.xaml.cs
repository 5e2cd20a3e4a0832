/*
 * Builds a code-only form page for posting a trade listing and submits the entered values.
 * InitializeComponent creates the whole layout, and most sizes are bound to the shared "size"
 * resource through Chicun. Each time the page appears, it shows or hides the top bar depending on
 * whether a phone number is already stored. The first time, it also fills XZleixing with two fixed
 * trades. Form values are read from the shared object Constandata.quanjuzhaopinzhiweifabuzhibiao,
 * not from the controls, and Wancheng copies them into a ZhaopinquzhifafbuxinxiBiao that is sent
 * through FatieViewModel.Tijiaoupdateziliao. Which branch Wancheng takes depends on that stored
 * phone number and on the "tanxuanbox" key in Application.Current.Properties.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RENVABEX.Models;
using Xamarin.Essentials;
using RENVABEX.Services;
using Newtonsoft.Json;
using System.Net.Http;
using RENVABEX.Services.Gongyong;
using MvvmHelpers;
using Rg.Plugins.Popup.Extensions;

namespace RENVABEX.Views.YiJianFaTie
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Luruzhiwei : ContentPage
    {
        /// <summary>
        /// Shows the given text after a fixed prefix in an alert. Because the method is async void,
        /// a caller cannot await the dialog or see its exceptions.
        /// </summary>
        async void GetYanZhengM(string shouji) => await DisplayAlert("发送状态", "验证码:" + shouji, "关闭");

        /// <summary>
        /// Both fields are assigned inside InitializeComponent, which runs in the constructor, so
        /// they are already set when ContentPage_Appearing first runs.
        /// </summary>
        Grid TopBar;
        CustomVisualElement yanzhengma;

        /// <summary>
        /// Runs on every Appearing event, including returns from the trade and region pages pushed
        /// by this page, so its work must be safe to repeat.
        /// </summary>
        void ContentPage_Appearing(object sender, EventArgs e)
        {
            // A non-null LShouji means a phone number is already on record, and the top bar is
            // hidden in that case.
            if (Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji != null)
            {
                TopBar.IsVisible = false;
                
                if (Application.Current.Properties.ContainsKey("taxye"))
                {
                    Application.Current.Properties.Remove("yanzhengma");
                }
               
            }
            else
            {
                // With no phone number, the bar is shown again, and the price entry loses its
                // border and background on every appearance.
                TopBar.IsVisible = true; 
                yanzhengma.BorderWidth = 0;
                yanzhengma.BackgroundColor = Color.Transparent;
            }
            // LoadFeatured checks this flag as well, so the list is filled at most once per page
            // instance.
            if (FirstLoaded == false)
            {
                LoadFeatured();
            }

        }
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

       
        public ObservableRangeCollection<Xuanzebumen> XZleixing { get; set; }
        /// <summary>
        /// InitializeComponent must run before BindingContext is set, because it creates TopBar and
        /// yanzhengma, which ContentPage_Appearing uses later.
        /// </summary>
        public Luruzhiwei()
        {
            InitializeComponent();
            XZleixing = new ObservableRangeCollection<Xuanzebumen>();
           
            
            // The page is its own binding source, so the binding paths in InitializeComponent are
            // looked up on this page's properties.
            BindingContext = this;
        }

        /// <summary>
        /// Set to true at the start of LoadFeatured and never reset, so later appearances do not
        /// add the two trades again.
        /// </summary>
        bool FirstLoaded = false;
        
        async void LoadFeatured()
        {
            if (FirstLoaded == false)
            {
                try
                {
                    // The flag is set before the list is built. If building throws, the empty
                    // catch swallows the error and the flag stays true, so there is no retry on
                    // the next appearance.
                    FirstLoaded = true;
                    {
                        var list = new Xuanzebumen[]
       {
                            new Xuanzebumen
                             {
                                Leixing = "建筑胶工",
                                Zhiweiid = "jhf398f45516cb4f01acca00a3c45d3ef1",
                            },
                            new Xuanzebumen
                            {
                                Leixing = "建筑涂料工",
                                Zhiweiid = "j630962ba3493402f933383b7d755772c",  
                            },
              
                        };

                        // Adds both entries to the observable collection in a single range
                        // operation.
                        XZleixing.AddRange(list);
                        
                    }

                }
                catch (Exception)
                {

                }
                finally
                {
                     
                }
            }
        }

      

        //跳转到 选择专业  页面
        public async void Xuanzezhuanyefangfa(object canshu)
        {
            
            // Handles only "0", "1" and "2". Any other value, such as the "3" given to the
            // registration row, matches no branch and does nothing. A null argument throws at
            // ToString.
            if (canshu.ToString() == "1")
            {
                
                
                // Both values are escaped with Uri.EscapeUriString, so the Chinese trade name
                // becomes percent-encoded UTF-8. The route then has the form
                // "&zhiweileixing=<escaped name>&leixingid=<id>" and is passed to the constructor
                // of Xuanzezhuanyelanmu.
                var route = "&zhiweileixing=" + Uri.EscapeUriString("建筑涂料工") + "&leixingid=" + Uri.EscapeUriString("j630962ba3493402f933383b7d755772c");

                await Navigation.PushAsync(new Xuanzezhuanyelanmu(route));
            }
            if (canshu.ToString() == "0")
            {
                var route = "&zhiweileixing=" + Uri.EscapeUriString("建筑胶工") + "&leixingid=" + Uri.EscapeUriString("jhf398f45516cb4f01acca00a3c45d3ef1");

                await Navigation.PushAsync(new Xuanzezhuanyelanmu(route));
            }
            if (canshu.ToString() == "2")
            {
                // For "2", the choice depends on the stored Gongzuodaima: one known code opens the
                // first trade, another opens the second, and any other value falls through to the
                // alert.
                if (Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuodaima == "f4331856b15e4005994fc434ac9eddba")
                {
                    var route = "&zhiweileixing=" + Uri.EscapeUriString("建筑胶工") + "&leixingid=" + Uri.EscapeUriString("jhf398f45516cb4f01acca00a3c45d3ef1");

                    await Navigation.PushAsync(new Xuanzezhuanyelanmu(route));
                }
                else if (Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuodaima == "95de5f0a358d477b9afd439675048d6e")
                {
                    
                    var route = "&zhiweileixing=" + Uri.EscapeUriString("建筑涂料工") + "&leixingid=" + Uri.EscapeUriString("j630962ba3493402f933383b7d755772c");

                    await Navigation.PushAsync(new Xuanzezhuanyelanmu(route));
                }
                else
                {
                    // The alert shows the unmatched Gongzuodaima value so it can be seen on
                    // screen.
                    await Application.Current.MainPage.DisplayAlert("警告", "baocuole" +"    "+ Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuodaima , "我知道了");
                }
               
            }
        }

        //导航跳转到社保栏目界面
        public async void Shebaodi_Tapped(object sender, EventArgs e)
        {
            // Always opens the region picker with area id 0. Diqu_Tapped and Qshebaodi_Tapped push
            // the same page with the same route.
            var route = "?areaid=0";
            await Navigation.PushAsync(new Xuanzediqu(route));
        }


        /// <summary>
        /// Works in three cases. If tanxuanbox exists and there is no phone number, the
        /// registration popup is shown. If tanxuanbox exists and there is a phone number, the
        /// listing is submitted and a counter is incremented. If tanxuanbox does not exist, the
        /// listing is submitted whether or not a phone number exists.
        /// </summary>
        public void Wanchengfangfa()
        {
                var yonghuid = Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji;

            // PushPopupAsync is not awaited, so Wancheng returns as soon as the popup starts
            // opening. cishu is passed to the popup by value at this moment.
            if (Application.Current.Properties.ContainsKey("tanxuanbox") && Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji == null)
            {
                Console.WriteLine(yonghuid + "--------么么再");

                //  弹出注册弹框 验证手机
                Application.Current.MainPage.Navigation.PushPopupAsync(new QuickRegisterPage(cishu));

            }

                // This check is independent of the previous if. The two conditions exclude each
                // other on LShouji, so at most one of them runs, and the else below belongs to
                // this if.
                if (Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji != null &&Application.Current.Properties.ContainsKey("tanxuanbox")) 
            {
                Console.WriteLine(Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji + "----------么么哒");

                    ViewModel.FatieViewModel fatieViewModels1 = new ViewModel.FatieViewModel();

                       // Every value is a snapshot of the shared object at the moment of the tap.
                       // Bindings update that object elsewhere, and the controls themselves are
                       // never read here. Barstatus, Xuanzebumenid, Xuanzebumen and Shebao are
                       // always sent as empty strings. Shifoukuaisubaoming is always -1, while
                       // Ziyataiyi and Zaixue are always 1.
                       RENVABEX.Services.GongZuoZhiWei.ZhaopinquzhifafbuxinxiBiao zhaopinquzhifafbuxinxiBiao = new RENVABEX.Services.GongZuoZhiWei.ZhaopinquzhifafbuxinxiBiao()
                       {

                           Barstatus = "",

                           Diquid = Constandata.quanjuzhaopinzhiweifabuzhibiao.Quyuid1,

                           Gongzuodaima = Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuodaima,

                           Shifoukuaisubaoming = -1,

                           Yuyueyiyuemima = Constandata.quanjuzhaopinzhiweifabuzhibiao.Yuyueyiyuemima,

                           Yanzhengshebao = Constandata.quanjuzhaopinzhiweifabuzhibiao.Yanzhengshebao,

                           Gongzuoleixing = Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuoleixing,

                           Jingyanyaoqiu = Constandata.quanjuzhaopinzhiweifabuzhibiao.Jingyanyaoqiu,

                           Xinzimin = Constandata.quanjuzhaopinzhiweifabuzhibiao.Xinzimin,

                           Xinzimax = Constandata.quanjuzhaopinzhiweifabuzhibiao.Xinzimax,

                           Shifoufuwu = Constandata.quanjuzhaopinzhiweifabuzhibiao.Shifoufuwu,

                           Xuanzebumenid = "",

                           Xuanzebumenleixing = Constandata.quanjuzhaopinzhiweifabuzhibiao.Leixing,

                           LShouji = Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji,

                           Jianjietouxiang = Constandata.quanjuzhaopinzhiweifabuzhibiao.Jianjietouxiang,

                           Xuanzebumen = "",

                           ShuLiang = Constandata.quanjuzhaopinzhiweifabuzhibiao.ShuLiang,

                           Shebao = "",

                           Xiangxishuoming = Constandata.quanjuzhaopinzhiweifabuzhibiao.Shuoming,

                           Ziyataiyi = 1,

                           Zhuanyemingcheng = Constandata.quanjuzhaopinzhiweifabuzhibiao.Zhuanyemingcheng,

                           Zaixue = 1

                       };

                    // The result is not awaited or checked, so Wancheng carries on the same way
                    // whether the submission succeeds or fails.
                    fatieViewModels1.Tijiaoupdateziliao(zhaopinquzhifafbuxinxiBiao);

                           // This overwrites the value of tanxuanbox but keeps the key. While a
                           // phone number exists, later taps therefore take this same branch
                           // again.
                           Application.Current.Properties["tanxuanbox"] = "gaijianjie";

                           // The counter grows by one with each submission in this branch. Its
                           // current value is what the next registration popup receives.
                           cishu++;
                    }
            else if (Application.Current.Properties.ContainsKey("tanxuanbox") == false)
            {
                // This branch runs only when tanxuanbox is absent. It does not check LShouji, so a
                // null phone number is sent as-is.
                Console.WriteLine(Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji + "----------么么再吗");

                ViewModel.FatieViewModel fatieViewModels1 = new ViewModel.FatieViewModel();

                RENVABEX.Services.GongZuoZhiWei.ZhaopinquzhifafbuxinxiBiao zhaopinquzhifafbuxinxiBiao = new RENVABEX.Services.GongZuoZhiWei.ZhaopinquzhifafbuxinxiBiao()
                {

                    Barstatus = "",

                    Diquid = Constandata.quanjuzhaopinzhiweifabuzhibiao.Quyuid1,

                    Gongzuodaima = Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuodaima,

                    Shifoukuaisubaoming = -1,

                    Yuyueyiyuemima = Constandata.quanjuzhaopinzhiweifabuzhibiao.Yuyueyiyuemima,

                    Yanzhengshebao = Constandata.quanjuzhaopinzhiweifabuzhibiao.Yanzhengshebao,

                    Gongzuoleixing = Constandata.quanjuzhaopinzhiweifabuzhibiao.Gongzuoleixing,

                    Jingyanyaoqiu = Constandata.quanjuzhaopinzhiweifabuzhibiao.Jingyanyaoqiu,

                    Xinzimin = Constandata.quanjuzhaopinzhiweifabuzhibiao.Xinzimin,

                    Xinzimax = Constandata.quanjuzhaopinzhiweifabuzhibiao.Xinzimax,

                    Shifoufuwu = Constandata.quanjuzhaopinzhiweifabuzhibiao.Shifoufuwu,

                    Xuanzebumenid = "",

                    Xuanzebumenleixing = Constandata.quanjuzhaopinzhiweifabuzhibiao.Leixing,

                    LShouji = Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji,

                    Jianjietouxiang = Constandata.quanjuzhaopinzhiweifabuzhibiao.Jianjietouxiang,

                    Xuanzebumen = "",

                    ShuLiang = Constandata.quanjuzhaopinzhiweifabuzhibiao.ShuLiang,

                    Shebao = "",

                    Xiangxishuoming = Constandata.quanjuzhaopinzhiweifabuzhibiao.Shuoming,

                    Ziyataiyi = 1,

                    Zhuanyemingcheng = Constandata.quanjuzhaopinzhiweifabuzhibiao.Zhuanyemingcheng,

                    Zaixue = 1

                };

                    fatieViewModels1.Tijiaoupdateziliao(zhaopinquzhifafbuxinxiBiao);


                // 修改个人简介 用的  没有可以不用
                if (Application.Current.Properties.ContainsKey("gaijianjie"))
                    {

                        string renzhengxinxi = "";

                        var chaxun = "&Yonghuid=" + Uri.EscapeUriString(Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji) + "&Renzhengxinxi=" + Uri.EscapeUriString(renzhengxinxi);

                        // The gaijianjie key is removed after use, so this block runs only once
                        // for each time the key is set.
                        Application.Current.Properties.Remove("gaijianjie");
                    }

                }
        }

            private async void Diqu_Tapped(object sender, TappedEventArgs e)
        {
            var route = "?areaid=0";
            await Navigation.PushAsync(new Xuanzediqu(route));
        }

        private async void Qshebaodi_Tapped(object sender, EventArgs e)
        {
            var route = "?areaid=0";
            await Navigation.PushAsync(new Xuanzediqu(route));
        }

        /// <summary>
        /// Counter that is passed to QuickRegisterPage and incremented after each submission in the
        /// branch where the user is registered.
        /// </summary>
        int cishu = 0;

        // 页面布局
        void InitializeComponent()
        {
            BackgroundColor = Color.White;
            Appearing += ContentPage_Appearing;

            var zhuGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            var dingbuHang = new RowDefinition();
            dingbuHang.SetBinding(RowDefinition.HeightProperty, Chicun("wpx[70]"));
            zhuGrid.RowDefinitions.Add(dingbuHang);
            zhuGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // 顶部导航栏
            var dingbu = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(dingbu, 0);
            dingbu.SetBinding(VisualElement.MinimumHeightRequestProperty, Chicun("wpx[70]"));

            var zhuangtailan = new BoxView();
            zhuangtailan.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[20]"));
            dingbu.Children.Add(zhuangtailan);

            TopBar = new Grid();
            TopBar.SetBinding(View.MarginProperty, Chicun("m[10-0-10-0]"));
            var topHang = new RowDefinition();
            topHang.SetBinding(RowDefinition.HeightProperty, Chicun("wpx[40]"));
            TopBar.RowDefinitions.Add(topHang);
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var fanhui = new StackLayout { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.StartAndExpand };
            fanhui.SetBinding(VisualElement.WidthRequestProperty, Chicun("wpx[30]"));
            fanhui.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[30]"));
            var fanhuiDianji = new TapGestureRecognizer();
            fanhuiDianji.Tapped += TapGestureRecognizer_Tapped;
            fanhui.GestureRecognizers.Add(fanhuiDianji);

            var fanhuiTubiao = new Image { VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand };
            fanhuiTubiao.SetBinding(VisualElement.WidthRequestProperty, Chicun("wpx[10]"));
            fanhuiTubiao.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[18]"));
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                fanhuiTubiao.Source = "fanhui_icon_hui.png";
            }
            fanhui.Children.Add(fanhuiTubiao);
            TopBar.Children.Add(fanhui);

            var biaotiGrid = new Grid();
            Grid.SetColumn(biaotiGrid, 1);
            var biaoti = new Label
            {
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.FromHex("#333333"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            biaoti.SetBinding(Label.TextProperty, "Leixing");
            biaoti.SetBinding(Label.FontSizeProperty, Chicun("wpx[18]"));
            biaotiGrid.Children.Add(biaoti);
            TopBar.Children.Add(biaotiGrid);

            dingbu.Children.Add(TopBar);
            zhuGrid.Children.Add(dingbu);

            // 内容区
            var neirongGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            Grid.SetRow(neirongGrid, 1);
            neirongGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            var anniuHang = new RowDefinition();
            anniuHang.SetBinding(RowDefinition.HeightProperty, Chicun("wpx[50]"));
            neirongGrid.RowDefinitions.Add(anniuHang);

            var gundong = new ScrollView();
            var liebiao = new StackLayout();

            liebiao.Children.Add(Fengexian("wpx[6]", new Thickness(0, 0, 0, 0)));

            // 专业
            var zhuanyeHang = Hang("0");
            zhuanyeHang.Children.Add(Zuobiaoqian("专业"));
            var zhuanye = new Label { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.EndAndExpand };
            zhuanye.SetBinding(Label.TextProperty, "Zhuanyemingcheng");
            zhuanye.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            zhuanye.SetBinding(Label.TextColorProperty, "Zhuanyelanyanse");
            zhuanyeHang.Children.Add(zhuanye);
            zhuanyeHang.Children.Add(Qianjin());
            liebiao.Children.Add(zhuanyeHang);

            liebiao.Children.Add(Fengexian("wpx[1]", new Thickness(10, 0, 10, 0)));

            // 社保地
            var shebaoHang = Hang(null);
            var shebaoDianji = new TapGestureRecognizer();
            shebaoDianji.Tapped += Shebaodi_Tapped;
            shebaoHang.GestureRecognizers.Add(shebaoDianji);
            shebaoHang.Children.Add(Zuobiaoqian("社保地"));
            var diqu = new Label { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.EndAndExpand };
            diqu.SetBinding(Label.TextProperty, "Diqumingcheng");
            diqu.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            diqu.SetBinding(Label.TextColorProperty, "Diqulanyanse");
            shebaoHang.Children.Add(diqu);
            shebaoHang.Children.Add(Qianjin());
            liebiao.Children.Add(shebaoHang);

            liebiao.Children.Add(Fengexian("wpx[1]", new Thickness(10, 0, 10, 0)));

            // 价格
            var jiageHang = Hang(null);
            jiageHang.Children.Add(Zuobiaoqian("价格"));
            yanzhengma = new CustomVisualElement
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.End,
                Placeholder = "填写价格",
                Keyboard = Keyboard.Numeric,
                MaxLength = 4,
                PlaceholderColor = Color.FromHex("#999999"),
                TextColor = Color.FromHex("#333333")
            };
            yanzhengma.SetBinding(VisualElement.WidthRequestProperty, Chicun("wpx[80]"));
            yanzhengma.SetBinding(Entry.TextProperty, "Jiageqian");
            yanzhengma.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            yanzhengma.SetBinding(Entry.FontSizeProperty, Chicun("wpx[14]"));
            jiageHang.Children.Add(yanzhengma);

            var danwei = new Label { Text = "万元/", TextColor = Color.FromHex("#333333"), VerticalOptions = LayoutOptions.Center };
            danwei.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            jiageHang.Children.Add(danwei);

            var nianXuanze = new StackLayout { Orientation = StackOrientation.Horizontal };
            var nianDianji = new TapGestureRecognizer { CommandParameter = "2" };
            nianDianji.SetBinding(TapGestureRecognizer.CommandProperty, "Xuanzezhuanye");
            nianXuanze.GestureRecognizers.Add(nianDianji);
            var nian = new Label { TextColor = Color.FromHex("#333333"), VerticalOptions = LayoutOptions.Center };
            nian.SetBinding(Label.TextProperty, "Jiagenian");
            nian.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            nianXuanze.Children.Add(nian);
            var xiala = new Image { VerticalOptions = LayoutOptions.Center, Source = "xiala_hui_icon" };
            xiala.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[16]"));
            nianXuanze.Children.Add(xiala);
            jiageHang.Children.Add(nianXuanze);
            liebiao.Children.Add(jiageHang);

            liebiao.Children.Add(Fengexian("wpx[1]", new Thickness(10, 0, 10, 0)));

            // 注册情况
            var zhuceHang = Hang("3");
            zhuceHang.Children.Add(Zuobiaoqian("注册情况"));
            var yongtu = new Label { TextColor = Color.FromHex("#333333"), VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.EndAndExpand };
            yongtu.SetBinding(Label.TextProperty, "Yongtumigncheng");
            yongtu.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            zhuceHang.Children.Add(yongtu);
            liebiao.Children.Add(zhuceHang);

            liebiao.Children.Add(Fengexian("wpx[1]", new Thickness(10, 0, 10, 0)));

            // 所需数量
            var shuliangHang = Hang(null);
            shuliangHang.Children.Add(Zuobiaoqian("所需数量"));
            var shuliang = new CustomVisualElement
            {
                HorizontalTextAlignment = TextAlignment.End,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Placeholder = "填写数量",
                PlaceholderColor = Color.FromHex("#999999"),
                Keyboard = Keyboard.Numeric,
                MaxLength = 4
            };
            shuliang.SetBinding(Entry.TextProperty, "Shuliang");
            shuliang.SetBinding(VisualElement.WidthRequestProperty, Chicun("wpx[80]"));
            shuliang.SetBinding(Entry.FontSizeProperty, Chicun("wpx[14]"));
            shuliang.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            shuliangHang.Children.Add(shuliang);
            liebiao.Children.Add(shuliangHang);

            liebiao.Children.Add(Fengexian("wpx[1]", new Thickness(10, 0, 10, 0)));

            // 详细说明
            var xiangqing = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White };
            Grid.SetRow(xiangqing, 1);
            xiangqing.SetBinding(View.MarginProperty, Chicun("m[12-0-12-0]"));

            var xiangqingBiaoti = new Label { Text = "详细说明", TextColor = Color.FromHex("#333333") };
            xiangqingBiaoti.SetBinding(View.MarginProperty, Chicun("m[0-10-0-0]"));
            xiangqingBiaoti.SetBinding(Label.FontSizeProperty, Chicun("wpx[16]"));
            xiangqing.Children.Add(xiangqingBiaoti);

            var shurukuang = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand, Margin = new Thickness(0, -1, 0, 0), RowSpacing = 0 };
            shurukuang.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[200]"));

            var shuoming = new Editor
            {
                Placeholder = "填写帖子详细内容",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                PlaceholderColor = Color.FromHex("#999999"),
                MaxLength = 1000,
                AutoSize = EditorAutoSizeOption.TextChanges
            };
            shuoming.SetBinding(Editor.TextProperty, "Xiangxishuoming");
            shuoming.SetBinding(Editor.FontSizeProperty, Chicun("wpx[14]"));
            shurukuang.Children.Add(shuoming);

            var zhedang = new BoxView { HeightRequest = 4, VerticalOptions = LayoutOptions.EndAndExpand, Color = Color.White };
            zhedang.SetBinding(View.MarginProperty, Chicun("m[0-0-0-6]"));
            shurukuang.Children.Add(zhedang);

            xiangqing.Children.Add(shurukuang);
            liebiao.Children.Add(xiangqing);

            gundong.Content = liebiao;
            neirongGrid.Children.Add(gundong);

            // 完成按钮
            var wanchengAnniu = new Button
            {
                Text = "完成",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#4FC2F8"),
                Padding = new Thickness(0)
            };
            Grid.SetRow(wanchengAnniu, 1);
            wanchengAnniu.SetBinding(View.MarginProperty, Chicun("m[12-0-12-10]"));
            wanchengAnniu.SetBinding(Button.CommandProperty, "Wancheng");
            wanchengAnniu.SetBinding(Button.FontSizeProperty, Chicun("wpx[16]"));
            wanchengAnniu.SetBinding(Button.CornerRadiusProperty, Chicun("wpx[20]"));
            neirongGrid.Children.Add(wanchengAnniu);

            zhuGrid.Children.Add(neirongGrid);
            Content = zhuGrid;
        }

        // 绑定全局尺寸资源
        Binding Chicun(string path)
        {
            // Builds a binding to the "size" entry of the application resources, using an indexer
            // path such as "wpx[14]" or "m[12-0-12-0]". The resource dictionary indexer throws if
            // the "size" key is missing.
            return new Binding(path, source: Application.Current.Resources["size"]);
        }

        /// <summary>
        /// Creates one 50-unit form row. Rows given a parameter ("0" to "3") get a tap recognizer
        /// that carries that string with a Command binding on the path "Xuanzezhuanye". Rows given
        /// null, which are the price and quantity rows, have no tap handling.
        /// </summary>
        StackLayout Hang(string canshu)
        {
            var hang = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = Color.White };
            hang.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[50]"));
            hang.SetBinding(View.MarginProperty, Chicun("m[12-0-12-0]"));
            if (canshu != null)
            {
                var dianji = new TapGestureRecognizer { CommandParameter = canshu };
                dianji.SetBinding(TapGestureRecognizer.CommandProperty, "Xuanzezhuanye");
                hang.GestureRecognizers.Add(dianji);
            }
            return hang;
        }

        /// <summary>
        /// Left-hand caption for a row, using a fixed grey colour and the shared 14-unit font size.
        /// </summary>
        Label Zuobiaoqian(string wenzi)
        {
            var biaoqian = new Label
            {
                Text = wenzi,
                TextColor = Color.FromHex("#555555"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            biaoqian.SetBinding(Label.FontSizeProperty, Chicun("wpx[14]"));
            return biaoqian;
        }

        /// <summary>
        /// Forward arrow shown at the right end of the trade and region rows.
        /// </summary>
        Image Qianjin()
        {
            var tubiao = new Image { VerticalOptions = LayoutOptions.Center, Source = "qianjin.png" };
            tubiao.SetBinding(VisualElement.HeightRequestProperty, Chicun("wpx[15]"));
            return tubiao;
        }

        /// <summary>
        /// Divider line whose height is taken from a size resource path. The first divider uses
        /// "wpx[6]" with no margin, and later ones use "wpx[1]", inset by 10 on each side.
        /// </summary>
        BoxView Fengexian(string gaodu, Thickness bianju)
        {
            var xian = new BoxView
            {
                Color = Color.FromHex("#F2F2F2"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill,
                Margin = bianju
            };
            xian.SetBinding(VisualElement.HeightRequestProperty, Chicun(gaodu));
            return xian;
        }

    }
}
