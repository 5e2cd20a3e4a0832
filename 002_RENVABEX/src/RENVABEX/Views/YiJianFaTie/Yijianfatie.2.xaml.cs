/*
 * Code-behind for the view: its constructor loads the compiled markup, which binds the region list
 * and labels to whatever binding context the host sets and sends row selections and label taps to
 * handlers of this partial class.
 */
using RENVABEX.Services.Gongyong;
using RENVABEX.Services.Tishi;
using RENVABEX.ViewModels.IndexViewModels;
using RENVABEX.ViewModels.ShipinChakanViewModels;
using RENVABEX.ViewModels.TuxiangScaleViewModels;
using RENVABEX.ViewModels.VideoScaleViewModels;
using ImageCircle.Forms.Plugin.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using PanCardView.Controls;
using PanCardView.Extensions;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace RENVABEX.Views.YiJianFaTie
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Yijianfatie : ContentView
    {
        public Yijianfatie()
        {
            // Must run first, because it builds the markup tree and assigns named fields such as
            // DataList and Confirmyes, which stay null until this call returns.
            InitializeComponent();
        }
    }
}
