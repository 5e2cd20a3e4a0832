/*
 * Covers the one-click posting page: entering, editing and deleting a position, posting one
 * position to each bound job board, and a board's refusal when the description is empty.
 * Yijianfatie registers a user and opens the page, and Luru fills the position form. Bare Houduan
 * here is RENVABEX.Server.Houduan, whose Zhandian board records the tests read directly, so the
 * client call Diaoyong carries its full namespace.
 */
using System;
using System.Linq;
using AndroidHost;
using RENVABEX.Server;
using RENVABEX.Views.YiJianFaTie;
using Xunit;

namespace RENVABEX.Tests
{
    public class YijianfatieTests
    {
        static Phone Yijianfatie(string sjhm)
        {
            var phone = Houduanfuwu.Zhuce(sjhm, "孙七");
            // Copies RENVABEX_SERVER into RENVABEX_SITES before the page opens, so a sites setting
            // read later holds the same address as the server.
            Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 一键发帖"));
            phone.Render();
            return phone;
        }

        /// <summary>
        /// Each choice opens a picker that must be rendered before the next Find; the city is a
        /// button in the chosen province's list. A null shuoming leaves the description editor
        /// untouched.
        /// </summary>
        static void Luru(Phone phone, string zhuanye, string sheng, string shi, string jiage, string shuoming = "配合投标，长期合作")
        {
            phone.Render();
            phone.Tap(phone.Find("(tap) 专业"));
            phone.Render();
            phone.Tap(phone.Find("(row) " + zhuanye));
            phone.Render();
            phone.Tap(phone.Find("(tap) 社保地"));
            phone.Render();
            phone.Tap(phone.Find("(row) " + sheng));
            phone.Render();
            phone.Tap(phone.Find("(button) " + shi));
            phone.Render();
            phone.Type(phone.Find("(entry)"), jiage);
            phone.Tap(phone.Find("(tap) 注册情况"));
            phone.Render();
            phone.Tap(phone.Find("(button) 初始"));
            phone.Render();
            // The last entry on the form takes the count "2", which shows as "2人" in the saved row
            // and in the board title.
            phone.Type(phone.Items.ToList().FindLastIndex(t => t.StartsWith("(entry)")) + 1, "2");
            if (shuoming != null) phone.Type(phone.Find("(editor)"), shuoming);
            phone.Tap(phone.Find("(button) 完成"));
        }

        [Fact]
        public void A_position_is_entered_edited_and_deleted()
        {
            var phone = Yijianfatie("13400000001");
            phone.Tap(phone.Find("(button) 录入职位"));
            Luru(phone, "一级建造师-建筑工程", "北京市", "东城", "3");
            Assert.Contains("(toast) 保存成功", phone.Render());
            Assert.IsType<Yijianfatieye>(phone.CurrentPage);
            Assert.Contains(phone.Items, t => t.StartsWith("(row) 一级建造师-建筑工程 北京市-东城 初始 | 3万/1年 | 2人"));

            phone.Tap(phone.Find("(row) 一级建造师") + 1); // the row's "…"
            phone.Render();
            phone.Tap(phone.Find("(tap) 编辑"));
            phone.Render();
            phone.Type(phone.Find("(entry)"), "5");
            phone.Tap(phone.Find("(button) 完成"));
            phone.Render();
            Assert.Contains(phone.Items, t => t.Contains("5万/1年"));

            phone.Tap(phone.Find("(row) 一级建造师") + 1);
            phone.Render();
            phone.Tap(phone.Find("(tap) 删除"));
            phone.Render();
            phone.Tap(phone.Find("(button) 确定"));
            phone.Render();
            Assert.DoesNotContain(phone.Items, t => t.Contains("5万/1年"));
        }
    
        [Fact]
        public void One_click_posting_reaches_each_bound_board_and_is_recorded()
        {
            var phone = Yijianfatie("13400000002");
            // Binds accounts on boards 138 and 360 for this user through the server API, and waits
            // for each call so that both are bound before posting.
            RENVABEX.Services.Houduan.Diaoyong("api/Zhanghao/Bangding", new { Sjhm = "13400000002", Wangzhan = "138", Zhanghao = "13900000000", Mima = "guakao138" }).Wait();
            RENVABEX.Services.Houduan.Diaoyong("api/Zhanghao/Bangding", new { Sjhm = "13400000002", Wangzhan = "360", Zhanghao = "hj360", Mima = "pub360" }).Wait();
            phone.Tap(phone.Find("(button) 录入职位"));
            Luru(phone, "一级建造师-市政公用", "上海市", "黄浦", "4");
            phone.Render();
            // These counts are taken before posting, so the checks below require exactly one new
            // post on each board.
            var tiezi138 = Houduan.Zhandian["www.138guakao.com"].Tiezi.Count;
            var tiezi360 = Houduan.Zhandian["www.360guakao.net"].Tiezi.Count;

            phone.Tap(phone.Find("(row) 一级建造师-市政公用") + 1);
            phone.Render();
            phone.Tap(phone.Find("(tap) 一键发帖"));
            var screen = phone.Render();
            // While the latest render shows board 138's code dialog, Huida answers it with that
            // site's most recent code. Each new render is appended to screen, so the toasts from
            // every round reach the assertions.
            for (var latest = screen; latest.Contains("== [138挂靠网验证码]"); screen += latest)
                latest = Houduanfuwu.Huida(phone, Houduan.Zhandian["www.138guakao.com"].Zuijinyanzhengma);
            Assert.Contains("(toast) 138挂靠网：发帖成功！！", screen);
            Assert.Contains("(toast) 360挂靠网：发帖成功！！", screen);
            // The title joins province, city, 招聘, profession, the status in full-width brackets,
            // and the count: 上海市 + 黄浦 + 招聘 + 一级建造师-市政公用 + （初始） + 2人.
            Assert.Equal("上海市黄浦招聘一级建造师-市政公用（初始）2人", Houduan.Zhandian["www.138guakao.com"].Tiezi.Last()["title"]);
            Assert.Equal(tiezi138 + 1, Houduan.Zhandian["www.138guakao.com"].Tiezi.Count);
            Assert.Equal(tiezi360 + 1, Houduan.Zhandian["www.360guakao.net"].Tiezi.Count);

            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("(row) 发过的帖子 2", phone.Items);
        }

        [Fact]
        public void A_position_without_details_ends_with_the_board_message()
        {
            var phone = Yijianfatie("13400000003");
            RENVABEX.Services.Houduan.Diaoyong("api/Zhanghao/Bangding", new { Sjhm = "13400000003", Wangzhan = "138", Zhanghao = "13900000000", Mima = "guakao138" }).Wait();
            phone.Tap(phone.Find("(button) 录入职位"));
            // With null, Luru skips the editor, so the description stays empty and board 138
            // refuses the post with its own message.
            Luru(phone, "一级建造师-建筑工程", "广东省", "广州市", "2", null);
            phone.Render();
            phone.Tap(phone.Find("(row) 一级建造师-建筑工程") + 1);
            phone.Render();
            phone.Tap(phone.Find("(tap) 一键发帖"));
            Assert.Contains("(toast) 138挂靠网：内容详情不能为空！！", phone.Render());
        }
    }
}
