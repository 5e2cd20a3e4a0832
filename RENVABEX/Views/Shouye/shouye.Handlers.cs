/*
 * A résumé of the home list opens its details.
 */
using RENVABEX.Models;
using RENVABEX.Views.JianLiXinXi;
using Xamarin.Forms;

namespace RENVABEX.Views.Shouye
{
    public partial class shouye : ContentView
    {
        private void liebiao_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new Jianlimingxi(((Zhengshujianliliebiao)e.Item).Zhengshujianli.Id));
        }
    }
}
