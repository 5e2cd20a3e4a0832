/*
 * The home view's list of certificate résumés, read from the back end.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmHelpers;
using Newtonsoft.Json;
using RENVABEX.Models;
using RENVABEX.Services;

namespace RENVABEX.View_Models.Shouye
{
    public class ShouyeViewModel : BaseViewModel
    {
        public ObservableCollection<Zhengshujianliliebiao> ZhengshujianliMoel { get; } = new ObservableCollection<Zhengshujianliliebiao>();

        /// <summary>
        /// Callers get no task to await. Any exception from the request or the parse ends in the
        /// toast below instead of reaching the caller.
        /// </summary>
        public async void Jiazai()
        {
            try
            {
                var list = JsonConvert.DeserializeObject<Zhengshujianliliebiao[]>(await Houduan.Get("api/Zhengshujianli/Liebiao?page=1"));
                // The list is cleared only after the response has parsed, so a failed request
                // keeps the old items. Each load replaces the list with page 1 only.
                ZhengshujianliMoel.Clear();
                foreach (var item in list) ZhengshujianliMoel.Add(item);
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请检查网络后重试");
            }
        }
    }
}
