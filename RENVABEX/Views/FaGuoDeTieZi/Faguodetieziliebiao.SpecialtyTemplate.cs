/*
 * Builds the row template for the page's list of posts. Each row is a cell whose background and
 * text colour bind to the row's item, while margin and font size bind to a shared "size" resource
 * found by a page-then-application lookup.
 */
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.FaGuoDeTieZi
{
    public partial class Faguodetieziliebiao : ContentPage
    {
        /// <summary>
        /// Page resources win over application resources; returns null when neither holds "size" or
        /// there is no current application.
        /// </summary>
        private object FindSizeResource()
        {
            if (Resources.TryGetValue("size", out object size))
            {
                return size;
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue("size", out size))
            {
                return size;
            }
            return null;
        }

        private DataTemplate CreateZhuanyeItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // Looked up again for every row the template creates.
                object size = FindSizeResource();

                var layout = new StackLayout();
                layout.SetBinding(VisualElement.BackgroundColorProperty, "Beijingyanse");
                layout.VerticalOptions = LayoutOptions.FillAndExpand;

                var label = new Label();
                label.SetBinding(Label.TextProperty, "Zhuanye.zhuanyemingcheng");
                // Indexer paths are read from the size object, not from the row item.
                label.SetBinding(View.MarginProperty, new Binding("m[20-10-0-0]", source: size));
                label.VerticalOptions = LayoutOptions.Center;
                label.HorizontalOptions = LayoutOptions.Start;
                label.SetBinding(Label.TextColorProperty, "Zhuanyeyanse");
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                layout.Children.Add(label);

                // ViewCell is the cell type that hosts an arbitrary view.
                return new ViewCell { View = layout };
            });
        }
    }
}
