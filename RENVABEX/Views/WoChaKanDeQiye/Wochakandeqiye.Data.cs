/*
 * The job ads the user has viewed, from the back end, with the user's tag and follow-up record on
 * each; both are set from the row.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVABEX.Models;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.WoChaKanDeQiye
{
    public partial class Wochakandeqiye : ContentView
    {
        /// <summary>
        /// The ad part of a viewed row; its Id identifies the ad in the tag and follow-up bodies,
        /// and the object itself arrives as the tap or button parameter.
        /// </summary>
        public class Qiyezhaopingxinxi
        {
            public int Id { get; set; }
            public string zhaopingzhiwei { get; set; }
            public string mingcheng { get; set; }
        }

        /// <summary>
        /// Each element of the response's "data" array is converted into one of these, so its
        /// property names must match the JSON fields.
        /// </summary>
        public class Chakanhang : Biaoqianhang
        {
            public Qiyezhaopingxinxi Qiyezhaoping { get; set; }
            public string Diqu { get; set; }
            public string Xinzi { get; set; }
        }

        /// <summary>
        /// The collection instance never changes; each load clears and refills it, so anything
        /// bound to it stays attached.
        /// </summary>
        public ObservableCollection<Chakanhang> Qiyelist { get; } = new ObservableCollection<Chakanhang>();

        public Wochakandeqiye()
        {
            InitializeComponent();
            // Jiazai is async void and is not awaited, so the constructor returns before the list
            // is filled.
            Jiazai();
        }

        async void Jiazai()
        {
            try
            {
                // The phone number is escaped so characters such as "+" or "&" survive in the
                // query string.
                var jieguo = await Houduan.Diaoyong("api/Qiyezhaopin/Chakanguo?sjhm=" + Uri.EscapeDataString(App.zhanghu.Sjhm));
                // Clearing happens only after the call returns, so a failed request leaves the
                // previous rows in place.
                Qiyelist.Clear();
                foreach (var h in jieguo["data"]) Qiyelist.Add(h.ToObject<Chakanhang>());
            }
            catch (Exception)
            {
                // Any exception from the call or from converting a row ends here with a toast, and
                // the list is left as it stood.
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }

        /// <summary>
        /// Posts the change, then reloads so the list shows the back end's state; the reload is not
        /// awaited.
        /// </summary>
        async Task Baocun(string lujing, object body)
        {
            await Houduan.Tijiao(lujing, body);
            Jiazai();
        }

        private async void lblshezhibiaoqian_Tapped(object sender, EventArgs e)
        {
            var qiye = (Qiyezhaopingxinxi)((TappedEventArgs)e).Parameter;
            var biaoqian = await Application.Current.MainPage.DisplayActionSheet("设置标签", "取消", null, "有意向", "已联系", "不合适", "自定义");
            if (biaoqian == "自定义") biaoqian = await Application.Current.MainPage.DisplayPromptAsync("设置标签", "请输入标签（1-10个字）", "确定", "取消");
            // Stops on the cancel button's text, on null from a dismissed sheet or prompt, and on
            // blank custom text.
            if (string.IsNullOrWhiteSpace(biaoqian) || biaoqian == "取消") return;
            await Baocun("api/Qiyezhaopin/Biaoqian", new { App.zhanghu.Sjhm, qiye.Id, Biaoqian = biaoqian });
        }

        private void btnshezhiqiyebiaoqian_Clicked(object sender, EventArgs e)
        {
            // Wraps the button's CommandParameter in TappedEventArgs so the tap handler serves
            // both; that parameter must be a Qiyezhaopingxinxi.
            lblshezhibiaoqian_Tapped(sender, new TappedEventArgs(((Button)sender).CommandParameter));
        }

        private async void btntianjiagenjinjilu_Clicked(object sender, EventArgs e)
        {
            var qiye = (Qiyezhaopingxinxi)((Button)sender).CommandParameter;
            var jilu = await Application.Current.MainPage.DisplayPromptAsync("添加跟进记录", "请输入跟进记录", "确定", "取消");
            // Only a cancelled prompt (null) stops here, so empty text is still sent.
            if (jilu == null) return;
            await Baocun("api/Qiyezhaopin/Genjin", new { App.zhanghu.Sjhm, qiye.Id, Genjinjilu = jilu });
        }
    }
}
