/*
 * Small helpers shared by the pages and the job-board DALs.
 */
using System.IO;

namespace RENVABEX.Services.Gongyong
{
    public static partial class Gongyongfangfa
    {
        /// <summary>The whole text of a file.</summary>
        public static string ReadAllDD(string path) => File.ReadAllText(path);
    }
}
