// Stand-in for the app's own back end: scheduled tasks (a title and a date range; one send a
// day), their days and statuses, the task-change paths, and the user's notifications.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        static int renwuId;

        static void MapRenwu(WebApplication app, Shuju db)
        {
            JsonObject Renwu(string bianma) => db.Renwu.FirstOrDefault(r => (string)r["renwubianma"] == bianma);
            bool Riqi(string s, out DateTime t) => DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t);

            // Managers see every task; others their own.
            app.MapGet("/api/Renwu/Liebiao", (string sjhm) =>
            {
                if (!db.Yonghu.TryGetValue(sjhm ?? "", out var y)) return Jieguo(1, "用户不存在");
                var guanli = db.Guanliyuan.Contains(y.Sjhm);
                return Jieguo(0, "", db.Renwu.Where(r => guanli || (string)r["Sjhm"] == y.Sjhm));
            });

            // A new task, or an edit of one (renwubianma given): title, start and end dates.
            app.MapPost("/api/Renwu/Baocun", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var title = ((string)q["title"] ?? "").Trim();
                if (title.Length == 0) return Jieguo(1, "请输入任务标题");
                if (!Riqi((string)q["startTime"], out var kaishi) || !Riqi((string)q["endTime"], out var jieshu) || jieshu < kaishi) return Jieguo(1, "请填写正确的起止日期");
                var r = string.IsNullOrEmpty((string)q["renwubianma"]) ? null : Renwu((string)q["renwubianma"]);
                if (r == null)
                {
                    if (!string.IsNullOrEmpty((string)q["renwubianma"])) return Jieguo(1, "任务不存在");
                    db.Renwu.Add(r = new JsonObject { ["renwubianma"] = "RW" + (++renwuId).ToString("D5"), ["Sjhm"] = y.Sjhm, ["zhuangtai"] = "进行中" });
                }
                else if ((string)r["zhuangtai"] == "已取消") return Jieguo(1, "任务已取消");
                r["title"] = title;
                r["startTime"] = (string)q["startTime"];
                r["endTime"] = (string)q["endTime"];
                return Jieguo(0, "保存成功", r);
            });

            // The task's days as weeks (Sunday first): each day sent, to be sent or cancelled.
            app.MapGet("/api/Renwu/Xiangqing", (string renwubianma) =>
            {
                var r = Renwu(renwubianma);
                if (r == null) return Jieguo(1, "任务不存在");
                Riqi((string)r["startTime"], out var kaishi);
                Riqi((string)r["endTime"], out var jieshu);
                var quxiao = (string)r["zhuangtai"] == "已取消";
                var zhou = new List<Dictionary<string, object>>();
                for (var d = kaishi.AddDays(-(int)kaishi.DayOfWeek); d <= jieshu; d = d.AddDays(1))
                {
                    if (d.DayOfWeek == DayOfWeek.Sunday) zhou.Add(new Dictionary<string, object>());
                    if (d < kaishi) continue;
                    var zhuangtai = quxiao ? "已取消" : d.Date < DateTime.Today ? "已发送" : "待发送";
                    zhou[^1]["Zou" + ((int)d.DayOfWeek == 0 ? "" : ((int)d.DayOfWeek).ToString())] = new
                    {
                        Riqi = d.ToString("MM-dd"), Zhuangtai = zhuangtai,
                        Zhuangtaiyanse = zhuangtai == "已发送" ? "#4FC2F8" : zhuangtai == "已取消" ? "#999999" : "#FF6D00",
                        Neirong = (string)r["title"]
                    };
                }
                return Jieguo(0, "", new { r, Riqiqujian = r["startTime"] + " ~ " + r["endTime"], Zhou = zhou });
            });

            // The task-change form (type "cancel" cancels), as the app, the web and the big screen post it;
            // only a manager (personnel code L-RWGL-0202) changes a task.
            foreach (var lujing in new[] { "/lorbefen_pc_app/lib/web/rwgl/changeTask", "/lorbefen_pc_web/lib/web/rwgl/manage/task", "/lorbefen_web_daping_h5/lib/web/supervise/manage/task", "/lorbefen_pc_app/lib/web/rwgl/manage/taskByTime" })
                app.MapPost(lujing, (Dictionary<string, string> q) =>
                {
                    var r = Renwu(q.GetValueOrDefault("id"));
                    if (r == null) return Results.NotFound();
                    if (!db.Yonghu.TryGetValue(q.GetValueOrDefault("Sjhm") ?? "", out var y) || y.Code != "L-RWGL-0202") return Results.StatusCode(403);
                    if (q.GetValueOrDefault("type") == "cancel") r["zhuangtai"] = "已取消";
                    return Results.Json(r);
                });

            app.MapGet("/api/Tongzhi/Liebiao", (string sjhm, int? size)
                => db.Renwu.Where(r => (string)r["Sjhm"] == sjhm).Take(size ?? 10).Select(r => new { title = (string)r["title"], createTime = (string)r["startTime"], isread = false }));
        }
    }
}
