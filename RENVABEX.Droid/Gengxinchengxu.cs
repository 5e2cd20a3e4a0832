/*
 * Checks for a newer app build and installs it. jianchagengxin compares the back end's latest
 * version with the installed one; when it is newer, xianshigengxintishi shows a prompt. Confirming
 * the prompt either opens the store page or calls Xiazaichengxu, which runs xiazaiwenjian on a
 * worker thread. That thread calls run to stream the package to external storage, and run then
 * calls installApk. Every method reads the activity from the static MainActivity.mainActivity, so
 * that field must be set first.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;

using Android.OS;
namespace RENVABEX.Droid
{
    class Gengxinchengxu
    {
        AlertDialog.Builder jindutiaoduihuakuang;
       
        private int huoqubanbenhao()
        {
            var currentActivity = MainActivity.mainActivity;
            PackageManager manager = currentActivity.PackageManager;
            PackageInfo info = manager.GetPackageInfo(currentActivity.PackageName, 0);
            return info.VersionCode;
        }
     
        public void xianshigengxintishi(Boolean noqiangzhigengxin)
        {
            var currentActivity = MainActivity.mainActivity;

            AlertDialog.Builder builder = new AlertDialog.Builder(currentActivity);
           
            builder.SetTitle("版本升级");

            builder.SetMessage("发现新版本！请及时更新");
            
            builder.SetPositiveButton("确定", (s, e) =>
              {
                  // App.shoujixinhao holds maker and model joined by a dash, so a maker of Xiaomi
                  // (case-sensitive) or vivo (any case) goes to the store; every other device
                  // downloads directly.
                  if (App.shoujixinhao.Contains("Xiaomi") || App.shoujixinhao.ToLower().Contains("vivo"))
                  {
                      tiaozhuandaoyingyongshangdian();
                  }
                  else
                  {
                      Xiazaichengxu();
                  }
              });
            
            // The cancel button is added only when the update is not forced, so a forced prompt
            // offers just the confirm button.
            if (noqiangzhigengxin)
            {
                builder.SetNegativeButton("取消", (s, e) =>
                {
                });
            }
            AlertDialog alert = builder.Create();
            alert.Show();
        }


        public void Xiazaichengxu()
        {
            var currentActivity = MainActivity.mainActivity;

            ProgressDialog pd = new ProgressDialog(currentActivity);
            // The user cannot dismiss the dialog; xiazaiwenjian closes it in its finally block
            // once the download ends or fails.
            pd.SetCancelable(false);
            pd.SetProgressStyle(ProgressDialogStyle.Horizontal);
            pd.SetMessage("正在下载更新");
            pd.Show();
            // Android forbids network I/O on the main thread, so the download runs on a new
            // thread.
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
            {
                xiazaiwenjian(pd);
            })).Start();
        }
        public void xiazaiwenjian(ProgressDialog pd)
        {
            try
            {
                run("https://updates.example/APK/dy.apk", pd);
            }
            catch (Exception)
            {
                var currentActivity = MainActivity.mainActivity;
                // The worker thread cannot touch views, so the failure toast is posted back to the
                // UI thread.
                currentActivity.RunOnUiThread(() => Toast.MakeText(currentActivity.ApplicationContext, "下载更新失败，请稍后重试", ToastLength.Long).Show());
            }
            finally
            {
                pd.Dismiss();
            }
        }

        public void run(string uri, ProgressDialog pd)
        {
            int current = 0;
            int lenghtOfFile = 0;

            var currentActivity = MainActivity.mainActivity;
            Java.IO.File f = currentActivity.GetExternalFilesDir(null);
            string path = f.AbsolutePath + "/temp/";
           
            string fileName = Path.Combine(path, "dayouls.apk");
           
        
            Java.Net.URL url = new Java.Net.URL(uri);
            Java.Net.HttpURLConnection conn = (Java.Net.HttpURLConnection)url.OpenConnection();
            conn.Connect();
            using Stream inputStream = conn.InputStream;

            // The reported content length becomes the bar's maximum, so progress is counted in
            // bytes.
            lenghtOfFile = conn.ContentLength;

            pd.Max = lenghtOfFile;

            // The temp folder is created on first use; on later runs any leftover file from an
            // earlier download is deleted first.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            else
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            

             using (var fileOutputStream = new FileStream(fileName, FileMode.Create))
             {
                //创建新的字节流大小
                byte[] buffer = new byte[512];
                // Copies in 512-byte chunks until Read returns zero or less; for example, a
                // 1300-byte body might arrive as 512, 512 and 276, leaving the bar at 1300.
                while (true)
                {  
                    int reads = inputStream.Read(buffer, 0, buffer.Length);
                    current += reads;
                    if (reads <= 0)
                    {
                        break;
                    }
                    fileOutputStream.Write(buffer, 0, reads);
                    pd.Progress = current;
                }

             }            
             // Called after the using block so the file is closed before the installer opens it.
             this.installApk(fileName);
        }

        public void installApk(String filepath)
        {
            try
            {
                var currentActivity = MainActivity.mainActivity;
                Java.IO.File file = new Java.IO.File(filepath);
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {

                    Android.Net.Uri apkUri = Android.Support.V4.Content.FileProvider.GetUriForFile(currentActivity
                        , currentActivity.ApplicationContext.PackageName + ".fileprovider", file);

                    Intent intent = new Intent(Intent.ActionView);
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intent.AddFlags(ActivityFlags.NewTask);
                    intent.SetDataAndType(apkUri, "application/vnd.android.package-archive");
                    currentActivity.StartActivity(intent);
                }
                else
                {
                    Android.Net.Uri uri = Android.Net.Uri.FromFile(file);
                    Intent intent = new Intent(Intent.ActionView);
                    intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                    intent.SetDataAndType(uri, "application/vnd.android.package-archive");
                    currentActivity.StartActivity(intent);

                }
            }
            catch (Exception e)
            {
                throw;
            }
        }


        // Asks the back end for the latest version; a newer one is offered, forced or not as the
        // back end says.
        public async void jianchagengxin()
        {
            // Any failure of the request or of reading the fields is swallowed, so no prompt
            // appears.
            try
            {
                var zuixin = (await RENVABEX.Services.Houduan.Diaoyong("api/Banben/Zuixin"))["data"];
                // The data object carries Banbenhao, compared with the version code stored at
                // startup, and Qiangzhi, which hides the cancel button when true.
                if ((int)zuixin["Banbenhao"] > App.dangqianbanbenhao)
                {
                    xianshigengxintishi(!(bool)zuixin["Qiangzhi"]);
                }
            }
            catch (Exception)
            {
            }
        }

     

        public void tiaozhuandaoyingyongshangdian()
        {
            String appPkg = MainActivity.mainActivity.ApplicationContext.PackageName;
            // If no app handles the market link, StartActivity throws, and the code shows a toast
            // and falls back to a direct download.
            try
            {
                string url = "market://details?id=" + appPkg;
                Intent intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse(url));
                
                var currentActivity = MainActivity.mainActivity;
                currentActivity.StartActivity(intent);
            }
            catch (Exception e)
            {
                Toast.MakeText(MainActivity.mainActivity.ApplicationContext, "打开应用商店失败，直接下载更新", ToastLength.Long).Show();
                Xiazaichengxu();
            }


        }
    }



}
