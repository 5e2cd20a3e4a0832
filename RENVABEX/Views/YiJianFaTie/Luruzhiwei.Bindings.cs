/*
 * What the position form binds: each field reads and writes the position being entered
 * (Constandata.quanjuzhaopinzhiweifabuzhibiao), and the two commands behind the row taps and 完成.
 */
using System.Windows.Input;
using RENVABEX.Models;
using Xamarin.Forms;

namespace RENVABEX.Views.YiJianFaTie
{
    public partial class Luruzhiwei : ContentPage
    {
        static Zhaopinzhiweibiao Biao => Constandata.quanjuzhaopinzhiweifabuzhibiao;
        static Color Yanse(string zhi) => Color.FromHex(string.IsNullOrEmpty(zhi) ? "#999999" : "#333333");

        public string Leixing => string.IsNullOrEmpty(Biao.Leixing) ? "录入职位" : Biao.Leixing;
        public string Zhuanyemingcheng => Biao.Zhuanyemingcheng ?? "请选择专业";
        public Color Zhuanyelanyanse => Yanse(Biao.Zhuanyemingcheng);
        public string Diqumingcheng => Biao.Quyuid1 ?? "请选择社保地";
        public Color Diqulanyanse => Yanse(Biao.Quyuid1);
        public string Jiageqian { get => Biao.Xinzimin > 0 ? Biao.Xinzimin.ToString() : ""; set => Biao.Xinzimin = int.TryParse(value, out var v) ? v : 0; }
        public string Jiagenian => Biao.Xinzimax + "年";
        public string Yongtumigncheng => Biao.Gongzuoleixing ?? "不限";
        public string Shuliang { get => Biao.ShuLiang > 0 ? Biao.ShuLiang.ToString() : ""; set => Biao.ShuLiang = int.TryParse(value, out var v) ? v : 0; }
        public string Xiangxishuoming { get => Biao.Shuoming; set => Biao.Shuoming = value; }

        /// <summary>Row taps: "0" to "2" pick a specialty; "3" picks the registration status.</summary>
        public ICommand Xuanzezhuanye => new Command<string>(async canshu =>
        {
            if (canshu != "3")
            {
                Xuanzezhuanyefangfa(canshu);
                return;
            }
            var zhuangtai = await DisplayActionSheet("注册情况", "取消", null, "初始", "转注", "不限");
            if (zhuangtai == null || zhuangtai == "取消") return;
            Biao.Gongzuoleixing = zhuangtai;
            OnPropertyChanged(nameof(Yongtumigncheng));
        });

        public ICommand Wancheng => new Command(Wanchengfangfa);

        // Back from a picker: the form shows what it wrote.
        protected override void OnAppearing()
        {
            base.OnAppearing();
            OnPropertyChanged(string.Empty);
        }
    }
}
