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

namespace RENVABEX.Services.Gongyong
{
    /// <summary>The content style of a view ("neirongyemian": a content page), set on its root.</summary>
    public static class Custom_neirongbuju
    {
        public static readonly BindableProperty neirongstyleProperty =
            BindableProperty.CreateAttached("neirongstyle", typeof(string), typeof(Custom_neirongbuju), null);

        public static string Getneirongstyle(BindableObject view) => (string)view.GetValue(neirongstyleProperty);
        public static void Setneirongstyle(BindableObject view, string value) => view.SetValue(neirongstyleProperty, value);
    }
}
