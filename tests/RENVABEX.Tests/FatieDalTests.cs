/*
 * Calls the site posting DALs directly while the app runs, and answers on the phone the captcha
 * prompts they raise. Fatie starts a DAL call with a callback that records each "status:message"
 * report. It then loops: it waits for a prompt, dismisses the wrong-captcha alert, or types what
 * daan returns for the code the site last served (read from Houduan.Zhandian). Tests check the
 * fields each site stored in its Tiezi list, each DAL's failure messages, the alert a login meets
 * after three failures, and the 360 DAL's account check and both of its posting methods. Qidong
 * signs a user up and points RENVABEX_SITES at the back end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using CRMClient.UserControls.fatie.fatiedal;
using LORBEFEN_SAAS_Client.UserControls.YiJianFaTie.FaTieDAL;
using RENVABEX.Server;
using Xunit;

namespace RENVABEX.Tests
{
    public class FatieDalTests
    {
        const string Biaoti = "急聘一级建造师建筑工程专业挂证人员";
        const string Shuoming = "详细说明&五险一金+奖金=面议";

        static Phone Qidong()
        {
            var phone = Houduanfuwu.Zhuce("13600000001");
            Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
            phone.Render();
            return phone;
        }

        // Runs a posting; each captcha prompt is answered with what daan gives for the code the
        // site served (null gives up).
        static List<string> Fatie(Phone phone, string host, Func<Action<Dictionary<string, string>>, Task<bool>> fatie, Func<string, string> daan)
        {
            var xiaoxi = new List<string>();
            var task = fatie(d => xiaoxi.Add(d["status"] + ":" + d["message"]));
            // The loop allows at most 10 prompt rounds; each round waits up to five seconds (50 ×
            // 100 ms) for a heading starting "== [".
            for (int i = 0; i < 10 && !task.IsCompleted; i++)
            {
                // The DAL waits a second between its steps: the screen is read again until a prompt shows.
                var screen = phone.Render();
                for (int w = 0; w < 50 && !task.IsCompleted && !screen.Contains("== ["); w++) { System.Threading.Thread.Sleep(100); screen = phone.Render(); }
                if (task.IsCompleted) break;
                // After the alert is dismissed, the site serves a new image, and the next round
                // answers that one.
                if (screen.Contains("验证码填写错误")) { phone.Tap(phone.Find("(button) 确定")); continue; }
                var entry = phone.Find("(entry)");
                var code = daan(Houduan.Zhandian[host].Zuijinyanzhengma);
                if (code == null) phone.Tap(phone.Find("(button) 放弃"));
                else { phone.Type(entry, code); phone.Tap(entry + 1); }
            }
            Assert.True(task.IsCompleted);
            // Rethrows a DAL exception, so the test fails with the DAL's own error rather than
            // with a message mismatch.
            if (task.IsFaulted) throw task.Exception;
            return xiaoxi;
        }

        [Fact]
        public void Posting_to_138_and_325_logs_in_and_stores_the_listing()
        {
            var phone = Qidong();
            // The answer c => c returns the served code unchanged, so every captcha is passed.
            var xiaoxi = Fatie(phone, "www.138guakao.com", r => new DAL138guakao().fatie(Biaoti, "北京市", "东城", 1, "6,2", Shuoming, "一级建造师", "建筑工程", "张三", "13900000000", "a@b.cn", "guakao138", "123456", "", r.Invoke), c => c);
            Assert.Equal(new[] { "true:登录成功", "true:发帖成功！！" }, xiaoxi);
            var tiezi = Houduan.Zhandian["www.138guakao.com"].Tiezi.Last();
            Assert.Equal(Biaoti, tiezi["title"]);
            Assert.Equal("209", tiezi["catid"]);
            // The stored phone number is the signed-up user's, not the 13900000000 passed to
            // fatie.
            Assert.Equal("13600000001", tiezi["tel"]);
            Assert.Equal(Shuoming, tiezi["content"]);

            xiaoxi = Fatie(phone, "www.gk325.com", r => new DAL325().fatie(Biaoti, "北京市", "东城", 2, "6,2", Shuoming, "一级建造师", "建筑工程", "张三", "13900000000", "a@b.cn", "jianzhu325", "123456", "", r.Invoke), c => c);
            Assert.Equal(new[] { "true:登录成功", "true:发帖成功！！" }, xiaoxi);
            Assert.Equal("56", Houduan.Zhandian["www.gk325.com"].Tiezi.Last()["catid"]);
            // The 2 passed as the fourth argument is stored under extra[zhuce].
            Assert.Equal("2", Houduan.Zhandian["www.gk325.com"].Tiezi.Last()["extra[zhuce]"]);
            Assert.Equal(Shuoming, Houduan.Zhandian["www.gk325.com"].Tiezi.Last()["content"]);
        }

        [Fact]
        public void Posting_fails_with_the_dal_own_message()
        {
            var phone = Qidong();
            Assert.Equal(new[] { "false:用户名或密码错误，请重新登录" },
                Fatie(phone, "www.138guakao.com", r => new DAL138guakao().fatie(Biaoti, "北京市", "东城", 1, "6,2", "说明", "一级建造师", "建筑工程", "张三", "13900000000", "", "wrong", "", "", r.Invoke), c => c));
            // A wrong captcha shows the alert and a new image; then the person gives up.
            int n = 0;
            // The first answer puts "0000" in front of the code, so it is wrong and the alert
            // follows. The second answer is null, so the person gives up after a successful login.
            Assert.Equal(new[] { "true:登录成功", "false:用户放弃填写验证码" },
                Fatie(phone, "www.gk325.com", r => new DAL325().fatie(Biaoti, "北京市", "东城", 1, "6,2", "说明", "一级建造师", "建筑工程", "张三", "13900000000", "", "jianzhu325", "", "", r.Invoke), c => n++ == 0 ? "0000" + c : null));
            Assert.Equal(new[] { "false:未找到该专业！" },
                Fatie(phone, "www.138guakao.com", r => new DAL138guakao().fatie(Biaoti, "北京市", "东城", 1, "6,2", "说明", "一级建造师", "不存在", "张三", "1", "", "x", "", "", r.Invoke), c => c));
            Assert.Equal(new[] { "false:未找到该地区！" },
                Fatie(phone, "www.gk325.com", r => new DAL325().fatie(Biaoti, "火星", "东城", 1, "6,2", "说明", "一级建造师", "建筑工程", "张三", "1", "", "x", "", "", r.Invoke), c => c));
            Assert.Equal(new[] { "false:信息标题最少10个字符" },
                Fatie(phone, "www.138guakao.com", r => new DAL138guakao().fatie("太短", "北京市", "东城", 1, "6,2", "说明", "一级建造师", "建筑工程", "张三", "1", "", "x", "", "", r.Invoke), c => c));
        }

        [Fact]
        public void A_login_that_the_site_asks_a_captcha_for_ends_after_the_alert()
        {
            var phone = Houduanfuwu.Launch();
            Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
            foreach (var (dal, denglu) in new (string, Func<Task<fanhuizhiModel>>)[] {
                ("138", () => new DAL138guakao().denglu("13999999999", "wrong", new System.Net.CookieCollection(), d => { })),
                ("325", () => new DAL325().denglu("13999999999", "wrong", new System.Net.CookieCollection(), d => { })) })
            {
                // Three logins with the wrong password fail plainly. The fourth raises the alert,
                // and the task finishes with shifoudenglu false only after the alert is dismissed.
                for (int i = 0; i < 3; i++) Assert.False(denglu().Result.shifoudenglu);
                var task = denglu();
                Assert.Contains("验证码输入错误，请返回重新输入", phone.Render());
                phone.Tap(phone.Find("(button) 确定"));
                phone.Render();
                Assert.True(task.IsCompleted, dal);
                Assert.False(task.Result.shifoudenglu);
            }
        }

        [Fact]
        public void Posting_to_360_is_signed_directly_and_through_the_back_end()
        {
            Qidong();
            var dal = new DAL360();
            Assert.Equal("验证成功", dal.yanzheng360zhanghao("hj360", "pub360"));
            Assert.Equal("账号密码错误或该账号为个人账号", dal.yanzheng360zhanghao("geren360", "pub360"));

            // The price "3.5" is stored as 35000, the period "1" as 1年, and the two parts of the
            // specialty are joined with @@@.
            Assert.Equal("true", DAL360.fatie("", "一级建造师-建筑工程", Biaoti, "北京市-东城", "初始", "3.5", "1", "投标", Shuoming, "hj360", "pub360"));
            var tiezi = Houduan.Zhandian["www.360guakao.net"].Tiezi.Last();
            Assert.Equal("一级建造师@@@建筑工程", tiezi["category"]);
            Assert.Equal("35000", tiezi["price_diy"]);
            Assert.Equal("1年", tiezi["period"]);
            Assert.Equal(Shuoming, tiezi["content"]);

            // fatiefangfa maps "转注" to 转注册 and a period of "0.5" to 6个月.
            Assert.Equal("true", DAL360.fatiefangfa("", "二级建造师-机电工程", Biaoti, "上海市-浦东", "转注", "2", "0.5", "投标", "说明", "hj360", "pub360"));
            tiezi = Houduan.Zhandian["www.360guakao.net"].Tiezi.Last();
            Assert.Equal("转注册", tiezi["regstatus"]);
            Assert.Equal("6个月", tiezi["period"]);

            // A wrong password returns a failure message that quotes the site's own reply.
            Assert.StartsWith("发帖失败！来自360网站提示：【账号密码错误", DAL360.fatie("", "一级建造师-建筑工程", Biaoti, "北京市-东城", "初始", "3", "1", "投标", "说明", "hj360", "wrong"));
        }
    }
}
