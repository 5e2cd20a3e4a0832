/*
 * Tests the personal-info page, cache clearing, logout and the state shown when the back end
 * cannot be reached. Gerenxinxi signs up a user named 赵六 and opens the profile by tapping that
 * name in the side menu. Prompt taps a row and answers the dialog that opens through
 * Houduanfuwu.Huida, then returns the screen. The tests cover accepted and refused edits,
 * feedback, an avatar upload and the image URL it produces, the cache size and its emptying, a
 * logout that still holds after a relaunch, and a refresh button when no server answers.
 */
using System.IO;
using AndroidHost;
using RENVABEX.ViewModels.GeRenZhongXin;
using RENVABEX.Views.GeRenZhongXin;
using RENVABEX.Views.ShiFou;
using Xamarin.Forms;
using Xunit;

namespace RENVABEX.Tests
{
    public class GerenxinxiTests
    {
        static Phone Gerenxinxi(string sjhm)
        {
            var phone = Houduanfuwu.Zhuce(sjhm, "赵六");
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("赵六"));
            phone.Render();
            return phone;
        }

        static string Prompt(Phone phone, string row, string text)
        {
            phone.Tap(phone.Find(row));
            return Houduanfuwu.Huida(phone, text);
        }

        [Fact]
        public void Profile_loads_and_edits_are_saved_or_refused()
        {
            var phone = Gerenxinxi("13700000001");
            Assert.IsType<Gerenxinxi>(phone.CurrentPage);
            Assert.Contains("(tap) 姓名 赵六", phone.Items);
            Assert.Contains("(tap) QQ 未设置", phone.Items);

            Assert.Contains("(toast) 修改成功", Prompt(phone, "(tap) QQ", "12345678"));
            Assert.Contains("(tap) QQ 12345678", phone.Items);
            // "0123" is refused with a format message, and a name of spaces only is refused as
            // empty; neither change is saved.
            Assert.Contains("QQ号格式不正确", Prompt(phone, "(tap) QQ", "0123"));
            Assert.Contains("内容不能为空", Prompt(phone, "(tap) 姓名", "  "));
            Prompt(phone, "(tap) 姓名", "赵小六");
            Assert.Contains("(tap) 姓名 赵小六", phone.Items);

            Assert.Contains("(toast) 感谢您的反馈", Prompt(phone, "(tap) 意见反馈", "很好用"));

            // A short file is enough; the test checks only that the upload succeeds and that the
            // avatar is now loaded from the back end for this phone number.
            var photo = Path.GetTempFileName();
            File.WriteAllBytes(photo, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            Assert.Contains("(toast) 头像已更换", Prompt(phone, "(tap) 头像", photo));
            var model = (GerenxinxiViewModel)phone.CurrentPage.BindingContext;
            Assert.Contains("api/Yonghu/Touxiang/13700000001", ((UriImageSource)model.Touxiang).Uri.ToString());
        }

        [Fact]
        public void Clear_cache_empties_the_cache_folder()
        {
            var phone = Houduanfuwu.Zhuce("13700000002");
            Directory.CreateDirectory(App.filepath + "yanzhengma");
            // 300000 bytes / 1048576 ≈ 0.286, shown as 0.29M.
            File.WriteAllBytes(App.filepath + "yanzhengma/a.png", new byte[300000]);
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(tap)"));
            phone.Render();
            Assert.Contains("(tap) 清除缓存 0.29M", phone.Items);
            phone.Tap(phone.Find("(tap) 清除缓存"));
            phone.Render();
            Assert.Contains("(tap) 清除缓存 0.00M", phone.Items);
            // The whole data folder ends up empty, not just the captcha folder the file was
            // written to.
            Assert.Empty(Directory.GetFileSystemEntries(App.filepath));
        }

        [Fact]
        public void Logout_returns_the_menu_to_logged_out()
        {
            var phone = Gerenxinxi("13700000003");
            phone.Tap(phone.Find("(button) 退出登录"));
            phone.Render();
            Assert.Null(App.zhanghu);
            Assert.IsType<ShiFou>(Application.Current.MainPage);
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("(button) 登陆/注册", phone.Items);

            // Relaunches while keeping the data folder; App.zhanghu is still null, so the logout
            // persisted.
            phone = Houduanfuwu.Launch(keep: true);
            Assert.Null(App.zhanghu);
        }

        [Fact]
        public void Profile_says_when_the_server_cannot_be_reached()
        {
            Houduanfuwu.Zhuce("13700000004");
            // Keeps the account saved by the sign-up but points the app at a closed loopback port,
            // so the profile load fails.
            var phone = Houduanfuwu.Launch(keep: true, houduan: "http://127.0.0.1:9/");
            Application.Current.MainPage.Navigation.PushModalAsync(new Gerenxinxi());
            phone.Render();
            Assert.Contains("(button) 刷新一下", phone.Items);
        }
    }
}
