/*
 * Back-end calls as the list pages make them, and the checks before a row tap acts.
 */
using System;
using RENVABEX.Services;

namespace RENVABEX.Services.Gongyong
{
    public static class HttpGongyong
    {
        /// <summary>Sends the JSON body to the full address with the given method; returns the answer's body.</summary>
        public static string HttppostAsyncgenghuanshanghuzhidedata(string body, string url, int leixing, string method)
            => Houduan.Fasong(method, url, body).GetAwaiter().GetResult();
    }

    public static class IsInternet
    {
        public static bool HaveInternet() => RuanJianKaiGuan.WangLuoJianCe(0);
    }

    /// <summary>Whatever JSON the data dictionary answers.</summary>
    public class ShangyeSAASshujulei : Newtonsoft.Json.Linq.JArray
    {
    }

    public static class Gongyongfangfa
    {
        /// <summary>True when there is no logged-in account to act for, so the tap does nothing.</summary>
        public static bool zhanghufangdong() => App.zhanghu == null;
    }
}
