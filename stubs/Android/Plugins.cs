// Stand-ins for the Android sides of Plugin.CurrentActivity, Plugin.Permissions, ImageCircle and
// the WeChat Open SDK (none served here): called members only.
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();
        public Activity Activity { get; private set; }
        public void Init(Activity activity, Bundle bundle) { Activity = activity; }
    }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
        /// <summary>
        /// The results are dropped here. The plugin itself completes its pending permission
        /// requests with them.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}

namespace ImageCircle.Forms.Plugin.Droid
{
    public static class ImageCircleRenderer
    {
        public static void Init() { }
    }
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    public interface IWXAPI
    {
        bool RegisterApp(string appId);
    }

    public static class WXAPIFactory
    {
        public static IWXAPI CreateWXAPI(Context context, string appId, bool checkSignature) => new WXAPI();

        class WXAPI : IWXAPI
        {
            public string RegisteredAppId;
            public bool RegisterApp(string appId) { RegisteredAppId = appId; return true; }
        }
    }
}
