/*
 * Controls of the companies-viewed view: a list whose rows size to their content, an image with a
 * bindable source, and a content view carrying the Shifoushezhiyijian switch.
 */
using Xamarin.Forms;

namespace RENVABEX.Services.Gongyong
{
    public class Onelistview : ListView
    {
        public Onelistview()
        {
            HasUnevenRows = true;
            SelectionMode = ListViewSelectionMode.None;
        }
    }

    public class Myimage : Image
    {
    }

    public class FangfaContentview : ContentView
    {
        public static readonly BindableProperty ShifoushezhiyijianProperty =
            BindableProperty.Create(nameof(Shifoushezhiyijian), typeof(bool), typeof(FangfaContentview), false);

        public bool Shifoushezhiyijian { get => (bool)GetValue(ShifoushezhiyijianProperty); set => SetValue(ShifoushezhiyijianProperty, value); }
    }
}
