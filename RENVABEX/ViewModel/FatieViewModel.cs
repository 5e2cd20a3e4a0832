/*
 * Saves the position entered in the form on the back end, then leaves the form.
 */
using System;
using Newtonsoft.Json.Linq;
using RENVABEX.GongYong;
using RENVABEX.Models;
using RENVABEX.Services;
using RENVABEX.Services.GongZuoZhiWei;

namespace RENVABEX.ViewModel
{
    public class FatieViewModel
    {
        public async void Tijiaoupdateziliao(ZhaopinquzhifafbuxinxiBiao biao)
        {
            try
            {
                // The form's object is copied into JSON, then given the account's phone number and
                // the Id of the position held in Constandata; these overwrite any values of the
                // same names.
                var body = JObject.FromObject(biao);
                body["Sjhm"] = App.zhanghu.Sjhm;
                body["Id"] = Constandata.quanjuzhaopinzhiweifabuzhibiao.Id;
                var jieguo = await Houduan.Diaoyong("api/Zhiwei/Baocun", body);
                App.MthodToast((string)jieguo["message"]);
                // The back end's message shows either way. A non-zero code keeps the form open,
                // and only on success is the shared position reset and the page popped.
                if ((int)jieguo["code"] != 0) return;
                Constandata.quanjuzhaopinzhiweifabuzhibiao = new Zhaopinzhiweibiao();
                await MagicNavigation.Current.Navigation.PopAsync();
            }
            catch (Exception)
            {
                App.MthodToast("网络异常，请稍后重试");
            }
        }
    }
}
