// Stand-in for the job-board sites www.138guakao.com, www.gk325.com and www.360guakao.net, told
// apart by the Host header: member login (a captcha too after three wrong passwords in a row), the
// publish form with its hidden mixcode, the captcha image and the publish POST for 138 and 325;
// the signed check-user and pub calls for 360. Each site holds its own member accounts (seed.json)
// and the listings posted to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RENVABEX.Server
{
    public class Zhandian
    {
        public string Host, Denglubiaoti, Chenggongbiaoji;
        public bool Gudingweizhi;
        public List<JsonObject> Zhanghao = new List<JsonObject>();
        public readonly List<Dictionary<string, string>> Tiezi = new List<Dictionary<string, string>>();
        /// <summary>Wrong passwords in a row, by user id; from three on, a login needs the captcha.</summary>
        internal readonly Dictionary<string, int> Cuowudenglu = new Dictionary<string, int>();
        /// <summary>The code of the captcha image served last.</summary>
        public string Zuijinyanzhengma { get; internal set; }
        internal readonly Dictionary<string, Huihua> Huihua = new Dictionary<string, Huihua>();

        public JsonObject Chazhao(string zhanghao, string mima)
            => Zhanghao.FirstOrDefault(z => (string)z["zhanghao"] == zhanghao && (string)z["mima"] == mima);
    }

    class Huihua
    {
        public string Zhanghao, Mixcode, Yanzhengma;
    }

    public static partial class Houduan
    {
        public static readonly Dictionary<string, Zhandian> Zhandian = new Dictionary<string, Zhandian>();
        const string Yan360 = "_SIGNING_SALT_PLACEHOLDER";

        static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s))).ToLower();

        static IResult Html(string html) => Results.Content(html, "text/html; charset=utf-8");

        static string Denglutishi(string xiaoxi)
            => $"<html><head><title>系统提示信息</title></head><body><p><img src='/images/notice.gif' align='absmiddle'>{xiaoxi}</p></body></html>";

        // The notice page; 325's page has the message at fixed distances from its markers.
        static string Tishi(Zhandian z, string xiaoxi)
            => "<html><head><title>系统提示信息</title></head><body><div class=\"t\">提示信息</div>"
               + (z.Gudingweizhi ? new string(' ', 159) + xiaoxi + new string(' ', 80) : "<font color=red>" + xiaoxi + "</font>")
               + "如果你的浏览器没反应，请点击这里...</body></html>";

        static Huihua HuihuaOf(Zhandian z, HttpContext c)
            => c.Request.Cookies.TryGetValue("PHPSESSID", out var id) && z.Huihua.TryGetValue(id, out var h) ? h : null;

        // No captcha was served to this session, or the typed code is not the one it showed.
        static bool Yanzhengmacuo(Huihua h, string checkcode) => h?.Yanzhengma == null || checkcode != h.Yanzhengma;

        static Huihua Xinhuihua(Zhandian z, HttpContext c)
        {
            var id = Guid.NewGuid().ToString("N");
            var h = new Huihua();
            z.Huihua[id] = h;
            c.Response.Cookies.Append("PHPSESSID", id, new CookieOptions { Path = "/" });
            return h;
        }

        static void MapZhandian(WebApplication app, Shuju db)
        {
            Zhandian["www.138guakao.com"] = new Zhandian { Host = "www.138guakao.com", Denglubiaoti = "会员登录-138挂靠网", Chenggongbiaoji = "http://www.138guakao.com/publish.php" };
            Zhandian["www.gk325.com"] = new Zhandian { Host = "www.gk325.com", Denglubiaoti = "会员登录-325建筑人才网", Chenggongbiaoji = "https://www.gk325.com/member/index.php", Gudingweizhi = true };
            Zhandian["www.360guakao.net"] = new Zhandian { Host = "www.360guakao.net" };
            foreach (var z in Zhandian.Values)
                z.Zhanghao = db.Zhandianzhanghao[z.Host];

            foreach (var z in new[] { Zhandian["www.138guakao.com"], Zhandian["www.gk325.com"] })
            {
                app.MapGet("/member.php", () => Html($"<html><head><title>{z.Denglubiaoti}</title></head><body><form method=\"post\" action=\"member.php\"></form></body></html>")).RequireHost(z.Host);

                app.MapPost("/member.php", async (HttpContext c) =>
                {
                    var f = await c.Request.ReadFormAsync();
                    string userid = f["userid"];
                    var cuowu = z.Cuowudenglu.GetValueOrDefault(userid);
                    if (cuowu >= 3 && Yanzhengmacuo(HuihuaOf(z, c), f["checkcode"])) return Html(Denglutishi("验证码输入错误，请返回重新输入"));
                    z.Cuowudenglu[userid] = z.Chazhao(userid, f["userpwd"]) == null ? cuowu + 1 : 0;
                    if (z.Cuowudenglu[userid] > 0) return Html(Denglutishi("用户名或密码错误，请重新登录"));
                    Xinhuihua(z, c).Zhanghao = userid;
                    return Html($"<html><head><title>登录成功</title></head><body><a href=\"{z.Chenggongbiaoji}\">登录成功，正在跳转</a></body></html>");
                }).RequireHost(z.Host);

                app.MapGet("/publish.php", (HttpContext c, string catid) =>
                {
                    var h = HuihuaOf(z, c);
                    if (h?.Zhanghao == null) return Html("<html><body><p>对不起，您还没有登录</p></body></html>");
                    if (z.Gudingweizhi && !int.TryParse(catid, out _)) return Html("<html><body><a href=\"publish.php\">重新选择大类</a></body></html>");
                    h.Mixcode = Guid.NewGuid().ToString("N").Substring(0, 12);
                    return Html($"<html><body><form method=\"post\"><input type=\"hidden\" name=\"mixcode\" value=\"{h.Mixcode}\"/></form></body></html>");
                }).RequireHost(z.Host);

                app.MapGet("/randcode.php", (HttpContext c) =>
                {
                    var h = HuihuaOf(z, c) ?? Xinhuihua(z, c);
                    z.Zuijinyanzhengma = h.Yanzhengma = suiji.Next(0, 10000).ToString("D4");
                    return Results.Bytes(Yanzhengmatu.Huatu(h.Yanzhengma), "image/png");
                }).RequireHost(z.Host);

                app.MapPost("/publish.php", async (HttpContext c) =>
                {
                    var f = await c.Request.ReadFormAsync();
                    var h = HuihuaOf(z, c);
                    if (h?.Zhanghao == null) return Html(Tishi(z, "对不起，您还没有登录"));
                    if (Yanzhengmacuo(h, f["checkcode"])) { h.Yanzhengma = null; return Html(Tishi(z, "验证码输入错误")); }
                    if (h.Mixcode == null || f["mixcode"] != h.Mixcode) return Html(Tishi(z, "表单已过期，请重新提交"));
                    if (((string)f["title"] ?? "").Length < 10) return Html(Tishi(z, "信息标题最少10个字符"));
                    if (string.IsNullOrEmpty(f["content"])) return Html(Tishi(z, "内容详情不能为空"));
                    h.Mixcode = h.Yanzhengma = null;
                    z.Tiezi.Add(f.ToDictionary(kv => kv.Key, kv => (string)kv.Value).Append(new KeyValuePair<string, string>("zhanghao", h.Zhanghao)).ToDictionary(kv => kv.Key, kv => kv.Value));
                    return Html("<html><body><p>信息发布成功</p></body></html>");
                }).RequireHost(z.Host);
            }

            var z360 = Zhandian["www.360guakao.net"];
            app.MapGet("/api/check-user", (string yonghu, string mima, string jiami, string shijianchuo) =>
            {
                if (jiami != Md5(shijianchuo + Yan360)) return "wrong_key";
                var zh = z360.Chazhao(yonghu, mima);
                return zh == null || (string)zh["leixing"] != "企业" ? "0" : (z360.Zhanghao.IndexOf(zh) + 1001).ToString();
            }).RequireHost(z360.Host);

            app.MapPost("/api/pub", async (HttpContext c, string jiami, string shijianchuo) =>
            {
                var f = await c.Request.ReadFormAsync();
                return Fabu360(jiami == Md5(shijianchuo + Yan360).Substring(8, 16), f.ToDictionary(kv => kv.Key, kv => (string)kv.Value));
            }).RequireHost(z360.Host);

            // The back end posts to 360 for the app, signing the call as the app does.
            app.MapPost("/icmsaas/api/fatiedao360/", (Dictionary<string, string> q) =>
            {
                string Zhi(string k) => q.TryGetValue(k, out var v) ? v ?? "" : "";
                var didian = Zhi("diqu").Split('-');
                double.TryParse(Zhi("jiagenian"), out var nian);
                double.TryParse(Zhi("jiageqian"), out var qian);
                var yue = nian * 12;
                var jieguo = Fabu360(true, new Dictionary<string, string>
                {
                    ["yonghu"] = Zhi("zhanghao"), ["mima"] = Zhi("mima"), ["category"] = Zhi("zhuanye").Replace("-", "@@@"), ["title"] = Zhi("biaoti"),
                    ["province"] = didian[0], ["city"] = didian.Length > 1 ? didian[1] : "",
                    ["regstatus"] = Zhi("zhuceqingkuang") == "初始" ? "初始注册" : Zhi("zhuceqingkuang") == "转注" ? "转注册" : "初转不限",
                    ["price_diy"] = (qian * 10000).ToString(),
                    ["period"] = yue >= 36 ? "3年" : yue >= 24 ? "2年" : yue >= 12 ? "1年" : yue >= 6 ? "6个月" : yue >= 3 ? "3个月" : "一个月",
                    ["purpose"] = Zhi("yongtu"), ["content"] = Zhi("xiangxishuoming")
                });
                return Results.Json(new { data = new { msg = jieguo == "1" ? "true" : jieguo } });
            });
        }

        static string Fabu360(bool qianmingduide, Dictionary<string, string> f)
        {
            string Zhi(string k) => f.TryGetValue(k, out var v) ? v ?? "" : "";
            if (!qianmingduide) return "签名错误";
            var zh = Zhandian["www.360guakao.net"].Chazhao(Zhi("yonghu"), Zhi("mima"));
            if (zh == null || (string)zh["leixing"] != "企业") return "账号密码错误或该账号为个人账号";
            if (Zhi("title").Length == 0 || Zhi("content").Length == 0) return "标题和内容不能为空";
            if (Zhi("province").Length == 0 || Zhi("city").Length == 0) return "请选择地区";
            Zhandian["www.360guakao.net"].Tiezi.Add(f);
            return "1";
        }
    }
}
