/*
 * Builds a task-detail page entirely in code and makes the page its own binding context, so its
 * bindings read members of this page. When the page appears, it reads the stored personnel record
 * and uses its code to decide which action button to show. Cancelling posts a fixed dictionary
 * through SystemUrl, refreshes the shell's records and pops to the root page. Editing hands the
 * task's id and title to a shared singleton before pushing the creation page. A notification query
 * runs at construction, and any failure in it raises an alert.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static RENVABEX.Entity.PersonnelDetailEntity;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Threading.Tasks;
using RENVABEX.ViewModels;
using RENVABEX.Enmu;

namespace RENVABEX.Views.DingShiRenWu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Dingshirenwuxiangqing : ContentPage
    {
        /// <summary>
        /// Source for the status ListView; the binding follows additions and removals.
        /// </summary>
        public ObservableCollection<Zhouhang> Listdingshirenwuzhuangtai { get; set; } = new ObservableCollection<Zhouhang>();
        string renwubianma = null;
        string title = null;
        private Grid TopBar;
        private Button quxiaorenwu;
        private Button xiugairenwu;

        public Dingshirenwuxiangqing(string renwubianma, string title)
        {
            InitializeComponent();
            this.renwubianma = renwubianma;
            this.title = title;
            // Setting the context after the layout is built lets all the path bindings resolve
            // against this page at once.
            this.BindingContext = this;
            FctongzhichaxunApplication(yemian);
        }
        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            // Application.Current.Properties is an IDictionary indexer, so a missing
            // "Personneldetails" key throws here.
            PersonnelDetail entity = JsonConvert.DeserializeObject<PersonnelDetail>((string)Application.Current.Properties["Personneldetails"]);           
            // Each branch only turns its own button on and leaves the other button's current
            // visibility alone. Only a code that matches neither string hides both buttons.
            if (entity.code == "L-RWGL-0202")
            {
                this.quxiaorenwu.IsVisible = true;

            }
            else if (entity.code == "Z-RWGL-0202") {
                this.xiugairenwu.IsVisible = true;
            }
            else
            {
                this.quxiaorenwu.IsVisible = false;
                this.xiugairenwu.IsVisible = false;
            }
            
        }
        /// <summary>
        /// Multiplies the argument by 10 before the call, so 2 becomes 20.
        /// </summary>
        private async Task FctongzhichaxunApplication(int yemian)
        {
            try
            {
                await new NewTongzhiTiXingJiekou().Huoqutongzhi(yemian * 10);

            }
            catch (Exception ex)
            {
                // Any exception from the call is caught and shows only this alert. The page stays
                // open.
                await this.DisplayAlert("提示", "网络异常，当前链接已断开", "取消");
            }

        }
        async void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // The mode is switched before the pop, so the previous page sees the change.
            await MyShell.RefreshSingleton.SwitchModePopAsync(XuanzeMode.Shezhi);
            await MyShell.INavigationHelperSingleton.PopAsync();
        }
        /// <summary>
        /// Every field except id, type and cancelOpinion is sent as an empty string.
        /// </summary>
        public async void quxiaorenwu_Clicked(object sender, EventArgs e)
        {
            try
            {
                string url = "/lorbefen_pc_app/lib/web/rwgl/changeTask";
                string url2 = "/lorbefen_pc_web/lib/web/rwgl/manage/task";
                string url3 = "/lorbefen_web_daping_h5/lib/web/supervise/manage/task";
                string url4 = "/lorbefen_pc_app/lib/web/rwgl/manage/taskByTime";
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("id", this.renwubianma);  //业务id
                dic.Add("type", "cancel"); //任务取消
                dic.Add("cancelOpinion", "取消");
                dic.Add("endTime", "");
                dic.Add("Estimatedtime", "");
                dic.Add("execute_nodeId", "");
                dic.Add("startTime", "");
                // The order matters. The cancel request goes first, the shell records are
                // refreshed next, and the page pops to root only after both succeed. A failure at
                // any step shows the toast instead.
                await SystemUrl.SystemRenWuTuJieKou(url,url2,url3,url4,dic);
                await MyShell.MineShellSingleton.Dingshirenwujindajilu();
                MyShell.INavigationHelperSingleton.PopToRootAsync();
            }
            catch
            {
                 App.MthodToast("取消失败");
            }
        }
        public async void xiugairenwu_Clicked(object sender, EventArgs e)
        {
            SystemRenWuBeanHelper entity = new SystemRenWuBeanHelper();
           
            entity.type = "xiugairenwu";
            entity.renwubianma = this.renwubianma;
            entity.title = this.title;
            // The data is stored before the push so the new page can read it once it is built.
            await MyShell.ChuanZhiSingleton.ChuanzhiRenwuShuju(entity);
            await MyShell.INavigationHelperSingleton.PushAsync(new ChuangJianDingShiRenWu());
        }

        /// <summary>
        /// The path indexes the "size" resource, so "wpx[70]" binds to that resource's wpx entry
        /// for 70.
        /// </summary>
        private static Binding SizeBinding(string path)
        {
            return new Binding(path, source: Application.Current.Resources["size"]);
        }

        private static RowDefinition SizeRow(string path)
        {
            RowDefinition row = new RowDefinition();
            row.SetBinding(RowDefinition.HeightProperty, SizeBinding(path));
            return row;
        }

        /// <summary>
        /// Must run before Appearing fires, because the visibility handler uses the two buttons
        /// created here. The error panel shares row 2 with the content grid and covers it when
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            Color zhuse = Color.FromHex("#4FC2F8");
            Color fengexian = Color.FromHex("#F2F2F2");

            BackgroundColor = Color.White;
            Appearing += ContentPage_Appearing;

            Grid rootGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            rootGrid.RowDefinitions.Add(SizeRow("wpx[70]"));
            rootGrid.RowDefinitions.Add(SizeRow("wpx[20]"));
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // 顶部标题栏
            StackLayout header = new StackLayout { BackgroundColor = zhuse };
            Grid.SetRow(header, 0);
            header.SetBinding(VisualElement.MinimumHeightRequestProperty, SizeBinding("wpx[70]"));

            BoxView statusBar = new BoxView();
            statusBar.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[20]"));
            header.Children.Add(statusBar);

            TopBar = new Grid();
            TopBar.SetBinding(View.MarginProperty, SizeBinding("m[10-0-10-0]"));
            TopBar.RowDefinitions.Add(SizeRow("wpx[40]"));
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            StackLayout back = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            back.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[30]"));
            back.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            TapGestureRecognizer backTap = new TapGestureRecognizer();
            backTap.Tapped += TapGestureRecognizer_Tapped;
            back.GestureRecognizers.Add(backTap);

            Image backIcon = new Image
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Source = "fanhui_icon.png"
            };
            backIcon.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[10]"));
            backIcon.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[18]"));
            back.Children.Add(backIcon);
            TopBar.Children.Add(back);

            StackLayout titleOuter = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Padding = 0
            };
            Grid.SetColumn(titleOuter, 1);
            StackLayout titleInner = new StackLayout { Padding = 0 };
            Label titleLabel = new Label
            {
                Text = "任务详情",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White
            };
            titleLabel.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[18]"));
            titleInner.Children.Add(titleLabel);
            titleOuter.Children.Add(titleInner);
            TopBar.Children.Add(titleOuter);

            header.Children.Add(TopBar);
            rootGrid.Children.Add(header);

            BoxView headerLine = new BoxView { Color = fengexian };
            Grid.SetRow(headerLine, 1);
            rootGrid.Children.Add(headerLine);

            // 任务内容
            Grid contentGrid = new Grid();
            Grid.SetRow(contentGrid, 2);
            contentGrid.RowDefinitions.Add(SizeRow("wpx[50]"));
            contentGrid.RowDefinitions.Add(SizeRow("wpx[1]"));
            contentGrid.RowDefinitions.Add(SizeRow("wpx[40]"));
            contentGrid.RowDefinitions.Add(SizeRow("wpx[300]"));
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            StackLayout riqiLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Label riqiLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.FromHex("#333333")
            };
            riqiLabel.SetBinding(Label.TextProperty, "Riqiqujian");
            riqiLabel.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            riqiLayout.Children.Add(riqiLabel);
            contentGrid.Children.Add(riqiLayout);

            BoxView riqiLine = new BoxView { Color = fengexian };
            Grid.SetRow(riqiLine, 1);
            contentGrid.Children.Add(riqiLine);

            // 星期表头
            Grid xingqiGrid = new Grid();
            Grid.SetRow(xingqiGrid, 2);
            string[] xingqi = { "日", "一", "二", "三", "四", "五", "六" };
            for (int i = 0; i < xingqi.Length; i++)
            {
                xingqiGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }
            for (int i = 0; i < xingqi.Length; i++)
            {
                Label xingqiLabel = new Label
                {
                    Text = xingqi[i],
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    TextColor = Color.FromHex("#999999")
                };
                Grid.SetColumn(xingqiLabel, i);
                xingqiLabel.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[12]"));
                xingqiGrid.Children.Add(xingqiLabel);
            }
            contentGrid.Children.Add(xingqiGrid);

            ListView zhuangtaiList = new ListView { SelectionMode = ListViewSelectionMode.None };
            Grid.SetRow(zhuangtaiList, 3);
            zhuangtaiList.SetBinding(ListView.ItemsSourceProperty, "Listdingshirenwuzhuangtai");
            ZhuangtaiItemTemplate itemTemplateLoader = new ZhuangtaiItemTemplate();
            itemTemplateLoader.root = this;
            zhuangtaiList.ItemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
            contentGrid.Children.Add(zhuangtaiList);

            // 底部按钮
            StackLayout buttonLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(buttonLayout, 4);

            quxiaorenwu = new Button
            {
                Text = "取消定时任务",
                TextColor = Color.FromHex("#555555"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                BorderColor = Color.FromHex("#DDDDDD"),
                BorderWidth = 1,
                Padding = 0
            };
            quxiaorenwu.Clicked += quxiaorenwu_Clicked;
            quxiaorenwu.SetBinding(VisualElement.IsVisibleProperty, "Shifouxianshianniu");
            quxiaorenwu.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[14]"));
            quxiaorenwu.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[140]"));
            quxiaorenwu.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[40]"));
            quxiaorenwu.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[20]"));
            buttonLayout.Children.Add(quxiaorenwu);

            xiugairenwu = new Button
            {
                Text = "修改任务",
                TextColor = zhuse,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                BorderColor = zhuse,
                BorderWidth = 1,
                Padding = 0
            };
            xiugairenwu.Clicked += xiugairenwu_Clicked;
            xiugairenwu.SetBinding(VisualElement.IsVisibleProperty, "Shifouxianshianniu");
            xiugairenwu.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[14]"));
            xiugairenwu.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[140]"));
            xiugairenwu.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[40]"));
            xiugairenwu.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[20]"));
            buttonLayout.Children.Add(xiugairenwu);

            contentGrid.Children.Add(buttonLayout);
            rootGrid.Children.Add(contentGrid);

            // 网络异常提示
            StackLayout wangluoyichang = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(wangluoyichang, 2);
            Grid.SetRowSpan(wangluoyichang, 1);
            wangluoyichang.SetBinding(VisualElement.IsVisibleProperty, "Iswangluoyichang");
            wangluoyichang.Children.Add(new Image
            {
                Source = "touxiang_kuang_60x60.png",
                Margin = new Thickness(0, 100, 0, 0)
            });
            wangluoyichang.Children.Add(new Label
            {
                Text = "加载失败，请检查网络后重试",
                HorizontalOptions = LayoutOptions.Center
            });
            Button shuaxin = new Button
            {
                Text = "刷新一下",
                BackgroundColor = Color.White,
                TextColor = zhuse,
                BorderColor = zhuse,
                BorderWidth = 1,
                WidthRequest = 117,
                HeightRequest = 30,
                CornerRadius = 15,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12,
                Padding = 0
            };
            shuaxin.SetBinding(Button.CommandProperty, "Shuainyixia");
            wangluoyichang.Children.Add(shuaxin);
            rootGrid.Children.Add(wangluoyichang);

            Content = rootGrid;
        }
    }
    public partial class Dingshirenwuxiangqing
    {
        /// <summary>
        /// These string-typed fields are the item type of Listdingshirenwuzhuangtai.
        /// </summary>
        public class DingshirenwuxiangqingModel
        {
            public string id { get; set; }

            public bool isread { get; set; }

            public string rownum { get; set; }
            public string title { get; set; }

            public string readCount { get; set; }

            public string createTime { get; set; }

            public string createOrgName { get; set; }

            public string createStaffName { get; set; }

            public string description { get; set; }

            public string type { get; set; }

            public string typename { get; set; }

            public string iscommit { get; set; }

            public string flowforminstanceid { get; set; }
        }
    }

}
