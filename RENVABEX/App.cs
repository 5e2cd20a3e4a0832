/*
 * The Forms application. The Android head writes the device facts into the statics below before it
 * creates the App; the constructor puts the shared resources in place and shows the root page.
 */
using RENVABEX.Services.Gongyong;
using Xamarin.Forms;

namespace RENVABEX
{
    public class App : Application
    {
        public static int ScreenWidth;
        public static int ScreenHeight;
        public static string UUid;
        public static string shoujileixing;
        public static string shoujixinhao;
        public static int dangqianbanbenhao;
        public static string filepath;

        /// <summary>"1": the old number is verified before a phone change, "2": it is not.</summary>
        public static string Yanzheng = "1";
        public static double zhuangtailanHeight;

        /// <summary>The logged-in account; null when logged out.</summary>
        public static Models.Zhanghu zhanghu;

        /// <summary>The back end's base address.</summary>
        public static string laiyuan => Services.Houduan.Dizhi;

        public App()
        {
            var size = new Chicun();
            Resources.Add("size", size);
            Resources.Add("margin1", size.m["0-0-0-0"]);
            Resources.Add("com.evlefen.bar20", new GridLength(size.wpx[20]));
            Resources.Add("mjxianche", ImageSource.FromFile("mjxianche.png"));
            Resources.Add("mjbaocun", ImageSource.FromFile("mjbaocun.png"));
            Resources.Add("mjchehui", ImageSource.FromFile("mjchehui.png"));
            Resources.Add("Heibaise", Color.White);
            zhanghu = Models.Zhanghu.Duqu();
            MainPage = new Views.ShiFou.ShiFou();
        }

        public static void MthodToast(string msg)
        {
            DependencyService.Get<IToast>().Show(msg);
        }
    }
}
