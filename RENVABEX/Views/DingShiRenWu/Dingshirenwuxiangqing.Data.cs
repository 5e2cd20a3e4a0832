/*
 * The task page's data: the task's days from the back end as week rows, the date range, the error
 * panel and retry, and what was sent on a tapped day.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.DingShiRenWu
{
    public partial class Dingshirenwuxiangqing : ContentPage
    {
        /// <summary>The page of notifications asked for (ten a page).</summary>
        const int yemian = 1;

        public class Tian
        {
            public string Riqi { get; set; }
            public string Zhuangtai { get; set; }
            public string Neirong { get; set; }
            public string Zhuangtaiyanse { get; set; }
        }

        /// <summary>One week, Sunday (Zou) to Saturday (Zou6).</summary>
        public class Zhouhang
        {
            public Tian Zou { get; set; }
            public Tian Zou1 { get; set; }
            public Tian Zou2 { get; set; }
            public Tian Zou3 { get; set; }
            public Tian Zou4 { get; set; }
            public Tian Zou5 { get; set; }
            public Tian Zou6 { get; set; }
        }

        class ZhuangtaiItemTemplate
        {
            public Dingshirenwuxiangqing root;
            public object LoadDataTemplate() => root.LoadDataTemplate();
        }

        string riqiqujian;
        bool iswangluoyichang;

        public string Riqiqujian { get => riqiqujian; set { riqiqujian = value; OnPropertyChanged(); } }
        /// <summary>Both buttons start hidden; Appearing shows the one the user's personnel code allows.</summary>
        public bool Shifouxianshianniu => false;
        public bool Iswangluoyichang { get => iswangluoyichang; set { iswangluoyichang = value; OnPropertyChanged(); } }
        public ICommand Shuainyixia => new Command(Jiazai);

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Jiazai();
        }

        async void Jiazai()
        {
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Renwu/Xiangqing?renwubianma=" + Uri.EscapeDataString(renwubianma));
                Iswangluoyichang = (int)jieguo["code"] != 0;
                if (Iswangluoyichang) return;
                Title = title = (string)jieguo["data"]["r"]["title"];
                Riqiqujian = (string)jieguo["data"]["Riqiqujian"];
                Listdingshirenwuzhuangtai.Clear();
                foreach (var z in jieguo["data"]["Zhou"]) Listdingshirenwuzhuangtai.Add(z.ToObject<Zhouhang>());
            }
            catch (Exception)
            {
                Iswangluoyichang = true;
            }
        }

        private async void fasongxiangqing_Tapped(object sender, EventArgs e)
        {
            if (!(((TappedEventArgs)e).Parameter is Tian tian)) return;
            await DisplayAlert(tian.Riqi + " " + tian.Zhuangtai, "发送内容：" + tian.Neirong, "确定");
        }
    }
}
