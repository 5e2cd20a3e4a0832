/*
 * Drives the app through the Phone that Houduanfuwu.Launch returns, rendering the screen as text
 * and tapping entries found by their text. It checks the home list and the side menu against the
 * server's data, and also runs once with a server that cannot be reached.
 */
using System;
using System.Linq;
using AndroidHost;
using Xunit;

namespace RENVABEX.Tests
{
    public class MenuHomeTests
    {
        [Fact]
        public void Home_lists_the_resumes_from_the_server()
        {
            var phone = Houduanfuwu.Launch();
            var screen = phone.Render();
            Assert.Contains("(row) 注册安全工程师 1.8万/年 刘先生 | 上海市-黄浦 | 初始", phone.Items);
            Assert.Contains("注册安全工程师", screen);
            Assert.Contains("1.8万/年", screen);
            // Compares positions in the rendered text, so 王先生 must appear below 刘先生; if 王先生 is
            // missing, IndexOf gives -1 and the check fails.
            Assert.True(screen.IndexOf("刘先生") < screen.IndexOf("王先生"), "newest first");
        }

        [Fact]
        public void Menu_entries_show_the_server_counts_and_open_their_pages()
        {
            var phone = Houduanfuwu.Launch();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            var screen = phone.Render();
            // The screen is passed as the failure message, so it is printed when the count row is
            // missing.
            Assert.True(phone.Items.Contains("(row) 企业招聘 3"), screen);
            Assert.Contains("(row) 发过的帖子 0", phone.Items);

            // Find gets only the start of the row text, while the full row also carries the count.
            phone.Tap(phone.Find("(row) 企业招聘"));
            Assert.Contains("== ContentPage · 企业招聘", phone.Render());
        }

        [Fact]
        public void Menu_stays_usable_when_the_server_is_down()
        {
            // Points the app at a loopback port where no server answers, so every server call
            // fails; the menu must still open with its entries and login button.
            var phone = Houduanfuwu.Launch(houduan: "http://127.0.0.1:9/");
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            var screen = phone.Render();
            Assert.Contains("(toast) 网络异常", screen);
            Assert.Contains("发过的帖子", screen);
            Assert.Contains("(button) 登陆/注册", phone.Items);
        }
    }
}
