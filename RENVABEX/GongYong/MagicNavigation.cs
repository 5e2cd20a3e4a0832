/*
 * Navigation from code that does not hold a page: the top modal page, else the page shown in the
 * root page's navigation.
 */
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace RENVABEX.GongYong
{
    public class MagicNavigation
    {
        public static MagicNavigation Current { get; } = new MagicNavigation();

        /// <summary>The navigation that shows pages now: the root page's Detail, or the root page itself.</summary>
        public INavigation Navigation
        {
            get
            {
                var main = Application.Current.MainPage;
                return main is MasterDetailPage md ? md.Detail.Navigation : main.Navigation;
            }
        }

        /// <summary>Closes the top modal page; without one, goes back from the page shown.</summary>
        public Task PopModalAsync()
        {
            var main = Application.Current.MainPage;
            return main.Navigation.ModalStack.Any() ? main.Navigation.PopModalAsync() : Navigation.PopAsync();
        }
    }
}
