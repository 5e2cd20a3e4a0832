/*
 * The last step of a change of phone: the number the account now uses.
 */
using Xamarin.Forms;

namespace RENVABEX.Views.ZhangHuAnQuan.Huoqushouji
{
    public class Huoqushouji : ContentPage
    {
        public Huoqushouji()
        {
            Title = "换绑手机";
            var fanhui = new Button { Text = "完成", BackgroundColor = Color.FromHex("#4FC2F8"), TextColor = Color.White };
            fanhui.Clicked += async (s, e) => await Navigation.PopToRootAsync();
            Content = new StackLayout
            {
                Padding = new Thickness(20),
                Children = { new Label { Text = "换绑成功，当前手机号：" + App.zhanghu.Sjhm }, fanhui }
            };
        }
    }
}
