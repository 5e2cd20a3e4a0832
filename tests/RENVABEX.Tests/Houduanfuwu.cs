using System;
using System.Linq;
using AndroidHost;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Tests
{
    // The back-end stand-in, started in-process on a free loopback port, and the app pointed at it.
    public static class Houduanfuwu
    {
        static WebApplication server;

        // A fresh install unless keep: the app's data folder is emptied first.
        public static Phone Launch(bool keep = false, string houduan = null)
        {
            Android.Device.DataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "RENVABEX.Tests", Environment.ProcessId.ToString());
            if (!keep && System.IO.Directory.Exists(Android.Device.DataDir)) System.IO.Directory.Delete(Android.Device.DataDir, true);
            if (server == null)
            {
                server = RENVABEX.Server.Houduan.Build(new[] { "--urls", "http://127.0.0.1:0" });
                server.StartAsync().GetAwaiter().GetResult();
            }
            Environment.SetEnvironmentVariable("RENVABEX_SERVER", houduan ?? server.Urls.First());
            return Phone.Launch();
        }

        // The last code the SMS gateway stand-in would have texted to a phone.
        public static string Yanzhengma(string sjhm)
        {
            lock (RENVABEX.Server.Houduan.Duanxin)
            {
                var text = RENVABEX.Server.Houduan.Duanxin.Last(d => d.Sjhm == sjhm).Neirong;
                return System.Text.RegularExpressions.Regex.Match(text, @"\d{6}").Value;
            }
        }

        // Answers the prompts on the screen one after another (typed, then the accept button).
        public static string Huida(Phone phone, params string[] daan)
        {
            foreach (var d in daan)
            {
                phone.Render();
                var entry = phone.Find("(entry)");
                phone.Type(entry, d);
                phone.Tap(entry + 1);
            }
            return phone.Render();
        }

        // Signs a new user up through the menu and the sign-up page.
        public static Phone Zhuce(string sjhm, string xingming = "测试用户", string mima = "abc123")
        {
            var phone = Launch();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(button) 登陆/注册"));
            phone.Render();
            phone.Tap(phone.Find("验证码登录/注册"));
            phone.Render();
            phone.Type(phone.Find("请输入手机号"), sjhm);
            phone.Tap(phone.Find("(button) 获取验证码"));
            phone.Render();
            phone.Type(phone.Find("请输入验证码"), Yanzhengma(sjhm));
            phone.Tap(phone.Find("(button) 下一步"));
            phone.Render();
            phone.Type(phone.Find("您的真实姓名"), xingming);
            phone.Type(phone.Find("请输入新密码"), mima);
            phone.Type(phone.Find("请确认密码"), mima);
            phone.Tap(phone.Find("(button) 完成"));
            return phone;
        }
    }
}
