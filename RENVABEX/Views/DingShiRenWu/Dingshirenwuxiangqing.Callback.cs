/*
 * Declares the detail page as a partial ContentPage whose XAML is compiled at build time, with a
 * nested callback type.
 */
using RENVABEX.ViewModels;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.DingShiRenWu {
    public partial class Dingshirenwuxiangqing : ContentPage {

        /// <summary>
        /// Nested public delegate, so outside code names it through the page class; any
        /// parameterless void method matches it.
        /// </summary>
        public delegate void Caozuochenggong();
    }
}
