/*
 * The one way to the app's back end. Its base address is the setting RENVABEX_SERVER (default
 * http://127.0.0.1:5080/); every helper that calls the back end goes through here.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RENVABEX.Services
{
    public static class Houduan
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        public static string Dizhi
        {
            get
            {
                var dizhi = Environment.GetEnvironmentVariable("RENVABEX_SERVER");
                return string.IsNullOrEmpty(dizhi) ? "http://127.0.0.1:5080/" : dizhi.TrimEnd('/') + "/";
            }
        }

        /// <summary>GET a path relative to the base address; returns the answer's body.</summary>
        public static async Task<string> Get(string lujing)
        {
            var response = await client.GetAsync(Dizhi + lujing.TrimStart('/')).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>POST a JSON body to a path relative to the base address; returns the answer's body.</summary>
        public static async Task<string> Post(string lujing, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = await client.PostAsync(Dizhi + lujing.TrimStart('/'), content).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>Sends a JSON body with any method to a full address; returns the answer's body.</summary>
        public static async Task<string> Fasong(string method, string url, string body)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), url) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
            var response = await client.SendAsync(request).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>A call whose answer's message is shown to the user; null, with a network message shown, when the back end can't be reached.</summary>
        public static async Task<JObject> Tijiao(string lujing, object body)
        {
            try
            {
                var jieguo = await Diaoyong(lujing, body);
                App.MthodToast((string)jieguo["message"]);
                return jieguo;
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
                return null;
            }
        }

        /// <summary>A call whose answer is {code, message, data}: code 0 is success.</summary>
        public static async Task<JObject> Diaoyong(string lujing, object body = null)
            => JObject.Parse(body == null ? await Get(lujing).ConfigureAwait(false) : await Post(lujing, body).ConfigureAwait(false));
    }
}
