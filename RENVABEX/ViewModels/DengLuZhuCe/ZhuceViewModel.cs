/*
 * Shared by the sign-up page (Zhuce, mode "验证码登录") and the reset-password page (Chongzhimima,
 * mode "重置密码"). Step 1 checks the phone and the SMS code with the back end; step 2 takes the
 * name (sign-up only) and the password.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using RENVABEX.Models;
using RENVABEX.Services;
using RENVABEX.Services.Services;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.DengLuZhuCe
{
    public class ZhuceViewModel : BaseViewModel
    {
        public const string Chongzhimimamoshi = "重置密码";
        const int Daojishi = 60;
        /// <summary>
        /// There is one shared instance, so both pages see the same fields and the same countdown.
        /// setValueForInit is what returns it to a fresh state between uses.
        /// </summary>
        static ZhuceViewModel instance;

        /// <summary>
        /// The first call creates the instance and every later call returns that same object.
        /// </summary>
        public static ZhuceViewModel GetInstance() => instance ?? (instance = new ZhuceViewModel());

        ZhuceViewModel()
        {
            huoquxinshoujiyanzhengma = new Command(async () => await Huoquyanzhengma());
            Xiayibu = new Command(async () => await Jiaoyan());
            Lijidenglu = new Command(async () => await Denglu());
            Wancheng = new Command(async () => await Tijiao());
            Qingchushuju = new Command<string>(Qingchu);
            // The view model starts at step 1 with empty fields, the same state a caller gets by
            // calling setValueForInit again.
            setValueForInit();
        }

        string pagenames, titlebiaoti, xinshoujihao, xinshoujiyanzhengma, huoquxinshoujidaojishi, zhenshixingming, mima, querenmima;
        bool huoquyanzhengmaxianshi, shifouyanzhengchenggong, huoquxinshoujianniu;
        Color xinshojianniuyanse;
        /// <summary>
        /// A generation counter for the countdown. Each timer keeps the value it was started with
        /// and stops once the counter has moved on, so raising jishi cancels any timer still
        /// running.
        /// </summary>
        int jishi;

        public string Pagenames
        {
            get => pagenames;
            // The title follows the mode. Any value other than Chongzhimimamoshi is treated as
            // sign-up.
            set { SetProperty(ref pagenames, value); Titlebiaoti = value == Chongzhimimamoshi ? "重置密码" : "注册"; }
        }
        public string Titlebiaoti { get => titlebiaoti; set => SetProperty(ref titlebiaoti, value); }
        public bool Huoquyanzhengmaxianshi { get => huoquyanzhengmaxianshi; set => SetProperty(ref huoquyanzhengmaxianshi, value); }
        public bool Shifouyanzhengchenggong { get => shifouyanzhengchenggong; set => SetProperty(ref shifouyanzhengchenggong, value); }

        /// <summary>
        /// The clear button's visibility is computed, so it is raised here each time the phone
        /// number changes. The name and both passwords below work the same way.
        /// </summary>
        public string Xinshoujihao { get => xinshoujihao; set => SetProperty(ref xinshoujihao, value, onChanged: () => OnPropertyChanged(nameof(Shoujihaoqingchuanniu))); }
        public bool Shoujihaoqingchuanniu => !string.IsNullOrEmpty(xinshoujihao);
        public string Xinshoujiyanzhengma { get => xinshoujiyanzhengma; set => SetProperty(ref xinshoujiyanzhengma, value); }
        public string Zhenshixingming { get => zhenshixingming; set => SetProperty(ref zhenshixingming, value, onChanged: () => OnPropertyChanged(nameof(Zhenshimingchengqingchu))); }
        public bool Zhenshimingchengqingchu => !string.IsNullOrEmpty(zhenshixingming);
        public string Mima { get => mima; set => SetProperty(ref mima, value, onChanged: () => OnPropertyChanged(nameof(Mimaqingchuanniu))); }
        public bool Mimaqingchuanniu => !string.IsNullOrEmpty(mima);
        public string Querenmima { get => querenmima; set => SetProperty(ref querenmima, value, onChanged: () => OnPropertyChanged(nameof(Querenmimaqingchu))); }
        public bool Querenmimaqingchu => !string.IsNullOrEmpty(querenmima);

        public string Huoquxinshoujidaojishi { get => huoquxinshoujidaojishi; set => SetProperty(ref huoquxinshoujidaojishi, value); }
        public bool Huoquxinshoujianniu
        {
            get => huoquxinshoujianniu;
            // Setting whether the get-code button is enabled also picks its colour, one hex value
            // for enabled and another for disabled, so callers never set the colour themselves.
            set { SetProperty(ref huoquxinshoujianniu, value); Xinshojianniuyanse = Color.FromHex(value ? "#4FC2F8" : "#DDDDDD"); }
        }
        public Color Xinshojianniuyanse { get => xinshojianniuyanse; set => SetProperty(ref xinshojianniuyanse, value); }

        public ICommand huoquxinshoujiyanzhengma { get; }
        public ICommand Xiayibu { get; }
        public ICommand Lijidenglu { get; }
        public ICommand Wancheng { get; }
        public ICommand Qingchushuju { get; }

        /// <summary>Back to step 1 with empty fields and the get-code button ready.</summary>
        public void setValueForInit()
        {
            Huoquyanzhengmaxianshi = true;
            Shifouyanzhengchenggong = false;
            // The chained assignment sets all five fields to the empty string, which also hides
            // their four clear buttons.
            Xinshoujihao = Xinshoujiyanzhengma = Zhenshixingming = Mima = Querenmima = "";
            // Raising the counter stops a countdown left running from an earlier visit before the
            // button label is reset.
            jishi++;
            Huoquxinshoujidaojishi = "获取验证码";
            Huoquxinshoujianniu = true;
        }

        /// <summary>
        /// The parameter is the field's label passed from the view. A label that matches none of
        /// the four cases does nothing.
        /// </summary>
        void Qingchu(string ziduan)
        {
            switch (ziduan)
            {
                case "手机号": Xinshoujihao = ""; break;
                case "真实姓名": Zhenshixingming = ""; break;
                case "密码": Mima = ""; break;
                case "确认密码": Querenmima = ""; break;
            }
        }

        /// <summary>
        /// Shows one message and returns false when the number is empty or fails
        /// VisingService.ValidatePhone. Returns true otherwise.
        /// </summary>
        bool Shoujihaoyouxiao()
        {
            if (string.IsNullOrEmpty(Xinshoujihao)) App.MthodToast("请输入手机号码。");
            else if (!VisingService.ValidatePhone(Xinshoujihao)) App.MthodToast("您输入的手机号不符合规则，请重新输入！");
            else return true;
            return false;
        }

        /// <summary>
        /// The phone is checked first, so at most one message is shown. Only the code's length is
        /// checked here: it must be exactly 6 characters, so "12345" is refused.
        /// </summary>
        bool Yanzhengmayouxiao()
        {
            if (!Shoujihaoyouxiao()) return false;
            if (string.IsNullOrEmpty(Xinshoujiyanzhengma)) App.MthodToast("请输入验证码。");
            else if (Xinshoujiyanzhengma.Length != 6) App.MthodToast("请输入6位验证码。");
            else return true;
            return false;
        }

        // Calls the back end; null (with a message shown) when it fails or refuses.
        static async Task<JObject> Qingqiu(string lujing, object body)
        {
            try
            {
                var jieguo = await Houduan.Diaoyong(lujing, body);
                // Code 0 means success and the whole answer is returned. Any other code shows the
                // back end's message and falls through to null.
                if ((int)jieguo["code"] == 0) return jieguo;
                App.MthodToast((string)jieguo["message"]);
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
            return null;
        }

        async Task Huoquyanzhengma()
        {
            if (!Shoujihaoyouxiao()) return;
            // The button is disabled before the request so a second tap cannot send another code.
            // It is enabled again only if the request fails.
            Huoquxinshoujianniu = false;
            // Pagenames is sent as Leixing, so the back end learns whether the code is for sign-up
            // or for a password reset.
            if (await Qingqiu("api/Yonghu/Fasongyanzhengma", new { Sjhm = Xinshoujihao, Leixing = Pagenames }) == null)
            {
                Huoquxinshoujianniu = true;
                return;
            }
            App.MthodToast("验证码已发送");
            // Countdown trace: the label starts at "60s". Each one-second tick lowers shengyu,
            // giving 59s, 58s and so on. On the 60th tick it reaches 0, the label becomes "重新获取",
            // the button is enabled, and returning false ends the timer.
            var shengyu = Daojishi;
            // This timer's generation. A later send, or setValueForInit, changes jishi, and this
            // timer then stops at its next tick without touching the label.
            var zheci = ++jishi;
            Huoquxinshoujidaojishi = shengyu + "s";
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (zheci != jishi) return false;
                if (--shengyu > 0)
                {
                    Huoquxinshoujidaojishi = shengyu + "s";
                    return true;
                }
                Huoquxinshoujidaojishi = "重新获取";
                Huoquxinshoujianniu = true;
                return false;
            });
        }

        async Task Jiaoyan()
        {
            if (!Yanzhengmayouxiao()) return;
            if (await Qingqiu("api/Yonghu/Jiaoyanyanzhengma", new { Sjhm = Xinshoujihao, Yzm = Xinshoujiyanzhengma }) == null) return;
            // Passing the check swaps step 1 out for step 2, where the name and password are
            // entered.
            Huoquyanzhengmaxianshi = false;
            Shifouyanzhengchenggong = true;
        }

        async Task Denglu()
        {
            if (!Yanzhengmayouxiao()) return;
            var jieguo = await Qingqiu("api/Yonghu/Denglu", new { Sjhm = Xinshoujihao, Yzm = Xinshoujiyanzhengma });
            if (jieguo == null) return;
            // The answer's data object and the code just used are handed to Zhanghu.Denglu before
            // the root page is replaced. Replacing MainPage discards the current navigation stack.
            Zhanghu.Denglu((JObject)jieguo["data"], Xinshoujiyanzhengma);
            App.MthodToast("登录成功");
            Application.Current.MainPage = new Views.ShiFou.ShiFou();
        }

        async Task Tijiao()
        {
            var chongzhi = Pagenames == Chongzhimimamoshi;
            // The checks run in order and stop at the first failure. The name is required only for
            // sign-up and may not be blank. The password needs 6 to 20 characters, so 5 or 21
            // fail, and the confirmation must match it exactly.
            if (!chongzhi && string.IsNullOrWhiteSpace(Zhenshixingming)) App.MthodToast("请输入您的真实姓名。");
            else if (string.IsNullOrEmpty(Mima) || Mima.Length < 6 || Mima.Length > 20) App.MthodToast("密码须为6-20位字母、数字或符号。");
            else if (Querenmima != Mima) App.MthodToast("两次输入的密码不一致。");
            else
            {
                // A reset sends no name. Both calls reuse the phone number and the code already
                // checked in step 1.
                var jieguo = chongzhi
                    ? await Qingqiu("api/Yonghu/Chongzhimima", new { Sjhm = Xinshoujihao, Yzm = Xinshoujiyanzhengma, Mima })
                    : await Qingqiu("api/Yonghu/Zhuce", new { Sjhm = Xinshoujihao, Yzm = Xinshoujiyanzhengma, Xingming = Zhenshixingming, Mima });
                if (jieguo == null) return;
                // Only sign-up logs the user in from the answer. A reset just shows the message
                // before returning to the root page.
                if (!chongzhi) Zhanghu.Denglu((JObject)jieguo["data"], Xinshoujiyanzhengma);
                App.MthodToast((string)jieguo["message"]);
                Application.Current.MainPage = new Views.ShiFou.ShiFou();
            }
        }
    }
}
