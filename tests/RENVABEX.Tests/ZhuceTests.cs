/*
 * Exercises sign-up, code login, password reset and invitation codes. Some steps tap through the
 * screens, and others set ZhuceViewModel properties and run its commands directly, rendering
 * afterwards to read the toasts.
 */
using AndroidHost;
using RENVABEX.ViewModels.DengLuZhuCe;
using RENVABEX.Views.DengLuZhuCe;
using RENVABEX.Views.ShiFou;
using Xamarin.Forms;
using Xunit;

namespace RENVABEX.Tests
{
    public class ZhuceTests
    {
        [Fact]
        public void Sign_up_logs_the_user_in_and_the_menu_shows_the_user()
        {
            // The new account starts with 3 简历券 and 5 发帖券, and the 简历券 history lists the sign-up
            // grant of 3.
            var phone = Houduanfuwu.Zhuce("13800000001", "王建国");
            Assert.Contains("(toast) 注册成功", phone.Render());
            Assert.IsType<ShiFou>(Application.Current.MainPage);

            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("王建国", phone.Items);
            Assert.DoesNotContain("(button) 登陆/注册", phone.Items);
            Assert.Contains("(tap) 简历券 3", phone.Items);
            Assert.Contains("(tap) 发帖券 5", phone.Items);

            phone.Tap(phone.Find("(tap) 简历券"));
            Assert.Contains("注册赠送  +3", phone.Render());
            phone.Back();

            // A restart keeps the user logged in.
            phone = Houduanfuwu.Launch(keep: true);
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("王建国", phone.Items);
        }

        [Fact]
        public void Code_and_password_checks_refuse_bad_input()
        {
            var phone = Houduanfuwu.Launch();
            // Sets the sign-up page as MainPage directly instead of reaching it through the menu.
            Application.Current.MainPage = new Zhuce();
            phone.Render();
            var model = ZhuceViewModel.GetInstance();

            // Runs a command and then renders, so the toast it raised is in the returned text.
            string After(System.Action act) { act(); return phone.Render(); }

            Assert.Contains("请输入手机号码", After(() => model.huoquxinshoujiyanzhengma.Execute(null)));
            // Ten digits starting with 2 are refused by the rule; the eleven-digit number below
            // starts the countdown, which disables the button and makes its text end in "s".
            model.Xinshoujihao = "2380000000";
            Assert.Contains("不符合规则", After(() => model.huoquxinshoujiyanzhengma.Execute(null)));
            model.Xinshoujihao = "13800000002";
            After(() => model.huoquxinshoujiyanzhengma.Execute(null));
            Assert.False(model.Huoquxinshoujianniu);
            Assert.EndsWith("s", model.Huoquxinshoujidaojishi);
            model.Xinshoujiyanzhengma = "123";
            Assert.Contains("请输入6位验证码", After(() => model.Xiayibu.Execute(null)));
            var code = Houduanfuwu.Yanzhengma("13800000002");
            // Picks a six-digit code that is sure to differ from the real one: 111111 if the real
            // code is 000000, otherwise 000000.
            model.Xinshoujiyanzhengma = code == "000000" ? "111111" : "000000";
            Assert.Contains("验证码错误", After(() => model.Xiayibu.Execute(null)));
            // After the wrong code, the test still expects Huoquyanzhengmaxianshi to be true.
            Assert.True(model.Huoquyanzhengmaxianshi);

            model.Xinshoujiyanzhengma = code;
            After(() => model.Xiayibu.Execute(null));
            Assert.True(model.Shifouyanzhengchenggong);
            model.Zhenshixingming = "李四";
            // The password checks run in order: a five-character password fails the 6-20 rule,
            // then 123456 against 12345 fails the match. With the name cleared by Qingchushuju,
            // the name is then reported missing, and App.zhanghu stays null.
            model.Mima = "12345";
            model.Querenmima = "12345";
            Assert.Contains("6-20位", After(() => model.Wancheng.Execute(null)));
            model.Mima = "123456";
            Assert.Contains("不一致", After(() => model.Wancheng.Execute(null)));
            model.Qingchushuju.Execute("真实姓名");
            Assert.False(model.Zhenshimingchengqingchu);
            Assert.Contains("真实姓名", After(() => model.Wancheng.Execute(null)));
            Assert.Null(App.zhanghu);
        }

        [Fact]
        public void Reset_password_takes_a_new_code_and_password()
        {
            // Registers the account first; Launch then starts logged out, so the menu offers login
            // and the reset page can find the number.
            Houduanfuwu.Zhuce("13800000003");
            var phone = Houduanfuwu.Launch();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(button) 登陆/注册"));
            phone.Render();
            phone.Tap(phone.Find("重置密码"));
            Assert.Contains("重置密码", phone.Render());
            Assert.IsType<Chongzhimima>(Application.Current.MainPage);

            // An unregistered number is refused before any code is sent.
            phone.Type(phone.Find("手机号"), "13800000009");
            phone.Tap(phone.Find("(button) 获取验证码"));
            Assert.Contains("该手机号未注册", phone.Render());

            phone.Type(phone.Find("手机号"), "13800000003");
            phone.Tap(phone.Find("(button) 获取验证码"));
            phone.Render();
            phone.Type(phone.Find("验证码"), Houduanfuwu.Yanzhengma("13800000003"));
            phone.Tap(phone.Find("(button) 下一步"));
            phone.Render();
            phone.Type(phone.Find("新密码"), "newpass1");
            phone.Type(phone.Find("确认"), "newpass1");
            phone.Tap(phone.Find("(button) 完成"));
            Assert.Contains("(toast) 密码重置成功", phone.Render());
            // A successful reset returns to ShiFou.
            Assert.IsType<ShiFou>(Application.Current.MainPage);
        }

        [Fact]
        public void Code_login_and_the_invitation_code()
        {
            // The first user logs in by SMS code through the view model, and that user's
            // invitation code is read from the Personneldetails JSON stored in
            // Application.Current.Properties.
            Houduanfuwu.Zhuce("13800000004", "邀请人");
            var phone = Houduanfuwu.Launch();
            var model = ZhuceViewModel.GetInstance();
            Application.Current.MainPage = new Zhuce();
            phone.Render();
            model.Xinshoujihao = "13800000004";
            model.huoquxinshoujiyanzhengma.Execute(null);
            phone.Render();
            model.Xinshoujiyanzhengma = Houduanfuwu.Yanzhengma("13800000004");
            model.Lijidenglu.Execute(null);
            Assert.Contains("(toast) 登录成功", phone.Render());
            Assert.Equal("13800000004", App.zhanghu.Sjhm);
            var yaoqingma = Newtonsoft.Json.Linq.JObject.Parse((string)Application.Current.Properties["Personneldetails"])["Yaoqingma"].ToString();

            // A second user signs up, and the app restarts with stored state kept, so the menu
            // offers this user the invitation-code button.
            Houduanfuwu.Zhuce("13800000005", "新人");
            phone = Houduanfuwu.Launch(keep: true);
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(button) 填写邀请码"));
            phone.Render();
            // 000000 is refused as invalid; the first user's code then succeeds, and the button
            // disappears.
            phone.Type(phone.Find("(entry)"), "000000");
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("邀请码无效", phone.Render());
            phone.Tap(phone.Find("(button) 填写邀请码"));
            phone.Render();
            phone.Type(phone.Find("(entry)"), yaoqingma);
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("(toast) 邀请码填写成功", phone.Render());
            Assert.DoesNotContain("(button) 填写邀请码", phone.Items);
        }
    }
}
