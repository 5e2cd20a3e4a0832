/*
 * The page of the one-click posting view; the list reloads each time the page shows.
 */
using RENVABEX.ViewModels.YiJianFaTie;
using Xamarin.Forms;

namespace RENVABEX.Views.YiJianFaTie
{
    public class Yijianfatieye : ContentPage
    {
        readonly YijianfatieViewModel model = new YijianfatieViewModel();

        public Yijianfatieye()
        {
            Title = "一键发帖";
            Content = new Yijianfatie { BindingContext = model };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            model.Jiazai();
        }
    }
}
