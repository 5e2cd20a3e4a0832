/*
 * A row of the résumés or companies the user viewed: the user's tag and follow-up on it; a row
 * without a tag shows 设置标签.
 */
using Xamarin.Forms;

namespace RENVABEX.Models
{
    public class Biaoqianhang
    {
        string biaoqian;
        public string Biaoqian { get => string.IsNullOrEmpty(biaoqian) ? "设置标签" : biaoqian; set => biaoqian = value; }
        public string Genjinjilu { get; set; }
        public string Gengxinshijian { get; set; }
        public bool Shifoumeiyoubiaoqian => Biaoqian == "设置标签";
        public bool Shifoushezhibiaoqian => !Shifoumeiyoubiaoqian;
        public Color Biaoqianyanse => Color.FromHex(Shifoumeiyoubiaoqian ? "#4FC2F8" : "#333333");
    }
}
