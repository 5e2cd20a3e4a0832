/*
 * Builds one list row as a ViewCell whose label takes its text and colours from the row's item and
 * its margin and font size from the shared "size" resource.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.WoChaKanDeQiye
{
    public partial class Wochakandeqiye : ContentView
    {
        private sealed partial class ZhuanyeItemTemplate
        {
            /// <summary>
            /// Each call builds a new cell tree, so rows never share view instances.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var viewCell = new ViewCell();
                var layout = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
                layout.SetBinding(StackLayout.BackgroundColorProperty, "Beijingyanse");
                var zhuanyelabel = new Label { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Start };
                // The explicit source replaces the row's item, and the bracketed path is an
                // indexer lookup on that resource.
                zhuanyelabel.SetBinding(View.MarginProperty, new Binding("m[20-10-0-0]", source: Application.Current.Resources["size"]));
                zhuanyelabel.SetBinding(Label.TextColorProperty, "Zhuanyeyanse");
                zhuanyelabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: Application.Current.Resources["size"]));
                // The dotted path reads zhuanyemingcheng through each item's Zhuanye property.
                zhuanyelabel.SetBinding(Label.TextProperty, "Zhuanye.zhuanyemingcheng");
                layout.Children.Add(zhuanyelabel);
                viewCell.View = layout;
                return viewCell;
            }
        }
    }
}
