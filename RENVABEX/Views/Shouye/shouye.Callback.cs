/*
 * Nests a callback delegate type inside the partial view class, so any method matching a
 * StackLayout parameter plus an optional bool can be stored and invoked as a handler.
 */
using RENVABEX.View_Models.Shouye;
using ImageCircle.Forms.Plugin.Abstractions;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.Shouye
{
    public partial class shouye : ContentView
    {
        /// <summary>
        /// The bool defaults to false, so invoking through this delegate type with only the layout
        /// passes false; handler methods need not declare that default themselves.
        /// </summary>
        public delegate void Jiemiancaozuo(StackLayout stacklayou, bool shifoutuichudenglu = false);
    }
}
