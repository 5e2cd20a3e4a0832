/*
 * Back-end calls as the list pages make them.
 */
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace RENVABEX.Services
{
    public static class MyHelps
    {
        public static Task<string> GetRequest(string url) => Houduan.Get(url);

        /// <summary>The given field of the first element of a JSON array; "" for an empty array.</summary>
        public static string GetJArrayString(string json, string key)
        {
            var array = JArray.Parse(json);
            return array.Count == 0 ? "" : array[0][key]?.ToString() ?? "";
        }
    }
}
