/*
 * One entry of the side menu's list: icon, name, the count shown at its right, whether the forward
 * arrow shows, the page it opens and whether that needs a logged-in user.
 */
using System;
using Xamarin.Forms;

namespace RENVABEX.Models
{
    public class Liebiaomode
    {
        public string TupianSouce { get; set; }
        public string Mingcheng { get; set; }
        public string Shengyutiaoshu { get; set; }
        public bool Xianshitubiao { get; set; } = true;
        public Func<Page> Yemian { get; set; }
        public bool Xudenglu { get; set; }
    }
}
