/*
 * Code-behind for a home view whose layout comes from compiled XAML. The constructor only loads
 * that markup, and a nested Person type holds an age, a name and a fixed greeting.
 */
using PanCardView.Processors;
using Xamarin.Forms;

namespace RENVABEX.Views.Shouye
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class shouye : ContentView
    {

        public shouye()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();

        }

        public class Person
        {
            public int age { set; get; }
            public string name { set; get; }
            public string say()
            {
                // Always returns this fixed text; neither age nor name is read.
                return "Hello word";
            }
        }
    }

}
