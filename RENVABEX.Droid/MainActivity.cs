/*
 * Launch activity that prepares the app. It initialises Forms and its plugins, and stores in
 * static App fields the screen size, a new random UUID each launch, device maker and model, and
 * the installed version code. It also publishes itself in the static mainActivity for code such as
 * the updater. It then registers the app id with WXAPIFactory, loads the Forms App and starts the
 * update check. Back presses and permission results are passed on to Popup and Plugin.Permissions.
 */
using System;
using System.Runtime;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;


using Com.Tencent.MM.Opensdk.Openapi;

using Java.IO;

using ImageCircle.Forms.Plugin.Droid;



using Plugin.Permissions;
using Rg.Plugins.Popup;


using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Plugin.CurrentActivity;


namespace RENVABEX.Droid
{
    [Activity(Label = "达佑猎手", Icon = "@drawable/icon", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public partial class MainActivity : FormsAppCompatActivity
    {
        
        public string APP_SECRET = "WECHAT_APP_SECRET_PLACEHOLDER";
        public string APP_ID = "WECHAT_APP_ID_PLACEHOLDER";
        public IWXAPI api;
        public static bool mHaveCode = true;
        private const int TIMELINE_SUPPORTED_VERSION = 0x21020001;
        public static MainActivity mainActivity;


        public void regToWx()
        {
            api = WXAPIFactory.CreateWXAPI(this, APP_ID, true);
            // 将应用的appId注册到微信
            api.RegisterApp(APP_ID);
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Tab and toolbar layouts must be set before base.OnCreate, which inflates them.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);
         
            CrossCurrentActivity.Current.Init(this, bundle);
            App.ScreenWidth = Resources.DisplayMetrics.WidthPixels;
            App.ScreenHeight = Resources.DisplayMetrics.HeightPixels;
            App.UUid = Java.Util.UUID.RandomUUID().ToString();
            App.shoujileixing = "0";
            App.shoujixinhao = Build.Manufacturer+"-"+Build.Model;
            App.dangqianbanbenhao = PackageManager.GetPackageInfo(PackageName, 0).VersionCode;
            Java.IO.File f = GetExternalFilesDir(null);
            string path = f.AbsolutePath + "/temp/";
            App.filepath = path;
            // Must be set before the update check at the end of OnCreate, which reads the activity
            // through this field.
            MainActivity.mainActivity= this;
            Popup.Init(this, bundle);
            Xamarin.Forms.Forms.Init(this, bundle);

            ImageCircleRenderer.Init();
            regToWx();
            LoadApplication(new App());
            // Runs last, after LoadApplication; being async void, it returns at its first await,
            // so startup does not wait for the network.
            new Gengxinchengxu().jianchagengxin();


        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public void getWechatApi()
        {
            try
            {
                Intent intent = new Intent(Intent.ActionMain);
                ComponentName cmp = new ComponentName("com.tencent.mm", "com.tencent.mm.ui.LauncherUI");
                intent.AddCategory(Intent.CategoryLauncher);
                intent.AddFlags(this.Intent.Flags);
                intent.SetComponent(cmp);
                StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                // Reached when the target package or component is not installed.
                Android.Widget.Toast.MakeText(this, "未安装微信", Android.Widget.ToastLength.Short).Show();
            }
        }


     

        

        public override void OnBackPressed()
        {
            try
            {
                // Popup closes the top popup if one is open and otherwise calls
                // base.OnBackPressed; any exception is swallowed, so a failing back press does
                // nothing.
                Popup.SendBackPressed(base.OnBackPressed);
            }
            catch(Exception e)
            {

            }
            
        }
    }
}
