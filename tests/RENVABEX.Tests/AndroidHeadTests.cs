/*
 * Tests the app's start-up on the Android host: the version-check dialog and its download, the
 * order in which Back closes popups and pages, a custom entry renderer, and an intent launched
 * from the menu. Each test starts the app through Qidong with a chosen device version code, so
 * version 1 gets the update dialog and version 2 gets none. The download runs on its own thread,
 * so Xiazaihou keeps rendering until the awaited text appears. One test points RENVABEX_SITES at a
 * closed loopback port so that the download fails.
 */
using System;
using System.IO;
using AndroidHost;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using RENVABEX.Views.DengLuZhuCe;
using Xamarin.Forms;
using Xunit;

namespace RENVABEX.Tests
{
    public class AndroidHeadTests
    {
        /// <summary>
        /// The version code is set only around Launch, so the start-up check compares against
        /// banbenhao. The finally puts it back to 2 even if Launch throws, so later code sees the
        /// current version.
        /// </summary>
        static Phone Qidong(int banbenhao)
        {
            Android.Device.VersionCode = banbenhao;
            try
            {
                var phone = Houduanfuwu.Launch();
                // Copies the back-end address that Launch chose into RENVABEX_SITES, so that
                // downloads and site requests reach the same in-process server.
                Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
                return phone;
            }
            finally
            {
                Android.Device.VersionCode = 2;
            }
        }

        // What the screen showed while the download ran on its own thread, until the given text.
        static string Xiazaihou(Phone phone, string text)
        {
            // Renders are appended rather than replaced, so a line shown only briefly, such as a
            // toast or a started intent, is still found. The loop makes at most 100 polls of 100
            // ms, about ten seconds; on timeout the text gathered so far is returned and the
            // caller's assertion fails.
            var screen = "";
            for (int i = 0; i < 100 && !screen.Contains(text); i++)
            {
                System.Threading.Thread.Sleep(100);
                screen += phone.Render();
            }
            return screen;
        }

        [Fact]
        public void An_older_version_is_offered_the_update_and_downloads_it()
        {
            var phone = Qidong(1);
            Assert.Contains("== dialog: [版本升级] 发现新版本！请及时更新", phone.Render());
            Assert.Contains("(button) 取消", phone.Items);
            phone.Tap(phone.Find("(button) 确定"));
            var screen = Xiazaihou(phone, "(started)");
            Assert.Contains("(started) Intent android.intent.action.VIEW content://com.renvabex.droid.fileprovider/dayouls.apk application/vnd.android.package-archive", screen);
            // The downloaded package is saved under App.filepath with the body the server
            // returned.
            Assert.Equal("RENVABEX APK 2", File.ReadAllText(App.filepath + "dayouls.apk"));
            Assert.Null(Android.App.Dialog.Current);
        }

        [Fact]
        public void A_failed_update_download_is_told_and_closes_its_dialog()
        {
            var phone = Qidong(1);
            // Renders once so the dialog exists before the download address is changed; nothing
            // listens on port 1, so the connection is refused.
            phone.Render();
            Environment.SetEnvironmentVariable("RENVABEX_SITES", "http://127.0.0.1:1");
            phone.Tap(phone.Find("(button) 确定"));
            var screen = Xiazaihou(phone, "(toast)");
            Assert.Contains("(toast) 下载更新失败，请稍后重试", screen);
            Assert.Null(Android.App.Dialog.Current);
        }

        [Fact]
        public void The_current_version_shows_no_prompt()
        {
            var phone = Qidong(2);
            Assert.DoesNotContain("dialog", phone.Render());
        }

        [Fact]
        public void Back_closes_a_popup_before_the_page()
        {
            var phone = Qidong(2);
            phone.Render();
            Application.Current.MainPage.Navigation.PushModalAsync(new Zhuce());
            PopupNavigation.Instance.PushAsync(new PopupPage { Title = "弹窗" });
            // A popup sits above modal pages: the first Back removes the popup, and the second
            // removes the modal Zhuce, which leaves the home page.
            Assert.Contains("== PopupPage · 弹窗", phone.Render());
            phone.Back();
            Assert.Contains("== Zhuce", phone.Render());
            phone.Back();
            Assert.Contains("== ContentPage · 首页", phone.Render());
        }

        [Fact]
        public void The_rounded_entry_gets_its_renderer_and_the_invite_row_opens_WeChat()
        {
            var phone = Qidong(2);
            phone.Render();
            Application.Current.MainPage = new Zhuce();
            // A transparent fill, no stroke and the padding show that the custom renderer was
            // applied to the entry.
            Assert.Contains("(entry) 请输入手机号:  [Rectangle fill #00000000 stroke 0px", phone.Render());
            Assert.Contains("padding 36/36px]", phone.Render());

            Application.Current.MainPage = new Views.ShiFou.ShiFou();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(tap) 邀同行赚好礼！"));
            Assert.Contains("(started) Intent android.intent.action.MAIN", phone.Render());
        }
    }
}
