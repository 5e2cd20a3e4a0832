/*
 * Code-behind for the view: its constructor loads the compiled markup, which binds the region list
 * and labels to whatever binding context the host sets and sends row selections and label taps to
 * handlers of this partial class.
 */
using RENVABEX.Services.Gongyong;
using ImageCircle.Forms.Plugin.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using PanCardView.Controls;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Services;
using System;
using RENVABEX.Models;
using RENVABEX.ViewModels.YiJianFaTie;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace RENVABEX.Views.YiJianFaTie
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Yijianfatie : ContentView
    {
        public Yijianfatie()
        {
            // Must run first, because it builds the markup tree and assigns named fields such as
            // DataList and Confirmyes, which stay null until this call returns.
            InitializeComponent();
            // The position list, under the region picker, which shows when asked for.
            var liebiao = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None, ItemTemplate = new DataTemplate(LoadDataTemplate) };
            // Resolved against the BindingContext the host sets, which is the same object Model
            // casts.
            liebiao.SetBinding(ListView.ItemsSourceProperty, "Zhiweikulist");
            var xuanzediqu = new Button { Text = "选择地区" };
            // Shows the region overlay; Confirmyes_Tapped hides it again.
            xuanzediqu.Clicked += (s, e) => absoluteLayout.IsVisible = true;
            var luruzhiwei = new Button { Text = "录入职位" };
            luruzhiwei.Clicked += async (s, e) =>
            {
                // A fresh table makes the form start empty, since Luruzhiwei reads and writes this
                // shared static.
                Constandata.quanjuzhaopinzhiweifabuzhibiao = new Zhaopinzhiweibiao();
                await Navigation.PushAsync(new Luruzhiwei());
            };
            var zhuti = new StackLayout { Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Children = { xuanzediqu, luruzhiwei } }, liebiao } };
            AbsoluteLayout.SetLayoutBounds(zhuti, new Rectangle(0, 0, 1, 1));
            // With all flags proportional, the rectangle 0,0,1,1 makes the built layout fill the
            // whole AbsoluteLayout.
            AbsoluteLayout.SetLayoutFlags(zhuti, AbsoluteLayoutFlags.All);
            // Inserting at index 0 puts it before the markup's children, so those are drawn over
            // it.
            FatieSomeThingTPList.Children.Insert(0, zhuti);
            absoluteLayout.IsVisible = false;
            Confirmyes.Text = "确定";
        }

        /// <summary>
        /// Handlers that use Model need the host to have set a YijianfatieViewModel as
        /// BindingContext, or the cast or the call throws.
        /// </summary>
        YijianfatieViewModel Model => (YijianfatieViewModel)BindingContext;

        // The row's own menu frame.
        static Frame Caidan(Element e)
        {
            while (!(e is ViewCell)) e = e.Parent;
            // Each cell registers its own name scope, so this finds the frame of the tapped row
            // only. A sender with no ViewCell ancestor throws on the walk up.
            return (Frame)((INameScope)NameScope.GetNameScope(e)).FindByName("frmcaozuo");
        }

        private void btncaozuo_Clicked(object sender, EventArgs e)
        {
            var caidan = Caidan((Element)sender);
            caidan.IsVisible = !caidan.IsVisible;
        }

        private async void bianjizhiwei_Tapped(object sender, EventArgs e)
        {
            var z = (Zhiweiku)((TappedEventArgs)e).Parameter;
            // The row's values are copied into a new table, so the form edits the copy; Id carries
            // over to name the existing position.
            Constandata.quanjuzhaopinzhiweifabuzhibiao = new Zhaopinzhiweibiao
            {
                Id = z.Id, Zhuanyemingcheng = z.zhuanye, Quyuid1 = z.diqu, Gongzuoleixing = z.yongtu, Xinzimin = z.jiageqian,
                Xinzimax = z.jiagenian, ShuLiang = z.shuliang, Shuoming = z.xiangxishuoming, Leixing = z.leixing, Gongzuodaima = z.gongzuodaima
            };
            await Navigation.PushAsync(new Luruzhiwei());
        }

        private async void shanchuzhiwei_Tapped(object sender, EventArgs e)
        {
            var z = (Zhiweiku)((TappedEventArgs)e).Parameter;
            // Deletion runs only when the user confirms.
            if (await Application.Current.MainPage.DisplayAlert("删除职位", "确定删除" + z.zhuanye + "？", "确定", "取消"))
                await Model.Shanchu(z);
        }

        private async void yijianfatie_Tapped(object sender, EventArgs e)
        {
            // Hides that row's menu before publishing starts.
            Caidan((Element)sender).IsVisible = false;
            await Model.Fatie((Zhiweiku)((TappedEventArgs)e).Parameter);
        }

        private void DataList_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below raises this event again with null, and this guard ends
            // that second pass.
            if (e.SelectedItem == null) return;
            ((Diquhang)e.SelectedItem).Xuanzhong = !((Diquhang)e.SelectedItem).Xuanzhong;
            // Toggling Xuanzhong and then clearing the selection makes the list act as a
            // multi-select and lets the same row be tapped again.
            DataList.SelectedItem = null;
        }

        private void Confirmyes_Tapped(object sender, EventArgs e)
        {
            absoluteLayout.IsVisible = false;
            // Hides the overlay first, then asks the model to load again after the region choice.
            Model.Jiazai();
        }
    }
}
