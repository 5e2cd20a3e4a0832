/*
 * Declares the detail page as a partial ContentPage whose XAML is compiled at build time, with a
 * nested callback type.
 */
using RENVABEX.mode;
using RENVABEX.Util;
using RENVABEX.ViewModels;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static RENVABEX.Views.DingShiRenWu.Xunjiandianlan;

namespace RENVABEX.Views.DingShiRenWu {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Dingshirenwuxiangqing : ContentPage {

        /// <summary>
        /// Nested public delegate, so outside code names it through the page class; any
        /// parameterless void method matches it.
        /// </summary>
        public delegate void Caozuochenggong();
    }
}
