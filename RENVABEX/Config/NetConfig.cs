/*
 * Paths of the app's own back end, relative to its base address (App.laiyuan).
 */
namespace RENVABEX.Config
{
    public static class NetConfig
    {
        public static class api
        {
            /// <summary>The data dictionary.</summary>
            public const string Shujuzidian = "api/Shujuzidian/";
        }

        /// <summary>The dictionary's specialties; the dictionary code follows.</summary>
        public const string zhuanye = "zhuanye?zdbm=";
    }
}
