using Xamarin.Forms;

using Xamarin.Forms.Xaml;


using RENVABEX.Views.WoChaKanDeQiye;
using RENVABEX.Services.Gongyong;
using RENVABEX.Views;

namespace RENVABEX.Views.WoChaKanDeQiye
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Wochakandeqiye : ContentView
	{
	}
}
