// Stand-in for the app's own back end: sign-up and login by SMS code, password reset, the user's
// record, invitation codes and voucher usage. The SMS gateway is a device: the code that would be
// texted is logged and kept in Houduan.Duanxin.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RENVABEX.Server
{
    public class Yanzhengma
    {
        public string Ma;
        public DateTime Guoqi;
    }

    public class Quanjilu
    {
        public int Leixing { get; set; }
        public string Shijian { get; set; }
        public int Shuliang { get; set; }
        public string Shuoming { get; set; }
    }

    public static partial class Houduan
    {
        /// <summary>The texts the SMS gateway would have sent: (phone, text).</summary>
        public static readonly List<(string Sjhm, string Neirong)> Duanxin = new List<(string, string)>();
        static readonly Dictionary<string, Yanzhengma> yanzhengma = new Dictionary<string, Yanzhengma>();
        static readonly Random suiji = new Random();
        static readonly Dictionary<string, DateTime> yanzhengguo = new Dictionary<string, DateTime>();

        static object Jieguo(int code, string message, object data = null) => new { code, message, data };

        static object Jilu(Yonghu y) => new
        {
            y.Sjhm, y.Xingming, y.Touxiang, y.Yaoqingma, y.QQ, y.Youxiang,
            Jianliquan = y.Quan(0), Zhaopinquan = y.Quan(1), Fatiequan = y.Quan(2),
            Yitianxieyaoqingma = y.Tianxiedeyaoqingma != null,
            code = y.Code
        };

        static bool Jiaoyan(string sjhm, string yzm)
            => sjhm != null && yzm != null && yanzhengma.TryGetValue(sjhm, out var m) && m.Ma == yzm && m.Guoqi > DateTime.Now;

        static void MapYonghu(WebApplication app, Shuju db)
        {
            app.MapPost("/api/Yonghu/Fasongyanzhengma", (JsonObject q) =>
            {
                var sjhm = (string)q["Sjhm"];
                if (sjhm == null || sjhm.Length != 11 || !sjhm.All(char.IsDigit) || sjhm[0] != '1') return Jieguo(1, "手机号格式不正确");
                var leixing = (string)q["Leixing"];
                if ((leixing == "重置密码" || leixing == "findMyPhone") && !db.Yonghu.ContainsKey(sjhm)) return Jieguo(1, "该手机号未注册");
                if (leixing == "codeSend" && db.Yonghu.ContainsKey(sjhm)) return Jieguo(1, "该手机号已注册");
                var ma = suiji.Next(0, 1000000).ToString("D6");
                yanzhengma[sjhm] = new Yanzhengma { Ma = ma, Guoqi = DateTime.Now.AddMinutes(5) };
                var neirong = $"您的验证码是{ma}，5分钟内有效。";
                lock (Duanxin) Duanxin.Add((sjhm, neirong));
                Console.WriteLine($"[SMS] {sjhm}: {neirong}");
                return Jieguo(0, "验证码已发送");
            });

            app.MapPost("/api/Yonghu/Jiaoyanyanzhengma", (JsonObject q) =>
            {
                if (!Jiaoyan((string)q["Sjhm"], (string)q["Yzm"])) return Jieguo(1, "验证码错误或已过期");
                yanzhengguo[(string)q["Sjhm"]] = DateTime.Now;
                return Jieguo(0, "验证成功");
            });

            // Change of phone: both the old and the new number have passed a code check in the
            // last ten minutes.
            app.MapPost("/api/Yonghu/Huanbang", (JsonObject q) =>
            {
                string jiu = (string)q["Yonghu"], xin = (string)q["Sjhm"];
                bool Guo(string s) => s != null && yanzhengguo.TryGetValue(s, out var t) && t > DateTime.Now.AddMinutes(-10);
                if (!db.Yonghu.TryGetValue(jiu ?? "", out var y)) return Jieguo(1, "用户不存在");
                if (xin == null || db.Yonghu.ContainsKey(xin)) return Jieguo(1, "该手机号已注册");
                if (!Guo(jiu) || !Guo(xin)) return Jieguo(1, "请先验证原手机号和新手机号");
                db.Yonghu.Remove(jiu);
                y.Sjhm = xin;
                db.Yonghu[xin] = y;
                // The user's tasks (and the notices read from them) and a manager's place go with the number.
                foreach (var r in db.Renwu.Where(r => (string)r["Sjhm"] == jiu)) r["Sjhm"] = xin;
                if (db.Guanliyuan.Remove(jiu)) db.Guanliyuan.Add(xin);
                yanzhengguo.Remove(jiu);
                yanzhengguo.Remove(xin);
                yanzhengma.Remove(jiu);
                yanzhengma.Remove(xin);
                return Jieguo(0, "换绑成功", Jilu(y));
            });

            // Code login of an existing user.
            app.MapPost("/api/Yonghu/Denglu", (JsonObject q) =>
            {
                var sjhm = (string)q["Sjhm"];
                if (!Jiaoyan(sjhm, (string)q["Yzm"])) return Jieguo(1, "验证码错误或已过期");
                // An unregistered number has its own code, 3.
                if (!db.Yonghu.TryGetValue(sjhm, out var y)) return Jieguo(3, "该手机号未注册，请先注册");
                yanzhengma.Remove(sjhm);
                return Jieguo(0, "登录成功", Jilu(y));
            });

            // Sign-up: a new user with name and password, and the vouchers a new user is given.
            app.MapPost("/api/Yonghu/Zhuce", (JsonObject q) =>
            {
                var sjhm = (string)q["Sjhm"];
                if (!Jiaoyan(sjhm, (string)q["Yzm"])) return Jieguo(1, "验证码错误或已过期");
                if (db.Yonghu.ContainsKey(sjhm)) return Jieguo(1, "该手机号已注册，请直接登录");
                var mima = (string)q["Mima"] ?? "";
                if (string.IsNullOrWhiteSpace((string)q["Xingming"]) || mima.Length < 6 || mima.Length > 20) return Jieguo(1, "姓名或密码不符合要求");
                var y = new Yonghu { Sjhm = sjhm, Xingming = (string)q["Xingming"], Mima = mima, Code = db.Guanliyuan.Contains(sjhm) ? "L-RWGL-0202" : "Z-RWGL-0202" };
                y.Yaoqingma = (db.Yonghu.Count + 1).ToString("D5") + sjhm.Substring(7);
                var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                y.Quanjilu.Add(new Quanjilu { Leixing = 0, Shijian = now, Shuliang = 3, Shuoming = "注册赠送" });
                y.Quanjilu.Add(new Quanjilu { Leixing = 1, Shijian = now, Shuliang = 1, Shuoming = "注册赠送" });
                y.Quanjilu.Add(new Quanjilu { Leixing = 2, Shijian = now, Shuliang = 5, Shuoming = "注册赠送" });
                db.Yonghu[sjhm] = y;
                yanzhengma.Remove(sjhm);
                return Jieguo(0, "注册成功", Jilu(y));
            });

            app.MapPost("/api/Yonghu/Chongzhimima", (JsonObject q) =>
            {
                var sjhm = (string)q["Sjhm"];
                if (!Jiaoyan(sjhm, (string)q["Yzm"])) return Jieguo(1, "验证码错误或已过期");
                if (!db.Yonghu.TryGetValue(sjhm, out var y)) return Jieguo(1, "该手机号未注册");
                var mima = (string)q["Mima"] ?? "";
                if (mima.Length < 6 || mima.Length > 20) return Jieguo(1, "密码须为6-20位");
                y.Mima = mima;
                yanzhengma.Remove(sjhm);
                return Jieguo(0, "密码重置成功");
            });

            app.MapGet("/api/Yonghu/Xinxi", (string sjhm)
                => db.Yonghu.TryGetValue(sjhm ?? "", out var y) ? Jieguo(0, "", Jilu(y)) : Jieguo(1, "用户不存在"));

            // An invitation code is another user's; it can be entered once, and the inviter gets a
            // résumé voucher.
            app.MapPost("/api/Yonghu/Tianxieyaoqingma", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                if (y.Tianxiedeyaoqingma != null) return Jieguo(1, "您已填写过邀请码");
                var yaoqingren = db.Yonghu.Values.FirstOrDefault(u => u.Yaoqingma == ((string)q["Yaoqingma"])?.Trim());
                if (yaoqingren == null || yaoqingren == y) return Jieguo(1, "邀请码无效");
                y.Tianxiedeyaoqingma = yaoqingren.Yaoqingma;
                yaoqingren.Quanjilu.Add(new Quanjilu { Leixing = 0, Shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Shuliang = 1, Shuoming = "邀请" + y.Xingming + "注册" });
                return Jieguo(0, "邀请码填写成功");
            });

            // Voucher usage of one type (0 résumé, 1 recruitment, 2 posting), newest first.
            app.MapGet("/api/Yonghu/Quanmingxi", (string sjhm, int leixing)
                => db.Yonghu.TryGetValue(sjhm ?? "", out var y)
                    ? Jieguo(0, "", y.Quanjilu.Where(j => j.Leixing == leixing).Reverse().ToList())
                    : Jieguo(1, "用户不存在"));
        }
    }
}
