/*
 * Builds the row template for the résumé list, where each cell is a stack layout holding one label
 * bound partly to the row item and partly to a shared size object, which is looked up in the
 * view's own resources first and then in the application's.
 */
using RENVABEX.Services.Gongyong;
using Plugin.Media;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.WoChaKanDeJianLi
{
    public partial class Wochakandejianli : ContentView
    {
        private DataTemplate CreateZhuanyeItemTemplate()
        {
            // The factory runs for every cell the list creates, so the resource lookup below
            // repeats per row.
            return new DataTemplate(() =>
            {
                ViewCell cell = new ViewCell();

                StackLayout stackLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                stackLayout.SetBinding(VisualElement.BackgroundColorProperty, "Beijingyanse");

                object size = FindSizeResource();

                Label label = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                label.SetBinding(Label.TextProperty, "Zhuanye.zhuanyemingcheng");
                // The explicit source makes these indexer paths resolve against the size object
                // instead of the row's binding context.
                label.SetBinding(View.MarginProperty, new Binding("m[20-10-0-0]", source: size));
                label.SetBinding(Label.TextColorProperty, "Zhuanyeyanse");
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                stackLayout.Children.Add(label);
                cell.View = stackLayout;
                return cell;
            });
        }

        private object FindSizeResource()
        {
            object value;
            // A view-level "size" entry takes precedence over an application-level one.
            if (Resources != null && Resources.TryGetValue("size", out value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue("size", out value))
            {
                return value;
            }
            // Reached only when neither dictionary has the key.
            return null;
        }
    }
}
