/*
 * Drives the phone-rebinding page: InitializeComponent builds the layout in code, placing an
 * old-number section and a new-number section in one row, with visibility following
 * Yanzhengjiushouji and Yanzhengxinshouji. Most logic runs in property setters: assigning certain
 * strings to the button-text properties sends codes through VisingService, starts one-second
 * countdowns or checks a code. These setters reassign themselves, so one assignment can run
 * several branches. Wancheng validates the new number and code, then Jiaoyanxinshouji verifies them,
 * navigates on and resets through Chongzhi. Each countdown has its own seconds, both share djs,
 * and App.Yanzheng decides whether the old-number button is enabled.
 */
using RENVABEX.DataModels;
using RENVABEX.GongYong;
using RENVABEX.Services.Gongyong;
using RENVABEX.Services.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using Application = Xamarin.Forms.Application;
using VisualElement = Xamarin.Forms.VisualElement;
using Entry = Xamarin.Forms.Entry;

namespace RENVABEX.Views.ZhangHuAnQuan
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Xiugaishouji : ContentPage
	{
		/// <summary>
		/// InitializeComponent also attaches ContentPage_Appearing, so the controls that handler
		/// touches exist before the page first appears.
		/// </summary>
		public Xiugaishouji ()
		{
			InitializeComponent ();
            _Huoqujiushoujidaojishi = _Huoquxinshoujidaojishi = "获取验证码";
            BindingContext = this;
            Yanzhengjiushouji = true;            
		}
        /// <summary>
        /// Also called directly with null arguments by Yanzhenghou to reapply the button state
        /// after App.Yanzheng changes; values other than "1" and "2" leave the button and TopBar as
        /// they were.
        /// </summary>
        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
            // Shows the current bound number from App.zhanghu, which is the number the old-number
            // code requests are sent to.
            lblyuanshoujihao.Text = App.zhanghu.Sjhm;
            if (App.Yanzheng == "1")
            {
                                

                btnhuoquyanzengma.BackgroundColor = Color.FromHex("#4fc3f7");
           
                btnhuoquyanzengma.IsEnabled = true;

                // TopBar.StyleId mirrors App.Yanzheng ("1" here, "2" below).
                TopBar.StyleId = "1";
            }
            else if (App.Yanzheng == "2")
            {
                btnhuoquyanzengma.BackgroundColor = Color.FromHex("#eaeaea");
         
                btnhuoquyanzengma.IsEnabled = false;
                TopBar.StyleId = "2";
            }
           
            
        }
       /// <summary>
       /// Each of these four getters returns a new delegate that writes its argument into the
       /// matching bindable property, so a caller can pass a plain string setter and still raise
       /// change notifications.
       /// </summary>
       public Action<string> Getjushoujiyanzhengma
        {
            get { return s => { Jiushoujiyanzhengma = s; }; }
        }
        public Action<string> Getxinshoujiyanzhengma
        {
            get { return s => { Xinshoujiyanzhengma = s; }; }
        }
        public Action<string> GetXinshoujihao
        {
            get { return s => { Xinshoujihao = s; }; }
        }
        public Action<string> GetYanzhengma
        {
            get { return s => { yanzhengma = s; }; }
        }
        public Command Command { get; set; }
        public ICommand Huoqujiushoujiyanzhengmacm => new Command(() => Huoqujiushoujidaojishi = Huoqujiushoujidaojishi);
        public ICommand huoquxinshoujiyanzhengma => new Command(() => Huoquxinshoujidaojishi = Huoquxinshoujidaojishi);
        public ICommand Wanchengcm => new Command(() => Wancheng = "完成");

        /// <summary>下一步: the back end checks the old number's code, then the new number is asked for.</summary>
        public ICommand Xiayibu => new Command(async () =>
        {
            var code = App.Yanzheng == "2" ? App.zhanghu.Yzm : Jiushoujiyanzhengma;
            if (string.IsNullOrEmpty(code) || code.Length < 6)
            {
                App.MthodToast("请输入验证码。");
                return;
            }
            try
            {
                var jieguo = await VisingService.Jiaoyanyanzhengma(App.zhanghu.Sjhm, "1", code, "普通用户端APP换绑手机验证码");
                if (jieguo.code != 0)
                {
                    App.MthodToast(jieguo.message);
                    return;
                }
                Yanzhengjiushouji = false;
                Yanzhengxinshouji = true;
            }
            catch (Exception)
            {
                App.MthodToast("网络获取异常请稍后重试");
            }
        });

        /// <summary>
        /// Bound to IsVisible of the new-number grid, while Yanzhengjiushouji below controls the
        /// old-number grid; the page starts on the old-number grid.
        /// </summary>
        private bool _Yanzhengxinshouji;
        public bool Yanzhengxinshouji { set { _Yanzhengxinshouji = value; OnPropertyChanged(); } get { return _Yanzhengxinshouji; } }
        private bool _Yanzhengjiushouji;
        public bool Yanzhengjiushouji { set { _Yanzhengjiushouji = value; OnPropertyChanged(); } get { return _Yanzhengjiushouji; } }

        /// <summary>
        /// Back tap: hides both sections and stores in Command, and runs, a new command that pops
        /// the modal page through MagicNavigation.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Yanzhengxinshouji = false;
            Yanzhengjiushouji = false;
            Command = new Command(async () => MagicNavigation.Current.PopModalAsync());
            Command.Execute(null);
        }
        private bool _Huoqujiushoujianniu = true;
        private string _Jiushojianniuyanse = "1";
        private string _Huoqujiushoujidaojishi;
        private string _Jiushoujiyanzhengma;
        private string _Huoqujiushoujiyanzhengma;
        private string _Xinshoujihao;
        private string _Xinshojianniuyanse = "1";
        private string _Huoquxinshoujidaojishi;
        private string _Xinshoujiyanzhengma;
        private string _huoquxinshoujiyanzhengma;
        private string _yanzhengma;
        /// <summary>
        /// djs is false while a countdown started by jiushoujidaojishi or xinshoujidaojishi runs.
        /// </summary>
        private bool djs = true;
        /// <summary>
        /// Countdown seconds of the old-number and the new-number timer, each reset to
        /// VisingService.Daojishi whenever its countdown starts or ends.
        /// </summary>
        int RemainingSeconds1 = VisingService.Daojishi;
        int RemainingSeconds2 = VisingService.Daojishi;
        /// <summary>
        /// Continuation flags for the old-number and new-number countdowns; while one is false its
        /// timer stops on the first tick. Yanzhenghou sets both true, while Chongzhi and Wancheng
        /// clear them.
        /// </summary>
        private bool jiushoujijishi = false;
        private bool xinshoujijishi = false;
        bool _Huoquxinshoujianniu = true;
        public bool Huoquxinshoujianniu { set { _Huoquxinshoujianniu = value; OnPropertyChanged(); } get { return _Huoquxinshoujianniu; } }

        bool Xiugai = true;
        public string Huoqujiushoujiyanzhengma { set { _Huoqujiushoujiyanzhengma = value; OnPropertyChanged(); } get { return _Huoqujiushoujiyanzhengma; } }
        public string yanzhengma { set { _yanzhengma = value; OnPropertyChanged(); } get { return _yanzhengma; } }
        public string Jiushoujiyanzhengma { set { _Jiushoujiyanzhengma = value; OnPropertyChanged(); } get { return _Jiushoujiyanzhengma; } }
        public string Huoquxinshoujiyanzhengma { set { _huoquxinshoujiyanzhengma = value; OnPropertyChanged(); } get { return _huoquxinshoujiyanzhengma; } }
        public string Xinshoujihao { set { _Xinshoujihao = value; OnPropertyChanged(); } get { return _Xinshoujihao; } }
        public string Xinshoujiyanzhengma { set { _Xinshoujiyanzhengma = value; OnPropertyChanged(); } get { return _Xinshoujiyanzhengma; } }

        /// <summary>
        /// Bound to IsEnabled of the old-number code button; the countdown disables it and
        /// re-enables it when finished.
        /// </summary>
        public bool Huoqujiushoujianniu
        {
            set
            {
                _Huoqujiushoujianniu = value;
                OnPropertyChanged();

            }
            get { return _Huoqujiushoujianniu; }
        }
        public string Jiushojianniuyanse
        {
            set
            {
                _Jiushojianniuyanse = value;
                OnPropertyChanged();

            }
            get { return _Jiushojianniuyanse; }
        }
        /// <summary>
        /// Bound to the old-number button text and used as a state machine: "完成" checks the
        /// old-number code, "获取验证码" and "重新获取" send a code to the old number and start its
        /// countdown, and "重新获取 " marks the countdown as running. Assigning "获取验证码" cascades:
        /// the nested "重新获取" call disables the button, shows the countdown and calls jiushoujidaojishi.
        /// </summary>
        public string Huoqujiushoujidaojishi
        {
            set
            {
                _Huoqujiushoujidaojishi = value;
                OnPropertyChanged();
                if (_Huoqujiushoujidaojishi == "完成")
                {
                    if(VisingService.ValidatePhone(App.zhanghu.Sjhm)==false)
                    {
                        App.MthodToast("您当前输入的手机号不符合规则，请重新输入！");
                        
                        return;
                    }
                    // With App.Yanzheng "1" the entered code needs at least six characters (the
                    // entry allows six), except once the timer has set the countdown text back to
                    // "重新获取".
                    if (App.Yanzheng == "1" && (string.IsNullOrEmpty(Jiushoujiyanzhengma) || Jiushoujiyanzhengma.Length < 6) && Huoqujiushoujiyanzhengma != "重新获取")
                    {
                        App.MthodToast("请输入验证码。");
                        
                        return;
                    }
                    if (App.Yanzheng == "2" && string.IsNullOrEmpty(App.zhanghu.Yzm))
                    {
                        App.MthodToast("请输入验证码。");

                        return;
                    }


                    else
                    {
                        Yanzhengjiushouji = true;
                    }
                }
                if(Huoqujiushoujidaojishi== "获取验证码")
                {

                    Jiushojianniuyanse = "1";
                   
                    Huoqujiushoujidaojishi = "重新获取";
                }
                // Reads the field again because nested assignments above may already have changed
                // it in the same call.
                if (_Huoqujiushoujidaojishi == "重新获取")
                {


                    if (Huoqujiushoujianniu == true)
                    {
                       
                        if (VisingService.ValidatePhone(App.zhanghu.Sjhm) == false)
                        {
                            App.MthodToast("您当前输入的手机号不符合规则，请重新输入！");

                            return;
                        }
                        
                        else
                        {
                            // A refused send leaves the button ready for another try.
                            if (App.Yanzheng == "1" && !VisingService.xiugaishouji(App.zhanghu.Sjhm, "1", "findMyPhone"))
                            {
                                return;
                            }
                            // Marks the countdown as running.
                            Huoqujiushoujidaojishi = "重新获取 ";
                            Huoqujiushoujianniu = false;
                            Huoqujiushoujiyanzhengma = "倒计时 "+ RemainingSeconds1.ToString() +"s";

                            jiushoujidaojishi();
                        }


                    }
                }

            }
            get { return _Huoqujiushoujidaojishi; }
        }
        public string Xinshojianniuyanse
        {
            set
            {
                _Xinshojianniuyanse = value;
                OnPropertyChanged();

            }
            get { return _Xinshojianniuyanse; }
        }
        /// <summary>
        /// Bound to the new-number button text with the same string states as the old-number
        /// setter, plus "完成", which runs Yanzhenghou. Its notification is raised last, so after
        /// nested reassignments the outer call reports the final text.
        /// </summary>
        public string Huoquxinshoujidaojishi
        {
            set
            {
                _Huoquxinshoujidaojishi = value;
                if (_Huoquxinshoujidaojishi == "完成")
                {
                    Yanzhenghou();
                }
                else if (_Huoquxinshoujidaojishi == "获取验证码")
                {
                    Xinshojianniuyanse = "1"; 
                    // Nested call: checks the new number, sends it the code and starts its
                    // countdown.
                    Huoquxinshoujidaojishi = "重新获取";
                }
                else if (_Huoquxinshoujidaojishi == "重新获取")
                {
                    if (Huoquxinshoujianniu == true)
                    {
                        if (VisingService.ValidatePhone(Xinshoujihao) == false)
                        {
                            App.MthodToast("您当前输入的手机号不符合规则，请重新输入！");
                            return;
                        }
                        if (!VisingService.xiugaishouji(Xinshoujihao, "2", "codeSend")) return;
                        Huoquxinshoujidaojishi = "重新获取 ";
                        Huoquxinshoujianniu = false;
                        Huoquxinshoujiyanzhengma = "倒计时 "  + RemainingSeconds2.ToString() + "s";
                        xinshoujidaojishi();
                    }
                       
                }
                OnPropertyChanged();

            }
            get { return _Huoquxinshoujidaojishi; }
        }
        private string _Wancheng;
        /// <summary>
        /// Bound as the completion button's command; assigning "完成" validates the new number and
        /// its code in order, shows the first failing message and calls Jiaoyanxinshouji only when all
        /// three checks pass.
        /// </summary>
        public string Wancheng
        {
            get { return _Wancheng; }
            set
            {
                _Wancheng = value;
                OnPropertyChanged();
                if (_Wancheng == "完成")
                {
                    // Stops a running new-number countdown at its next tick, even when validation
                    // then fails.
                    xinshoujijishi = false;
                    if (string.IsNullOrEmpty(Xinshoujihao))
                    {
                        App.MthodToast("请输入手机号码。");
                        
                        return;
                    }
                    if(VisingService.ValidatePhone(Xinshoujihao)==false)
                    {
                        App.MthodToast("您输入的手机号不符合规则，请重新输入！");
                        return;
                    }
                    if (string.IsNullOrEmpty(Xinshoujiyanzhengma) || Xinshoujiyanzhengma.Length < 6)
                    {
                        App.MthodToast("请输入验证码。");
                        
                        return;
                    }
                   
                    Jiaoyanxinshouji();

                }
            }
        }

        /// <summary>
        /// Runs without awaiting: VisingService.Yongyanzm is called synchronously. Scode 500
        /// switches App.Yanzheng to "2" and reapplies the disabled old-number button. Every outcome
        /// then resets both sections, and assigning "获取验证码" to both text properties starts the
        /// sending cascades. The countdown flags are set true afterwards; the first timer tick
        /// comes a second later, so those countdowns keep running.
        /// </summary>
        private async void Yanzhenghou()
        {
            Response response =  VisingService.Yongyanzm(Xinshoujihao, Xinshoujiyanzhengma, "2", "1", "普通用户端APP换绑手机用验证码");
            if (response.Scode==500)
            {
                    
                App.Yanzheng = "2";
                    ContentPage_Appearing(null, null);
                    App.MthodToast(response.Smsg);
              
                
            }
            else
            {
                App.MthodToast(response.Smsg);
            }

            Huoquxinshoujianniu = true;
            Huoquxinshoujidaojishi = "获取验证码";
            Huoqujiushoujidaojishi = "获取验证码";
            
            djs = true;
            RemainingSeconds1 = VisingService.Daojishi;
            xinshoujijishi = true;
            jiushoujijishi = true;
            Jiushojianniuyanse = "2";
            Xinshojianniuyanse = "2";
            Xiugai = true;
            Yanzhengxinshouji = false;
            Yanzhengjiushouji = false;
            VisingService.queedu();
        }
        /// <summary>
        /// Awaits the verification of the new number and code; code 0 marks success, other codes
        /// show the returned message, and any exception shows a generic network message.
        /// </summary>
        public async void Jiaoyanxinshouji()
        {
            try
            {
                
               
                ResponsesConnectionApp jieguo = await VisingService.Jiaoyanyanzhengma(Xinshoujihao,"1", Xinshoujiyanzhengma, "普通用户端APP换绑手机验证码");
                if (jieguo.code == 0)
                {
                    // With App.Yanzheng "1" the new number gets a "usingPhone" request; otherwise
                    // Yongyanzm runs synchronously and may switch App.Yanzheng to "1" before
                    // navigating on.
                    if(App.Yanzheng == "1")
                    {
                        if (!VisingService.xiugaishouji(Xinshoujihao, "2", "usingPhone")) return;
                       }
                    else if (!Yongyanzm())
                    {
                        return;
                    }
                    
                        App.MthodToast("验证通过,请进行下一步");
                    
                    VisingService.Navgation("Views.ZhangHuAnQuan.Huoqushouji.Huoqushouji");

                    // Clears the entered number, code, flags and countdown only after navigating,
                    // so the page is blank if the user returns.
                    Chongzhi();
                }
                else
                {
                    App.MthodToast(jieguo.message);
                    
                }


            }
            catch (Exception con)
            {
                App.MthodToast("网络获取异常请稍后重试");
   
            }

        }
        /// <summary>
        /// Scode 500 sets App.Yanzheng to "1" and returns quietly, 1013 reports that the number
        /// does not exist, and any other code shows the server message.
        /// </summary>
        private bool Yongyanzm()
        {

           

            Response response = VisingService.Yongyanzm(Xinshoujihao, Xinshoujiyanzhengma,"2","1","普通用户端APP登录使用验证码");
            if (response.Scode == 500)
            {
                App.Yanzheng = "1";

              
            }
            else if(response.Scode == 1013){
                App.MthodToast("您的手机号不存在");
                return false;
            }
            else
            {
                App.MthodToast(response.Smsg);
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Both texts go back to "获取验证码" without running their setters, so nothing is sent;
        /// clearing jiushoujijishi and xinshoujijishi stops the running countdowns, whose last tick turns
        /// their buttons back on.
        /// </summary>
        public void Chongzhi()
        {
            jiushoujijishi = false;
            xinshoujijishi = false;
            _Huoqujiushoujidaojishi = _Huoquxinshoujidaojishi = "获取验证码";
            Xinshoujihao = null;
            djs = true;
            RemainingSeconds1 = VisingService.Daojishi;
            Xinshoujiyanzhengma = null;

        }
        private string _Yanzhengxinshoujibaohuanbangshuoming;
        public string Yanzhengxinshoujibaohuanbangshuoming { set { _Yanzhengxinshoujibaohuanbangshuoming = value; OnPropertyChanged(); } get { return _Yanzhengxinshoujibaohuanbangshuoming; } }
        /// <summary>
        /// Old-number countdown. djs goes false at once; each tick lowers RemainingSeconds1 and
        /// updates the text while jiushoujijishi holds. With Daojishi 3 the text runs 2s, 1s, 0s, then the
        /// fourth tick restores "重新获取".
        /// </summary>
        public void jiushoujidaojishi()
        {
            RemainingSeconds1 = VisingService.Daojishi;
            djs = false;
            jiushoujijishi = true;
            Device.StartTimer(TimeSpan.FromSeconds(1), () => {

                if (RemainingSeconds1 > 0 && jiushoujijishi)
                {

                    RemainingSeconds1--;
                    Huoqujiushoujiyanzhengma = "倒计时 " + RemainingSeconds1.ToString() + "s";
                    return true;
                }
                else
                {
                    Huoqujiushoujiyanzhengma = "重新获取";
                    RemainingSeconds1 = VisingService.Daojishi;
                    // Set while the button is still off, so the setter's "重新获取" branch sends
                    // nothing; the next tap sends again.
                    Huoqujiushoujidaojishi = "重新获取";
                    Huoqujiushoujianniu = true;
                    djs = true;
                    return false;
                }



            });

        }
        /// <summary>
        /// New-number countdown, identical to jiushoujidaojishi but gated by xinshoujijishi, counting
        /// RemainingSeconds2 and writing the new-number texts.
        /// </summary>
        public void xinshoujidaojishi()
        {
            RemainingSeconds2 = VisingService.Daojishi;
            djs = false;
            xinshoujijishi = true;

            Device.StartTimer(TimeSpan.FromSeconds(1), () => {

                if (RemainingSeconds2 > 0 && xinshoujijishi)
                {

                    RemainingSeconds2--;
                    Huoquxinshoujiyanzhengma = "倒计时 "+  RemainingSeconds2.ToString() + "s";
                    return true;
                }
                else
                {
                    Huoquxinshoujiyanzhengma = "重新获取";
                    RemainingSeconds2 = VisingService.Daojishi;
                    // As in jiushoujidaojishi, set while the button is still off, so nothing is sent.
                    Huoquxinshoujidaojishi = "重新获取";
                    Huoquxinshoujianniu = true;
                    djs = true;
                    return false;
                }



            });




        }

        /// <summary>
        /// Created by InitializeComponent and updated by ContentPage_Appearing.
        /// </summary>
        private Grid TopBar;
        private Label lblyuanshoujihao;
        private Button btnhuoquyanzengma;

        /// <summary>
        /// Builds the page in code. Sizes, margins and row heights bind to paths on the application
        /// resource "size", and data bindings without a source read properties of this page's
        /// binding context. Both sections sit in row 2 and rely on their visibility bindings to
        /// show one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            object size = Application.Current.Resources["size"];
            Binding Size(string path) => new Binding(path, source: size);
            RowDefinition Hang(string path)
            {
                var hang = new RowDefinition();
                hang.SetBinding(RowDefinition.HeightProperty, Size(path));
                return hang;
            }
            ColumnDefinition Lie(string path)
            {
                var lie = new ColumnDefinition();
                lie.SetBinding(ColumnDefinition.WidthProperty, Size(path));
                return lie;
            }
            Color lanse = Color.FromRgb(79, 194, 248);
            Color wenzise = Color.FromRgb(51, 51, 51);
            Color xianse = Color.FromRgb(221, 221, 221);

            Appearing += ContentPage_Appearing;
            BackgroundColor = Color.White;

            var zhuGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            zhuGrid.RowDefinitions.Add(Hang("wpx[70]"));
            zhuGrid.RowDefinitions.Add(Hang("wpx[30]"));
            zhuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var dingbu = new StackLayout { BackgroundColor = lanse };
            Grid.SetRow(dingbu, 0);
            dingbu.SetBinding(VisualElement.MinimumHeightRequestProperty, Size("wpx[70]"));
            var dingbuKongbai = new BoxView();
            dingbuKongbai.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[20]"));
            dingbu.Children.Add(dingbuKongbai);

            TopBar = new Grid { StyleId = "TopBar" };
            TopBar.SetBinding(View.MarginProperty, Size("m[10-0-10-0]"));
            TopBar.RowDefinitions.Add(Hang("wpx[40]"));
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var fanhui = new StackLayout { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.StartAndExpand };
            fanhui.SetBinding(VisualElement.WidthRequestProperty, Size("wpx[30]"));
            fanhui.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[30]"));
            var fanhuiTap = new TapGestureRecognizer();
            fanhuiTap.Tapped += TapGestureRecognizer_Tapped;
            fanhui.GestureRecognizers.Add(fanhuiTap);
            var fanhuiTubiao = new Image { VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand };
            fanhuiTubiao.SetBinding(VisualElement.WidthRequestProperty, Size("wpx[10]"));
            fanhuiTubiao.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[18]"));
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                fanhuiTubiao.Source = "fanhui_icon.png";
            }
            fanhui.Children.Add(fanhuiTubiao);
            TopBar.Children.Add(fanhui);

            var biaotiWai = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Padding = new Thickness(0)
            };
            Grid.SetColumn(biaotiWai, 1);
            var biaotiNei = new StackLayout { Padding = new Thickness(0) };
            var biaoti = new Label
            {
                Text = "换绑手机",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White
            };
            biaoti.SetBinding(Label.FontSizeProperty, Size("wpx[18]"));
            biaotiNei.Children.Add(biaoti);
            biaotiWai.Children.Add(biaotiNei);
            TopBar.Children.Add(biaotiWai);
            dingbu.Children.Add(TopBar);
            zhuGrid.Children.Add(dingbu);

            var jiange = new BoxView();
            Grid.SetRow(jiange, 1);
            zhuGrid.Children.Add(jiange);

            var jiushoujiGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(jiushoujiGrid, 2);
            jiushoujiGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Yanzhengjiushouji"));
            jiushoujiGrid.RowDefinitions.Add(Hang("wpx[30]"));
            jiushoujiGrid.RowDefinitions.Add(Hang("wpx[50]"));
            jiushoujiGrid.RowDefinitions.Add(Hang("wpx[40]"));
            jiushoujiGrid.RowDefinitions.Add(Hang("wpx[1]"));
            jiushoujiGrid.RowDefinitions.Add(Hang("wpx[60]"));
            jiushoujiGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var yuanshoujiBiaoti = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(yuanshoujiBiaoti, 0);
            yuanshoujiBiaoti.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[50]"));
            yuanshoujiBiaoti.SetBinding(View.MarginProperty, Size("m[10-0-10-0]"));
            var yuanshoujiLabel = new Label
            {
                Text = "原手机号",
                FontAttributes = FontAttributes.Bold,
                TextColor = wenzise,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            yuanshoujiLabel.SetBinding(Label.FontSizeProperty, Size("wpx[16]"));
            yuanshoujiBiaoti.Children.Add(yuanshoujiLabel);
            jiushoujiGrid.Children.Add(yuanshoujiBiaoti);

            var yuanshoujihao = new StackLayout();
            Grid.SetRow(yuanshoujihao, 1);
            lblyuanshoujihao = new Label
            {
                StyleId = "lblyuanshoujihao",
                TextColor = wenzise,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            lblyuanshoujihao.SetBinding(Label.FontSizeProperty, Size("wpx[16]"));
            yuanshoujihao.Children.Add(lblyuanshoujihao);
            jiushoujiGrid.Children.Add(yuanshoujihao);

            var jiuyanzhengmaGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(jiuyanzhengmaGrid, 2);
            jiuyanzhengmaGrid.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            jiuyanzhengmaGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            jiuyanzhengmaGrid.ColumnDefinitions.Add(Lie("wpx[90]"));

            var jiuyanzhengmaEntry = new CustomVisualElement
            {
                Placeholder = "请输入验证码",
                Keyboard = Keyboard.Numeric,
                MaxLength = 6,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            jiuyanzhengmaEntry.SetBinding(Entry.TextProperty, new Binding("Jiushoujiyanzhengma"));
            jiuyanzhengmaEntry.SetBinding(Entry.FontSizeProperty, Size("wpx[14]"));
            jiuyanzhengmaEntry.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            jiuyanzhengmaGrid.Children.Add(jiuyanzhengmaEntry);

            btnhuoquyanzengma = new Button
            {
                StyleId = "btnhuoquyanzengma",
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.End,
                TextColor = lanse,
                BorderWidth = 1,
                Padding = new Thickness(0)
            };
            Grid.SetColumn(btnhuoquyanzengma, 1);
            btnhuoquyanzengma.SetBinding(Button.CommandProperty, new Binding("Huoqujiushoujiyanzhengmacm"));
            btnhuoquyanzengma.SetBinding(VisualElement.IsEnabledProperty, new Binding("Huoqujiushoujianniu"));
            btnhuoquyanzengma.SetBinding(Button.TextProperty, new Binding("Huoqujiushoujidaojishi"));
            btnhuoquyanzengma.SetBinding(Button.BorderColorProperty, new Binding("Jiushojianniuyanse"));
            btnhuoquyanzengma.SetBinding(Button.FontSizeProperty, Size("wpx[13]"));
            btnhuoquyanzengma.SetBinding(View.MarginProperty, Size("m[0-5-0-2]"));
            btnhuoquyanzengma.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[28]"));
            btnhuoquyanzengma.SetBinding(VisualElement.WidthRequestProperty, Size("wpx[90]"));
            btnhuoquyanzengma.SetBinding(Button.CornerRadiusProperty, Size("wpx[30]"));
            jiuyanzhengmaGrid.Children.Add(btnhuoquyanzengma);
            jiushoujiGrid.Children.Add(jiuyanzhengmaGrid);

            var jiuFengexian = new BoxView { Color = xianse };
            Grid.SetRow(jiuFengexian, 3);
            jiuFengexian.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            jiushoujiGrid.Children.Add(jiuFengexian);

            var xiayibuWai = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(xiayibuWai, 4);
            var xiayibu = new Button
            {
                Text = "下一步",
                Padding = new Thickness(0),
                BackgroundColor = lanse,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            xiayibu.SetBinding(Button.CommandProperty, new Binding("Xiayibu"));
            xiayibu.SetBinding(View.MarginProperty, Size("m[20-10-20-10]"));
            xiayibu.SetBinding(Button.FontSizeProperty, Size("wpx[16]"));
            xiayibu.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[40]"));
            xiayibu.SetBinding(Button.CornerRadiusProperty, Size("wpx[30]"));
            xiayibuWai.Children.Add(xiayibu);
            jiushoujiGrid.Children.Add(xiayibuWai);
            zhuGrid.Children.Add(jiushoujiGrid);

            var xinshoujiGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(xinshoujiGrid, 2);
            xinshoujiGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Yanzhengxinshouji"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[30]"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[50]"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[1]"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[50]"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[1]"));
            xinshoujiGrid.RowDefinitions.Add(Hang("wpx[60]"));
            xinshoujiGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var xinshoujiBiaoti = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(xinshoujiBiaoti, 0);
            xinshoujiBiaoti.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[50]"));
            xinshoujiBiaoti.SetBinding(View.MarginProperty, Size("m[10-0-10-0]"));
            var xinshoujiLabel = new Label
            {
                Text = "新手机号",
                FontAttributes = FontAttributes.Bold,
                TextColor = wenzise,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            xinshoujiLabel.SetBinding(Label.FontSizeProperty, Size("wpx[16]"));
            xinshoujiBiaoti.Children.Add(xinshoujiLabel);
            xinshoujiGrid.Children.Add(xinshoujiBiaoti);

            var xinshoujihaoGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(xinshoujihaoGrid, 1);
            xinshoujihaoGrid.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            xinshoujihaoGrid.ColumnDefinitions.Add(Lie("wpx[40]"));
            xinshoujihaoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var quhao = new Label
            {
                Text = "+86",
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End
            };
            quhao.SetBinding(View.MarginProperty, Size("m[0-0-0-10]"));
            quhao.SetBinding(Label.FontSizeProperty, Size("wpx[14]"));
            xinshoujihaoGrid.Children.Add(quhao);

            var xinshoujihaoEntry = new CustomVisualElement
            {
                Placeholder = "请输入新手机号码",
                MaxLength = 11,
                Keyboard = Keyboard.Numeric,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(xinshoujihaoEntry, 1);
            xinshoujihaoEntry.SetBinding(Entry.TextProperty, new Binding("Xinshoujihao"));
            xinshoujihaoEntry.SetBinding(Entry.FontSizeProperty, Size("wpx[14]"));
            xinshoujihaoEntry.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            xinshoujihaoGrid.Children.Add(xinshoujihaoEntry);
            xinshoujiGrid.Children.Add(xinshoujihaoGrid);

            var xinFengexian1 = new BoxView { Color = xianse };
            Grid.SetRow(xinFengexian1, 2);
            xinFengexian1.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            xinshoujiGrid.Children.Add(xinFengexian1);

            var xinyanzhengmaGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(xinyanzhengmaGrid, 3);
            xinyanzhengmaGrid.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            xinyanzhengmaGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            xinyanzhengmaGrid.ColumnDefinitions.Add(Lie("wpx[90]"));

            var xinyanzhengmaEntry = new CustomVisualElement
            {
                Placeholder = "请输入验证码",
                Keyboard = Keyboard.Numeric,
                MaxLength = 6,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            xinyanzhengmaEntry.SetBinding(Entry.TextProperty, new Binding("Xinshoujiyanzhengma"));
            xinyanzhengmaEntry.SetBinding(Entry.FontSizeProperty, Size("wpx[14]"));
            xinyanzhengmaEntry.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            xinyanzhengmaGrid.Children.Add(xinyanzhengmaEntry);

            var huoquxinyanzhengma = new Button
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                TextColor = lanse,
                BorderWidth = 1,
                Padding = new Thickness(0)
            };
            Grid.SetColumn(huoquxinyanzhengma, 1);
            huoquxinyanzhengma.SetBinding(Button.TextProperty, new Binding("Huoquxinshoujidaojishi"));
            huoquxinyanzhengma.SetBinding(Button.CommandProperty, new Binding("huoquxinshoujiyanzhengma"));
            huoquxinyanzhengma.SetBinding(VisualElement.IsEnabledProperty, new Binding("Huoquxinshoujianniu"));
            huoquxinyanzhengma.SetBinding(Button.BorderColorProperty, new Binding("Xinshojianniuyanse"));
            huoquxinyanzhengma.SetBinding(Button.FontSizeProperty, Size("wpx[13]"));
            huoquxinyanzhengma.SetBinding(View.MarginProperty, Size("m[0-5-0-2]"));
            huoquxinyanzhengma.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[28]"));
            huoquxinyanzhengma.SetBinding(VisualElement.WidthRequestProperty, Size("wpx[90]"));
            huoquxinyanzhengma.SetBinding(Button.CornerRadiusProperty, Size("wpx[30]"));
            xinyanzhengmaGrid.Children.Add(huoquxinyanzhengma);
            xinshoujiGrid.Children.Add(xinyanzhengmaGrid);

            var xinFengexian2 = new BoxView { Color = xianse };
            Grid.SetRow(xinFengexian2, 4);
            xinFengexian2.SetBinding(View.MarginProperty, Size("m[20-0-20-0]"));
            xinshoujiGrid.Children.Add(xinFengexian2);

            var wanchengWai = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(wanchengWai, 5);
            var wancheng = new Button
            {
                Text = "完成",
                Padding = new Thickness(0),
                BackgroundColor = lanse,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            wancheng.SetBinding(Button.CommandProperty, new Binding("Wanchengcm"));
            wancheng.SetBinding(View.MarginProperty, Size("m[20-10-20-10]"));
            wancheng.SetBinding(Button.FontSizeProperty, Size("wpx[16]"));
            wancheng.SetBinding(VisualElement.HeightRequestProperty, Size("wpx[40]"));
            wancheng.SetBinding(Button.CornerRadiusProperty, Size("wpx[30]"));
            wanchengWai.Children.Add(wancheng);
            xinshoujiGrid.Children.Add(wanchengWai);
            zhuGrid.Children.Add(xinshoujiGrid);

            Content = zhuGrid;
        }
    }
}
