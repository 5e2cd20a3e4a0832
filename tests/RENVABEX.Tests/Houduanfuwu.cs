using System;
using System.Linq;
using AndroidHost;
using Microsoft.AspNetCore.Builder;

namespace RENVABEX.Tests
{
    // The back-end stand-in, started in-process on a free loopback port, and the app pointed at it.
    public static class Houduanfuwu
    {
        static WebApplication server;

        public static Phone Launch()
        {
            if (server == null)
            {
                server = RENVABEX.Server.Houduan.Build(new[] { "--urls", "http://127.0.0.1:0" });
                server.StartAsync().GetAwaiter().GetResult();
            }
            Environment.SetEnvironmentVariable("RENVABEX_SERVER", server.Urls.First());
            return Phone.Launch();
        }
    }
}
