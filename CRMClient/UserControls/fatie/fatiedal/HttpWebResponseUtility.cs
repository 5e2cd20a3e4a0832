/*
 * The job-board DALs' HTTP calls. Cookies are kept per site: a request carries the given cookies
 * that belong to its site, and the response's Cookies hold that site's cookies after it answered.
 * When the setting RENVABEX_SITES is set, each request goes there instead, with the same path and
 * query and the site's own host in the Host header.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace CRMClient.UserControls.fatie.fatiedal
{
    public static class HttpWebResponseUtility
    {
        static HttpWebResponse Send(string url, string method, string body, int timeout, string userAgent, Encoding encoding, CookieCollection cookies)
        {
            var uri = new Uri(url);
            var sites = Environment.GetEnvironmentVariable("RENVABEX_SITES");
            var request = (HttpWebRequest)WebRequest.Create(string.IsNullOrEmpty(sites) ? uri : new Uri(sites.TrimEnd('/') + uri.PathAndQuery));
            if (!string.IsNullOrEmpty(sites)) request.Host = uri.Authority;
            request.Method = method;
            request.Timeout = timeout;
            if (!string.IsNullOrEmpty(userAgent)) request.UserAgent = userAgent;
            var jar = new CookieContainer();
            foreach (Cookie cookie in cookies ?? new CookieCollection())
                if (string.IsNullOrEmpty(cookie.Domain) || uri.Host.EndsWith(cookie.Domain.TrimStart('.'))) jar.Add(uri, new Cookie(cookie.Name, cookie.Value, "/"));
            var header = jar.GetCookieHeader(uri);
            if (header.Length > 0) request.Headers[HttpRequestHeader.Cookie] = header;
            if (body != null)
            {
                var bytes = encoding.GetBytes(body);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
            }
            var response = (HttpWebResponse)request.GetResponse();
            var setCookie = response.Headers[HttpResponseHeader.SetCookie];
            if (!string.IsNullOrEmpty(setCookie)) jar.SetCookies(uri, setCookie);
            response.Cookies = jar.GetCookies(uri);
            return response;
        }

        public static HttpWebResponse CreateGetHttpResponse360(string url, int timeout, string userAgent, CookieCollection cookies)
            => Send(url, "GET", null, timeout, userAgent, null, cookies);

        public static HttpWebResponse CreatePostHttpResponse360(string url, string parameters, int timeout, string userAgent, Encoding requestEncoding, CookieCollection cookies)
            => Send(url, "POST", parameters, timeout, userAgent, requestEncoding, cookies);

        public static HttpWebResponse CreatePostHttpResponse138(string url, string parameters, int timeout, string userAgent, Encoding requestEncoding, CookieCollection cookies)
            => Send(url, "POST", parameters, timeout, userAgent, requestEncoding, cookies);

        public static string GetHtml(HttpWebResponse response, Encoding encoding)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), encoding))
                return reader.ReadToEnd();
        }

        public static HttpWebResponse GetCheckImg(string url, CookieCollection cookies, bool keepCookies)
            => Send(url, "GET", null, 60000, string.Empty, null, cookies);

        public static void SaveCheckImg(string path, HttpWebResponse response)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var file = File.Create(path))
            using (var stream = response.GetResponseStream())
                stream.CopyTo(file);
            response.Close();
        }

        /// <summary>
        /// The cookies as "name=value; name=value", saved to the site's cookie file beside
        /// MyDocuments (COOK/ plus the digits of the site's host plus COOK: 138COOK, 325COOK).
        /// </summary>
        public static string huoquStrcook(CookieCollection cookies)
        {
            var text = string.Join("; ", cookies.Cast<Cookie>().Select(c => c.Name + "=" + c.Value));
            var domain = cookies.Cast<Cookie>().Select(c => c.Domain).FirstOrDefault() ?? "";
            var dir = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)).DirectoryName + "/COOK/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + new string(domain.Where(char.IsDigit).ToArray()) + "COOK", text);
            return text;
        }

        /// <summary>Cookies from the text huoquStrcook saved, for the given site.</summary>
        public static CookieCollection huoqucookiecollection(string text, string domain)
        {
            var cookies = new CookieCollection();
            foreach (var pair in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = pair.IndexOf('=');
                if (i > 0) cookies.Add(new Cookie(pair.Substring(0, i).Trim(), pair.Substring(i + 1).Trim(), "/", domain));
            }
            return cookies;
        }
    }
}
