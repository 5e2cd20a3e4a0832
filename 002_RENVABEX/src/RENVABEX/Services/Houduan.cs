/*
 * The one way to the app's back end. Its base address is the setting RENVABEX_SERVER (default
 * http://127.0.0.1:5080/); every helper that calls the back end goes through here.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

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
            var response = await client.GetAsync(Dizhi + lujing.TrimStart('/'));
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }
    }
}
