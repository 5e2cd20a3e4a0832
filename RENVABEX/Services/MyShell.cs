/*
 * The app shell as the task pages reach it: navigation, refreshing the task records, and handing
 * a task to the next page. SystemUrl sends the task-change form; NewTongzhiTiXingJiekou asks for
 * the user's notifications.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RENVABEX.Enmu;
using RENVABEX.GongYong;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX
{
    public class SystemRenWuBeanHelper
    {
        public string type { get; set; }
        public string renwubianma { get; set; }
        public string title { get; set; }
    }

    public static class MyShell
    {
        public class Shuaxin
        {
            public XuanzeMode Moshi { get; private set; }
            public Task SwitchModePopAsync(XuanzeMode moshi)
            {
                Moshi = moshi;
                return Task.CompletedTask;
            }
        }

        public class Daohang
        {
            public Task PushAsync(Page page) => MagicNavigation.Current.Navigation.PushAsync(page);
            public Task PopAsync() => MagicNavigation.Current.Navigation.PopAsync();
            public Task PopToRootAsync() => MagicNavigation.Current.Navigation.PopToRootAsync();
        }

        public class Wode
        {
            /// <summary>Asks the task list to reload its records.</summary>
            public Task Dingshirenwujindajilu()
            {
                NotificationCenter.Current.PostNotification("dingshirenwu");
                return Task.CompletedTask;
            }
        }

        public class Chuanzhi
        {
            /// <summary>The task handed to the next page; null for a new one.</summary>
            public SystemRenWuBeanHelper Renwu { get; set; }
            public Task ChuanzhiRenwuShuju(SystemRenWuBeanHelper renwu)
            {
                Renwu = renwu;
                return Task.CompletedTask;
            }
        }

        public static Shuaxin RefreshSingleton { get; } = new Shuaxin();
        public static Daohang INavigationHelperSingleton { get; } = new Daohang();
        public static Wode MineShellSingleton { get; } = new Wode();
        public static Chuanzhi ChuanZhiSingleton { get; } = new Chuanzhi();
    }

    public static class SystemUrl
    {
        /// <summary>Posts the task-change form, as the user, to each system's path; a refusal throws.</summary>
        public static async Task SystemRenWuTuJieKou(string url, string url2, string url3, string url4, Dictionary<string, string> dic)
        {
            var biaodan = new Dictionary<string, string>(dic) { ["Sjhm"] = App.zhanghu.Sjhm };
            foreach (var lujing in new[] { url, url2, url3, url4 })
                await Houduan.Post(lujing, biaodan);
        }
    }

    public class NewTongzhiTiXingJiekou
    {
        /// <summary>The user's latest notifications, at most tiaoshu.</summary>
        public async Task<JArray> Huoqutongzhi(int tiaoshu)
            => JArray.Parse(await Houduan.Get($"api/Tongzhi/Liebiao?sjhm={Uri.EscapeDataString(App.zhanghu.Sjhm)}&size={tiaoshu}"));
    }
}
