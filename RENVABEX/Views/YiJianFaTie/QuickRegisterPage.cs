/*
 * A popup that verifies a phone by an SMS code, as the sign-up page does, and keeps it as the
 * contact phone of the position being entered.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.YiJianFaTie
{
    public class QuickRegisterPage : PopupPage
    {
        readonly Entry shouji = new Entry { Placeholder = "请输入手机号", Keyboard = Keyboard.Telephone, MaxLength = 11 };
        readonly Entry yanzhengma = new Entry { Placeholder = "请输入验证码", Keyboard = Keyboard.Numeric, MaxLength = 6 };

        /// <summary>cishu: how many positions were submitted before.</summary>
        public QuickRegisterPage(int cishu)
        {
            Title = "验证手机号";
            var huoqu = new Button { Text = "获取验证码" };
            huoqu.Clicked += async (s, e) => await Qingqiu("api/Yonghu/Fasongyanzhengma", new { Sjhm = shouji.Text, Leixing = "验证手机号" });
            var queding = new Button { Text = "确定" };
            queding.Clicked += async (s, e) =>
            {
                if (await Qingqiu("api/Yonghu/Jiaoyanyanzhengma", new { Sjhm = shouji.Text, Yzm = yanzhengma.Text }))
                {
                    Constandata.quanjuzhaopinzhiweifabuzhibiao.LShouji = shouji.Text;
                    await PopupNavigation.Instance.PopAsync();
                }
            };
            Content = new StackLayout { BackgroundColor = Color.White, Padding = new Thickness(20), Children = { shouji, huoqu, yanzhengma, queding } };
        }

        static async System.Threading.Tasks.Task<bool> Qingqiu(string lujing, object body)
            => (int?)(await Houduan.Tijiao(lujing, body))?["code"] == 0;
    }
}
