/*
 * Walks a registered user through the job-ad list: it filters by a tag, opens an ad and then its
 * company, and follows the page and phone links. It then finds the viewed company in the menu's
 * viewed-companies entry and gives it a status tag and a follow-up note. Each step checks only the
 * rendered text and the Items list.
 */
using System;
using System.Linq;
using AndroidHost;
using Xunit;

namespace RENVABEX.Tests
{
    public class QiyezhaopinTests
    {
        [Fact]
        public void Job_ads_are_listed_opened_and_found_again_in_companies_viewed()
        {
            var phone = Houduanfuwu.Zhuce("13200000001");
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            phone.Tap(phone.Find("(row) 企业招聘"));
            phone.Render();
            Assert.Contains("(row) 一级建造师-建筑工程 北京市-东城 2-4万/年 | 2人 2026-12-01", phone.Items);
            Assert.Contains("(row) 二级建造师-机电工程 上海市-黄浦 面议 | 3人 2026-12-09", phone.Items);

            // The first tap on this tag hides the 一级建造师-建筑工程 ads, and the second tap shows them
            // again, so the row tapped below can be found.
            phone.Tap(phone.Find("(row) 二级建造师"));
            phone.Render();
            Assert.DoesNotContain(phone.Items, t => t.StartsWith("(row) 一级建造师-建筑工程"));
            phone.Tap(phone.Find("(row) 二级建造师"));
            phone.Render();

            phone.Tap(phone.Find("(row) 一级建造师-建筑工程 北京市-东城"));
            var screen = phone.Render();
            Assert.Contains("华建工程有限公司", screen);
            Assert.Contains("010-61234567", screen);
            phone.Tap(phone.Find("查看原网页"));
            Assert.Contains("(opened) http://www.138guakao.com/show.php?itemid=1", phone.Render());
            phone.Tap(phone.Find("(image bohao_icon.png)"));
            Assert.Contains("(opened) tel:010-61234567", phone.Render());

            phone.Tap(phone.Find("(tap) 招聘单位： 华建工程有限公司"));
            screen = phone.Render();
            Assert.Contains("王建", screen);
            Assert.Contains("建筑工程施工总承包二级", screen);
            Assert.Contains("东城区学校改造工程", screen);
            Assert.Contains("通报表扬", screen);
            Assert.Contains("注册资本变更为5000万元", screen);

            // The three Backs leave the company page, the ad and the list, in that order, and
            // return to the home page, where the menu can be opened.
            phone.Back();
            phone.Back();
            phone.Back();
            phone.Render();
            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            Assert.Contains("(row) 我查看的企业 1", phone.Items);
            phone.Tap(phone.Find("(row) 我查看的企业"));
            phone.Render();
            Assert.Contains(phone.Items, t => t.Contains("一级建造师-建筑工程") && t.Contains("华建工程有限公司"));
            // The change-tag button only appears once a tag is saved, which is checked after 已联系
            // is chosen below.
            Assert.DoesNotContain("(button) 更改标签", phone.Items);

            // As with every tap here, the position is the zero-based Items index plus one, so this
            // taps the "设置标签" entry itself.
            phone.Tap(phone.Items.ToList().IndexOf("设置标签") + 1);
            phone.Render();
            phone.Tap(phone.Find("(button) 已联系"));
            Assert.Contains("(toast) 标签已保存", phone.Render());
            Assert.Contains("(button) 更改标签", phone.Items);
            phone.Tap(phone.Find("(button) 添加跟进记录"));
            // Huida answers the follow-up prompt with the note and returns the rendered screen,
            // which must carry the save toast; the row then shows both the tag and the note.
            Assert.Contains("(toast) 跟进记录已保存", Houduanfuwu.Huida(phone, "周五再联系"));
            Assert.Contains(phone.Items, t => t.Contains("已联系") && t.Contains("周五再联系"));
        }
    }
}
