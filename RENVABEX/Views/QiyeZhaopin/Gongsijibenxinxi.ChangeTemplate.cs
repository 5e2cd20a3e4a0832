/*
 * Defines a company-details content view whose code builds a list-cell template for registration
 * change entries. The template factory creates a fresh two-row, two-column grid for each cell,
 * with the marker in the top-left, the date to its right and the description below the date. Every
 * margin, size and font size is bound through an indexer path on one shared "size" resource, which
 * is looked up first on this view and then on the application.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Gongsijibenxinxi : ContentView
    {
        /// <summary>
        /// Checks this view's own dictionary first and falls back to the application's, so a local
        /// "size" entry overrides the shared one; returns null when neither defines it.
        /// </summary>
        private object GetSizeResource()
        {
            if (Resources != null && Resources.TryGetValue("size", out object size))
            {
                return size;
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue("size", out size))
            {
                return size;
            }
            return null;
        }

        private DataTemplate CreateBiangengjiluTemplate()
        {
            return new DataTemplate(() =>
            {
                // The lookup runs inside the factory, so each new cell takes the resource as it is
                // when that cell is built.
                object size = GetSizeResource();

                var grid = new Grid();

                var firstRow = new RowDefinition();
                // The top row and the left column both bind to wpx[20], which makes the marker's
                // corner cell square.
                firstRow.SetBinding(RowDefinition.HeightProperty, new Binding("wpx[20]", source: size));
                grid.RowDefinitions.Add(firstRow);
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var firstColumn = new ColumnDefinition();
                firstColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("wpx[20]", source: size));
                grid.ColumnDefinitions.Add(firstColumn);
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var dot = new BoxView
                {
                    Color = Color.FromHex("#4FC2F8"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                dot.SetBinding(View.MarginProperty, new Binding("m[0-10-0-0]", source: size));
                dot.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[6]", source: size));
                dot.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[6]", source: size));
                dot.SetBinding(BoxView.CornerRadiusProperty, new Binding("wpx[12]", source: size));
                var dotLayout = new StackLayout();
                dotLayout.Children.Add(dot);
                grid.Children.Add(dotLayout);

                var dateLabel = new Label { TextColor = Color.FromHex("#999999") };
                // This binding has no source, so it reads from the list item that is the cell's
                // binding context, unlike the size bindings.
                dateLabel.SetBinding(Label.TextProperty, new Binding("biangengriqi"));
                dateLabel.SetBinding(View.MarginProperty, new Binding("m[0-5-10-0]", source: size));
                dateLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
                var dateLayout = new StackLayout();
                Grid.SetColumn(dateLayout, 1);
                dateLayout.Children.Add(dateLabel);
                grid.Children.Add(dateLayout);

                var contentLabel = new Label { TextColor = Color.FromHex("#333333") };
                contentLabel.SetBinding(View.MarginProperty, new Binding("m[0-5-10-5]", source: size));
                contentLabel.SetBinding(Label.TextProperty, new Binding("biangengneirong"));
                contentLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                var contentLayout = new StackLayout();
                // Row 1, column 1 puts the description under the date, and column 0 of that row
                // stays empty, so both texts line up to the right of the marker.
                Grid.SetRow(contentLayout, 1);
                Grid.SetColumn(contentLayout, 1);
                contentLayout.Children.Add(contentLabel);
                grid.Children.Add(contentLayout);

                // Each call of the factory returns a new ViewCell, so cells share no view
                // instances.
                return new ViewCell { View = grid };
            });
        }
    }
}
