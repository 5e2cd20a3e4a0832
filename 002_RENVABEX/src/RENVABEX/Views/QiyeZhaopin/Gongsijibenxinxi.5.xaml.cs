/*
 * Builds a list cell for one record as four stacked rows: a bold bound heading, then three rows
 * each pairing a fixed grey caption with a grey bound value. LoadDataTemplate reads the shared
 * "size" resource once and passes it to two static label helpers. The helpers bind each label's
 * font size to that resource, and the outer stack binds its margin to it. Value labels bind to
 * property paths on the cell's BindingContext, so they stay empty until a record is assigned.
 */
using RENVABEX.Common;
using RENVABEX.Models.Dengji;
using RENVABEX.Models.Gongyong;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Gongsijibenxinxi : ContentView
    {
        public Gongsijibenxinxi()
        {
            InitializeComponent ();
        }


        object LoadDataTemplate()
        {
            // Fetched once and reused as the binding source for every font size and the margin, so
            // all of them follow any change notifications the size object raises.
            object size = Application.Current.Resources ["size"];

            StackLayout content = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Children =
                {
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            CreateBoundLabel(size, "chengxinjiluzhuti", Color.FromRgb(0.2f,0.2f,0.2f), FontAttributes.Bold)
                        }
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            CreateTextLabel(size, "决定内容："),
                            CreateBoundLabel(size, "juedingneirong", Color.FromRgb(0.6f,0.6f,0.6f), FontAttributes.None)
                        }
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            CreateTextLabel(size, "实施部门（文号）："),
                            CreateBoundLabel(size, "shishibumen", Color.FromRgb(0.6f,0.6f,0.6f), FontAttributes.None)
                        }
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            CreateTextLabel(size, "发布有效期："),
                            CreateBoundLabel(size, "fabuyouxiaoqi", Color.FromRgb(0.6f,0.6f,0.6f), FontAttributes.None)
                        }
                    }
                }
            };
            // The margin is bound through an indexer path on the size object rather than set, and
            // it wraps the whole stack, not each row.
            content.SetBinding(View.MarginProperty, new Binding("m[20-10-20-10]", source: size));

            // Wrapping the stack in a ViewCell makes the result usable as a list item even though
            // it is returned as object.
            ViewCell view = new ViewCell()
            {
                View = content
            };

            return view;
        }

        /// <summary>
        /// Caption label: its text and colour are fixed, and only its font size is bound.
        /// </summary>
        static Label CreateTextLabel(object size, string text)
        {
            Label label = new Label()
            {
                Text = text,
                TextColor = Color.FromRgb(0.6f,0.6f,0.6f)
            };
            label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            return label;
        }

        /// <summary>
        /// Colour and weight are fixed at creation, so the heading passes bold dark grey while the
        /// value rows pass a lighter grey with no weight.
        /// </summary>
        static Label CreateBoundLabel(object size, string textPath, Color textColor, FontAttributes fontAttributes)
        {
            Label label = new Label()
            {
                TextColor = textColor,
                FontAttributes = fontAttributes
            };
            // No source is given, so the path resolves against the inherited BindingContext, which
            // is the row's item.
            label.SetBinding(Label.TextProperty, textPath);
            label.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
            return label;
        }
    }
}
