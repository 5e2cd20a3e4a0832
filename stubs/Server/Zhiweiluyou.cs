// Stand-in for the app's own back end: the user's position library, the trades' specialties, the
// regions, the job-board accounts a posting uses, and the record of posts made.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        static int zhiweiId;

        static void MapZhiwei(WebApplication app, Shuju db)
        {
            app.MapGet("/api/Diqu/Liebiao", () => db.Diqu);

            app.MapGet("/api/Zhuanye/Liebiao", (string leixingid)
                => (object)db.Zhuanye.FirstOrDefault(z => (string)z["Leixingid"] == leixingid) ?? Jieguo(1, "没有该工种"));

            // The user's positions, of the provinces given (all when none is).
            app.MapGet("/api/Zhiwei/Liebiao", (string sjhm, string diqu) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                var sheng = string.IsNullOrEmpty(diqu) ? null : diqu.Split(',');
                return Jieguo(0, "", y.Zhiwei
                    .Where(z => sheng == null || sheng.Contains(((string)z["diqu"]).Split('-')[0]))
                    .OrderByDescending(z => (int)z["Id"])
                    .Select(z => new { Zhiweiku = z, Jiage = $"{z["jiageqian"]}万/{z["jiagenian"]}年", Zhaopinrenshu = $"{z["shuliang"]}人" }));
            });

            // A new position, or an edit of one (Id given): specialty, region, registration
            // status, price in 10 000 yuan, contract years, count and details.
            app.MapPost("/api/Zhiwei/Baocun", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                string zhuanye = (string)q["Zhuanyemingcheng"], diqu = (string)q["Diquid"];
                if (string.IsNullOrEmpty(zhuanye) || !zhuanye.Contains('-')) return Jieguo(1, "请选择专业");
                if (string.IsNullOrEmpty(diqu) || !diqu.Contains('-')) return Jieguo(1, "请选择社保地");
                if ((int?)q["Xinzimin"] is not > 0 || (int?)q["Xinzimax"] is not > 0) return Jieguo(1, "请填写价格");
                if ((int?)q["ShuLiang"] is not > 0) return Jieguo(1, "请填写所需数量");
                var id = (int?)q["Id"] ?? 0;
                var z = id == 0 ? null : y.Zhiwei.FirstOrDefault(x => (int)x["Id"] == id);
                if (id != 0 && z == null) return Jieguo(1, "职位不存在");
                if (z == null) y.Zhiwei.Add(z = new JsonObject { ["Id"] = ++zhiweiId });
                z["zhuanye"] = zhuanye;
                z["diqu"] = diqu;
                z["yongtu"] = string.IsNullOrEmpty((string)q["Gongzuoleixing"]) ? "不限" : (string)q["Gongzuoleixing"];
                z["jiageqian"] = (int)q["Xinzimin"];
                z["jiagenian"] = (int)q["Xinzimax"];
                z["shuliang"] = (int)q["ShuLiang"];
                z["xiangxishuoming"] = (string)q["Xiangxishuoming"] ?? "";
                z["leixing"] = (string)q["Xuanzebumenleixing"];
                z["gongzuodaima"] = (string)q["Gongzuodaima"];
                return Jieguo(0, "保存成功");
            });

            app.MapPost("/api/Zhiwei/Shanchu", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                return y.Zhiwei.RemoveAll(z => (int)z["Id"] == (int?)q["Id"]) == 0 ? Jieguo(1, "职位不存在") : Jieguo(0, "已删除");
            });

            // The accounts a one-click posting logs in with.
            app.MapGet("/api/Zhanghao/Fatiezhanghao", (string sjhm)
                => db.Yonghu.TryGetValue(sjhm ?? "", out var y) ? Jieguo(0, "", y.Zhanghao) : Jieguo(1, "用户不存在"));

            // A post made: what was posted (a copy of the position) where, when, and the site's answer.
            app.MapPost("/api/Tiezi/Jilu", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var z = y.Zhiwei.FirstOrDefault(z => (int)z["Id"] == (int?)q["Zhiweiid"]);
                if (z == null) return Jieguo(1, "职位不存在");
                y.Tiezi.Add(new JsonObject
                {
                    ["Id"] = y.Tiezi.Count + 1, ["Fatieshijian"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    ["Fatiexiangqing"] = new JsonObject
                    {
                        ["biaoti"] = (string)q["Biaoti"], ["wangzhan"] = (string)q["Wangzhan"], ["zhuanye"] = (string)z["zhuanye"],
                        ["diqu"] = (string)z["diqu"], ["neirong"] = (string)z["xiangxishuoming"], ["jieguo"] = (string)q["Jieguo"]
                    }
                });
                // Every Fatietiaojian-th post recorded gives Fatiezengsong résumé vouchers.
                if (y.Tiezi.Count % (int)db.Quanguize["Fatietiaojian"] == 0)
                    y.Quanjilu.Add(new Quanjilu { Leixing = 0, Shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Shuliang = (int)db.Quanguize["Fatiezengsong"], Shuoming = "发帖" + y.Tiezi.Count + "条赠送" });
                return Jieguo(0, "已记录");
            });

            // The posts made, newest first, narrowed by title words, specialty, region and site, a page at a time.
            app.MapGet("/api/Tiezi/Liebiao", (string sjhm, string biaoti, string zhuanye, string diqu, string wangzhan, int? page, int? size) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                int p = Math.Max(page ?? 1, 1), n = Math.Clamp(size ?? 10, 1, 50);
                bool Tiaojian(string zhi, string key, JsonNode x) => string.IsNullOrEmpty(zhi) || ((string)x["Fatiexiangqing"][key]).Contains(zhi);
                return Jieguo(0, "", y.Tiezi.AsEnumerable().Reverse()
                    .Where(x => Tiaojian(biaoti, "biaoti", x) && Tiaojian(zhuanye, "zhuanye", x) && Tiaojian(diqu, "diqu", x) && Tiaojian(wangzhan, "wangzhan", x))
                    .Skip((p - 1) * n).Take(n));
            });

            // The specialty categories and their specialties, from the trades.
            app.MapGet("/api/Shujuzidian/zhuanye", () => db.Zhuanye.SelectMany(g => g["Zhuanye"].AsArray().Select(z => ((string)z).Split('-')))
                .GroupBy(z => z[0]).Select(g => new { Fenlei = g.Key, Zhuanye = g.Select(z => z[1]).Distinct() }));
        }
    }
}
