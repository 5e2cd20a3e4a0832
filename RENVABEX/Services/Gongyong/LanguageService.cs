/*
 * Display texts looked up by key (Yingwen[key]).
 */
using System.Collections.Generic;

namespace RENVABEX.Services.Gongyong
{
    public class LanguageService
    {
        public class Wenzi
        {
            /// <summary>
            /// Only these two keys have texts.
            /// </summary>
            readonly Dictionary<string, string> biao = new Dictionary<string, string>
            {
                ["MoreThanPageNumber"] = "选择地区",
                ["MoreMessage"] = "只看所选地区的职位",
            };

            /// <summary>
            /// An unknown key falls back to the key itself, so Yingwen["Other"] returns "Other"
            /// instead of throwing.
            /// </summary>
            public string this[string key] => biao.TryGetValue(key, out var wenzi) ? wenzi : key;
        }

        public Wenzi Yingwen { get; } = new Wenzi();
    }
}
