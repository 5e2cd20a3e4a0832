/*
 * One-click posting: the user's positions (of the chosen regions) from the back end, and the
 * posting of one position to every job-board account the user has bound.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using CRMClient.UserControls.fatie.fatiedal;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.YiJianFaTie
{
    /// <summary>
    /// One province row of a region list, holding its cities and a selection flag that drives its
    /// colours.
    /// </summary>
    public class Diquhang : ObservableObject
    {
        bool xuanzhong;
        public class Diquxinxi { public string diqumingcheng { get; set; } }
        public Diquxinxi Diqu { get; set; }
        /// <summary>A province's cities.</summary>
        public List<string> Zi { get; set; }
        public bool Xuanzhong
        {
            get => xuanzhong;
            // Both colours are derived from Xuanzhong, so their change notices are raised here
            // too.
            set { SetProperty(ref xuanzhong, value); OnPropertyChanged(nameof(Beijingyanse)); OnPropertyChanged(nameof(Diquyanse)); }
        }
        public Color Beijingyanse => Color.FromHex(Xuanzhong ? "#E8F6FE" : "#FFFFFF");
        public Color Diquyanse => Color.FromHex(Xuanzhong ? "#4FC2F8" : "#333333");

        /// <summary>Fills the list with the back end's provinces, each with its cities.</summary>
        public static async Task Jiazai(ObservableCollection<Diquhang> liebiao)
        {
            // The back end answers with an array of objects, each with a Sheng name and a Shi
            // array of city names.
            var diqu = JArray.Parse(await Houduan.Get("api/Diqu/Liebiao"));
            // Cleared only after the parse succeeds, so a failed load leaves the old list in
            // place.
            liebiao.Clear();
            foreach (var d in diqu)
                liebiao.Add(new Diquhang { Diqu = new Diquxinxi { diqumingcheng = (string)d["Sheng"] }, Zi = d["Shi"].Select(x => (string)x).ToList() });
        }
    }

    /// <summary>
    /// Holds the position list and the region list; Shanchu and Fatie each act on one position.
    /// </summary>
    public class YijianfatieViewModel : BaseViewModel
    {
        public ObservableCollection<Zhiweikuhang> Zhiweikulist { get; } = new ObservableCollection<Zhiweikuhang>();
        public ObservableCollection<Diquhang> Dataway { get; } = new ObservableCollection<Diquhang>();
        public Color Quxiaoanniuyanse => Color.FromHex("#333333");
        public Color Tishisecondyanse => Color.FromHex("#4FC2F8");

        public async void Jiazai()
        {
            try
            {
                // Regions load only while the list is empty. Later calls reuse the list and keep
                // the user's picks.
                if (Dataway.Count == 0) await Diquhang.Jiazai(Dataway);
                // The picked provinces are joined by commas, so picking A and B gives "A,B".
                // Picking none gives an empty filter.
                var diqu = string.Join(",", Dataway.Where(d => d.Xuanzhong).Select(d => d.Diqu.diqumingcheng));
                var jieguo = await Houduan.Diaoyong($"api/Zhiwei/Liebiao?sjhm={Uri.EscapeDataString(App.zhanghu.Sjhm)}&diqu={Uri.EscapeDataString(diqu)}");
                Zhiweikulist.Clear();
                foreach (var z in jieguo["data"]) Zhiweikulist.Add(z.ToObject<Zhiweikuhang>());
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }

        /// <summary>
        /// Deletes on the back end, then reloads the list without waiting for the reload to finish.
        /// </summary>
        public async Task Shanchu(Zhiweiku zhiwei)
        {
            await Houduan.Tijiao("api/Zhiwei/Shanchu", new { App.zhanghu.Sjhm, zhiwei.Id });
            Jiazai();
        }

        /// <summary>
        /// Maps an account's site code to the site's name, which is used in messages and in the
        /// saved record.
        /// </summary>
        static readonly Dictionary<string, string> Wangzhanming = new Dictionary<string, string> { ["138"] = "138挂靠网", ["325"] = "325建筑人才网", ["360"] = "360挂靠网" };

        /// <summary>Posts the position with each bound account; each site's answers are shown, each success recorded.</summary>
        public async Task Fatie(Zhiweiku zhiwei)
        {
            JToken zhanghao;
            try
            {
                // Each entry is one bound account, with Wangzhan, zhanghao and mima.
                zhanghao = (await Houduan.Diaoyong("api/Zhanghao/Fatiezhanghao?sjhm=" + Uri.EscapeDataString(App.zhanghu.Sjhm)))["data"];
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
                return;
            }
            // With no bound accounts it shows a hint and posts nothing.
            if (!zhanghao.Any())
            {
                App.MthodToast("请先在账号安全中绑定招聘网站账号");
                return;
            }
            // The user's stored details are read once from the app's saved properties as JSON text
            // and shared by every site.
            var jilu = JObject.Parse((string)Application.Current.Properties["Personneldetails"]);
            // Both values take the form "parent-child", and the 138 and 325 posters take the two
            // parts separately: "A-B" gives "A" and "B".
            var fenlei = zhiwei.zhuanye.Split('-');
            var diqu = zhiwei.diqu.Split('-');
            // Use as a number for the 138 and 325 posters: 初始 gives 2, 转注 gives 1, and anything
            // else gives 3.
            var zhuce = zhiwei.yongtu == "初始" ? 2 : zhiwei.yongtu == "转注" ? 1 : 3;
            foreach (var z in zhanghao)
            {
                string wangzhan = (string)z["Wangzhan"], zh = (string)z["zhanghao"], mima = (string)z["mima"];
                // Shows one answer prefixed by the site's name. The 138 and 325 posters call it
                // with their own answers.
                void Xianshi(Dictionary<string, string> d) => App.MthodToast(Wangzhanming[wangzhan] + "：" + d["message"]);
                bool chenggong;
                if (wangzhan == "360")
                {
                    var jieguo = DAL360.fatie((string)jilu["Xingming"], zhiwei.zhuanye, zhiwei.Biaoti, zhiwei.diqu, zhiwei.yongtu, zhiwei.jiageqian.ToString(), zhiwei.jiagenian.ToString(), zhiwei.yongtu, zhiwei.xiangxishuoming, zh, mima);
                    // The 360 poster returns "true" on success; any other text is the message,
                    // which is shown as it is.
                    chenggong = jieguo == "true";
                    Xianshi(new Dictionary<string, string> { ["message"] = chenggong ? "发帖成功！！" : jieguo });
                }
                else if (wangzhan == "138")
                    chenggong = await new DAL138guakao().fatie(zhiwei.Biaoti, diqu[0], diqu[1], zhuce, zhiwei.jiageqian + "," + zhiwei.jiagenian, zhiwei.xiangxishuoming, fenlei[0], fenlei[1], (string)jilu["Xingming"], zh, (string)jilu["Youxiang"], mima, (string)jilu["QQ"], "", Xianshi);
                else
                    chenggong = await new DAL325().fatie(zhiwei.Biaoti, diqu[0], diqu[1], zhuce, zhiwei.jiageqian + "," + zhiwei.jiagenian, zhiwei.xiangxishuoming, fenlei[0], fenlei[1], (string)jilu["Xingming"], zh, (string)jilu["Youxiang"], mima, (string)jilu["QQ"], "", Xianshi);
                // Only a success is recorded. A failed record shows a toast, and the loop goes on
                // to the next account.
                if (chenggong)
                {
                    try
                    {
                        await Houduan.Diaoyong("api/Tiezi/Jilu", new { App.zhanghu.Sjhm, Zhiweiid = zhiwei.Id, Wangzhan = Wangzhanming[wangzhan], zhiwei.Biaoti, Jieguo = "发帖成功！！" });
                    }
                    catch (Exception)
                    {
                        App.MthodToast("网络异常，发帖记录未保存");
                    }
                }
            }
        }
    }
}
