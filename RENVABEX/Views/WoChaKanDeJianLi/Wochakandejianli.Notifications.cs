/*
 * Builds the list layout, then subscribes this view to two named notifications so that tag or
 * follow-up changes posted elsewhere call ResumeBiaoqian or ResumeGenjinJilu.
 */
using RENVABEX.ViewModels.WoChaKanDeJianLiModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.WoChaKanDeJianLi
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Wochakandejianli : ContentView
    {
        public Wochakandejianli()
        {
            InitializeComponent();
			
            // Each observer is registered for this instance under an exact notification name, so
            // senders must post the same string for the handler to run.
            NotificationCenter.Current.AddObserver(this,
                    "xiugaibiaoqian",
                    (notification) =>
                    {
                        ResumeBiaoqian();
                    });
            NotificationCenter.Current.AddObserver(this,
                    "xiugaigenjinjilu",
                    (notification) =>
                    {
                        ResumeGenjinJilu();
                    });
        }
    }
}
