// Stand-in for the app's own back end: résumé details, a résumé voucher spent to see a contact,
// reports, the voucher rules, and the résumés a user has viewed with tags and follow-ups.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        static void MapJianli(WebApplication app, Shuju db)
        {
            JsonObject Jianli(int id) => db.Jianli.FirstOrDefault(j => (int)j["Id"] == id);

            // A résumé's details; opened by a user, it counts as viewed. The contact shows only
            // once the user has spent a voucher on it.
            app.MapGet("/api/Jianli/Xiangqing", (int id, string sjhm) =>
            {
                var j = Jianli(id);
                if (j == null) return Jieguo(1, "简历不存在");
                db.Yonghu.TryGetValue(sjhm ?? "", out var y);
                y?.Chakanjianli.Add(id);
                var kanguo = y != null && y.Lianxifangshi.Contains(id);
                return Jieguo(0, "", new
                {
                    Jianlixinxi = new { zhuanye = (string)j["zhuanye"], gengxinshijian = (string)j["gengxinshijian"], yongtu = (string)j["yongtu"], beizhu = (string)j["beizhu"], mingcheng = (string)j["mingcheng"] },
                    Diqu = (string)j["Diqu"], Jiage = (string)j["Jiage"],
                    Lianxifangshi = kanguo ? (string)j["Lianxifangshi"] : "",
                    Tishi = kanguo ? "" : "查看联系方式需使用1张简历券",
                    Yikan = kanguo
                });
            });

            app.MapPost("/api/Jianli/Chakanlianxifangshi", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var j = Jianli((int)q["Id"]);
                if (j == null) return Jieguo(1, "简历不存在");
                if (!y.Lianxifangshi.Contains((int)j["Id"]))
                {
                    if (y.Quan(0) <= 0) return Jieguo(2, "简历券不足");
                    y.Quanjilu.Add(new Quanjilu { Leixing = 0, Shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Shuliang = -1, Shuoming = "查看简历" + j["mingcheng"] });
                    y.Lianxifangshi.Add((int)j["Id"]);
                }
                return Jieguo(0, "", (string)j["Lianxifangshi"]);
            });

            app.MapPost("/api/Jianli/Jubao", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var liyou = ((string)q["Liyou"] ?? "").Trim();
                if (Jianli((int)q["Id"]) == null || liyou.Length == 0) return Jieguo(1, "请填写举报理由");
                y.Jubao.Add(q["Id"] + ":" + liyou);
                return Jieguo(0, "举报已提交，我们会尽快核实");
            });

            app.MapGet("/api/Jianli/Quanguize", () => db.Quanguize);

            // The résumés the user viewed, narrowed by specialty, region, use and tag, a page at a time.
            app.MapGet("/api/Jianli/Chakanguo", (string sjhm, string zhuanye, string diqu, string yongtu, string biaoqian, int? page, int? size) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                int p = Math.Max(page ?? 1, 1), n = Math.Clamp(size ?? 10, 1, 50);
                return Jieguo(0, "", y.Chakanjianli.Select(Jianli).Where(j => j != null)
                    .Where(j => string.IsNullOrEmpty(zhuanye) || ((string)j["zhuanye"]).StartsWith(zhuanye))
                    .Where(j => string.IsNullOrEmpty(diqu) || (string)j["Diqu"] == diqu)
                    .Where(j => string.IsNullOrEmpty(yongtu) || (string)j["yongtu"] == yongtu)
                    .Where(j => string.IsNullOrEmpty(biaoqian) || y.Jianlibiaoqian.GetValueOrDefault((int)j["Id"]) == biaoqian)
                    .Skip((p - 1) * n).Take(n)
                    .Select(j => new
                    {
                        Zhengshujianli = new { Id = (int)j["Id"], zhuanye = (string)j["zhuanye"], mingcheng = (string)j["mingcheng"], yongtu = (string)j["yongtu"] },
                        Jiage = (string)j["Jiage"], Diqu = (string)j["Diqu"], Gengxinshijian = (string)j["gengxinshijian"],
                        Biaoqian = y.Jianlibiaoqian.GetValueOrDefault((int)j["Id"]), Genjinjilu = y.Jianligenjin.GetValueOrDefault((int)j["Id"])
                    }));
            });

            app.MapGet("/api/Jianli/Biaoqianliebiao", (string sjhm)
                => db.Yonghu.TryGetValue(sjhm ?? "", out var y) ? Jieguo(0, "", y.Jianlibiaoqian.Values.Distinct()) : Jieguo(1, "用户不存在"));

            MapBiaoqianGenjin(app, db, "/api/Jianli/", y => y.Chakanjianli, y => y.Jianlibiaoqian, y => y.Jianligenjin, "未查看过该简历");
        }
    }
}
