using System.Net.Http;
using RENVABEX.Models;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Gongsijibenxinxi : ContentView
    {
    }
}
