/*
 * The job-ad details page's constructor and handlers: back, the source page, dialling the
 * contact, and the company's information.
 */
using System;
using RENVABEX.ViewModels.QiyeZhaopin;
using Xamarin.Forms;

namespace RENVABEX.Views.QiyeZhaopin
{
    public partial class Qiyezhaopinxiangqing : ContentPage
    {
        /// <summary>
        /// The view model is set once, in the constructor, and every handler below reads its
        /// Qiyezhaopinxiangqing.
        /// </summary>
        readonly QiyezhaopinxiangqingViewModel model;

        public Qiyezhaopinxiangqing(int id)
        {
            InitializeComponent();
            // The constructor only stores the id in the view model. Loading happens in the
            // Appearing handler, so it runs again each time the page reappears.
            BindingContext = model = new QiyezhaopinxiangqingViewModel(id);
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            model.Jiazai();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        private void chakanyuanwangye_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(model.Qiyezhaopinxiangqing.yuanwangye));
        }

        private void bohao_Tapped(object sender, EventArgs e)
        {
            // The number is the label's displayed text, not a value read from the model.
            Device.OpenUri(new Uri("tel:" + lbllianxifangshi.Text));
        }

        private void gongsi_Tapped(object sender, EventArgs e)
        {
            var mingcheng = model.Qiyezhaopinxiangqing.qiyemingcheng;
            // The company name serves as both the page title and the argument from which
            // Gongsijibenxinxi loads its lists.
            Navigation.PushAsync(new ContentPage { Title = mingcheng, Content = new ScrollView { Content = new Gongsijibenxinxi(mingcheng) } });
        }
    }
}
