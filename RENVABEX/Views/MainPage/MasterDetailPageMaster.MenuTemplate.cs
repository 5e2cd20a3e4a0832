/*
 * Builds the side menu page and, in code, the row template for its entries. The constructor loads
 * the XAML layout and pads the page on iOS. CreateMenuItemTemplate returns a DataTemplate whose
 * factory builds a six-column grid for each row. Every fixed size in that grid is a binding into
 * the shared "size" resource, which GetSizeResource finds. The icon, name, count and arrow
 * visibility bind to the row's own item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Events;
using Xamarin.Essentials;
using System;
using RENVABEX.ViewModels.MainPage;
using RENVABEX.Views.DengLuZhuCe;
namespace RENVABEX.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterDetailPageMaster : ContentPage
    {
        public MasterDetailPageMaster()
        {
            InitializeComponent();
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Only the top edge is padded, by 30 units, so content starts below the iOS status
                // bar; other platforms keep whatever padding InitializeComponent set.
                Padding = new Thickness(0, 30, 0, 0);
            }
        }

        private object GetSizeResource()
        {
            // The page's own dictionary wins; only when it lacks "size" is the application-wide
            // dictionary read, and that read has no TryGetValue guard here.
            if (Resources != null && Resources.TryGetValue("size", out var size))
            {
                return size;
            }
            return Application.Current.Resources["size"];
        }

        private static ColumnDefinition CreateSizedColumn(object size, string path)
        {
            var column = new ColumnDefinition();
            // The binding source is the size object itself, so a path such as "wpx[12]" is
            // resolved against it as an indexer, not against the row's item.
            column.SetBinding(ColumnDefinition.WidthProperty, new Binding(path, source: size));
            return column;
        }

        private DataTemplate CreateMenuItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // The factory runs once for each created cell, so the resource is looked up again
                // for every row.
                var size = GetSizeResource();

                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                grid.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[40]", source: size));
                // Column layout: 0 is a wpx[12] margin, 1 holds the wpx[18] icon, 2 is a wpx[20]
                // gap, 3 takes all remaining width for the name, 4 is wpx[100] for the count and
                // arrow, and 5 is a wpx[10] margin.
                grid.ColumnDefinitions.Add(CreateSizedColumn(size, "wpx[12]"));
                grid.ColumnDefinitions.Add(CreateSizedColumn(size, "wpx[18]"));
                grid.ColumnDefinitions.Add(CreateSizedColumn(size, "wpx[20]"));
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(CreateSizedColumn(size, "wpx[100]"));
                grid.ColumnDefinitions.Add(CreateSizedColumn(size, "wpx[10]"));

                var icon = new Image();
                Grid.SetColumn(icon, 1);
                // Bindings with no source resolve against the cell's BindingContext, the menu
                // entry.
                icon.SetBinding(Image.SourceProperty, new Binding("TupianSouce"));
                icon.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[18]", source: size));
                icon.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[18]", source: size));
                grid.Children.Add(icon);

                var nameLabel = new Label
                {
                    TextColor = Color.FromHex("#333333"),
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(nameLabel, 3);
                nameLabel.SetBinding(Label.TextProperty, new Binding("Mingcheng"));
                nameLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[14]", source: size));
                grid.Children.Add(nameLabel);

                var countLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    TextColor = Color.FromHex("#999999"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.End
                };
                // Count and arrow share column 4 and are both aligned to its end.
                Grid.SetColumn(countLabel, 4);
                countLabel.SetBinding(Label.TextProperty, new Binding("Shengyutiaoshu"));
                countLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));
                grid.Children.Add(countLabel);

                var arrow = new Image
                {
                    Source = "qianjin.png",
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                Grid.SetColumn(arrow, 4);
                // Xianshitubiao shows or hides the arrow per entry; the count has no such switch
                // and shows whatever Shengyutiaoshu holds.
                arrow.SetBinding(VisualElement.IsVisibleProperty, new Binding("Xianshitubiao"));
                arrow.SetBinding(VisualElement.HeightRequestProperty, new Binding("wpx[15]", source: size));
                arrow.SetBinding(VisualElement.WidthRequestProperty, new Binding("wpx[8]", source: size));
                grid.Children.Add(arrow);

                // A ViewCell is needed because cell-based lists take cells, not plain views.
                return new ViewCell { View = grid };
            });
        }

        MasterDetailPageMasterViewModel model;

        private async void ContentPage_Appearing(object sender, EventArgs e)
        {
            if (model == null) BindingContext = model = new MasterDetailPageMasterViewModel();
            await model.Shuaxin();
        }

        private void gerenxinxi_Tapped(object sender, EventArgs e)
        {
            if (App.zhanghu == null)
            {
                Button_Clicked(sender, e);
                return;
            }
            var host = (MasterDetailPage)Parent;
            host.IsPresented = false;
            host.Detail.Navigation.PushAsync(new Views.GeRenZhongXin.Gerenxinxi());
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            var xuanze = await DisplayActionSheet("登陆/注册", "取消", null, "验证码登录/注册", "重置密码");
            if (xuanze == "验证码登录/注册") Application.Current.MainPage = new Zhuce();
            else if (xuanze == "重置密码") Application.Current.MainPage = new Chongzhimima();
        }

        private async void quanshiyognmingxi_Tapped(object sender, EventArgs e)
        {
            if (App.zhanghu == null)
            {
                Button_Clicked(sender, e);
                return;
            }
            var leixing = (string)((TappedEventArgs)e).Parameter;
            await DisplayAlert(new[] { "简历券", "招聘券", "发帖券" }[int.Parse(leixing)] + "使用明细", await model.Quanmingxi(leixing), "确定");
        }

        private void liebiao_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var entry = (RENVABEX.Models.Liebiaomode)e.Item;
            if (entry.Xudenglu && App.zhanghu == null)
            {
                Button_Clicked(sender, e);
                return;
            }
            var host = (MasterDetailPage)Parent;
            host.IsPresented = false;
            host.Detail.Navigation.PushAsync(entry.Yemian());
        }

        private void yaotnghang_Tapped(object sender, EventArgs e)
        {
            DependencyService.Get<RENVABEX.Services.Gongyong.IWeixin>().Dakaiweixin();
        }
    }
}
