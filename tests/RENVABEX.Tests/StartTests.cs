/*
 * Checks the page tree the app starts with, and the "size" resource that turns design units into
 * screen units through indexed binding paths.
 */
using System.Linq;
using AndroidHost;
using RENVABEX.Views.MainPage;
using RENVABEX.Views.ShiFou;
using RENVABEX.Views.Shouye;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENVABEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_menu_and_the_home()
        {
            var phone = Houduanfuwu.Launch();
            phone.Render();

            // The root must be ShiFou with the menu page as Master and a NavigationPage as Detail;
            // that NavigationPage's current page wraps the shouye view.
            var root = Assert.IsType<ShiFou>(Application.Current.MainPage);
            Assert.IsType<MasterDetailPageMaster>(root.Master);
            var home = Assert.IsType<ContentPage>(Assert.IsType<NavigationPage>(root.Detail).CurrentPage);
            Assert.IsType<shouye>(home.Content);

            phone.Tap(phone.Find("(menu) open"));
            phone.Render();
            // Logged out, the menu offers login, shows 0 简历券 and has no invitation-code button.
            Assert.Contains("(button) 登陆/注册", phone.Items);
            Assert.Contains("(tap) 简历券 0", phone.Items);
            Assert.DoesNotContain("(button) 填写邀请码", phone.Items);
        }

        [Fact]
        public void Size_scales_design_units_to_the_screen_width()
        {
            // Launch runs first so that Application.Current and its "size" resource exist before
            // the width is set.
            Houduanfuwu.Launch();
            // At a width of 750, every binding below doubles its design value: fsize[14] gives 28,
            // wpx[15] gives 30 and wpx[20] gives a 40 row height.
            App.ScreenWidth = 750;
            var size = Application.Current.Resources["size"];

            var label = new Label();
            label.SetBinding(Label.FontSizeProperty, new Binding("fsize[14]", source: size));
            Assert.Equal(28, label.FontSize);

            var button = new Button();
            button.SetBinding(Button.CornerRadiusProperty, new Binding("wpx[15]", source: size));
            Assert.Equal(30, button.CornerRadius);

            var row = new RowDefinition();
            row.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[20]", source: size));
            Assert.Equal(new GridLength(40), row.Height);

            // The m path takes four dash-separated values, each doubled and placed in Thickness
            // order (left, top, right, bottom): 0-10-5-20 becomes 0, 20, 10, 40.
            label.SetBinding(View.MarginProperty, new Binding("m[0-10-5-20]", source: size));
            Assert.Equal(new Thickness(0, 20, 10, 40), label.Margin);
        }
    }
}
