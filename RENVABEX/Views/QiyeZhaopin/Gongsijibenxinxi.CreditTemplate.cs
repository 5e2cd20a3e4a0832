/*
 * Builds the list cell for one credit record of a company. A DataTemplate factory creates a
 * ViewCell holding a bold subject label and three caption/value rows. Margin and font sizes are
 * bound to a shared "size" resource object through indexer paths, while text is bound to the list
 * item's properties.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Gongsijibenxinxi : ContentView
    {
        public Gongsijibenxinxi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up "size" in this view's own resources first, so a local entry takes precedence;
        /// otherwise it falls back to the application-wide dictionary.
        /// </summary>
        private object SizeResource
        {
            get
            {
                object value;
                if (Resources != null && Resources.TryGetValue("size", out value))
                    return value;
                return Application.Current.Resources["size"];
            }
        }

        private DataTemplate CreateChengxinjiluTemplate()
        {
            // The factory runs once for each cell it creates, so every cell re-reads SizeResource
            // and builds its own label tree.
            return new DataTemplate(() =>
            {
                var size = SizeResource;

                var root = new StackLayout();
                // The source: size argument makes the indexer path resolve against the size
                // object, not the record; only the Text bindings use the cell's BindingContext.
                root.SetBinding(View.MarginProperty, new Binding("m[20-10-20-10]", source: size));

                var zhutiLabel = new Label
                {
                    TextColor = Color.FromHex("#333333"),
                    FontAttributes = FontAttributes.Bold
                };
                zhutiLabel.SetBinding(Label.TextProperty, "chengxinjiluzhuti");
                zhutiLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                root.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { zhutiLabel }
                });

                root.Children.Add(CreateRow(size, "决定内容：", "juedingneirong"));
                root.Children.Add(CreateRow(size, "实施部门（文号）：", "shishibumen"));
                root.Children.Add(CreateRow(size, "发布有效期：", "fabuyouxiaoqi"));

                return new ViewCell { View = root };
            });
        }

        /// <summary>
        /// The caption is fixed text, and path names the record property shown beside it; both
        /// labels share the same grey and the same bound font size.
        /// </summary>
        private static StackLayout CreateRow(object size, string caption, string path)
        {
            var captionLabel = new Label
            {
                Text = caption,
                TextColor = Color.FromHex("#999999")
            };
            captionLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

            var valueLabel = new Label
            {
                TextColor = Color.FromHex("#999999")
            };
            valueLabel.SetBinding(Label.TextProperty, path);
            valueLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));

            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { captionLabel, valueLabel }
            };
        }
    }
}
