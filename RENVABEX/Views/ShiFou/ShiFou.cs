/*
 * The root page: the side menu as Master, and the home view inside a NavigationPage as Detail, so
 * that the menu's entries can push their pages onto the Detail.
 */
using RENVABEX.Views.MainPage;
using RENVABEX.View_Models.Shouye;
using Xamarin.Forms;

namespace RENVABEX.Views.ShiFou
{
    public class ShiFou : MasterDetailPage
    {
        public ShiFou()
        {
            Master = new MasterDetailPageMaster();
            var shouyeModel = new ShouyeViewModel();
            Detail = new NavigationPage(new ContentPage { Title = "首页", Content = new Shouye.shouye { BindingContext = shouyeModel } });
            shouyeModel.Jiazai();
        }
    }
}
