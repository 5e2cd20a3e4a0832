// Stand-in for the app's own back end: the routes and the in-memory state behind them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace RENVABEX.Server
{
    public class Shuju
    {
        public List<JsonObject> Diqu { get; set; }
        public List<JsonObject> Zhuanye { get; set; }
        public List<JsonObject> Jianli { get; set; }
        public List<JsonObject> Qiye { get; set; }
        public Dictionary<string, List<JsonObject>> Zhandianzhanghao { get; set; }
        public JsonObject Banben { get; set; }
        public List<JsonObject> Xinzi { get; set; }
        public JsonObject Quanguize { get; set; }
        /// <summary>The managers' phones: their personnel code lets them cancel tasks.</summary>
        public List<string> Guanliyuan { get; set; }
        public List<JsonObject> Renwu { get; } = new List<JsonObject>();

        // Per user (by phone number): what the menu counts.
        public Dictionary<string, Yonghu> Yonghu { get; } = new Dictionary<string, Yonghu>();
    }

    public class Yonghu
    {
        public string Sjhm, Xingming, Mima, Touxiang, Code, Yaoqingma, Tianxiedeyaoqingma, QQ, Youxiang;
        public byte[] Touxiangtupian;
        public List<string> Fankui { get; } = new List<string>();
        public List<Quanjilu> Quanjilu { get; } = new List<Quanjilu>();
        public int Quan(int leixing) => Quanjilu.Where(j => j.Leixing == leixing).Sum(j => j.Shuliang);

        public List<JsonObject> Tiezi { get; } = new List<JsonObject>();
        public HashSet<int> Chakanjianli { get; } = new HashSet<int>();
        public HashSet<int> Lianxifangshi { get; } = new HashSet<int>();
        public Dictionary<int, string> Jianlibiaoqian { get; } = new Dictionary<int, string>();
        public Dictionary<int, string> Jianligenjin { get; } = new Dictionary<int, string>();
        public List<string> Jubao { get; } = new List<string>();
        public HashSet<int> Chakanqiye { get; } = new HashSet<int>();
        public Dictionary<int, string> Qiyebiaoqian { get; } = new Dictionary<int, string>();
        public Dictionary<int, string> Qiyegenjin { get; } = new Dictionary<int, string>();
        public List<JsonObject> Zhiwei { get; } = new List<JsonObject>();
        public List<JsonObject> Zhanghao { get; } = new List<JsonObject>();
    }

    public static partial class Houduan
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls("http://127.0.0.1:5080");
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            var seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
            var db = JsonSerializer.Deserialize<Shuju>(File.ReadAllText(seed));
            Map(app, db);
            MapYonghu(app, db);
            MapGerenxinxi(app, db);
            MapZhandian(app, db);
            MapZhanghao(app, db);
            MapZhiwei(app, db);
            MapQiyezhaopin(app, db);
            MapJianli(app, db);
            MapRenwu(app, db);

            // The app's latest version, and the package that updates.example serves for it.
            app.MapGet("/api/Banben/Zuixin", () => Jieguo(0, "", db.Banben));
            app.MapGet("/APK/dy.apk", () => Results.Bytes(System.Text.Encoding.ASCII.GetBytes("RENVABEX APK " + db.Banben["Banbenhao"]), "application/vnd.android.package-archive")).RequireHost("updates.example");
            return app;
        }

        static Yonghu YonghuOf(Shuju db, string sjhm)
            => string.IsNullOrEmpty(sjhm) || !db.Yonghu.TryGetValue(sjhm, out var y) ? new Yonghu() : y;

        static void Map(WebApplication app, Shuju db)
        {
            // Home: the certificate résumés, newest first, a page at a time.
            app.MapGet("/api/Zhengshujianli/Liebiao", (int? page, int? size) =>
            {
                int p = Math.Max(page ?? 1, 1), n = Math.Clamp(size ?? 20, 1, 100);
                return Results.Json(db.Jianli.OrderByDescending(j => (int)j["Id"]).Skip((p - 1) * n).Take(n).Select(j => new
                {
                    Zhengshujianli = new { Id = (int)j["Id"], zhuanye = (string)j["zhuanye"], mingcheng = (string)j["mingcheng"], yongtu = (string)j["yongtu"] },
                    Jiage = (string)j["Jiage"],
                    Diqu = (string)j["Diqu"]
                }));
            });

            // Side menu: the count behind each entry, for the user given (none: logged out).
            app.MapGet("/api/Caidan/Tongji", (string sjhm) =>
            {
                var y = YonghuOf(db, sjhm);
                return Results.Json(new Dictionary<string, int>
                {
                    ["Faguodetiezi"] = y.Tiezi.Count,
                    ["Wochakandejianli"] = y.Chakanjianli.Count,
                    ["Wochakandeqiye"] = y.Chakanqiye.Count,
                    ["Yijianfatie"] = y.Zhiwei.Count,
                    ["Qiyezhaopin"] = db.Qiye.Sum(q => q["Zhaopin"].AsArray().Count),
                    ["Zhanghuanquan"] = y.Zhanghao.Count,
                    ["Dingshirenwu"] = db.Renwu.Count(r => db.Guanliyuan.Contains(y.Sjhm) || (string)r["Sjhm"] == y.Sjhm)
                });
            });
        }
    }
}
