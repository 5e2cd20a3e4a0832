/*
 * One job-board site in the account-security list, with the main account and the sub-account
 * bound on it.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace RENVABEX
{
    public class WangZhanYongHu
    {
        public class Wangzhan
        {
            public string Id { get; set; }
            public string wangzhanmingcheng { get; set; }
        }

        public class Bangdingzhanghao
        {
            public string Wangzhan { get; set; }
            public string zhanghao { get; set; }
        }

        /// <summary>
        /// Reads one site record: "Wangzhanxinxi" becomes the site, and the first two entries of
        /// "Zhanghao" become the main account and the sub-account. ElementAtOrDefault leaves a
        /// missing slot null, so one entry gives a main account and no sub-account, and entries
        /// past the second are ignored.
        /// </summary>
        public WangZhanYongHu(JToken jilu)
        {
            Wangzhanxinxi = jilu["Wangzhanxinxi"].ToObject<Wangzhan>();
            var zhanghao = jilu["Zhanghao"].Select(z => z.ToObject<Bangdingzhanghao>()).ToList();
            Zhanghaobangidngxinxi = zhanghao.ElementAtOrDefault(0);
            Zhanghaobangidngxinxi1 = zhanghao.ElementAtOrDefault(1);
        }

        public Wangzhan Wangzhanxinxi { get; }
        public Bangdingzhanghao Zhanghaobangidngxinxi { get; }
        public Bangdingzhanghao Zhanghaobangidngxinxi1 { get; }
        public bool Shifouyouzhuzhanghao => Zhanghaobangidngxinxi != null;
        public bool Shifouyouzizhanghao1 => Zhanghaobangidngxinxi1 != null;
        /// <summary>
        /// Another account can be bound only while the second slot is empty; once both slots are
        /// filled this is false.
        /// </summary>
        public bool Shifoukeyibangdingzhanghao => Zhanghaobangidngxinxi1 == null;
        /// <summary>
        /// 已绑定 when a main account exists, otherwise 未绑定; the colour below follows the same test.
        /// </summary>
        public string Shifoubangdingzhanghao => Shifouyouzhuzhanghao ? "已绑定" : "未绑定";
        public Color Bangdingzhanghuyanse => Color.FromHex(Shifouyouzhuzhanghao ? "#4FC2F8" : "#999999");
        public bool Zhanghaozhuangtai => false;
        public bool Zhanghaozhuangtai1 => false;
    }
}
