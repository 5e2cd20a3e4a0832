/*
 * A job ad's details, from the back end; loading them as the user counts as viewing the ad.
 */
using System;
using System.Windows.Input;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.ViewModels.QiyeZhaopin
{
    /// <summary>
    /// Details of one ad, whose id is fixed at construction. Jiazai fills the fields, and the
    /// refresh command runs Jiazai again.
    /// </summary>
    public class QiyezhaopinxiangqingViewModel : BaseViewModel
    {
        public class Xiangqing
        {
            public string zhaopinzhiwei { get; set; }
            public string laiyuan { get; set; }
            public string diqu { get; set; }
            public string xueliyaoqiu { get; set; }
            public string qiyemingcheng { get; set; }
            public string zhiweimiaoshu { get; set; }
            /// <summary>The ad's page on its source site.</summary>
            public string yuanwangye { get; set; }
        }

        /// <summary>
        /// Sent with every load, including each retry.
        /// </summary>
        readonly int id;
        Xiangqing qiyezhaopinxiangqing;
        string gengxinshijian, xinzi, gongzuojingyan, zhaopinrenshu, lianxifangshi;
        bool iswangluoyichang;

        public QiyezhaopinxiangqingViewModel(int id)
        {
            this.id = id;
            // The retry command runs the same load, for example from the error panel.
            Shuainyixia = new Command(Jiazai);
        }

        public Xiangqing Qiyezhaopinxiangqing { get => qiyezhaopinxiangqing; set => SetProperty(ref qiyezhaopinxiangqing, value); }
        public string Gengxinshijian { get => gengxinshijian; set => SetProperty(ref gengxinshijian, value); }
        public string Xinzi { get => xinzi; set => SetProperty(ref xinzi, value); }
        public string Gongzuojingyan { get => gongzuojingyan; set => SetProperty(ref gongzuojingyan, value); }
        public string Zhaopinrenshu { get => zhaopinrenshu; set => SetProperty(ref zhaopinrenshu, value); }
        /// <summary>
        /// Shifouxianshibohao is derived from this value, so its change is raised here too;
        /// otherwise the dial button would not follow a new contact.
        /// </summary>
        public string Lianxifangshi { get => lianxifangshi; set { SetProperty(ref lianxifangshi, value); OnPropertyChanged(nameof(Shifouxianshibohao)); } }
        /// <summary>
        /// The dial button shows only when the contact is non-empty.
        /// </summary>
        public bool Shifouxianshibohao => !string.IsNullOrEmpty(Lianxifangshi);
        public bool Iswangluoyichang { get => iswangluoyichang; set => SetProperty(ref iswangluoyichang, value); }
        public ICommand Shuainyixia { get; }

        /// <summary>
        /// async void so the command can call it directly. Errors set the error flag instead of
        /// escaping.
        /// </summary>
        public async void Jiazai()
        {
            try
            {
                // The phone number is sent empty when no one is logged in.
                var jieguo = await Houduan.Diaoyong($"api/Qiyezhaopin/Xiangqing?id={id}&sjhm={Uri.EscapeDataString(App.zhanghu?.Sjhm ?? "")}");
                // A non-zero code shows the same error panel as a failed call, and the fields keep
                // their previous values.
                Iswangluoyichang = (int)jieguo["code"] != 0;
                if (Iswangluoyichang) return;
                var d = jieguo["data"];
                Qiyezhaopinxiangqing = d["Qiyezhaopinxiangqing"].ToObject<Xiangqing>();
                Gengxinshijian = (string)d["Gengxinshijian"];
                Xinzi = (string)d["Xinzi"];
                Gongzuojingyan = (string)d["Gongzuojingyan"];
                Zhaopinrenshu = (string)d["Zhaopinrenshu"];
                Lianxifangshi = (string)d["Lianxifangshi"];
            }
            catch (Exception)
            {
                // Any exception, network or parsing, shows the error panel.
                Iswangluoyichang = true;
            }
        }
    }
}
