/*
 * Tests the list of posts a user has made. The first test seeds the back end directly through
 * Houduan.Diaoyong: two positions, then twelve post records that alternate between them, four on
 * one site and eight on the other. It then checks paging, search, and the specialty, site and
 * region filters. The second test posts through the app's one-click posting page against a site
 * served by the same back end, then opens the listed post. Faguodetiezi only navigates from the
 * side menu; the caller renders the list.
 */
using System;
using System.Linq;
using AndroidHost;
using RENVABEX.Services;
using Xunit;

namespace RENVABEX.Tests
{
    public class FaguodetieziTests
    {
        static Phone Faguodetiezi(Phone phone)
        {
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 发过的帖子"));
            return phone;
        }

        [Fact]
        public void Posts_made_are_listed_searched_filtered_paged_and_opened()
        {
            var phone = Houduanfuwu.Zhuce("13300000001");
            foreach (var (zhuanye, diqu) in new[] { ("一级建造师-建筑工程", "北京市-东城"), ("二级建造师-机电工程", "上海市-黄浦") })
                Houduan.Diaoyong("api/Zhiwei/Baocun", new { Sjhm = "13300000001", Zhuanyemingcheng = zhuanye, Diquid = diqu, Xinzimin = 3, Xinzimax = 1, ShuLiang = 1, Xiangxishuoming = "说明" }).Wait();
            // Ids of the two positions in the order the back end lists them; i % 2 alternates the
            // posts between them, six each.
            var zhiwei = Houduan.Diaoyong("api/Zhiwei/Liebiao?sjhm=13300000001").Result["data"].Select(z => (int)z["Zhiweiku"]["Id"]).ToList();
            // Posts 0 to 3 go to the first site and posts 4 to 11 to the second.
            for (int i = 0; i < 12; i++)
                Houduan.Diaoyong("api/Tiezi/Jilu", new { Sjhm = "13300000001", Zhiweiid = zhiwei[i % 2], Wangzhan = i < 4 ? "360挂靠网" : "138挂靠网", Biaoti = "帖子" + i, Jieguo = "发帖成功！！" }).Wait();

            Faguodetiezi(phone);
            var screen = phone.Render();
            // The first render shows a page of 10; the next render loads the remaining 2 of the
            // 12.
            Assert.Equal(10, phone.Items.Count(t => t.StartsWith("(row) 帖子")));
            phone.Render();
            Assert.Equal(12, phone.Items.Count(t => t.StartsWith("(row) 帖子")));

            phone.Type(phone.Find("(search)"), "帖子1");
            phone.Render();
            // A substring search matches 帖子1, 帖子10 and 帖子11, which are listed newest first.
            Assert.Equal(new[] { "帖子11", "帖子10", "帖子1" }, phone.Items.Where(t => t.StartsWith("(row) 帖子")).Select(t => t.Split(' ')[1]));
            // Clearing the search brings back the full list before the filters are tried.
            phone.Type(phone.Find("(search)"), "");

            phone.Tap(phone.Find("(tap) 专业"));
            phone.Render();
            phone.Tap(phone.Find("(row) 二级建造师"));
            phone.Render();
            phone.Tap(phone.Find("(row) 机电工程"));
            phone.Render();
            // Six posts belong to the 二级建造师 position, and those are the even-numbered ones, as the
            // next check shows.
            Assert.Equal(6, phone.Items.Count(t => t.StartsWith("(row) 帖子") && t.Contains("上海市-黄浦")));
            Assert.DoesNotContain(phone.Items, t => t.StartsWith("(row) 帖子") && t.Contains("北京市"));

            phone.Tap(phone.Find("(tap) 平台"));
            phone.Render();
            phone.Tap(phone.Find("(button) 360挂靠网"));
            phone.Render();
            // Only posts 0 and 2 are both on the first site (i < 4) and attached to the filtered
            // position, so the list shows 2 then 0.
            Assert.Equal(new[] { "帖子2", "帖子0" }, phone.Items.Where(t => t.StartsWith("(row) 帖子")).Select(t => t.Split(' ')[1]));

            phone.Tap(phone.Find("(tap) 社保地"));
            phone.Render();
            phone.Tap(phone.Find("(row) 北京市"));
            phone.Render();
            phone.Tap(phone.Find("(row) 东城"));
            // The region 北京市-东城 belongs to the other position, so combining it with the earlier
            // filters leaves no rows and shows the empty-result image.
            Assert.Contains("(image sousuowujieguo_icon.png)", phone.Render());
            Assert.DoesNotContain(phone.Items, t => t.StartsWith("(row) 帖子"));
        }

        [Fact]
        public void A_post_made_by_one_click_posting_shows_and_opens()
        {
            var phone = Houduanfuwu.Zhuce("13300000002");
            Environment.SetEnvironmentVariable("RENVABEX_SITES", Environment.GetEnvironmentVariable("RENVABEX_SERVER"));
            // Binds a site account first, so that one-click posting has credentials to sign in
            // with.
            Houduan.Diaoyong("api/Zhanghao/Bangding", new { Sjhm = "13300000002", Wangzhan = "360", Zhanghao = "hj360", Mima = "pub360" }).Wait();
            Houduan.Diaoyong("api/Zhiwei/Baocun", new { Sjhm = "13300000002", Zhuanyemingcheng = "一级建造师-建筑工程", Diquid = "北京市-西城", Gongzuoleixing = "转注", Xinzimin = 6, Xinzimax = 2, ShuLiang = 1, Xiangxishuoming = "长期" }).Wait();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 一键发帖"));
            phone.Render();
            phone.Tap(phone.Find("(row) 一级建造师") + 1);
            phone.Render();
            phone.Tap(phone.Find("(tap) 一键发帖"));
            Assert.Contains("(toast) 360挂靠网：发帖成功！！", phone.Render());
            phone.Back();

            Faguodetiezi(phone);
            phone.Render();
            // The row text is built from the generated title, the region and the site name.
            phone.Tap(phone.Find("(row) 北京市西城招聘一级建造师-建筑工程（转注）1人 北京市-西城 | 360挂靠网"));
            var screen = phone.Render();
            Assert.Contains("网站答复：发帖成功！！", screen);
            Assert.Contains("内容：长期", screen);
        }
    }
}
