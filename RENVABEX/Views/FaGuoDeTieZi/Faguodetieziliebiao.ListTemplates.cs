/*
 * The row templates of the posts-made page's lists, the search mode, and the site chips of the
 * platform drop-down.
 */
using System.Collections.Specialized;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using Xamarin.Forms;

namespace RENVABEX.Views.FaGuoDeTieZi
{
    public partial class Faguodetieziliebiao : ContentPage
    {
        /// <summary>A post: its title; region | site and, at the right, the time it was posted.</summary>
        class FatiejiluItemTemplate
        {
            public Faguodetieziliebiao root;

            /// <summary>
            /// Used as the DataTemplate's factory, so it runs for every row created and looks up
            /// the size object again each time.
            /// </summary>
            public object LoadDataTemplate()
            {
                var size = root.FindSizeResource();
                // A path starting with "|" is shown as literal text, which is how the "|" between
                // region and site is made; any other string is bound as a path on the row item.
                Label Xiaozi(string lujing, LayoutOptions weizhi)
                {
                    var label = new Label { TextColor = Color.FromHex("#999999"), HorizontalOptions = weizhi };
                    if (lujing.StartsWith("|")) label.Text = lujing; else label.SetBinding(Label.TextProperty, lujing);
                    label.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
                    return label;
                }
                var biaoti = new Label { TextColor = Color.FromHex("#333333") };
                biaoti.SetBinding(Label.TextProperty, "Fatiexiangqing.biaoti");
                biaoti.SetBinding(Label.FontSizeProperty, new Binding("wpx[15]", source: size));
                var xinxi = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetRow(xinxi, 1);
                xinxi.Children.Add(Xiaozi("Fatiexiangqing.diqu", LayoutOptions.Start));
                xinxi.Children.Add(Xiaozi("|", LayoutOptions.Start));
                xinxi.Children.Add(Xiaozi("Fatiexiangqing.wangzhan", LayoutOptions.Start));
                xinxi.Children.Add(Xiaozi("Fatieshijian", LayoutOptions.EndAndExpand));
                var grid = new Grid { Children = { biaoti, xinxi } };
                grid.SetBinding(View.MarginProperty, new Binding("m[10-10-10-10]", source: size));
                // Rows are added in order, so the title row is wpx[40] high and the info row
                // wpx[20].
                foreach (var gao in new[] { "wpx[40]", "wpx[20]" })
                {
                    var hang = new RowDefinition();
                    hang.SetBinding(RowDefinition.HeightProperty, new Binding(gao, source: size));
                    grid.RowDefinitions.Add(hang);
                }
                // The fixed 6-unit grey BoxView above each grid draws the gap between posts;
                // unlike the rest of the row, it is not bound to the size object.
                return new ViewCell { View = new StackLayout { Children = { new BoxView { HeightRequest = 6, Color = Color.FromHex("#F2F2F2") }, grid } } };
            }
        }

        /// <summary>A province or a city: its name, coloured when chosen.</summary>
        class DiqufuItemTemplate
        {
            public Faguodetieziliebiao root;

            public object LoadDataTemplate()
            {
                var size = root.FindSizeResource();
                var label = new Label { VerticalOptions = LayoutOptions.Center };
                label.SetBinding(Label.TextProperty, "Diqu.diqumingcheng");
                // Text colour and background come from the row item's Diquyanse and Beijingyanse,
                // so the view model marks the chosen row by changing those values.
                label.SetBinding(Label.TextColorProperty, "Diquyanse");
                label.SetBinding(View.MarginProperty, new Binding("m[20-10-0-0]", source: size));
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                var layout = new StackLayout { Children = { label } };
                layout.SetBinding(VisualElement.BackgroundColorProperty, "Beijingyanse");
                return new ViewCell { View = layout };
            }
        }

        class ZidiquItemTemplate : DiqufuItemTemplate
        {
        }

        /// <summary>A specialty category or a specialty, as CreateZhuanyeItemTemplate builds it.</summary>
        class ZhuanyefuItemTemplate
        {
            public Faguodetieziliebiao root;

            /// <summary>
            /// CreateContent runs that template's factory once, so every row builds a new
            /// DataTemplate and takes one view from it.
            /// </summary>
            public object LoadDataTemplate() => root.CreateZhuanyeItemTemplate().CreateContent();
        }

        class ZhuanyeziItemTemplate : ZhuanyefuItemTemplate
        {
        }

        void Shousuo()
        {
            ((Faguodetieziliebiaoviewmodel)BindingContext).Shifoushousuo = true;
        }

        // The site chips follow the view model's list of sites.
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A hard cast: BindingContext must be this view model, since another type throws here
            // and null throws on the next line.
            var model = (Faguodetieziliebiaoviewmodel)BindingContext;
            // A handler is added to the list of every model this page is given. Chips are built
            // only when the list changes, so sites already present before this point get no chips
            // until a later change.
            model.Listpingtai.CollectionChanged += (s, e) =>
            {
                // Every change, whatever its kind, clears and rebuilds all chips; adding a fourth
                // site rebuilds all four chips.
                pingtairongqi.Children.Clear();
                foreach (var wangzhan in model.Listpingtai)
                {
                    var chip = new Button { Text = wangzhan, Margin = new Thickness(0, 0, 10, 10) };
                    // Since C# 5, a foreach variable is new for each pass, so each chip's lambda
                    // passes its own site.
                    chip.Clicked += (b, a) => model.Xuanzhongpingtai(wangzhan);
                    pingtairongqi.Children.Add(chip);
                }
            };
        }
    }
}
