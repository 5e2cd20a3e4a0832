/*
 * The profile page's fields, constructor and handlers.
 */
using System;
using Xamarin.Forms;

namespace RENVABEX.Views.GeRenZhongXin
{
    public partial class Gerenxinxi : ContentPage
    {
        Grid TopBar;
        Label xingming, qq, youxiang, huancun, banben;

        public Gerenxinxi()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The back tap pops this page off the detail navigation stack that the side menu's
            // gerenxinxi_Tapped pushed it onto; the returned task is not awaited.
            Navigation.PopAsync();
        }

        private void ContentPage_Disappearing(object sender, EventArgs e)
        {
        }
    }
}
