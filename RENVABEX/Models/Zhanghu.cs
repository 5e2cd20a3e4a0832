/*
 * The logged-in account (App.zhanghu). It is kept in Application.Current.Properties, so a restart
 * keeps the user logged in; "Personneldetails" holds the user's record for the pages that read it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace RENVABEX.Models
{
    public class Zhanghu
    {
        public string Sjhm { get; set; }
        public string Yzm { get; set; }

        public static void Denglu(JObject jilu, string yzm)
        {
            App.zhanghu = new Zhanghu { Sjhm = (string)jilu["Sjhm"], Yzm = yzm };
            var properties = Application.Current.Properties;
            properties["zhanghu"] = JsonConvert.SerializeObject(App.zhanghu);
            properties["Personneldetails"] = jilu.ToString(Formatting.None);
            Application.Current.SavePropertiesAsync();
        }

        public static void Tuichu()
        {
            App.zhanghu = null;
            Application.Current.Properties.Remove("zhanghu");
            Application.Current.Properties.Remove("Personneldetails");
            Application.Current.SavePropertiesAsync();
        }

        public static Zhanghu Duqu()
            => Application.Current.Properties.TryGetValue("zhanghu", out var json) ? JsonConvert.DeserializeObject<Zhanghu>((string)json) : null;
    }
}
