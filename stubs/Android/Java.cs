// Stand-in for the Java APIs that the head calls (no Android here). URL sends each request to
// RENVABEX_SITES when that setting is set, with the original host in the Host header. As on Android 9
// for an app that targets SDK 28 and allows no cleartext, a plain http:// address is refused.
using System;
using System.IO;
using System.Net.Http;

namespace Java.Lang
{
    public class Object { }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = Path.GetFullPath(path); }
        public string AbsolutePath { get; }
    }
}

namespace Java.Util
{
    public class UUID
    {
        readonly Guid g;
        UUID(Guid g) { this.g = g; }
        public static UUID RandomUUID() => new UUID(Guid.NewGuid());
        public override string ToString() => g.ToString();
    }
}

namespace Java.Net
{
    public class URLConnection : Java.Lang.Object { }

    public class URL : Java.Lang.Object
    {
        readonly Uri uri;
        public URL(string spec) { uri = new Uri(spec); }
        public URLConnection OpenConnection() => new HttpURLConnection(uri);
    }

    public class HttpURLConnection : URLConnection
    {
        static readonly HttpClient client = new HttpClient();
        readonly Uri uri;
        HttpResponseMessage response;

        internal HttpURLConnection(Uri uri) { this.uri = uri; }

        public void Connect()
        {
            if (uri.Scheme == "http") throw new IOException("Cleartext HTTP traffic to " + uri.Host + " not permitted");
            var sites = Environment.GetEnvironmentVariable("RENVABEX_SITES");
            var target = string.IsNullOrEmpty(sites) ? uri : new Uri(sites.TrimEnd('/') + uri.PathAndQuery);
            var request = new HttpRequestMessage(HttpMethod.Get, target);
            request.Headers.Host = uri.Authority;
            response = client.Send(request);
        }

        public int ContentLength => (int)(response.Content.Headers.ContentLength ?? -1);
        public Stream InputStream => response.Content.ReadAsStream();
    }
}
