/*
 * Checks and back-end calls shared by the account pages: the phone check, SMS codes for the change
 * of phone, and navigation by page type.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RENVABEX.DataModels;
using RENVABEX.GongYong;
using RENVABEX.Models;
using Xamarin.Forms;

namespace RENVABEX.Services.Services
{
    public static class VisingService
    {
        /// <summary>Seconds before a code can be asked for again.</summary>
        public static int Daojishi = 60;

        /// <summary>A mainland mobile number: 11 digits starting with 1.</summary>
        public static bool ValidatePhone(string phone) => phone != null && Regex.IsMatch(phone, @"^1\d{10}$");

        /// <summary>The back end checks the code sent to the phone.</summary>
        public static async Task<ResponsesConnectionApp> Jiaoyanyanzhengma(string phone, string leixing, string code, string yongtu)
            => (await Houduan.Diaoyong("api/Yonghu/Jiaoyanyanzhengma", new { Sjhm = phone, Yzm = code, Yongtu = yongtu })).ToObject<ResponsesConnectionApp>();

        /// <summary>Logs in with the code sent to the phone: Scode 500 when taken, 1013 when the number is not registered.</summary>
        public static Response Yongyanzm(string phone, string code, string leixing, string laiyuan, string yongtu)
        {
            try
            {
                var jieguo = Houduan.Diaoyong("api/Yonghu/Denglu", new { Sjhm = phone, Yzm = code }).GetAwaiter().GetResult();
                var daima = (int)jieguo["code"];
                return new Response { Scode = daima == 0 ? 500 : daima == 3 ? 1013 : 400, Smsg = (string)jieguo["message"] };
            }
            catch (Exception)
            {
                return new Response { Scode = 400, Smsg = "网络获取异常请稍后重试" };
            }
        }

        /// <summary>
        /// The change of phone: "findMyPhone" texts a code to the current number (who "1"),
        /// "codeSend" to the new one (who "2"), "usingPhone" moves the account to the new number.
        /// False, with the reason shown, when the back end refuses.
        /// </summary>
        public static bool xiugaishouji(string phone, string who, string action)
        {
            try
            {
                var jieguo = action == "usingPhone"
                    ? Houduan.Diaoyong("api/Yonghu/Huanbang", new { Yonghu = App.zhanghu.Sjhm, Sjhm = phone }).GetAwaiter().GetResult()
                    : Houduan.Diaoyong("api/Yonghu/Fasongyanzhengma", new { Sjhm = phone, Leixing = action }).GetAwaiter().GetResult();
                if ((int)jieguo["code"] != 0)
                {
                    App.MthodToast((string)jieguo["message"]);
                    return false;
                }
                if (action == "usingPhone") Zhanghu.Denglu((JObject)jieguo["data"], App.zhanghu.Yzm);
                return true;
            }
            catch (Exception)
            {
                App.MthodToast("网络获取异常请稍后重试");
                return false;
            }
        }

        /// <summary>Opens the page whose type is "RENVABEX." + typePath.</summary>
        public static void Navgation(string typePath)
            => MagicNavigation.Current.Navigation.PushAsync((Page)Activator.CreateInstance(Type.GetType("RENVABEX." + typePath)));

        // Called after the change-phone page resets; what it should do is not known.
        public static void queedu()
        {
        }
    }
}
