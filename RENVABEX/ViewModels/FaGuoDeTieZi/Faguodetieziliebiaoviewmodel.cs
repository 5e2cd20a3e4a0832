/*
 * The posts made: the user's posts from the back end a page at a time, searched by title and
 * narrowed by specialty, region and site through three drop-downs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using RENVABEX.Services;
using RENVABEX.ViewModels.YiJianFaTie;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.FaGuoDeTieZi
{
    /// <summary>
    /// One row of the specialty drop-down: a category name with its specialties in Zi. Xuanzhong
    /// drives the row's two colours.
    /// </summary>
    public class Zhuanyehang : ObservableObject
    {
        bool xuanzhong;
        public class Zhuanyexinxi { public string zhuanyemingcheng { get; set; } }
        public Zhuanyexinxi Zhuanye { get; set; }
        public List<string> Zi { get; set; }
        public bool Xuanzhong
        {
            get => xuanzhong;
            // Both colours are computed from Xuanzhong, so they are raised here each time the
            // selection changes.
            set { SetProperty(ref xuanzhong, value); OnPropertyChanged(nameof(Beijingyanse)); OnPropertyChanged(nameof(Zhuanyeyanse)); }
        }
        public Color Beijingyanse => Color.FromHex(Xuanzhong ? "#E8F6FE" : "#FFFFFF");
        public Color Zhuanyeyanse => Color.FromHex(Xuanzhong ? "#4FC2F8" : "#333333");

        /// <summary>Fills the list with the back end's specialty categories, each with its specialties.</summary>
        public static async Task Jiazai(ObservableCollection<Zhuanyehang> liebiao)
        {
            // The answer is expected to be a JSON array whose entries carry a Fenlei name and a
            // Zhuanye array of strings. If the request or parsing throws, the list keeps its old
            // rows, because Clear runs only after both succeed.
            var fenlei = JArray.Parse(await Houduan.Get("api/Shujuzidian/zhuanye?zdbm=zhuanye"));
            liebiao.Clear();
            foreach (var z in fenlei)
                liebiao.Add(new Zhuanyehang { Zhuanye = new Zhuanyexinxi { zhuanyemingcheng = (string)z["Fenlei"] }, Zi = z["Zhuanye"].Select(x => (string)x).ToList() });
        }
    }

    /// <summary>
    /// The shape of one post as the back end returns it. Xiangqing and Initdata read its fields by
    /// these names.
    /// </summary>
    public class Fatiejilu
    {
        public class Xiangqing
        {
            public string biaoti { get; set; }
            public string wangzhan { get; set; }
            public string zhuanye { get; set; }
            public string diqu { get; set; }
            public string neirong { get; set; }
            public string jieguo { get; set; }
        }
        public Xiangqing Fatiexiangqing { get; set; }
        public string Fatieshijian { get; set; }
    }

    public class Faguodetieziliebiaoviewmodel : XialashaixuanViewModel
    {
        static readonly Color Putong = Color.FromHex("#333333"), Xuanzhong = Color.FromHex("#4FC2F8");
        readonly INavigation navigation;
        string biaoti, zhuanye, diqu, pingtai;
        bool shifoushousuo, diquxialakuang, zhuanyexialakuang, pingtaixialakuang, iswangluoyichangpintai;

        public Faguodetieziliebiaoviewmodel(INavigation navigation)
        {
            this.navigation = navigation;
            // Searching and refreshing reload the list from the first page. Shuainyixia is the
            // same command object as Shuaxinliebiao.
            Shousuobiaoti = new Command(async () => await Jiazai(true));
            // Cancelling a search clears the title before reloading, so the list shows every post
            // again under the remaining filters.
            Quxiaoshousuo = new Command(async () => { Biaoti = ""; Shifoushousuo = false; await Jiazai(true); });
            Xuanzezhuanye = new Command(() => Dakai(ref zhuanyexialakuang, nameof(Zhuanyexialakuang)));
            Xuanzediqu = new Command(() => Dakai(ref diquxialakuang, nameof(Diquxialakuang)));
            Xuanzepingtai = new Command(() => Dakai(ref pingtaixialakuang, nameof(Pingtaixialakuang)));
            Shuaxinliebiao = new Command(async () => await Jiazai(true));
            Shuainyixia = Shuaxinliebiao;
            // The two retry commands rerun all of Initdata: the drop-down data, the site chips and
            // the list.
            Shuainyixiadiqu = new Command(Initdata);
            Shuainyixiazhuanye = new Command(Initdata);
            Initdata();
        }

        public string Biaoti { get => biaoti; set => SetProperty(ref biaoti, value); }
        public bool Shifoushousuo { get => shifoushousuo; set => SetProperty(ref shifoushousuo, value); }
        public bool Iswangluoyichangpintai { get => iswangluoyichangpintai; set => SetProperty(ref iswangluoyichangpintai, value); }
        public bool Diquxialakuang { get => diquxialakuang; set { SetProperty(ref diquxialakuang, value); Yanse(); } }
        public bool Zhuanyexialakuang { get => zhuanyexialakuang; set { SetProperty(ref zhuanyexialakuang, value); Yanse(); } }
        public bool Pingtaixialakuang { get => pingtaixialakuang; set { SetProperty(ref pingtaixialakuang, value); Yanse(); } }
        /// <summary>
        /// True while any of the three drop-downs is open.
        /// </summary>
        public bool Toumingcheng => Diquxialakuang || Zhuanyexialakuang || Pingtaixialakuang;
        /// <summary>
        /// A heading is highlighted while its drop-down is open or while a value is chosen for it.
        /// Only a null value counts as not chosen.
        /// </summary>
        public Color Zhuanyeyanse => Zhuanyexialakuang || zhuanye != null ? Xuanzhong : Putong;
        public Color Diquyanse => Diquxialakuang || diqu != null ? Xuanzhong : Putong;
        public Color Pingtaiyanse => Pingtaixialakuang || pingtai != null ? Xuanzhong : Putong;
        public string Zhuanyetupian => "xiala_hui_icon";
        public string Diquxialakuangtupian => "xiala_hui_icon";
        public string Pingtaitupian => "xiala_hui_icon";

        /// <summary>
        /// The posts shown. Jiazai refills it through Fenye with the current filters.
        /// </summary>
        public ObservableCollection<Fatiejilu> Listfatiejilu { get; } = new ObservableCollection<Fatiejilu>();
        /// <summary>The sites the user posted to; the page shows them as chips.</summary>
        public ObservableCollection<string> Listpingtai { get; } = new ObservableCollection<string>();
        /// <summary>The dictionary codes to look up (chaxunzhuanye 1: the specialties).</summary>
        public List<Zidianxiang> gongzuodiObcollection { get; } = new List<Zidianxiang> { new Zidianxiang { chaxunzhuanye = 1, Zdbm = "zhuanye" } };

        public class Zidianxiang
        {
            public int chaxunzhuanye { get; set; }
            public string Zdbm { get; set; }
        }

        public ICommand Shousuobiaoti { get; }
        public ICommand Quxiaoshousuo { get; }
        public ICommand Xuanzezhuanye { get; }
        public ICommand Xuanzediqu { get; }
        public ICommand Xuanzepingtai { get; }
        public ICommand Shuaxinliebiao { get; }
        public ICommand Shuainyixia { get; }
        public ICommand Shuainyixiadiqu { get; }
        public ICommand Shuainyixiazhuanye { get; }

        void Yanse()
        {
            // These four are computed with no setters, so they have to be raised by hand whenever
            // a drop-down opens or closes.
            foreach (var p in new[] { nameof(Toumingcheng), nameof(Zhuanyeyanse), nameof(Diquyanse), nameof(Pingtaiyanse) }) OnPropertyChanged(p);
        }

        // Opens one drop-down (or closes it when open); the others close.
        void Dakai(ref bool kai, string ming)
        {
            // The new state is read before the loop below, because closing all three through their
            // properties also clears the field passed by ref. Trace: if the field was open, xin is
            // false and everything ends closed; if it was closed, the other two close and this one
            // opens.
            var xin = !kai;
            Diquxialakuang = Zhuanyexialakuang = Pingtaixialakuang = false;
            // Writing the field through ref skips SetProperty, which is why its name is raised and
            // Yanse is called by hand afterwards.
            kai = xin;
            OnPropertyChanged(ming);
            Yanse();
        }

        /// <summary>
        /// The query carries the phone number, the title and the three chosen filters, each passed
        /// through Canshu. congtou is handed on to Fenye.
        /// </summary>
        protected override Task Jiazai(bool congtou)
            => Fenye(Listfatiejilu, $"api/Tiezi/Liebiao?sjhm={Canshu(App.zhanghu.Sjhm)}&biaoti={Canshu(Biaoti)}&zhuanye={Canshu(zhuanye)}&diqu={Canshu(diqu)}&wangzhan={Canshu(pingtai)}", congtou);

        /// <summary>Loads the drop-downs' regions, specialties and sites, and the list.</summary>
        public async void Initdata()
        {
            await Jiazaixiala();
            try
            {
                // The site chips are built from this first batch of up to 50 posts. A site used
                // only by older posts gets no chip.
                var quanbu = await Houduan.Diaoyong($"api/Tiezi/Liebiao?sjhm={Canshu(App.zhanghu.Sjhm)}&size=50");
                Listpingtai.Clear();
                // Distinct keeps the first appearance of each site, so the chips follow the order
                // of the answer.
                foreach (var w in quanbu["data"].Select(j => (string)j["Fatiexiangqing"]["wangzhan"]).Distinct()) Listpingtai.Add(w);
                Iswangluoyichangpintai = false;
            }
            catch (Exception)
            {
                // A failure here only raises the flag; the list below is still loaded.
                Iswangluoyichangpintai = true;
            }
            await Jiazai(true);
        }

        /// <summary>A site chip: narrows the list to that site (tapped again, all sites).</summary>
        public async void Xuanzhongpingtai(string wangzhan)
        {
            // Tapping the chosen site again sets pingtai to null, which removes the site filter
            // and returns the heading to its normal colour.
            pingtai = pingtai == wangzhan ? null : wangzhan;
            Pingtaixialakuang = false;
            await Jiazai(true);
        }

        public async void Xiangqing((object sender, ItemTappedEventArgs e) canshu)
        {
            // The tapped item is a Fatiejilu. All its details, including the site's reply, are
            // shown in one alert.
            var x = ((Fatiejilu)canshu.e.Item).Fatiexiangqing;
            await Application.Current.MainPage.DisplayAlert(x.biaoti,
                $"网站：{x.wangzhan}\n专业：{x.zhuanye}\n地区：{x.diqu}\n时间：{((Fatiejilu)canshu.e.Item).Fatieshijian}\n内容：{x.neirong}\n网站答复：{x.jieguo}", "确定");
        }

        /// <summary>A province: its cities are listed.</summary>
        public void gongzuodiAction((object sender, ItemTappedEventArgs e) canshu)
        {
            // Xuanzesheng receives the tapped province row; the province kept in xuanzhongsheng is
            // later joined to the chosen city.
            Xuanzesheng((Diquhang)canshu.e.Item);
        }

        /// <summary>A city: the list narrows to that region.</summary>
        public async void xuanzediquAction((object sender, ItemTappedEventArgs e) canshu)
        {
            // The region filter is the province from the earlier tap and the city's name joined by
            // "-", for example "A-B". The drop-down then closes and the list reloads from the
            // start.
            diqu = xuanzhongsheng + "-" + ((Diquhang)canshu.e.Item).Diqu.diqumingcheng;
            Diquxialakuang = false;
            await Jiazai(true);
        }

        /// <summary>A category: its specialties are listed.</summary>
        public void xuanzezhuanyeAction((object sender, ItemTappedEventArgs e) canshu)
        {
            Xuanzefenlei((Zhuanyehang)canshu.e.Item);
        }

        /// <summary>A specialty: the list narrows to it.</summary>
        public async void zhuanyezilistAction((object sender, ItemTappedEventArgs e) canshu)
        {
            // The specialty filter is built the same way, as the chosen category and the specialty
            // joined by "-".
            zhuanye = xuanzhongfenlei + "-" + ((Zhuanyehang)canshu.e.Item).Zhuanye.zhuanyemingcheng;
            Zhuanyexialakuang = false;
            await Jiazai(true);
        }
    }
}
