/*
 * The change-password page: the old password, the new one and its confirmation, checked by the
 * back end.
 */
using System;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.ZhangHuAnQuan
{
    public class Xiugaimima : ContentPage
    {
        readonly Entry jiumima = new Entry { Placeholder = "请输入原密码", IsPassword = true };
        /// <summary>
        /// MaxLength caps the new password at 20 characters while typing; the 6-character minimum
        /// is checked only when the button is tapped.
        /// </summary>
        readonly Entry xinmima = new Entry { Placeholder = "请输入新密码（6-20位字母、数字或符号）", IsPassword = true, MaxLength = 20 };
        readonly Entry querenmima = new Entry { Placeholder = "请确认新密码", IsPassword = true, MaxLength = 20 };

        public Xiugaimima()
        {
            Title = "修改密码";
            var queding = new Button { Text = "确定", BackgroundColor = Color.FromHex("#4FC2F8"), TextColor = Color.White };
            queding.Clicked += Queding_Clicked;
            Content = new StackLayout { Padding = new Thickness(20), Children = { jiumima, xinmima, querenmima, queding } };
        }

        /// <summary>
        /// The checks run in order and only the first failure is shown, so an empty old password is
        /// reported before the new one is looked at; a 5-character new password fails the length
        /// check even when both entries match.
        /// </summary>
        private async void Queding_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(jiumima.Text)) App.MthodToast("请输入原密码");
            else if (string.IsNullOrEmpty(xinmima.Text) || xinmima.Text.Length < 6) App.MthodToast("密码须为6-20位字母、数字或符号");
            else if (xinmima.Text != querenmima.Text) App.MthodToast("两次输入的密码不一致");
            else
            {
                var jieguo = await Houduan.Tijiao("api/Yonghu/Xiugaimima", new { App.zhanghu.Sjhm, Jiumima = jiumima.Text, Xinmima = xinmima.Text });
                // The page closes only when the reply's code reads 0; any other reply leaves the
                // entries in place for another try.
                if ((int?)jieguo?["code"] == 0) await Navigation.PopAsync();
            }
        }
    }
}
