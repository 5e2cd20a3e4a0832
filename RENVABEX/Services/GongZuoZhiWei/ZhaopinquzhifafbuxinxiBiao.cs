/*
 * A position as the form submits it to the back end.
 */
namespace RENVABEX.Services.GongZuoZhiWei
{
    /// <summary>
    /// When Json.NET serializes this with its defaults, as Houduan.Post does with its body, each
    /// property name becomes the JSON key. Renaming a property therefore changes the field the back
    /// end receives.
    /// </summary>
    public class ZhaopinquzhifafbuxinxiBiao
    {
        public string Barstatus { get; set; }
        public string Diquid { get; set; }
        public string Gongzuodaima { get; set; }
        /// <summary>
        /// Yes/no fields such as this one are ints, not bools, so they serialize as numbers.
        /// </summary>
        public int Shifoukuaisubaoming { get; set; }
        public int Yuyueyiyuemima { get; set; }
        public int Yanzhengshebao { get; set; }
        public string Gongzuoleixing { get; set; }
        public string Jingyanyaoqiu { get; set; }
        public int Xinzimin { get; set; }
        public int Xinzimax { get; set; }
        public int Shifoufuwu { get; set; }
        public string Xuanzebumenid { get; set; }
        public string Xuanzebumenleixing { get; set; }
        public string LShouji { get; set; }
        public string Jianjietouxiang { get; set; }
        public string Xuanzebumen { get; set; }
        public int ShuLiang { get; set; }
        public string Shebao { get; set; }
        public string Xiangxishuoming { get; set; }
        public int Ziyataiyi { get; set; }
        public string Zhuanyemingcheng { get; set; }
        public int Zaixue { get; set; }
    }
}
