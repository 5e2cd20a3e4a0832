/*
 * The home view's list of certificate résumés.
 */
using System.Collections.ObjectModel;
using MvvmHelpers;

namespace RENVABEX.View_Models.Shouye
{
    public class ShouyeViewModel : BaseViewModel
    {
        public ObservableCollection<object> Zhengshujianli_list { get; } = new ObservableCollection<object>();
    }
}
