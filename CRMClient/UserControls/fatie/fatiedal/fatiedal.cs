/*
 * Captcha entry for the job-board DALs: the person reads the saved captcha image and types it.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CRMClient.UserControls.fatie.fatiedal
{
    public static class fatiedal
    {
        /// <summary>The typed code; "看不清" (an empty answer) asks for a new image, "放弃" gives up.</summary>
        public static async Task<string> shibieyanzhengma(string tupianlujing, string wangzhan)
        {
            var zhi = await Application.Current.MainPage.DisplayPromptAsync(wangzhan + "验证码", "请输入图片中的验证码（图片：" + tupianlujing + "），看不清请留空", "确定", "放弃");
            if (zhi == null) return "放弃";
            return zhi.Trim().Length == 0 ? "看不清" : zhi.Trim();
        }
    }
}
