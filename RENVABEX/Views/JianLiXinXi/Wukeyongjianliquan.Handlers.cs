/*
 * The no-voucher popup's taps: close, post now (one-click posting) and invite peers.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using RENVABEX.GongYong;
using RENVABEX.Services.Gongyong;
using RENVABEX.ViewModels.JianLiXinXi;
using Xamarin.Forms;

namespace RENVABEX.Views.JianLiXinXi
{
    public partial class Wukeyongjianliquan : PopupPage
    {
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
        }

        // The tap sits on the row, so the caption's IsEnabled does not stop it: the switch is checked here.
        private async void lijifatie_Tapped(object sender, EventArgs e)
        {
            if (!((WukeyongjianliquanVeiwModel)BindingContext).Islijifatie) return;
            await PopupNavigation.Instance.PopAsync();
            await MagicNavigation.Current.Navigation.PushAsync(new YiJianFaTie.Yijianfatieye());
        }

        private void yaoqingtonghang_Tapped(object sender, EventArgs e)
        {
            DependencyService.Get<IWeixin>().Dakaiweixin();
        }
    }
}
