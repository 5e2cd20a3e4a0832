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
        private sealed partial class ZizhiItemTemplate
        {
            internal object LoadDataTemplate()
            {
                // Looked up once per row; if no element and not the application defines "size",
                // this is null and is still passed to every size binding below.
                object size = FindResource("size");

                StackLayout rowLayout = new StackLayout();
                // The margin comes from the indexer path "m[20-10-20-10]" on the size object
                // rather than from fixed numbers.
                rowLayout.SetBinding(View.MarginProperty, new Binding("m[20-10-20-10]", source: size));

                Label nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, new Binding("zizhimingcheng"));
                nameLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                nameLabel.TextColor = Color.FromHex("#333333");
                nameLabel.FontAttributes = FontAttributes.Bold;
                rowLayout.Children.Add(nameLabel);

                // Each detail row is a horizontal stack so the caption and its bound value sit
                // side by side.
                StackLayout issueDateRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label issueDateCaption = CreateDetailLabel(size);
                issueDateCaption.Text = "发证日期：";
                issueDateRow.Children.Add(issueDateCaption);
                Label issueDateLabel = CreateDetailLabel(size);
                issueDateLabel.SetBinding(Label.TextProperty, new Binding("fazhengriqi"));
                issueDateRow.Children.Add(issueDateLabel);
                rowLayout.Children.Add(issueDateRow);

                StackLayout validityRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label validityCaption = CreateDetailLabel(size);
                validityCaption.Text = "证书有效期：";
                validityRow.Children.Add(validityCaption);
                Label validityLabel = CreateDetailLabel(size);
                validityLabel.SetBinding(Label.TextProperty, new Binding("zhengshuyouxiaoqi"));
                validityRow.Children.Add(validityLabel);
                rowLayout.Children.Add(validityRow);

                StackLayout authorityRow = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label authorityCaption = CreateDetailLabel(size);
                authorityCaption.Text = "发证机关：";
                authorityRow.Children.Add(authorityCaption);
                Label authorityLabel = CreateDetailLabel(size);
                authorityLabel.SetBinding(Label.TextProperty, new Binding("fazhengjiguan"));
                authorityRow.Children.Add(authorityLabel);
                rowLayout.Children.Add(authorityRow);

                // The outer stack becomes the cell's only content.
                ViewCell viewCell = new ViewCell();
                viewCell.View = rowLayout;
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
