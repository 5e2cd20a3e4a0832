/*
 * The résumés the user has viewed: from the back end a page at a time, narrowed by specialty,
 * region, use (不限 / 初始 / 转注) and tag, with the user's tag and follow-up on each.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using RENVABEX.ViewModels.YiJianFaTie;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.WoChaKanDeJianLiModel
{
    /// <summary>
    /// A row of the viewed list: the members of Biaoqianhang plus the résumé, price and region
    /// shown on it.
    /// </summary>
    public class Jianlihang : Biaoqianhang
    {
        public Zhengshujianli Zhengshujianli { get; set; }
        public string Jiage { get; set; }
        public string Diqu { get; set; }
    }

    /// <summary>
    /// Four nullable strings hold the filters, and null means no filter plus the drop-down's
    /// placeholder title. A pick sets one filter, closes its drop-down, raises all property changes
    /// and reloads from page one.
    /// </summary>
    public class WochakandejianliViewModel : XialashaixuanViewModel
    {
        /// <summary>
        /// Putong is for idle headers, Lanse for open or filtered headers and chosen options, and
        /// Biankuang for the borders of unchosen options.
        /// </summary>
        static readonly Color Putong = Color.FromHex("#333333"), Lanse = Color.FromHex("#4FC2F8"), Biankuang = Color.FromHex("#DDDDDD");
        /// <summary>
        /// The index matches the command parameter. Index 0 is never stored, because "0" clears the
        /// filter instead.
        /// </summary>
        static readonly string[] Yongtu = { "不限", "初始", "转注" };
        bool iswangluoyichangbiaoqian;
        bool diquxialakuang, zhuanyexialakuang, yongtuxialakuang, biaoqianxialakuang;
        string zhuanye, diqu, yongtu, biaoqian;

        public WochakandejianliViewModel()
        {
            // Reloads from page one with the current filters.
            Shuaxinjianli = new Command(async () => await Jiazai(true));
            Shuainyixia = Shuaxinjianli;
            // The retry on the region or specialty error panel runs all of Initdata again:
            // drop-downs, tags and list.
            Shuainyixiadiqu = new Command(Initdata);
            Shuainyixiazhuanye = new Command(Initdata);
            // Passing the field by ref lets one helper toggle whichever drop-down is named. The
            // lambda captures this, so the field itself changes.
            Xuanzezhuanye = new Command(() => Dakai(ref zhuanyexialakuang));
            Xuanzediqu = new Command(() => Dakai(ref diquxialakuang));
            Xuanzeyongtu = new Command(() => Dakai(ref yongtuxialakuang));
            Xuanzebiaoqian = new Command(() => Dakai(ref biaoqianxialakuang));
            Dianjiyongtu = new Command<string>(async c =>
            {
                // The parameter is the index as text: "1" gives 初始, "2" gives 转注 and "0" gives
                // null. Text that is not a number, or is out of range, throws.
                yongtu = c == "0" ? null : Yongtu[int.Parse(c)];
                yongtuxialakuang = false;
                Gengxin();
                await Jiazai(true);
            });
            // Starts the load without awaiting it, so construction returns before any data
            // arrives.
            Initdata();
        }

        public ObservableCollection<Jianlihang> Jianlilist { get; } = new ObservableCollection<Jianlihang>();
        /// <summary>The user's tags; the view shows them as chips.</summary>
        public ObservableCollection<string> Listbiaoqian { get; } = new ObservableCollection<string>();

        public ICommand Shuaxinjianli { get; }
        public ICommand Shuainyixia { get; }
        public ICommand Shuainyixiadiqu { get; }
        public ICommand Shuainyixiazhuanye { get; }
        public ICommand Xuanzezhuanye { get; }
        public ICommand Xuanzediqu { get; }
        public ICommand Xuanzeyongtu { get; }
        public ICommand Xuanzebiaoqian { get; }
        public ICommand Dianjiyongtu { get; }

        public bool Iswangluoyichangbiaoqian { get => iswangluoyichangbiaoqian; set => SetProperty(ref iswangluoyichangbiaoqian, value); }
        /// <summary>
        /// Read-only. Dakai and the pick methods change the fields, and Gengxin announces the
        /// change.
        /// </summary>
        public bool Diquxialakuang => diquxialakuang;
        public bool Zhuanyexialakuang => zhuanyexialakuang;
        public bool Yongtuxialakuang => yongtuxialakuang;
        public bool Biaoqianxialakuang => biaoqianxialakuang;
        /// <summary>
        /// True while any drop-down is open.
        /// </summary>
        public bool Toumingcheng => diquxialakuang || zhuanyexialakuang || yongtuxialakuang || biaoqianxialakuang;
        public string Xuanzhongzhuanye => zhuanye ?? "专业";
        public string Xuanzhongdiqu => diqu ?? "地区";
        public string Xuanzhongyongtu => yongtu ?? "用途";
        public string Xuanzhongbiaoqian => biaoqian ?? "标签";
        /// <summary>
        /// A header turns blue while its drop-down is open or its filter is set.
        /// </summary>
        public Color Zhuanyeyanse => zhuanyexialakuang || zhuanye != null ? Lanse : Putong;
        public Color Diquyanse => diquxialakuang || diqu != null ? Lanse : Putong;
        public Color Yongtuyanse => yongtuxialakuang || yongtu != null ? Lanse : Putong;
        public Color Biaoqianyanse => biaoqianxialakuang || biaoqian != null ? Lanse : Putong;
        public string Zhuanyetupian => "xiala_hui_icon";
        public string Diquxialakuangtupian => "xiala_hui_icon";
        public string Yongtutupian => "xiala_hui_icon";
        public string Biaoqiantupian => "xiala_hui_icon";
        /// <summary>
        /// Exactly one of the three use options is marked, chosen by the current yongtu.
        /// </summary>
        public Color Buxianbiankuang => yongtu == null ? Lanse : Biankuang;
        public Color Chushibiankuang => yongtu == "初始" ? Lanse : Biankuang;
        public Color Zhuanzhubiankuang => yongtu == "转注" ? Lanse : Biankuang;
        public Color Buxian => yongtu == null ? Lanse : Putong;
        public Color Chushi => yongtu == "初始" ? Lanse : Putong;
        public Color Zhuanzhu => yongtu == "转注" ? Lanse : Putong;
        public string Anniuxianshi => "全部标签";

        /// <summary>
        /// An empty property name tells bindings that every property changed, so all derived titles
        /// and colours are read again from one notice.
        /// </summary>
        void Gengxin() => OnPropertyChanged(string.Empty);

        // Opens one drop-down (or closes it when open); the others close.
        void Dakai(ref bool kai)
        {
            // Read before clearing, because kai is one of the fields being cleared. With the
            // region drop-down open, xin is false, all of them close, and the region one stays
            // closed.
            var xin = !kai;
            diquxialakuang = zhuanyexialakuang = yongtuxialakuang = biaoqianxialakuang = false;
            kai = xin;
            Gengxin();
        }

        /// <summary>
        /// Sends all four filters with the account number; Canshu sends unset filters as empty
        /// values.
        /// </summary>
        protected override Task Jiazai(bool congtou)
            => Fenye(Jianlilist, $"api/Jianli/Chakanguo?sjhm={Canshu(App.zhanghu.Sjhm)}&zhuanye={Canshu(zhuanye)}&diqu={Canshu(diqu)}&yongtu={Canshu(yongtu)}&biaoqian={Canshu(biaoqian)}", congtou);

        /// <summary>Loads the regions, specialties and tags of the drop-downs, and the list.</summary>
        public async void Initdata()
        {
            // Drop-downs load first, then tags, then the list. Each step catches its own failure,
            // so the later steps still run.
            await Jiazaixiala();
            await Biaoqian();
            await Jiazai(true);
        }

        public async Task Biaoqian()
        {
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Jianli/Biaoqianliebiao?sjhm=" + Canshu(App.zhanghu.Sjhm));
                Listbiaoqian.Clear();
                // The tags are replaced whole on each load.
                foreach (var b in jieguo["data"]) Listbiaoqian.Add((string)b);
                Iswangluoyichangbiaoqian = false;
            }
            catch (Exception)
            {
                Iswangluoyichangbiaoqian = true;
            }
        }

        /// <summary>A tag chip narrows the list to it; null shows all tags.</summary>
        public async void Xuanzhongbiaoqianfangfa(string zhi)
        {
            // A null from the all-tags button clears the tag filter.
            biaoqian = zhi;
            biaoqianxialakuang = false;
            Gengxin();
            await Jiazai(true);
        }

        /// <summary>
        /// Picking a province only lists its cities; the filter changes when a city is picked.
        /// </summary>
        public void gongzuodiAction(Diquhang sheng) => Xuanzesheng(sheng);

        /// <summary>A city: the list narrows to that region.</summary>
        public async void xuanzediquAction(Diquhang shi)
        {
            // The region filter takes the form "province-city": province A and city B give "A-B".
            // The province is the one stored by the last province pick.
            diqu = xuanzhongsheng + "-" + shi.Diqu.diqumingcheng;
            diquxialakuang = false;
            Gengxin();
            await Jiazai(true);
        }

        public void xuanzezhuanyeAction(Zhuanyehang fenlei) => Xuanzefenlei(fenlei);

        public async void zhuanyezilistAction(Zhuanyehang zi)
        {
            // Same form as the region: category A and specialty B give "A-B".
            zhuanye = xuanzhongfenlei + "-" + zi.Zhuanye.zhuanyemingcheng;
            zhuanyexialakuang = false;
            Gengxin();
            await Jiazai(true);
        }

        /// <summary>
        /// Public entry point for a reload from page one.
        /// </summary>
        public Task Shuaxin() => Jiazai(true);
    }
}
