/*
 * Creates a scheduled task (title, start and end dates), or edits the one the shell hands over
 * (type "xiugairenwu").
 */
using System;
using RENVABEX.Services;
using Xamarin.Forms;

namespace RENVABEX.Views.DingShiRenWu
{
    public class ChuangJianDingShiRenWu : ContentPage
    {
        readonly Entry biaoti = new Entry { Placeholder = "任务标题" };
        readonly Entry kaishi = new Entry { Placeholder = "开始日期（yyyy-MM-dd）", Text = DateTime.Today.ToString("yyyy-MM-dd") };
        /// <summary>
        /// By default the range spans seven calendar days, today through today plus six. Both dates
        /// are free text and are sent exactly as typed.
        /// </summary>
        readonly Entry jieshu = new Entry { Placeholder = "结束日期（yyyy-MM-dd）", Text = DateTime.Today.AddDays(6).ToString("yyyy-MM-dd") };
        readonly SystemRenWuBeanHelper renwu;

        public ChuangJianDingShiRenWu()
        {
            // Only a handed-over task whose type is "xiugairenwu" puts the page in edit mode. Any
            // other task, or none, means create.
            renwu = MyShell.ChuanZhiSingleton.Renwu?.type == "xiugairenwu" ? MyShell.ChuanZhiSingleton.Renwu : null;
            // The shared slot is emptied at once, so the next page built starts in create mode
            // unless the slot is filled again.
            MyShell.ChuanZhiSingleton.Renwu = null;
            Title = renwu == null ? "创建定时任务" : "修改任务";
            biaoti.Text = renwu?.title;
            var baocun = new Button { Text = "保存", BackgroundColor = Color.FromHex("#4FC2F8"), TextColor = Color.White };
            baocun.Clicked += Baocun_Clicked;
            Content = new StackLayout { Padding = new Thickness(20), Children = { biaoti, kaishi, jieshu, baocun } };
            // In edit mode, Riqi replaces the default dates when the detail reply arrives.
            if (renwu != null) Riqi();
        }

        // An edit starts from the task's own dates.
        async void Riqi()
        {
            try
            {
                // The task id is escaped because it goes into the query string. The dates come
                // from the reply's data.r object.
                var r = (await Houduan.Diaoyong("api/Renwu/Xiangqing?renwubianma=" + Uri.EscapeDataString(renwu.renwubianma)))["data"]["r"];
                kaishi.Text = (string)r["startTime"];
                jieshu.Text = (string)r["endTime"];
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }

        private async void Baocun_Clicked(object sender, EventArgs e)
        {
            // Anonymous-object members keep their source names, so Sjhm and renwubianma are sent
            // under those names. renwubianma is null when creating.
            var jieguo = await Houduan.Tijiao("api/Renwu/Baocun", new { App.zhanghu.Sjhm, renwu?.renwubianma, title = biaoti.Text, startTime = kaishi.Text, endTime = jieshu.Text });
            // If the reply is null or its code is anything but 0, the page stays open and no
            // message is shown.
            if ((int?)jieguo?["code"] != 0) return;
            // The shell's records are refreshed before the pop, so the previous page sees current
            // data.
            await MyShell.MineShellSingleton.Dingshirenwujindajilu();
            await MyShell.INavigationHelperSingleton.PopAsync();
        }
    }
}
