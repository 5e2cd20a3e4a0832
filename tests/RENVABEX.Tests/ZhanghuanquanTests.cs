/*
 * Covers the account-security page: binding job-board accounts that the board checks, unbinding
 * them, changing the phone number through two SMS codes, and changing the password. Zhanghuanquan
 * registers a user, points RENVABEX_SITES at the server address and opens the page. The tests read
 * sent messages from RENVABEX.Server.Houduan.Duanxin and get codes from Houduanfuwu.Yanzhengma.
 */
using System;
using System.Linq;
using AndroidHost;
using RENVABEX.Views.ZhangHuAnQuan;
using Xunit;

namespace RENVABEX.Tests
{
    public class ZhanghuanquanTests
    {
        static Phone Zhanghuanquan(string sjhm)
        {
            var phone = Houduanfuwu.Zhuce(sjhm);
            Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 账号安全"));
            phone.Render();
            return phone;
        }

        [Fact]
        public void Job_board_accounts_are_checked_by_the_site_then_bound_and_unbound()
        {
            var phone = Zhanghuanquan("13500000001");
            Assert.IsType<Zhanghuanquan>(phone.CurrentPage);
            Assert.Contains("(row) 未绑定 360挂靠网 绑定新账号", phone.Items);

            // Collects the position of every "绑定新账号" button in list order, as zero-based index
            // plus one; the test treats the third as board 360's row and the first as board 138's
            // row.
            var bangding = phone.Items.Select((t, i) => (t, i)).Where(x => x.t == "(button) 绑定新账号").Select(x => x.i + 1).ToList();
            phone.Tap(bangding[2]);
            // The board rejects these credentials, and the row stays unbound.
            Assert.Contains("账号密码错误或该账号为个人账号", Houduanfuwu.Huida(phone, "geren360", "pub360"));
            Assert.Contains("(row) 未绑定 360挂靠网 绑定新账号", phone.Items);

            phone.Tap(bangding[2]);
            Assert.Contains("(toast) 绑定成功", Houduanfuwu.Huida(phone, "hj360", "pub360"));
            Assert.Contains(phone.Items, t => t.StartsWith("(row) 已绑定 360挂靠网") && t.Contains("hj360"));

            // bangding[0] is still valid after the 360 row changed, because it comes earlier in
            // the list.
            phone.Tap(bangding[0]);
            Assert.Contains("用户名或密码错误", Houduanfuwu.Huida(phone, "13900000000", "wrong"));
            phone.Tap(bangding[0]);
            Assert.Contains("(toast) 绑定成功", Houduanfuwu.Huida(phone, "13900000000", "guakao138"));
            Assert.Contains(phone.Items, t => t.StartsWith("(row) 已绑定 138挂靠网") && t.Contains("13900000000"));

            // The last unbind button belongs to the 360 row, which is listed after the 138 row;
            // after the confirmation, that row is unbound again.
            phone.Tap(phone.Items.ToList().FindLastIndex(t => t == "(button) 解除绑定") + 1);
            phone.Render();
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("(toast) 已解除绑定", phone.Render());
            Assert.Contains("(row) 未绑定 360挂靠网 绑定新账号", phone.Items);
        }

        [Fact]
        public void The_phone_changes_after_both_numbers_pass_their_codes()
        {
            var phone = Zhanghuanquan("13500000002");
            // Saves one task under the old number before the change, so the menu count at the end
            // shows whether the task moved with the number.
            RENVABEX.Services.Houduan.Diaoyong("api/Renwu/Baocun", new { Sjhm = "13500000002", title = "换绑前任务", startTime = "2026-12-20", endTime = "2026-12-29" }).Wait();
            phone.Tap(phone.Find("(tap) 修改手机"));
            phone.Render();
            Assert.IsType<Xiugaishouji>(phone.CurrentPage);

            phone.Tap(phone.Find("(button) 获取验证码"));
            phone.Render();
            // Skip(1) followed by Single passes only when exactly two messages to this number
            // mention "5分钟".
            Assert.Single(RENVABEX.Server.Houduan.Duanxin.Where(d => d.Sjhm == "13500000002" && d.Neirong.Contains("5分钟")).Skip(1));
            phone.Type(phone.Find("(entry)"), "000000");
            phone.Tap(phone.Find("(button) 下一步"));
            Assert.Contains("验证码错误", phone.Render());
            phone.Type(phone.Find("(entry)"), Houduanfuwu.Yanzhengma("13500000002"));
            phone.Tap(phone.Find("(button) 下一步"));
            phone.Render();

            // The new-number entry's position is kept, and the code field is taken as the next
            // position.
            var entry = phone.Find("(entry)");
            phone.Type(entry, "13500000002");
            phone.Tap(phone.Find("(button) 获取验证码"));
            // The current number is refused as already registered; the button then reads 重新获取 for
            // the next request.
            Assert.Contains("该手机号已注册", phone.Render());

            phone.Type(entry, "13500000009");
            phone.Tap(phone.Find("(button) 重新获取"));
            phone.Render();
            phone.Type(entry + 1, Houduanfuwu.Yanzhengma("13500000009"));
            phone.Tap(phone.Find("(button) 完成"));
            Assert.Contains("验证通过,请进行下一步", phone.Render());
            // Once the new code passes, the account's number changes, and the next render shows
            // the success text with that number.
            Assert.Equal("13500000009", App.zhanghu.Sjhm);
            Assert.Contains("换绑成功，当前手机号：13500000009", phone.Render());
            // The stopped countdowns' last tick sends nothing and shows nothing.
            System.Threading.Thread.Sleep(1100);
            Assert.DoesNotContain("(toast)", phone.Render());
            // The tasks go with the number.
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("(row) 定时任务 1", phone.Items);
        }

        [Fact]
        public void Change_password_needs_the_old_one()
        {
            var phone = Zhanghuanquan("13500000003");
            phone.Tap(phone.Find("(tap) 修改密码"));
            phone.Render();
            phone.Type(phone.Find("原密码"), "wrongold");
            phone.Type(phone.Find("请输入新密码"), "newpass1");
            phone.Type(phone.Find("请确认新密码"), "newpass2");
            // The mismatch between the two new passwords is reported first, then the wrong old
            // password, and finally abc123 is accepted as the old password of the account Zhuce
            // made; the page stays on Zhanghuanquan.
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("两次输入的密码不一致", phone.Render());
            phone.Type(phone.Find("请确认新密码"), "newpass1");
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("原密码错误", phone.Render());
            phone.Type(phone.Find("原密码"), "abc123");
            phone.Tap(phone.Find("(button) 确定"));
            Assert.Contains("(toast) 密码修改成功", phone.Render());
            Assert.IsType<Zhanghuanquan>(phone.CurrentPage);
        }
    }
}
