/*
 * The logged-in user's phone and QQ, as the job-board DALs post them with a listing.
 */
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace RENVABEX.Views.MainPage
{
    public static class Main_Page
    {
        public static string shoujihao => App.zhanghu?.Sjhm;

        public static string qq => Application.Current.Properties.TryGetValue("Personneldetails", out var jilu) ? (string)JObject.Parse((string)jilu)["QQ"] : null;
    }
}
