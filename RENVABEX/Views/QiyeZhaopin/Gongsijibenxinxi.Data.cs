/*
 * One company's information: the personnel list of the XAML, then the qualification, project,
 * credit-record and change lists, each from the back end.
 */
using RENVABEX.ViewModels.QiyeZhaopin;
using Xamarin.Forms;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Gongsijibenxinxi : ContentView
    {
        private sealed partial class ZizhiItemTemplate
        {
            /// <summary>The elements whose resources are searched for "size", nearest first.</summary>
            public object[] parentValues;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the XAML-built Content already
        /// exists when it is taken out a few lines below.
        /// </summary>
        public Gongsijibenxinxi(string qiyemingcheng) : this()
        {
            var model = new GongsijibenxinxiViewModel();
            // The ItemsSource path has no source, so it resolves against the list's inherited
            // BindingContext, which is the view model once it is assigned further down.
            ListView Liebiao(string lujing, DataTemplate moban)
            {
                var liebiao = new ListView { HasUnevenRows = true, ItemTemplate = moban, SelectionMode = ListViewSelectionMode.None };
                liebiao.SetBinding(ListView.ItemsSourceProperty, lujing);
                return liebiao;
            }
            // The XAML content is kept and placed again as the second child, under its own
            // caption, before Content is replaced.
            var renyuan = (View)Content;
            Content = new StackLayout
            {
                Children =
                {
                    new Label { Text = "注册人员" }, renyuan,
                    new Label { Text = "企业资质" }, Liebiao("Zizhi", new DataTemplate(new ZizhiItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate)),
                    new Label { Text = "工程项目" }, Liebiao("Xiangmu", LoadDataTemplate()),
                    new Label { Text = "诚信记录" }, Liebiao("Chengxin", CreateChengxinjiluTemplate()),
                    new Label { Text = "变更记录" }, Liebiao("Biangeng", CreateBiangengjiluTemplate()),
                }
            };
            // The binding context is set after the whole tree is built, so every list inherits the
            // model before Jiazai is called with the company name.
            BindingContext = model;
            model.Jiazai(qiyemingcheng);
        }
    }
}
