using Xamarin.Forms;
using Xamarin.Essentials;
using System.Web;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Plugin.Media.Abstractions;
using Plugin.Media;

using System.Collections.Generic;
namespace CRMClient.UserControls.fatie.fatiedal
{
    partial class DAL360guakao
    {
        public Dictionary<string, string> LORBEFEN_mubiao_zhuanyedic = new Dictionary<string, string>();
        public Dictionary<string, string> LORBEFEN_mubiao_diqudic = new Dictionary<string, string>();
        public delegate void release(Dictionary<string, string> success);
        private release releaseFinished;

        private void fatiechushihua()
        {

            //初始化发帖目标的专业和地区字典
            chushihuaiLORBEFEN_mubiao_zhuanyedic();
            chushihuaiLORBEFEN_mubiao_diqudic();
        }

        // The site's region codes are not known: the table stays empty, so a posting to it ends
        // with "未找到该地区！".
        private void chushihuaiLORBEFEN_mubiao_diqudic()
        {
        }         
    }
}
