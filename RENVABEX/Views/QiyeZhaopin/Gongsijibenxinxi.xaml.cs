/*
 * Builds one list row in code: a vertical stack with a bold name label, then three horizontal rows
 * that each pair a fixed caption with a bound value. LoadDataTemplate looks up the "size" resource
 * once through FindResource and passes it to every label, so all margin and font-size bindings
 * read from the same object. Text bindings have no source, so they resolve against whatever
 * binding context the returned ViewCell is given.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Gongsijibenxinxi : ContentView
    {
        private sealed partial class ex
        {
            internal object LoadDataTemplate()
            {
                // Looked up once per row; if no element and not the application defines "size",
                // this is null and is still passed to every size binding below.
                object size = FindResource("size");

                StackLayout stackLayout4 = new StackLayout();
                // The margin comes from the indexer path "m[20-10-20-10]" on the size object
                // rather than from fixed numbers.
                stackLayout4.SetBinding(View.MarginProperty, new Binding("m[20-10-20-10]", source: size));

                Label label = new Label();
                label.SetBinding(Label.TextProperty, new Binding("zizhimingcheng"));
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                label.TextColor = Color.FromHex("#333333");
                label.FontAttributes = FontAttributes.Bold;
                stackLayout4.Children.Add(label);

                // Each detail row is a horizontal stack so the caption and its bound value sit
                // side by side.
                StackLayout stackLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label label2 = CreateDetailLabel(size);
                label2.Text = "发证日期：";
                stackLayout.Children.Add(label2);
                Label label3 = CreateDetailLabel(size);
                label3.SetBinding(Label.TextProperty, new Binding("fazhengriqi"));
                stackLayout.Children.Add(label3);
                stackLayout4.Children.Add(stackLayout);

                StackLayout stackLayout2 = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label label4 = CreateDetailLabel(size);
                label4.Text = "证书有效期：";
                stackLayout2.Children.Add(label4);
                Label label5 = CreateDetailLabel(size);
                label5.SetBinding(Label.TextProperty, new Binding("zhengshuyouxiaoqi"));
                stackLayout2.Children.Add(label5);
                stackLayout4.Children.Add(stackLayout2);

                StackLayout stackLayout3 = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label label6 = CreateDetailLabel(size);
                label6.Text = "发证机关：";
                stackLayout3.Children.Add(label6);
                Label label7 = CreateDetailLabel(size);
                label7.SetBinding(Label.TextProperty, new Binding("fazhengjiguan"));
                stackLayout3.Children.Add(label7);
                stackLayout4.Children.Add(stackLayout3);

                // The outer stack becomes the cell's only content.
                ViewCell viewCell = new ViewCell();
                viewCell.View = stackLayout4;
                return viewCell;
            }

            /// <summary>
            /// Shared by all six detail labels so the grey colour and font-size binding stay
            /// identical; callers set Text or a Text binding afterwards.
            /// </summary>
            private static Label CreateDetailLabel(object size)
            {
                Label label = new Label();
                label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                label.TextColor = Color.FromHex("#999999");
                return label;
            }

            /// <summary>
            /// Entries of parentValues are checked in enumeration order and the first match wins;
            /// application resources are used only when no entry has the key.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // Entries that are not a VisualElement are skipped.
                        VisualElement element = parent as VisualElement;
                        if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }
                // Returns null rather than throwing when the key is found nowhere.
                return null;
            }
        }
    }
}
