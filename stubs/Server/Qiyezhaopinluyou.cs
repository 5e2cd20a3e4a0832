// Stand-in for the app's own back end: companies' job ads (list, filtered by specialty, and
// details), the salary names, company information, and the ads a user has viewed with the tag and
// follow-up the user gave each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        // A viewed item's tag (1-10 characters) and follow-up record, both kept per user.
        static void MapBiaoqianGenjin(WebApplication app, Shuju db, string qianzhui, Func<Yonghu, HashSet<int>> chakanguo,
            Func<Yonghu, Dictionary<int, string>> biaoqian, Func<Yonghu, Dictionary<int, string>> genjin, string weichakan)
        {
            app.MapPost(qianzhui + "Biaoqian", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var id = (int)q["Id"];
                if (!chakanguo(y).Contains(id)) return Jieguo(1, weichakan);
                var zhi = ((string)q["Biaoqian"] ?? "").Trim();
                if (zhi.Length == 0 || zhi.Length > 10) return Jieguo(1, "标签为1-10个字");
                biaoqian(y)[id] = zhi;
                return Jieguo(0, "标签已保存");
            });

            app.MapPost(qianzhui + "Genjin", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var id = (int)q["Id"];
                if (!chakanguo(y).Contains(id)) return Jieguo(1, weichakan);
                var jilu = ((string)q["Genjinjilu"] ?? "").Trim();
                if (jilu.Length == 0) return Jieguo(1, "请输入跟进记录");
                genjin(y)[id] = jilu;
                return Jieguo(0, "跟进记录已保存");
            });
        }

        static void MapQiyezhaopin(WebApplication app, Shuju db)
        {
            (JsonObject Qiye, JsonObject Zhaopin) Guanggao(int id)
                => db.Qiye.SelectMany(q => q["Zhaopin"].AsArray().Select(z => (q, z.AsObject()))).FirstOrDefault(x => (int)x.Item2["Id"] == id);

            object Hang(JsonObject q, JsonObject z) => new
            {
                Id = (int)z["Id"], Zhuanye = (string)z["zhaopinzhiwei"], Diqu = (string)q["Diqu"], Xinzi = (string)z["Xinzi"],
                Zhaopinrenshu = z["Zhaopinrenshu"] + "人", Gengxinshijian = (string)z["Gengxinshijian"]
            };

            app.MapGet("/api/GongyongBase/Xinzijson", (string xz) => db.Xinzi.Where(x => (string)x["Id"] == xz));

            // Newest first; a specialty category keeps the ads of that category.
            app.MapGet("/api/Qiyezhaopin/Liebiao", (string zhuanye)
                => db.Qiye.SelectMany(q => q["Zhaopin"].AsArray().Select(z => (q, z: z.AsObject())))
                    .Where(x => string.IsNullOrEmpty(zhuanye) || ((string)x.z["zhaopinzhiwei"]).StartsWith(zhuanye))
                    .OrderByDescending(x => (string)x.z["Gengxinshijian"]).Select(x => Hang(x.q, x.z)));

            // An ad's details; opened by a user, it counts as viewed.
            app.MapGet("/api/Qiyezhaopin/Xiangqing", (int id, string sjhm) =>
            {
                var (q, z) = Guanggao(id);
                if (z == null) return Jieguo(1, "招聘信息不存在");
                if (db.Yonghu.TryGetValue(sjhm ?? "", out var y)) y.Chakanqiye.Add(id);
                var xinzi = db.Xinzi.FirstOrDefault(x => (string)x["Id"] == (string)z["Xinzi"]);
                return Jieguo(0, "", new
                {
                    Qiyezhaopinxiangqing = new
                    {
                        zhaopinzhiwei = (string)z["zhaopinzhiwei"], laiyuan = (string)z["laiyuan"], diqu = (string)q["Diqu"], xueliyaoqiu = (string)z["xueliyaoqiu"],
                        qiyemingcheng = (string)q["qiyemingcheng"], zhiweimiaoshu = (string)z["zhiweimiaoshu"], yuanwangye = (string)z["yuanwangye"]
                    },
                    Gengxinshijian = (string)z["Gengxinshijian"], Xinzi = xinzi == null ? "面议" : (string)xinzi["Mingcheng"],
                    Gongzuojingyan = (string)z["Gongzuojingyan"], Zhaopinrenshu = z["Zhaopinrenshu"] + "人", Lianxifangshi = (string)q["Lianxifangshi"]
                });
            });

            app.MapGet("/api/Qiye/Xinxi", (string mingcheng) =>
            {
                var q = db.Qiye.FirstOrDefault(x => (string)x["qiyemingcheng"] == mingcheng);
                return q == null ? Jieguo(1, "企业不存在") : Jieguo(0, "", q);
            });

            // The ads the user viewed, with the user's tag and follow-up on each.
            app.MapGet("/api/Qiyezhaopin/Chakanguo", (string sjhm) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                return Jieguo(0, "", y.Chakanqiye.Select(id => (id, g: Guanggao(id))).Where(x => x.g.Zhaopin != null).Select(x => new
                {
                    Qiyezhaoping = new { Id = x.id, zhaopingzhiwei = (string)x.g.Zhaopin["zhaopinzhiwei"], mingcheng = (string)x.g.Qiye["qiyemingcheng"] },
                    Diqu = (string)x.g.Qiye["Diqu"], Xinzi = (string)(db.Xinzi.FirstOrDefault(s => (string)s["Id"] == (string)x.g.Zhaopin["Xinzi"])?["Mingcheng"]) ?? "面议",
                    Biaoqian = y.Qiyebiaoqian.GetValueOrDefault(x.id), Genjinjilu = y.Qiyegenjin.GetValueOrDefault(x.id),
                    Gengxinshijian = (string)x.g.Zhaopin["Gengxinshijian"]
                }));
            });

            MapBiaoqianGenjin(app, db, "/api/Qiyezhaopin/", y => y.Chakanqiye, y => y.Qiyebiaoqian, y => y.Qiyegenjin, "未查看过该企业");
        }
    }
}
