/*
 * A position of the user's library, and its row in the one-click posting list.
 */
namespace RENVABEX.Models
{
    public class Zhiweiku
    {
        public int Id { get; set; }
        /// <summary>"category-sub", e.g. 一级建造师-建筑工程.</summary>
        public string zhuanye { get; set; }
        /// <summary>"province-city", e.g. 北京市-东城.</summary>
        public string diqu { get; set; }
        /// <summary>Registration status: 初始, 转注 or 不限.</summary>
        public string yongtu { get; set; }
        public int jiageqian { get; set; }
        public int jiagenian { get; set; }
        public int shuliang { get; set; }
        public string xiangxishuoming { get; set; }
        public string leixing { get; set; }
        public string gongzuodaima { get; set; }

        /// <summary>The listing title the job boards show.</summary>
        public string Biaoti => $"{diqu.Replace("-", "")}招聘{zhuanye}（{yongtu}）{shuliang}人";
    }

    public class Zhiweikuhang
    {
        public Zhiweiku Zhiweiku { get; set; }
        public string Jiage { get; set; }
        public string Zhaopinrenshu { get; set; }
    }
}
