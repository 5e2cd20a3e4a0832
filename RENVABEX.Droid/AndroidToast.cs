// Shows the shared code's short messages (App.MthodToast) as Android toasts.
using Android.Widget;
using RENVABEX.Droid;
using RENVABEX.Services.Gongyong;

[assembly: Xamarin.Forms.Dependency(typeof(AndroidToast))]
namespace RENVABEX.Droid
{
    public class AndroidToast : IToast
    {
        public void Show(string msg)
        {
            Toast.MakeText(MainActivity.mainActivity.ApplicationContext, msg, ToastLength.Short).Show();
        }
    }
}
