/*
 * Builds the recruitment list cell in code and fills in its pay label. CreateZhaopinCell lays out
 * each row with labels bound to the row item, and binds sizes and margins through indexer paths on
 * a shared "size" resource found by FindSizeResource. StackLayoutLoad is an async handler that
 * reads the row's JSON BindingContext. It then walks child indexes from the sender's parent Grid
 * and rewrites one label.
 */
using RENVABEX.Services;
using Newtonsoft.Json.Linq;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.QiyeZhaopin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Qiyezhaopinliebiao : ContentView
    {
		//控件相关
		#region
        private async void StackLayoutLoad(object sender, EventArgs e)
        {
            // The BindingContext is turned into a string and parsed as a JSON object on every
            // read, so it must serialize to a JSON object that has a Xinzi property. An empty
            // value sets the label directly, with no request.
            if (JObject.Parse(((StackLayout)sender).BindingContext.ToString())["Xinzi"].ToString() == "" || JObject.Parse(((StackLayout)sender).BindingContext.ToString())["Xinzi"].ToString() == null)
            {               
                ((Label)((StackLayout)((StackLayout)((StackLayout)((Grid)((StackLayout)sender).Parent).Children[0]).Children[1]).Children[1]).Children[0]).Text = "面议";               
            }
            else
            {
                var xz = JObject.Parse(((StackLayout)sender).BindingContext.ToString())["Xinzi"].ToString();
                // The label is only replaced after the awaited request completes, so until then it
                // keeps its earlier text.
                var xzjson = await MyHelps.GetRequest($"api/GongyongBase/Xinzijson?xz=" + xz);
                ((Label)((StackLayout)((StackLayout)((StackLayout)((Grid)((StackLayout)sender).Parent).Children[0]).Children[1]).Children[1]).Children[0]).Text = MyHelps.GetJArrayString(xzjson, "Mingcheng");

            }           
        }
        #endregion

        //列表模板
        #region
        private object FindSizeResource()
        {
            // Checks this view's own resources before the application's, so a local "size"
            // overrides the global one; returns null when neither defines it.
            if (Resources != null && Resources.TryGetValue(SizeResourceKey, out var size))
                return size;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(SizeResourceKey, out size))
                return size;
            return null;
        }

        /// <summary>
        /// Builds one row: a 6-unit grey BoxView spacer above a content stack. The stack holds a
        /// title row (Zhuanye, with Diqu pushed right) and an info row (Xinzi, a "|" separator,
        /// Zhaopinrenshu, with Gengxinshijian pushed right).
        /// </summary>
        private ViewCell CreateZhaopinCell()
        {
            var size = FindSizeResource();

            var root = new StackLayout();
            root.Children.Add(new BoxView
            {
                HeightRequest = 6,
                Color = Color.FromHex("#F2F2F2"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            var content = new StackLayout();
            // Bracketed paths are indexer bindings, so margins and font sizes come from the size
            // resource's indexer with these key strings, not from the row item.
            content.SetBinding(View.MarginProperty, new Binding("m[10-10-10-10]", source: size));

            //专业和地区
            var titleRow = new StackLayout { Orientation = StackOrientation.Horizontal };

            var zhuanye = new Label { TextColor = Color.FromHex("#333333") };
            zhuanye.SetBinding(Label.TextProperty, "Zhuanye");
            zhuanye.SetBinding(Label.FontSizeProperty, new Binding("wpx[15]", source: size));
            titleRow.Children.Add(zhuanye);

            var diqu = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = Color.FromHex("#FF6D00")
            };
            diqu.SetBinding(Label.TextProperty, "Diqu");
            diqu.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            titleRow.Children.Add(diqu);

            content.Children.Add(titleRow);

            //薪资、人数和更新时间
            var infoRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            infoRow.SetBinding(View.MarginProperty, new Binding("m[0-10-0-10]", source: size));

            var xinzi = new Label { TextColor = Color.FromHex("#999999") };
            xinzi.SetBinding(Label.TextProperty, "Xinzi");
            xinzi.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            infoRow.Children.Add(xinzi);

            var separator = new Label
            {
                Text = "|",
                TextColor = Color.FromHex("#999999")
            };
            separator.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            infoRow.Children.Add(separator);

            var renshu = new Label { TextColor = Color.FromHex("#999999") };
            renshu.SetBinding(Label.TextProperty, "Zhaopinrenshu");
            renshu.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            infoRow.Children.Add(renshu);

            var gengxin = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = Color.FromHex("#999999")
            };
            gengxin.SetBinding(Label.TextProperty, "Gengxinshijian");
            gengxin.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
            infoRow.Children.Add(gengxin);

            content.Children.Add(infoRow);
            root.Children.Add(content);

            // Wrapping the root in a ViewCell lets each list item's BindingContext reach every
            // label bound above.
            return new ViewCell { View = root };
        }
        #endregion
    }
}
