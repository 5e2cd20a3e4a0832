using CRMClient.UserControls.fatiedal;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Web;
using Newtonsoft.Json;
using CRMClient.Models.Entitys;
using Rg.Plugins.Popup.Services;
using Plugin.Media.Abstractions;
using Plugin.Media;
using RENVABEX.Models.OtherModels;
#if __ANDROID__
using RENVABEX.Droid;
#endif
using static RENVABEX.Models.CommonMobileAccess;
using RENVABEX.Models.MobileHttpHander;
using RENVABEX.Models.StaticVar;
using RENVABEX.Models.MobileCommon;
using RENVABEX.Service;

namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DAL360guakao
    {
        private release releaseFinished;

        private void fatiechushihua()
        {

            //初始化发帖目标的专业和地区字典
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();
        }         
    }
}
