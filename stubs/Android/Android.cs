// Stand-in for the Android platform and Java APIs that the head calls (no Android here). The
// device stand-in (stubs/AndroidHost) plays the phone: what a call would show or start on a device
// is written to Device.Screen, which the host prints.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;

namespace Android
{
    public static class Device
    {
        // What the device shows outside the Forms page: toasts, dialogs, started intents.
        public static readonly List<string> Screen = new List<string>();
        public static string DataDir = Path.Combine(Path.GetTempPath(), "RENVABEX.Droid");
        public static string PackageName = "com.renvabex.droid";
        public static int VersionCode = 2;
    }
}

namespace Android.OS
{
    public class Bundle { }

    public enum BuildVersionCodes { N = 24 }

    public static class Build
    {
        public static string Manufacturer => "Stand-in";
        public static string Model => "Device";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.N;
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3;
    }

    public enum ComplexUnitType { Px, Dip }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
            => unit == ComplexUnitType.Dip ? value * metrics.Density : value;
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    public enum Permission { Denied = -1, Granted = 0 }

    public class PackageInfo
    {
        public int VersionCode { get; set; }
    }

    public class PackageManager
    {
        public PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo { VersionCode = Android.Device.VersionCode };
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string s;
        Uri(string s) { this.s = s; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public override string ToString() => s;
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, GrantReadUriPermission = 1 }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class ComponentName
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        public Intent() { }
        public Intent(string action) { Action = action; }
        public string Action { get; }
        public ActivityFlags Flags { get; set; }
        public ComponentName Component { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public readonly List<string> Categories = new List<string>();

        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        public override string ToString() => $"Intent {Action} {Data} {Type} {(Component == null ? "" : Component.PackageName + "/" + Component.ClassName)}".Replace("  ", " ").TrimEnd();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class Context : Java.Lang.Object
    {
        public virtual Resources Resources { get; } = new Resources();
        public PackageManager PackageManager { get; } = new PackageManager();
        public string PackageName => Android.Device.PackageName;
        public Context ApplicationContext => this;

        public Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(Android.Device.DataDir, "files");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public void StartActivity(Intent intent)
        {
            Android.Device.Screen.Add("(started) " + intent);
        }
    }
}

namespace Android.OS
{
    // The main thread's message queue: work posted to it (await continuations, BeginInvokeOnMainThread,
    // timer ticks) runs one item at a time on the device stand-in's thread, while it handles a
    // command and while it waits for the next.
    public class Looper : System.Threading.SynchronizationContext
    {
        public static Looper MainLooper { get; private set; } = new Looper();

        // A new main thread queue for an app that starts anew; what the old one held is dropped.
        public static void PrepareMainLooper() => MainLooper = new Looper();
        readonly System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();

        int running;

        public override void Post(System.Threading.SendOrPostCallback d, object state) => queue.Add(() => d(state));
        public override void Send(System.Threading.SendOrPostCallback d, object state) => d(state);
        public void Post(Action action) => queue.Add(action);

        // Runs the next item posted within ms, if one is; tells whether one ran.
        public bool RunNext(int ms)
        {
            if (!queue.TryTake(out var action, ms)) return false;
            action();
            return true;
        }

        // An async void method (an event handler, a command) counts as running until it ends.
        public override void OperationStarted() => System.Threading.Interlocked.Increment(ref running);
        public override void OperationCompleted() { System.Threading.Interlocked.Decrement(ref running); queue.Add(() => { }); }

        // Runs queued work until no handler is still running (or those running wait for the
        // user's answer) and nothing has arrived for quietMs; at most 30 s.
        public void RunUntilIdle(int quietMs = 150, Func<bool> waitingForUser = null)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(this);
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                if (!RunNext(quietMs) && (running <= 0 || waitingForUser?.Invoke() == true)) break;
            }
        }
    }
}
