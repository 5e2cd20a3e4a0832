/*
 * Builds a list row in code that shows one week: a ViewCell holding a Grid of seven equal star
 * columns, each a StackLayout with a date label and a status label. All data bindings are relative
 * to the row's BindingContext, while height and font sizes bind to the shared "size" resource.
 * Tapping any column passes that day's object to fasongxiangqing_Tapped.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.DingShiRenWu
{
    public partial class Dingshirenwuxiangqing : ContentPage
    {
        /// <summary>
        /// Each call builds fresh views, so no two rows share children.
        /// </summary>
        private object LoadDataTemplate()
        {
            var size = App.Current.Resources["size"];
            var grdriqi = new Grid { StyleId = "grdriqi" };
            // Height follows the resource's wpx indexer with key 50 rather than a fixed value.
            grdriqi.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[50]", source: size));
            grdriqi.ColumnSpacing = 0;
            grdriqi.RowSpacing = 0;
            int colcount = 0;
            while (colcount < 7)
            {
                grdriqi.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                colcount++;
            }
            // The empty suffix makes column 0 bind to Zou, and columns 1–6 bind to Zou1 through
            // Zou6; for example, column 3 reads Zou3.Riqi.
            grdriqi.Children.Add(CreateDayStack(size, "", 0));
            grdriqi.Children.Add(CreateDayStack(size, "1", 1));
            grdriqi.Children.Add(CreateDayStack(size, "2", 2));
            grdriqi.Children.Add(CreateDayStack(size, "3", 3));
            grdriqi.Children.Add(CreateDayStack(size, "4", 4));
            grdriqi.Children.Add(CreateDayStack(size, "5", 5));
            grdriqi.Children.Add(CreateDayStack(size, "6", 6));
            return new ViewCell { View = grdriqi };
        }

        private StackLayout CreateDayStack(object size, string suffix, int column)
        {
            string path = "Zou" + suffix;

            var riqi = new Label
            {
                StyleId = "zou" + suffix,
                TextColor = Color.FromHex("#333333"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            riqi.SetBinding(Label.TextProperty, path + ".Riqi");
            riqi.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

            var zhuangtai = new Label
            {
                StyleId = "zhuangtai" + suffix,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            zhuangtai.SetBinding(Label.TextProperty, path + ".Zhuangtai");
            zhuangtai.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            // Colour comes from the same day object as the text, so the two stay in step.
            zhuangtai.SetBinding(Label.TextColorProperty, path + ".Zhuangtaiyanse");

            var tap = new TapGestureRecognizer();
            tap.Tapped += fasongxiangqing_Tapped;
            // Binding the bare path hands the whole day object to the shared handler, which tells
            // it which day was tapped.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, path);

            var stack = new StackLayout
            {
                StyleId = "stkzou" + suffix,
                Children = { riqi, zhuangtai }
            };
            stack.GestureRecognizers.Add(tap);
            // Without this, every stack would fall into column 0 and overlap.
            Grid.SetColumn(stack, column);
            return stack;
        }
    }
}
