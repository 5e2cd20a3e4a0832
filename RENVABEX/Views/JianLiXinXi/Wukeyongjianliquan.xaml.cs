/*
 * Code-behind for a popup page whose layout, animation and binding context come from its compiled
 * XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.JianLiXinXi
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Wukeyongjianliquan : PopupPage
	{
		public Wukeyongjianliquan ()
		{
			// Builds the XAML tree; named elements stay null until this call has run.
			InitializeComponent ();
		}
	}
}
