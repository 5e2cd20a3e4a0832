/*
 * Builds the row template for a list of company projects. Each time the template is instantiated,
 * it creates a fresh ViewCell holding a vertical stack of four horizontal rows: one bold value,
 * then three caption-value pairs. Item text binds through the cell's binding context, while font
 * sizes and the outer margin bind to the shared "size" resource, so all rows scale from one place.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Gongsijibenxinxi : ContentView
    {
        /// <summary>
        /// 加载数据模板
        /// </summary>
        private DataTemplate LoadDataTemplate()
        {
            // The factory lambda runs once per realised row, so no view is shared between cells
            // and each one gets its own bindings.
            DataTemplate dataTemplate = new DataTemplate(() =>
            {
                // Read inside the factory, so each new cell picks up the application's "size"
                // resource as it is at that moment. A missing key makes this indexer throw when a
                // row is created.
                object size = Application.Current.Resources["size"];

                // Create views with bindings for displaying each property.
                Label nameLabel = new Label()
                {
                    TextColor = Color.FromRgb(51, 51, 51),
                    FontAttributes = FontAttributes.Bold,
                };
                nameLabel.SetBinding(Label.TextProperty, "xiangmumingcheng");
                // Giving an explicit source makes this binding ignore the cell's binding context
                // and resolve the indexer path wpx[14] on the size object instead.
                nameLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                // Caption labels have fixed text and no text binding, so they still show when the
                // item's matching property is null.
                Label shudiTitleLabel = new Label()
                {
                    Text = "项目属地：",
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                shudiTitleLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                Label shudiLabel = new Label()
                {
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                // This path has no source, so it resolves against the item the list assigns as the
                // cell's binding context.
                shudiLabel.SetBinding(Label.TextProperty, "xiangmushudi");
                shudiLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                Label leibieTitleLabel = new Label()
                {
                    Text = "项目类别：",
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                leibieTitleLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                Label leibieLabel = new Label()
                {
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                leibieLabel.SetBinding(Label.TextProperty, "xiangmuleibie");
                leibieLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                Label danweiTitleLabel = new Label()
                {
                    Text = "建设单位：",
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                danweiTitleLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                Label danweiLabel = new Label()
                {
                    TextColor = Color.FromRgb(153, 153, 153),
                };
                danweiLabel.SetBinding(Label.TextProperty, "jianshedanwei");
                danweiLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

                // The outer stack is vertical by default, so the name line comes first and the
                // three caption rows follow below in this order.
                StackLayout rootLayout = new StackLayout()
                {
                    Children =
                    {
                        new StackLayout()
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children =
                            {
                                nameLabel,
                            }
                        },
                        new StackLayout()
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children =
                            {
                                shudiTitleLabel,
                                shudiLabel,
                            }
                        },
                        new StackLayout()
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children =
                            {
                                leibieTitleLabel,
                                leibieLabel,
                            }
                        },
                        new StackLayout()
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children =
                            {
                                danweiTitleLabel,
                                danweiLabel,
                            }
                        },
                    }
                };
                // The margin comes from the same size object through the path m[20-10-20-10] and
                // applies to the whole row rather than to each label.
                rootLayout.SetBinding(View.MarginProperty, new Binding("m[20-10-20-10]", source: size));

                // A list's item template must produce a Cell, so the layout is wrapped in a
                // ViewCell instead of being returned directly.
                ViewCell viewCell = new ViewCell()
                {
                    View = rootLayout
                };

                return viewCell;
            });
            // Returning the template creates no views; they exist only once a list instantiates
            // it.
            return dataTemplate;
        }

    }
}
