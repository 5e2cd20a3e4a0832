/*
 * What the side menu shows: the user's avatar and name or the login button, the three voucher
 * counts, the list of entries with the counts the back end gives, and the invitation-code button.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;
using MvvmHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.MainPage
{
    /// <summary>
    /// Backs the side menu. Shuaxin sets every bound property from two back-end calls, and the
    /// invitation command submits a code and then runs Shuaxin again.
    /// </summary>
    public class MasterDetailPageMasterViewModel : BaseViewModel
    {
        /// <summary>
        /// The counts start as "0" and the name starts empty, so before the first Shuaxin the menu
        /// shows the logged-out state.
        /// </summary>
        string yonghutouxiang, yonghumingcheng = "", jianliquan = "0", zhaopinquan = "0", fatiequan = "0";
        /// <summary>
        /// Starts true, so the login button shows instead of the avatar and name until a user
        /// record loads.
        /// </summary>
        bool xianshidengluanniu = true, shifoumeiyoutianxieyaoqingma;

        public string Yonghutouxiang { get => yonghutouxiang; set => SetProperty(ref yonghutouxiang, value); }
        public string Yonghumingcheng { get => yonghumingcheng; set => SetProperty(ref yonghumingcheng, value); }
        public bool Xianshidengluanniu { get => xianshidengluanniu; set => SetProperty(ref xianshidengluanniu, value); }
        public bool Shifoumeiyoutianxieyaoqingma { get => shifoumeiyoutianxieyaoqingma; set => SetProperty(ref shifoumeiyoutianxieyaoqingma, value); }
        public string Jianliquan { get => jianliquan; set => SetProperty(ref jianliquan, value); }
        public string Zhaopinquan { get => zhaopinquan; set => SetProperty(ref zhaopinquan, value); }
        public string Fatiequan { get => fatiequan; set => SetProperty(ref fatiequan, value); }
        /// <summary>
        /// The property has no setter, so the view stays bound to this one instance; Shuaxin clears
        /// and refills it instead of replacing it.
        /// </summary>
        public ObservableCollection<Liebiaomode> liebiaoModes_list { get; } = new ObservableCollection<Liebiaomode>();
        public ICommand Tianxieyaoqingmacm { get; }

        public MasterDetailPageMasterViewModel()
        {
            Tianxieyaoqingmacm = new Command(async () => await Tianxieyaoqingma());
        }

        // Each entry: the key of its count on the back end, icon, name, the page it opens and
        // whether it needs a logged-in user.
        static readonly (string Jian, string Tubiao, string Mingcheng, Func<Page> Yemian, bool Xudenglu)[] Caidan =
        {
            ("Faguodetiezi", "fatie_icon.png", "发过的帖子", () => new Views.FaGuoDeTieZi.Faguodetieziliebiao(), true),
            ("Wochakandejianli", "jianli_icon.png", "我查看的简历", () => new ContentPage { Title = "我查看的简历", Content = new Views.WoChaKanDeJianLi.Wochakandejianli { BindingContext = new ViewModels.WoChaKanDeJianLiModel.WochakandejianliViewModel() } }, true),
            ("Wochakandeqiye", "qiye_icon.png", "我查看的企业", () => new ContentPage { Title = "我查看的企业", Content = new Views.WoChaKanDeQiye.Wochakandeqiye() }, true),
            ("Yijianfatie", "yijianfatie_icon.png", "一键发帖", () => new Views.YiJianFaTie.Yijianfatieye(), true),
            ("Qiyezhaopin", "zhaopin_icon.png", "企业招聘", () => new ContentPage { Title = "企业招聘", Content = new Views.QiyeZhaopin.Qiyezhaopinliebiao() }, false),
            ("Zhanghuanquan", "anquan_icon.png", "账号安全", () => new Views.ZhangHuAnQuan.Zhanghuanquan(), true),
            ("Dingshirenwu", "renwu_icon.png", "定时任务", () => new Views.DingShiRenWu.Dingshirenwuliebiao(), true),
        };

        /// <summary>Reloads the entries and their counts; with the back end down the entries stay, without counts.</summary>
        public async Task Shuaxin()
        {
            // Both stay null when a call fails. The code after the try then treats the user as
            // logged out and leaves every entry's count empty.
            Dictionary<string, int> tongji = null;
            JToken jilu = null;
            try
            {
                // With no account the phone number is sent empty and the counts request still goes
                // out. Escaping keeps characters such as '+' intact in the query.
                var sjhm = Uri.EscapeDataString(App.zhanghu?.Sjhm ?? "");
                // The counts come back as a flat JSON object of integers, keyed like the Jian
                // column of Caidan.
                tongji = JsonConvert.DeserializeObject<Dictionary<string, int>>(await Houduan.Get("api/Caidan/Tongji?sjhm=" + sjhm));
                // Runs only with an account, and only if the counts call succeeded, because both
                // share one try. A JSON null "data" counts as no record.
                if (App.zhanghu != null) jilu = (await Houduan.Diaoyong("api/Yonghu/Xinxi?sjhm=" + sjhm))["data"];
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
            // Every assignment below keys off this flag, so it has to be set first.
            Xianshidengluanniu = jilu == null || jilu.Type == JTokenType.Null;
            Yonghumingcheng = Xianshidengluanniu ? "" : (string)jilu["Xingming"];
            // The stored avatar value is appended to Houduan.Dizhi. An empty value, or no user,
            // leaves the avatar null.
            Yonghutouxiang = Xianshidengluanniu || string.IsNullOrEmpty((string)jilu["Touxiang"]) ? null : Houduan.Dizhi + jilu["Touxiang"];
            Jianliquan = Xianshidengluanniu ? "0" : (string)jilu["Jianliquan"];
            Zhaopinquan = Xianshidengluanniu ? "0" : (string)jilu["Zhaopinquan"];
            Fatiequan = Xianshidengluanniu ? "0" : (string)jilu["Fatiequan"];
            // The invitation-code button shows only for a logged-in user whose record says no code
            // has been filled in.
            Shifoumeiyoutianxieyaoqingma = !Xianshidengluanniu && !(bool)jilu["Yitianxieyaoqingma"];
            // Cleared first so that running Shuaxin again does not duplicate entries.
            liebiaoModes_list.Clear();
            // Entries keep Caidan's order. A key missing from the counts, or no counts at all,
            // gives an empty count string rather than "0".
            foreach (var c in Caidan)
                liebiaoModes_list.Add(new Liebiaomode
                {
                    TupianSouce = c.Tubiao,
                    Mingcheng = c.Mingcheng,
                    Shengyutiaoshu = tongji != null && tongji.TryGetValue(c.Jian, out var n) ? n.ToString() : "",
                    Yemian = c.Yemian,
                    Xudenglu = c.Xudenglu
                });
        }

        /// <summary>
        /// Prompts for a code, submits it, then reloads the menu so the button hides once the
        /// record shows a code.
        /// </summary>
        async Task Tianxieyaoqingma()
        {
            var yaoqingma = await Application.Current.MainPage.DisplayPromptAsync("填写邀请码", "请输入邀请您的同行的邀请码", "确定", "取消");
            // Cancel gives null and a blank entry is only whitespace; both return here without
            // sending anything.
            if (string.IsNullOrWhiteSpace(yaoqingma)) return;
            await Houduan.Tijiao("api/Yonghu/Tianxieyaoqingma", new { App.zhanghu.Sjhm, Yaoqingma = yaoqingma });
            await Shuaxin();
        }

        /// <summary>The usage of one voucher type ("0" résumé, "1" recruitment, "2" posting), one line a record.</summary>
        public async Task<string> Quanmingxi(string leixing)
        {
            try
            {
                var jieguo = await Houduan.Diaoyong($"api/Yonghu/Quanmingxi?sjhm={Uri.EscapeDataString(App.zhanghu.Sjhm)}&leixing={leixing}");
                // A non-zero code returns the back end's message in place of the records.
                if ((int)jieguo["code"] != 0) return (string)jieguo["message"];
                // Each record becomes "time  note  amount". A positive amount gets a leading "+",
                // so 3 gives "+3", while -1 stays "-1" and 0 stays "0".
                var hang = jieguo["data"].Select(j => $"{j["Shijian"]}  {j["Shuoming"]}  {((int)j["Shuliang"] > 0 ? "+" : "")}{j["Shuliang"]}");
                // With no records the placeholder text is returned instead of an empty string.
                return hang.Any() ? string.Join("\n", hang) : "暂无使用记录";
            }
            catch (Exception)
            {
                // Any failure, including a missing field, returns the network message as the text
                // to show.
                return "网络异常，请检查网络后重试";
            }
        }
    }
}
