// Opens WeChat for the shared code's invitations, through the activity's getWechatApi.
using RENVABEX.Droid;
using RENVABEX.Services.Gongyong;

[assembly: Xamarin.Forms.Dependency(typeof(AndroidWeixin))]
namespace RENVABEX.Droid
{
    public class AndroidWeixin : IWeixin
    {
        public void Dakaiweixin()
        {
            MainActivity.mainActivity.getWechatApi();
        }
    }
}
