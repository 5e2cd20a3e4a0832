/*
 * A résumé's details from the back end: its contact shows once a résumé voucher is spent on it;
 * with none left, the no-voucher popup opens. A résumé can be reported.
 */
using System;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using RENVABEX.Services;
using RENVABEX.Views.JianLiXinXi;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.JianLiXinXi
{
    public class JianlimingxiViewModel : BaseViewModel
    {
        /// <summary>
        /// Filled from the answer's data through ToObject. Lianxifangshi and Tishi are replaced
        /// once the contact is unlocked.
        /// </summary>
        public class Xiangqing
        {
            public class Xinxi
            {
                public string zhuanye { get; set; }
                public string gengxinshijian { get; set; }
                public string yongtu { get; set; }
                public string beizhu { get; set; }
                public string mingcheng { get; set; }
            }
            public Xinxi Jianlixinxi { get; set; }
            public string Diqu { get; set; }
            public string Jiage { get; set; }
            public string Lianxifangshi { get; set; }
            public string Tishi { get; set; }
        }

        readonly int id;
        readonly INavigation navigation;
        Xiangqing jianliminxi;
        bool shifouxianshi, iswangluoyichang;

        public JianlimingxiViewModel(int id, INavigation navigation)
        {
            this.id = id;
            this.navigation = navigation;
            // The constructor loads nothing. The details arrive when Jiazai runs, for example
            // through Shuainyixia.
            Fanhui = new Command(async () => await navigation.PopAsync());
            Chakanlianxifangshi = new Command(Chakan);
            Jubaojianli = new Command(Jubao);
            Shuainyixia = new Command(Jiazai);
        }

        public Xiangqing Jianliminxi { get => jianliminxi; set => SetProperty(ref jianliminxi, value); }
        /// <summary>
        /// Shifouchakan is always the opposite of Shifouxianshi, so it is raised here with it.
        /// </summary>
        public bool Shifouxianshi { get => shifouxianshi; set { SetProperty(ref shifouxianshi, value); OnPropertyChanged(nameof(Shifouchakan)); } }
        public bool Shifouchakan => !Shifouxianshi;
        public bool Iswangluoyichang { get => iswangluoyichang; set => SetProperty(ref iswangluoyichang, value); }
        public ICommand Fanhui { get; }
        public ICommand Chakanlianxifangshi { get; }
        public ICommand Jubaojianli { get; }
        public ICommand Shuainyixia { get; }

        public async void Jiazai()
        {
            try
            {
                // A logged-out viewer sends an empty phone number.
                var jieguo = await Houduan.Diaoyong($"api/Jianli/Xiangqing?id={id}&sjhm={Uri.EscapeDataString(App.zhanghu?.Sjhm ?? "")}");
                Iswangluoyichang = (int)jieguo["code"] != 0;
                if (Iswangluoyichang) return;
                Jianliminxi = jieguo["data"].ToObject<Xiangqing>();
                // Yikan tells whether this user has already unlocked the contact, and that decides
                // which of the two states the page starts in.
                Shifouxianshi = (bool)jieguo["data"]["Yikan"];
            }
            catch (Exception)
            {
                Iswangluoyichang = true;
            }
        }

        async void Chakan()
        {
            if (App.zhanghu == null)
            {
                App.MthodToast("请先登录");
                return;
            }
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Jianli/Chakanlianxifangshi", new { App.zhanghu.Sjhm, Id = id });
                // Code 2 means no voucher is left: the popup opens and no message is shown. Any
                // other non-zero code shows the back end's message.
                if ((int)jieguo["code"] == 2)
                {
                    await PopupNavigation.Instance.PushAsync(new Wukeyongjianliquan());
                    return;
                }
                if ((int)jieguo["code"] != 0)
                {
                    App.MthodToast((string)jieguo["message"]);
                    return;
                }
                // On success the data is the contact string. The hint is cleared, and because
                // Xiangqing raises no change events, the whole object is raised again so the page
                // redraws.
                Jianliminxi.Lianxifangshi = (string)jieguo["data"];
                Jianliminxi.Tishi = "";
                OnPropertyChanged(nameof(Jianliminxi));
                Shifouxianshi = true;
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
        }

        async void Jubao()
        {
            if (App.zhanghu == null)
            {
                App.MthodToast("请先登录");
                return;
            }
            var liyou = await Application.Current.MainPage.DisplayActionSheet("举报简历", "取消", null, "联系方式无效", "信息不实", "已被挂出");
            // The sheet gives back the cancel text, or null when dismissed; either way nothing is
            // sent.
            if (liyou == null || liyou == "取消") return;
            await Houduan.Tijiao("api/Jianli/Jubao", new { App.zhanghu.Sjhm, Id = id, Liyou = liyou });
        }
    }

    /// <summary>How résumé vouchers are earned, from the back end.</summary>
    public class WukeyongjianliquanVeiwModel : BaseViewModel
    {
        string fatietiaojian, fatiezengsong, yaotonghangzengsong;

        /// <summary>
        /// The rules load without being awaited, so the three texts fill in after the popup
        /// appears.
        /// </summary>
        public WukeyongjianliquanVeiwModel()
        {
            Jiazai();
        }

        public string Fatietiaojian { get => fatietiaojian; set => SetProperty(ref fatietiaojian, value); }
        public string Fatiezengsong { get => fatiezengsong; set => SetProperty(ref fatiezengsong, value); }
        public string Yaotonghangzengsong { get => yaotonghangzengsong; set => SetProperty(ref yaotonghangzengsong, value); }
        public string Lijifatie => "立即发帖";
        /// <summary>One-click posting needs a logged-in user.</summary>
        public bool Islijifatie => App.zhanghu != null;

        async void Jiazai()
        {
            try
            {
                // The answer is parsed as one JSON object, and each text is read by its name. A
                // missing name leaves that text null.
                var guize = JObject.Parse(await Houduan.Get("api/Jianli/Quanguize"));
                Fatietiaojian = (string)guize["Fatietiaojian"];
                Fatiezengsong = (string)guize["Fatiezengsong"];
                Yaotonghangzengsong = (string)guize["Yaotonghangzengsong"];
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }
    }
}
