/*
 * The résumé details page for one résumé: loads it as it appears, and dials the contact.
 */
using System;
using RENVABEX.ViewModels.JianLiXinXi;
using Xamarin.Forms;

namespace RENVABEX.Views.JianLiXinXi
{
    public partial class Jianlimingxi : ContentPage
    {
        JianlimingxiViewModel model;

        public Jianlimingxi(int id) : this()
        {
            BindingContext = model = new JianlimingxiViewModel(id, Navigation);
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            model.Jiazai();
        }

        // Leaving the page closes the no-voucher popup it may have opened.
        private void ContentPage_Disappearing(object sender, EventArgs e)
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
        }

        private void bohao_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:" + lbllianxifangshi.Text));
        }
    }
}
