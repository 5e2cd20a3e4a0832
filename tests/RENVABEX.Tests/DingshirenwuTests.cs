/*
 * Tests the scheduled-task pages: creating, listing, opening, editing and cancelling tasks. Each
 * test signs up a fresh user with its own phone number and reaches the task list through the side
 * menu. The first test creates two identical tasks to check that a row opens its own task and that
 * an edit renames only that task. The second checks that the account 13000000000 sees a cancel
 * button but no edit button, and that the reloaded list marks the task as cancelled.
 */
using System;
using System.Linq;
using AndroidHost;
using RENVABEX.Views.DingShiRenWu;
using Xunit;

namespace RENVABEX.Tests
{
    public class DingshirenwuTests
    {
        static Phone Dingshirenwu(string sjhm)
        {
            var phone = Houduanfuwu.Zhuce(sjhm);
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 定时任务"));
            phone.Render();
            return phone;
        }

        [Fact]
        public void A_task_is_created_shows_its_weeks_and_is_edited()
        {
            var phone = Dingshirenwu("13000000001");
            // Two equal tasks: the second row opens the second task.
            for (var i = 0; i < 2; i++)
            {
                phone.Tap(phone.Find("(button) 创建定时任务"));
                phone.Render();
                phone.Type(phone.Find("任务标题"), "每日推送证书");
                phone.Type(phone.Find("开始日期"), "2026-12-20");
                phone.Type(phone.Find("结束日期"), "2026-12-29");
                phone.Tap(phone.Find("(button) 保存"));
                Assert.Contains("(toast) 保存成功", phone.Render());
            }
            // Opens the later of the two identical rows, so every check that follows concerns the
            // second task only.
            phone.Tap(phone.Items.ToList().FindLastIndex(t => t.StartsWith("(row) 每日推送证书")) + 1);
            var screen = phone.Render();
            Assert.IsType<Dingshirenwuxiangqing>(phone.CurrentPage);
            // The range 12-20 to 12-29 gives two rows, and one row lists both 12-20 and 12-26 as
            // pending. This account is offered edit, not cancel.
            Assert.Contains("2026-12-20 ~ 2026-12-29", screen);
            Assert.Equal(2, phone.Items.Count(t => t.StartsWith("(row)")));
            Assert.Contains(phone.Items, t => t.StartsWith("(row)") && t.Contains("12-20 待发送") && t.Contains("12-26 待发送"));
            Assert.DoesNotContain("(button) 取消定时任务", phone.Items);

            phone.Tap(phone.Find("(button) 修改任务"));
            phone.Render();
            phone.Type(phone.Find("任务标题"), "每周推送证书");
            phone.Tap(phone.Find("(button) 保存"));
            phone.Render();
            // The screen is read from a second render after the save, so the assertions see the
            // page with the saved values.
            screen = phone.Render();
            Assert.Contains("每周推送证书", screen);
            Assert.Contains("2026-12-20 ~ 2026-12-29", screen);
            phone.Back();
            phone.Render();
            // "(row) " is six characters long, so Substring(6, 6) takes the six-character title.
            // The first task keeps its old title while the second shows the new one.
            Assert.Equal(new[] { "每日推送证书", "每周推送证书" }, phone.Items.Where(t => t.StartsWith("(row)")).Select(t => t.Substring(6, 6)));
        }

        [Fact]
        public void Only_a_manager_code_cancels_a_task()
        {
            var phone = Dingshirenwu("13000000000");
            phone.Tap(phone.Find("(button) 创建定时任务"));
            phone.Render();
            phone.Type(phone.Find("任务标题"), "月度检查");
            phone.Tap(phone.Find("(button) 保存"));
            phone.Render();
            phone.Tap(phone.Find("(row) 月度检查"));
            phone.Render();
            Assert.DoesNotContain("(button) 修改任务", phone.Items);
            phone.Tap(phone.Find("(button) 取消定时任务"));
            phone.Render();
            // Reopens the list through the menu, so the cancelled state comes from a fresh load
            // rather than from the page already on screen.
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 定时任务"));
            phone.Render();
            Assert.Contains(phone.Items, t => t.StartsWith("(row) 月度检查") && t.Contains("已取消"));
        }
    }
}
