// Stand-in for the app's own back end: the profile's edits, the avatar and feedback.
using System;
using System.Text.RegularExpressions;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RENVABEX.Server
{
    public static partial class Houduan
    {
        static void MapGerenxinxi(WebApplication app, Shuju db)
        {
            // One field of the profile: Xingming (1-10 characters), QQ (5-11 digits) or Youxiang (an e-mail address).
            app.MapPost("/api/Yonghu/Xiugai", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var zhi = ((string)q["Zhi"] ?? "").Trim();
                switch ((string)q["Ziduan"])
                {
                    case "Xingming" when zhi.Length > 0 && zhi.Length <= 10: y.Xingming = zhi; break;
                    case "QQ" when Regex.IsMatch(zhi, @"^[1-9]\d{4,10}$"): y.QQ = zhi; break;
                    case "Youxiang" when Regex.IsMatch(zhi, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"): y.Youxiang = zhi; break;
                    default: return Jieguo(1, "内容不符合要求");
                }
                return Jieguo(0, "修改成功", Jilu(y));
            });

            app.MapPost("/api/Yonghu/Shangchuantouxiang", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                byte[] tupian;
                try { tupian = Convert.FromBase64String((string)q["Tupian"] ?? ""); }
                catch (FormatException) { return Jieguo(1, "图片格式不正确"); }
                if (tupian.Length == 0) return Jieguo(1, "图片格式不正确");
                y.Touxiangtupian = tupian;
                y.Touxiang = $"api/Yonghu/Touxiang/{y.Sjhm}?v={DateTime.Now.Ticks}";
                return Jieguo(0, "头像已更换", Jilu(y));
            });

            app.MapGet("/api/Yonghu/Touxiang/{sjhm}", (string sjhm)
                => db.Yonghu.TryGetValue(sjhm, out var y) && y.Touxiangtupian != null ? Results.Bytes(y.Touxiangtupian, "image/png") : Results.NotFound());

            app.MapPost("/api/Yonghu/Fankui", (JsonObject q) =>
            {
                if (!db.Yonghu.TryGetValue((string)q["Sjhm"] ?? "", out var y)) return Jieguo(1, "用户不存在");
                var neirong = ((string)q["Neirong"] ?? "").Trim();
                if (neirong.Length == 0) return Jieguo(1, "请输入反馈内容");
                y.Fankui.Add(neirong);
                return Jieguo(0, "感谢您的反馈");
            });
        }
    }
}
