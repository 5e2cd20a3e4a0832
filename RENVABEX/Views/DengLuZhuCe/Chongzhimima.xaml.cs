/*
 * The reset-password page: the sign-up page's view model in its reset mode.
 */
using System;
using RENVABEX.ViewModels.DengLuZhuCe;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.DengLuZhuCe
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Chongzhimima : ContentPage
    {
        ZhuceViewModel model;

        public Chongzhimima()
        {
            InitializeComponent();
            model = ZhuceViewModel.GetInstance();
            BindingContext = model;
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            // This runs on every appearance rather than once in the constructor. Coming back to
            // the page resets the fields again and puts the view model back in reset mode.
            model.setValueForInit();
            model.Pagenames = ZhuceViewModel.Chongzhimimamoshi;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // This replaces the whole MainPage instead of pushing a page, so there is no back
            // navigation to this page afterwards.
            Application.Current.MainPage = new ShiFou.ShiFou();
        }
    }
}
