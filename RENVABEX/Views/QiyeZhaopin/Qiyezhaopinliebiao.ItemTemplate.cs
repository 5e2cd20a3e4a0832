/*
 * Builds the row template for the job list: each ViewCell wraps a filling StackLayout coloured
 * from its item, holding one label bound to the item's field name and text colour, with margin and
 * font size bound to paths on a shared sizing object.
 */
using Xamarin.Forms;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Qiyezhaopinliebiao : ContentView
    {
        private const string SizeResourceKey = "size";

        private DataTemplate CreateItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var layout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // This path and the label's text and colour paths resolve against each row's item,
                // so every row takes its own background.
                layout.SetBinding(BackgroundColorProperty, "Beijingyanse");

                var label = new Label();
                label.SetBinding(Label.TextProperty, "Zhuanye.zhuanyemingcheng");
                // The size lookup runs inside the template factory, so it happens once for every
                // row created.
                label.SetBinding(MarginProperty, new Binding("m[20-10-0-0]", source: FindSizeResource()));
                label.VerticalOptions = LayoutOptions.Center;
                label.HorizontalOptions = LayoutOptions.Start;
                label.SetBinding(Label.TextColorProperty, "Zhuanyeyanse");
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: FindSizeResource()));

                layout.Children.Add(label);

                return new ViewCell
                {
                    View = layout
                };
            });
        }

    }
}
