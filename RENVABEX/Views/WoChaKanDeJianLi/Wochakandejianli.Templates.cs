/*
 * The résumés-viewed view's fields, row templates and handlers: the résumé row of the XAML built in
 * code, the drop-downs' rows, the tag chips, and the tag and follow-up of a résumé.
 */
using System;
using RENVABEX.Models;
using RENVABEX.Services;
using RENVABEX.Services.Gongyong;
using RENVABEX.ViewModels.FaGuoDeTieZi;
using RENVABEX.ViewModels.WoChaKanDeJianLiModel;
using RENVABEX.ViewModels.YiJianFaTie;
using RENVABEX.Views.JianLiXinXi;
using Xamarin.Forms;

namespace RENVABEX.Views.WoChaKanDeJianLi
{
    public partial class Wochakandejianli : ContentView
    {
        InfiniteListView listjianlilishi;
        Grid Grddiqu, Grdzhuanye;
        ListView listdiqufu, listzidiqu, listzhuanyefu, listzhuanyezi;
        /// <summary>
        /// Its children are rebuilt from Listbiaoqian on every change to that collection.
        /// </summary>
        FlexLayout biaoqianrongqi;
        Button shuaxinbiaoqian;

        /// <summary>
        /// The cast throws if the BindingContext is anything other than this view model, so the
        /// handlers depend on it being set.
        /// </summary>
        WochakandejianliViewModel Model => (WochakandejianliViewModel)BindingContext;

        static Label Wenzi(string lujing, string yanse, string daxiao, LayoutOptions weizhi)
        {
            var label = new Label { TextColor = Color.FromHex(yanse), HorizontalOptions = weizhi };
            // A path starting with "|" is shown as literal text and is not bound. This is how the
            // separators in the info row are made.
            if (lujing.StartsWith("|")) label.Text = lujing; else label.SetBinding(Label.TextProperty, lujing);
            label.SetBinding(Label.FontSizeProperty, SizeBinding(daxiao));
            return label;
        }

        static StackLayout Hengpai(params View[] shitu)
        {
            var hang = new StackLayout { Orientation = StackOrientation.Horizontal };
            foreach (var s in shitu) hang.Children.Add(s);
            return hang;
        }

        Button Anniu(string wenzi, string biankuang, EventHandler dianji)
        {
            // The text colour matches the border, except that the grey border #DDDDDD gets dark
            // #333333 text. For example, "#4EC2F8" gives blue text on a blue border.
            var anniu = new Button { Text = wenzi, Padding = 0, BackgroundColor = Color.White, BorderWidth = 1, BorderColor = Color.FromHex(biankuang), TextColor = Color.FromHex(biankuang == "#DDDDDD" ? "#333333" : biankuang) };
            // The button carries the row's résumé, so the click handlers read it from the sender's
            // CommandParameter.
            anniu.SetBinding(Button.CommandParameterProperty, "Zhengshujianli");
            anniu.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[12]"));
            anniu.SetBinding(WidthRequestProperty, SizeBinding("wpx[100]"));
            anniu.SetBinding(HeightRequestProperty, SizeBinding("wpx[30]"));
            // The corner radius index 15 is half the height index 30.
            anniu.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[15]"));
            anniu.Clicked += dianji;
            return anniu;
        }

        // The résumé row: specialty and price; owner | region | use; tag, follow-up and time; the
        // two buttons.
        object LoadJianlilishiTemplate()
        {
            var wenhao = new Image { Source = "wenhao_xiao_icon.png" };
            wenhao.SetBinding(IsVisibleProperty, "Shifoumeiyoubiaoqian");
            wenhao.SetBinding(WidthRequestProperty, SizeBinding("wpx[14]"));
            wenhao.SetBinding(HeightRequestProperty, SizeBinding("wpx[14]"));
            var biaoqian = Wenzi("Biaoqian", "#333333", "wpx[12]", LayoutOptions.Start);
            // This binding is applied after Wenzi's fixed #333333, so each item's Biaoqianyanse
            // replaces that colour.
            biaoqian.SetBinding(Label.TextColorProperty, "Biaoqianyanse");
            var lblshezhibiaoqian = new TapGestureRecognizer();
            // The tap passes the row's résumé, which the handler reads from
            // TappedEventArgs.Parameter.
            lblshezhibiaoqian.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Zhengshujianli");
            lblshezhibiaoqian.Tapped += lblshezhibiaoqian_Tapped;
            biaoqian.GestureRecognizers.Add(lblshezhibiaoqian);
            // This button and the tag label both lead to the same tag dialog. The button shows
            // only when Shifoushezhibiaoqian is true.
            var genggai = Anniu("更改标签", "#DDDDDD", btnshezhijianlibiaoqian_Clicked);
            genggai.SetBinding(IsVisibleProperty, "Shifoushezhibiaoqian");

            var xinxi = Hengpai(Wenzi("Zhengshujianli.mingcheng", "#999999", "wpx[12]", LayoutOptions.Start), Wenzi("|", "#999999", "wpx[12]", LayoutOptions.Start),
                Wenzi("Diqu", "#999999", "wpx[12]", LayoutOptions.Start), Wenzi("|", "#999999", "wpx[12]", LayoutOptions.Start), Wenzi("Zhengshujianli.yongtu", "#999999", "wpx[12]", LayoutOptions.Start));
            xinxi.SetBinding(MarginProperty, SizeBinding("m[0-10-0-10]"));
            var neirong = new StackLayout
            {
                Children =
                {
                    Hengpai(Wenzi("Zhengshujianli.zhuanye", "#333333", "wpx[15]", LayoutOptions.Start), Wenzi("Jiage", "#FF6D00", "wpx[12]", LayoutOptions.EndAndExpand)),
                    new BoxView { HeightRequest = 1, Color = Huise },
                    xinxi,
                    Hengpai(wenhao, biaoqian, Wenzi("Genjinjilu", "#FF6D00", "wpx[12]", LayoutOptions.Start), Wenzi("Gengxinshijian", "#999999", "wpx[12]", LayoutOptions.EndAndExpand)),
                    Hengpai(genggai, Anniu("添加跟进记录", "#4EC2F8", btntianjiagenjinjilu_Clicked))
                }
            };
            neirong.SetBinding(MarginProperty, SizeBinding("m[10-10-10-10]"));
            // A 6-high grey bar above the content separates consecutive résumé rows.
            return new ViewCell { View = new StackLayout { Children = { new BoxView { HeightRequest = 6, Color = Huise }, neirong } } };
        }

        // A province or a city, coloured when chosen.
        static object LoadDiqufuTemplate()
        {
            // The province and city lists share this cell. Text colour and background come from
            // the item, so a chosen entry can look different.
            var label = Wenzi("Diqu.diqumingcheng", "#333333", "wpx[14]", LayoutOptions.Start);
            label.SetBinding(Label.TextColorProperty, "Diquyanse");
            label.SetBinding(MarginProperty, SizeBinding("m[20-10-0-0]"));
            var hang = new StackLayout { Children = { label } };
            hang.SetBinding(BackgroundColorProperty, "Beijingyanse");
            return new ViewCell { View = hang };
        }

        static object LoadZidiquTemplate() => LoadDiqufuTemplate();

        /// <summary>
        /// CreateContent runs the template's factory once and returns a new cell, so each call
        /// yields a separate view.
        /// </summary>
        object LoadZhuanyefuTemplate() => CreateZhuanyeItemTemplate().CreateContent();

        object LoadZhuanyeziTemplate() => CreateZhuanyeItemTemplate().CreateContent();

        private void listjianlilishi_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new Jianlimingxi(((Jianlihang)e.Item).Zhengshujianli.Id));
        }

        /// <summary>
        /// Each drop-down tap passes its typed item to the matching view-model action. A tapped
        /// item of any other type makes the cast throw.
        /// </summary>
        private void listdiqufu_ItemTapped(object sender, ItemTappedEventArgs e) => Model.gongzuodiAction((Diquhang)e.Item);
        private void listzidiqu_ItemTapped(object sender, ItemTappedEventArgs e) => Model.xuanzediquAction((Diquhang)e.Item);
        private void listzhuanyefu_ItemTapped(object sender, ItemTappedEventArgs e) => Model.xuanzezhuanyeAction((Zhuanyehang)e.Item);
        private void listzhuanyezi_ItemTapped(object sender, ItemTappedEventArgs e) => Model.zhuanyezilistAction((Zhuanyehang)e.Item);

        // 全部标签: the list shows every tag again.
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e) => Model.Xuanzhongbiaoqianfangfa(null);

        private async void shuaxinbiaoqian_Clicked(object sender, EventArgs e) => await Model.Biaoqian();

        private async void lblshezhibiaoqian_Tapped(object sender, EventArgs e)
        {
            // The cast holds both for a tap on the label and for the button wrapper below, which
            // builds its own TappedEventArgs.
            var jianli = (Zhengshujianli)((TappedEventArgs)e).Parameter;
            var biaoqian = await Application.Current.MainPage.DisplayActionSheet("设置标签", "取消", null, "有意向", "已联系", "不合适", "自定义");
            // When "自定义" is chosen, the prompt's answer replaces it. A cancelled prompt gives
            // null.
            if (biaoqian == "自定义") biaoqian = await Application.Current.MainPage.DisplayPromptAsync("设置标签", "请输入标签（1-10个字）", "确定", "取消");
            // Null, blank or "取消" results stop here, so nothing is sent.
            if (string.IsNullOrWhiteSpace(biaoqian) || biaoqian == "取消") return;
            // The request sends the account's Sjhm, the résumé Id and the tag. The notification is
            // posted only when Baocun reports success.
            if (await Baocun("api/Jianli/Biaoqian", new { App.zhanghu.Sjhm, jianli.Id, Biaoqian = biaoqian }))
                NotificationCenter.Current.PostNotification("xiugaibiaoqian");
        }

        /// <summary>
        /// Wrapping the button's parameter lets the button and the label follow the same path.
        /// </summary>
        private void btnshezhijianlibiaoqian_Clicked(object sender, EventArgs e)
            => lblshezhibiaoqian_Tapped(sender, new TappedEventArgs(((Button)sender).CommandParameter));

        private async void btntianjiagenjinjilu_Clicked(object sender, EventArgs e)
        {
            var jianli = (Zhengshujianli)((Button)sender).CommandParameter;
            var jilu = await Application.Current.MainPage.DisplayPromptAsync("添加跟进记录", "请输入跟进记录", "确定", "取消");
            // Only a cancelled prompt (null) stops here, so an empty entry is still submitted.
            if (jilu == null) return;
            if (await Baocun("api/Jianli/Genjin", new { App.zhanghu.Sjhm, jianli.Id, Genjinjilu = jilu }))
                NotificationCenter.Current.PostNotification("xiugaigenjinjilu");
        }

        static async System.Threading.Tasks.Task<bool> Baocun(string lujing, object body)
            => (int?)(await Houduan.Tijiao(lujing, body))?["code"] == 0;

        async void ResumeBiaoqian()
        {
            // The tags reload first, then the list refreshes, so rows are redrawn after the tag
            // data is current.
            await Model.Biaoqian();
            await Model.Shuaxin();
        }

        async void ResumeGenjinJilu() => await Model.Shuaxin();

        // The tag chips follow the view model's tags.
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other context, including null, leaves the bindings and the handler unset.
            if (!(BindingContext is WochakandejianliViewModel model)) return;
            // The list's refresh indicator follows the view model's IsBusy.
            listjianlilishi.SetBinding(ListView.IsRefreshingProperty, "IsBusy");
            // Every kind of change rebuilds all chips from scratch. Each chip captures its own tag
            // b, so clicking it selects that tag.
            model.Listbiaoqian.CollectionChanged += (s, e) =>
            {
                biaoqianrongqi.Children.Clear();
                foreach (var b in model.Listbiaoqian)
                {
                    var chip = new Button { Text = b, Margin = new Thickness(0, 0, 10, 10) };
                    chip.Clicked += (x, y) => model.Xuanzhongbiaoqianfangfa(b);
                    biaoqianrongqi.Children.Add(chip);
                }
            };
        }
    }
}
