// Stand-in for the app's own back end: the job-board accounts a user has bound (a main account
// and one sub-account on each site), and the password change.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        static readonly (string Id, string Mingcheng)[] Wangzhan = { ("138", "138挂靠网"), ("325", "325建筑人才网"), ("360", "360挂靠网") };

        static void MapZhanghao(WebApplication app, Shuju db)
        {
            app.MapGet("/api/Zhanghao/Liebiao", (string sjhm) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                return Jieguo(0, "", Wangzhan.Select(w => new
                {
                    Wangzhanxinxi = new { Id = w.Id, wangzhanmingcheng = w.Mingcheng },
                    Zhanghao = y.Zhanghao.Where(z => (string)z["Wangzhan"] == w.Id).Select(z => new { zhanghao = (string)z["zhanghao"], Wangzhan = w.Id })
                }));
            });

            app.MapPost("/api/Zhanghao/Bangding", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var wangzhan = (string)q["Wangzhan"];
                if (!Wangzhan.Any(w => w.Id == wangzhan)) return Jieguo(1, "网站不存在");
                var zhanghao = ((string)q["Zhanghao"] ?? "").Trim();
                if (zhanghao.Length == 0 || string.IsNullOrEmpty((string)q["Mima"])) return Jieguo(1, "请输入账号和密码");
                var yiyou = y.Zhanghao.Where(z => (string)z["Wangzhan"] == wangzhan).ToList();
                if (yiyou.Any(z => (string)z["zhanghao"] == zhanghao)) return Jieguo(1, "该账号已绑定");
                if (yiyou.Count >= 2) return Jieguo(1, "每个网站最多绑定两个账号");
                y.Zhanghao.Add(new JsonObject { ["Wangzhan"] = wangzhan, ["zhanghao"] = zhanghao, ["mima"] = (string)q["Mima"] });
                return Jieguo(0, "绑定成功");
            });

            app.MapPost("/api/Zhanghao/Xiugai", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var z = y.Zhanghao.FirstOrDefault(z => (string)z["Wangzhan"] == (string)q["Wangzhan"] && (string)z["zhanghao"] == (string)q["Zhanghao"]);
                if (z == null) return Jieguo(1, "该账号未绑定");
                if (string.IsNullOrEmpty((string)q["Mima"])) return Jieguo(1, "请输入密码");
                z["mima"] = (string)q["Mima"];
                return Jieguo(0, "修改成功");
            });

            app.MapPost("/api/Zhanghao/Jiechu", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var n = y.Zhanghao.RemoveAll(z => (string)z["Wangzhan"] == (string)q["Wangzhan"] && (string)z["zhanghao"] == (string)q["Zhanghao"]);
                return n == 0 ? Jieguo(1, "该账号未绑定") : Jieguo(0, "已解除绑定");
            });

            app.MapPost("/api/Yonghu/Xiugaimima", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                if ((string)q["Jiumima"] != y.Mima) return Jieguo(1, "原密码错误");
                var xin = (string)q["Xinmima"] ?? "";
                if (xin.Length < 6 || xin.Length > 20) return Jieguo(1, "密码须为6-20位");
                y.Mima = xin;
                return Jieguo(0, "密码修改成功");
            });
        }
    }
}
