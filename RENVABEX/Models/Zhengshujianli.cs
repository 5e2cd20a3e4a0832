/*
 * A certificate résumé as the lists show it: the record (specialty, owner, use: 初始 initial or
 * 转注 transfer), its price and region.
 */
namespace RENVABEX.Models
{
    public class Zhengshujianli
    {
        public int Id { get; set; }
        public string zhuanye { get; set; }
        public string mingcheng { get; set; }
        public string yongtu { get; set; }
    }

    public class Zhengshujianliliebiao
    {
        public Zhengshujianli Zhengshujianli { get; set; }
        public string Jiage { get; set; }
        public string Diqu { get; set; }
    }
}
