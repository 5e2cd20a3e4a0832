/*
 * The position being entered (录入职位): the values the form edits, shared by the form and the
 * pages it opens to pick a specialty or a region.
 */
namespace RENVABEX.Models
{
    public class Zhaopinzhiweibiao
    {
        /// <summary>The position being edited; 0 for a new one.</summary>
        public int Id;
        public string LShouji, Gongzuodaima, Quyuid1, Jingyanyaoqiu, Gongzuoleixing, Leixing, Shuoming, Zhuanyemingcheng, Jianjietouxiang;
        public int Yuyueyiyuemima, Yanzhengshebao, Xinzimin, Xinzimax = 1, Shifoufuwu, ShuLiang;
    }

    public static class Constandata
    {
        /// <summary>Zhuanyemingcheng "category-sub", Quyuid1 "province-city", Gongzuoleixing the registration status, Xinzimin the price in 10 000 yuan, Xinzimax the contract years.</summary>
        public static Zhaopinzhiweibiao quanjuzhaopinzhiweifabuzhibiao = new Zhaopinzhiweibiao();
    }

    public class Xuanzebumen
    {
        public string Leixing { get; set; }
        public string Zhiweiid { get; set; }
    }
}
