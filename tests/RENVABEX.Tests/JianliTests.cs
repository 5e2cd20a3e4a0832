/*
 * Tests revealing résumé contacts with vouchers, and the list of résumés the user has viewed.
 * Chakan opens a home-page row and taps the contact button. It goes back only when the detail page
 * stayed with no popup, so the next call starts again from the list. The first test spends
 * vouchers on three résumés; on the fourth, the no-voucher page opens instead of the number. The
 * second test opens three résumés without asking for contacts, then filters the viewed list by use
 * and region, tags one row and adds a follow-up note, and finally filters by that tag.
 */
using System;
using System.Linq;
using AndroidHost;
using RENVABEX.Views.JianLiXinXi;
using Xunit;

namespace RENVABEX.Tests
{
    public class JianliTests
    {
        // Opens the home row of the résumé and asks for its contact.
        static string Chakan(Phone phone, string hang)
        {
            phone.Render();
            phone.Tap(phone.Find("(row) " + hang));
            phone.Render();
            phone.Tap(phone.Find("(button) 查看联系方式"));
            var screen = phone.Render();
            // When a popup or the no-voucher page is open, the caller closes it, as the first test
            // does with its two Back presses.
            if (phone.CurrentPage is Jianlimingxi && !screen.Contains("== PopupPage") && !screen.Contains("== Wukeyongjianliquan")) phone.Back();
            return screen;
        }

        [Fact]
        public void A_voucher_reveals_a_contact_and_with_none_left_the_popup_opens()
        {
            var phone = Houduanfuwu.Zhuce("13100000001");
            var screen = Chakan(phone, "注册安全工程师");
            Assert.Contains("13911110005", screen);
            Assert.Contains("(image bohao_icon.png)", screen);
            Chakan(phone, "注册造价工程师");
            Chakan(phone, "二级建造师-机电工程");
            screen = Chakan(phone, "一级建造师-市政公用");
            Assert.Contains("== Wukeyongjianliquan", screen);
            Assert.Contains("5", screen);
            Assert.DoesNotContain("13911110002", screen);
            // The first Back closes the no-voucher page and the second leaves the détail page,
            // which returns to the home list.
            phone.Back();
            phone.Back();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("(tap) 简历券 0", phone.Items);
            // Four résumés count as viewed, including the one whose contact was not revealed.
            Assert.Contains("(row) 我查看的简历 4", phone.Items);
        }

        [Fact]
        public void Resumes_viewed_are_filtered_and_tagged()
        {
            var phone = Houduanfuwu.Zhuce("13100000002");
            foreach (var hang in new[] { "注册安全工程师", "注册造价工程师", "一级建造师-建筑工程" })
            {
                phone.Render();
                phone.Tap(phone.Find("(row) " + hang));
                phone.Render();
                // Just opening a résumé records it as viewed; the list below shows all three.
                phone.Back();
            }
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 我查看的简历"));
            phone.Render();
            Assert.Equal(3, phone.Items.Count(t => t.StartsWith("(row) ")));

            phone.Tap(phone.Find("(tap) 用途"));
            phone.Render();
            phone.Tap(phone.Find("(button) 转注"));
            phone.Render();
            Assert.Equal(new[] { "注册造价工程师" }, phone.Items.Where(t => t.StartsWith("(row) ")).Select(t => t.Split(' ')[1]));
            phone.Tap(phone.Find("(tap) 转注"));
            phone.Render();
            phone.Tap(phone.Find("(button) 不限"));
            phone.Render();

            phone.Tap(phone.Find("(tap) 地区"));
            phone.Render();
            phone.Tap(phone.Find("(row) 北京市"));
            phone.Render();
            phone.Tap(phone.Find("(row) 东城"));
            phone.Render();
            Assert.Equal(new[] { "一级建造师-建筑工程" }, phone.Items.Where(t => t.StartsWith("(row) ")).Select(t => t.Split(' ')[1]));

            // Taps the item that follows the "设置标签" label.
            phone.Tap(phone.Items.ToList().IndexOf("设置标签") + 1);
            phone.Render();
            phone.Tap(phone.Find("(button) 有意向"));
            Assert.Contains("(toast) 标签已保存", phone.Render());
            phone.Tap(phone.Find("(button) 添加跟进记录"));
            Assert.Contains("(toast) 跟进记录已保存", Houduanfuwu.Huida(phone, "下周面谈"));
            Assert.Contains(phone.Items, t => t.Contains("有意向") && t.Contains("下周面谈"));

            phone.Tap(phone.Find("(tap) 标签"));
            phone.Render();
            phone.Tap(phone.Find("(button) 有意向"));
            phone.Render();
            // Filtering by the new tag leaves only the row that was tagged.
            Assert.Single(phone.Items.Where(t => t.StartsWith("(row) ")));
        }
    }
}
