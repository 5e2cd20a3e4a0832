/*
 * The user's scheduled tasks (a manager's: all tasks); a task opens its page, and a new one is
 * created from here.
 */
using System;
using System.Collections.ObjectModel;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.DingShiRenWu
{
    public class Dingshirenwuliebiao : ContentPage
    {
        // A row is its task, shown by its text: rows of equal text stay apart.
        sealed class Hang
        {
            /// <summary>
            /// Bianma and Biaoti are kept for opening the detail page, and Wenben is the text the
            /// row shows.
            /// </summary>
            public string Bianma, Biaoti, Wenben;
            public override string ToString() => Wenben;
        }

        readonly ObservableCollection<Hang> renwu = new ObservableCollection<Hang>();

        public Dingshirenwuliebiao()
        {
            Title = "定时任务";
            var chuangjian = new Button { Text = "创建定时任务" };
            chuangjian.Clicked += async (s, e) => await Navigation.PushAsync(new ChuangJianDingShiRenWu());
            var liebiao = new ListView { ItemsSource = renwu };
            liebiao.ItemTapped += async (s, e) =>
            {
                var r = (Hang)e.Item;
                // The detail page gets the task's id and title through its constructor, and each
                // tap builds a new page.
                await Navigation.PushAsync(new Dingshirenwuxiangqing(r.Bianma, r.Biaoti));
            };
            Content = new StackLayout { Children = { chuangjian, liebiao } };
            // Besides reloading on each appearance, the list also reloads whenever a
            // "dingshirenwu" notification is posted.
            NotificationCenter.Current.AddObserver(this, "dingshirenwu", _ => Jiazai());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Jiazai();
        }

        async void Jiazai()
        {
            try
            {
                var jieguo = await Houduan.Diaoyong("api/Renwu/Liebiao?sjhm=" + Uri.EscapeDataString(App.zhanghu.Sjhm));
                // Rows are cleared only after the request succeeds, so a network failure keeps the
                // old rows.
                renwu.Clear();
                // A task titled X that runs from S to E with status Z shows as "X（S ~ E，Z）".
                foreach (var r in jieguo["data"])
                    renwu.Add(new Hang { Bianma = (string)r["renwubianma"], Biaoti = (string)r["title"], Wenben = $"{r["title"]}（{r["startTime"]} ~ {r["endTime"]}，{r["zhuangtai"]}）" });
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }
    }
}
