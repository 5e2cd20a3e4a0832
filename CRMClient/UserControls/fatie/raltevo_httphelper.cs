/*
 * Time stamps and MD5 digests for signing the 360 API's requests.
 */
using System;
using System.Linq;
using System.Text;

namespace RALTEVO
{
    public static class raltevo_httphelper
    {
        /// <summary>Seconds since 1970-01-01 UTC.</summary>
        public static long DateTimeToUnixTimeStamp() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        /// <summary>The MD5 of the UTF-8 text as 32 upper-case hex digits.</summary>
        public static string MD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        /// <summary>The 16-digit MD5 (characters 9 to 24 of the 32), lower case as PHP gives it.</summary>
        public static string MD5_PHP_16(string text) => MD5(text).Substring(8, 16).ToLower();
    }
}
