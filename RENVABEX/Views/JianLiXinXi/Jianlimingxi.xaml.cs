/*
 * Code-behind for the résumé detail page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;
using RENVABEX.ViewModels;
using RENVABEX.Models;
using System.Collections.Concurrent;

using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.JianLiXinXi {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Jianlimingxi : ContentPage {
		
		public Jianlimingxi () {
			// Creates the XAML-declared elements, including named ones like lbllianxifangshi,
			// before anything can use them.
			InitializeComponent ();
		}
	}
}
