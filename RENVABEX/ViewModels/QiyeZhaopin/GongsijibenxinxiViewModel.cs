/*
 * A company's information from the back end: registered personnel, qualifications, projects,
 * credit records and changes.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using RENVABEX.Services;

namespace RENVABEX.ViewModels.QiyeZhaopin
{
    /// <summary>
    /// Loads one company's five record lists by its name. Jiazai replaces each list whole, so the
    /// view gets one change notice per list.
    /// </summary>
    public class GongsijibenxinxiViewModel : BaseViewModel
    {
        /// <summary>
        /// Row types whose property names match the JSON fields that ToObject maps from; Newtonsoft
        /// matches the names without regard to case.
        /// </summary>
        public class Renyuanhang { public string xingming { get; set; } public string shenfenzhenghao { get; set; } public string zhuceleibie { get; set; } public string zhucezhuanye { get; set; } public string youxiaoqi { get; set; } }
        public class Zizhihang { public string zizhimingcheng { get; set; } public string fazhengriqi { get; set; } public string zhengshuyouxiaoqi { get; set; } public string fazhengjiguan { get; set; } }
        public class Xiangmuhang { public string xiangmumingcheng { get; set; } public string xiangmushudi { get; set; } public string xiangmuleibie { get; set; } public string jianshedanwei { get; set; } }
        public class Chengxinhang { public string chengxinjiluzhuti { get; set; } public string juedingneirong { get; set; } public string shishibumen { get; set; } public string fabuyouxiaoqi { get; set; } }
        public class Biangenghang { public string biangengriqi { get; set; } public string biangengneirong { get; set; } }

        List<Renyuanhang> renyuan;
        List<Zizhihang> zizhi;
        List<Xiangmuhang> xiangmu;
        List<Chengxinhang> chengxin;
        List<Biangenghang> biangeng;

        /// <summary>
        /// The lists are replaced, not edited in place, so SetProperty's change notice is what
        /// refreshes the view.
        /// </summary>
        public List<Renyuanhang> Renyuan { get => renyuan; set => SetProperty(ref renyuan, value); }
        public List<Zizhihang> Zizhi { get => zizhi; set => SetProperty(ref zizhi, value); }
        public List<Xiangmuhang> Xiangmu { get => xiangmu; set => SetProperty(ref xiangmu, value); }
        public List<Chengxinhang> Chengxin { get => chengxin; set => SetProperty(ref chengxin, value); }
        public List<Biangenghang> Biangeng { get => biangeng; set => SetProperty(ref biangeng, value); }

        /// <summary>
        /// Being async void, it cannot be awaited by callers. Every failure is caught inside and
        /// shown as a toast.
        /// </summary>
        public async void Jiazai(string qiyemingcheng)
        {
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Qiye/Xinxi?mingcheng=" + Uri.EscapeDataString(qiyemingcheng));
                // A non-zero code shows the back end's message and leaves the lists as they were.
                if ((int)jieguo["code"] != 0)
                {
                    App.MthodToast((string)jieguo["message"]);
                    return;
                }
                // A missing key makes its token null, and the ToObject call on it throws into the
                // catch. Lists assigned before that point keep their new values.
                var d = jieguo["data"];
                Renyuan = d["Renyuan"].ToObject<List<Renyuanhang>>();
                Zizhi = d["Zizhi"].ToObject<List<Zizhihang>>();
                Xiangmu = d["Xiangmu"].ToObject<List<Xiangmuhang>>();
                Chengxin = d["Chengxin"].ToObject<List<Chengxinhang>>();
                Biangeng = d["Biangeng"].ToObject<List<Biangenghang>>();
            }
            catch (Exception)
            {
                // Reached on any failure, whether network or parsing.
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }
    }
}
