// Stand-in for Xamarin.Forms.Platform.Android (no Android here). Forms.Init runs Forms headless:
// the device stand-in (stubs/AndroidHost) shows the pages as text instead of native views.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new Platform.Android.HeadlessPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.HeadlessResources>();
            DependencyService.Register<IDeserializer, Platform.Android.PropertiesFile>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application application)
        {
            Application.SetCurrentApplication(application);
            application.SendStart();
        }

        // Back goes to the top modal page, else to the main page (a NavigationPage pops, a
        // MasterDetailPage closes its menu); with nothing to go back to, the app closes.
        public override void OnBackPressed()
        {
            var app = Application.Current;
            var modal = app.MainPage.Navigation.ModalStack;
            if (modal.Count > 0)
            {
                if (!modal[modal.Count - 1].SendBackButtonPressed()) app.MainPage.Navigation.PopModalAsync();
            }
            else if (!app.MainPage.SendBackButtonPressed())
                global::Android.Device.Screen.Add("(app closed)");
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class EditText
    {
        public global::Android.Graphics.Drawables.Drawable Background { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public void SetBackground(global::Android.Graphics.Drawables.Drawable drawable) { Background = drawable; }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
    }

    public class EntryRenderer
    {
        public EntryRenderer(Context context) { Context = context; }
        public Context Context { get; }
        public Entry Element { get; private set; }
        /// <summary>
        /// Control exists from construction, so a subclass can style it in OnElementChanged at any
        /// point. In Forms the native control is only created when the first element is set, in the
        /// base OnElementChanged.
        /// </summary>
        public EditText Control { get; } = new EditText();

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (Entry)element;
            OnElementChanged(new ElementChangedEventArgs<Entry>(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
            => new global::Android.Graphics.Color((int)((uint)(self.A * 255) << 24 | (uint)(self.R * 255) << 16 | (uint)(self.G * 255) << 8 | (uint)(self.B * 255)));
    }

    class HeadlessResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // Application.Properties kept in a file in the app's data folder, as on a device.
    class PropertiesFile : IDeserializer
    {
        static string FilePath => Path.Combine(global::Android.Device.DataDir, "PropertyStore.json");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> d = new Dictionary<string, object>();
            if (File.Exists(FilePath))
                foreach (var kv in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)))
                    d[kv.Key] = kv.Value;
            return Task.FromResult(d);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            Directory.CreateDirectory(global::Android.Device.DataDir);
            // Values are saved as strings and read back as strings, so a number put in
            // Application.Properties comes back as text after a reload. The Forms deserializer
            // keeps the value types.
            File.WriteAllText(FilePath, System.Text.Json.JsonSerializer.Serialize(properties.ToDictionary(kv => kv.Key, kv => kv.Value?.ToString())));
            return Task.CompletedTask;
        }
    }

    class HeadlessPlatformServices : IPlatformServices
    {
        /// <summary>
        /// This is always false, so Forms runs every call in place on whatever thread made it. On
        /// Android it is true for calls made off the UI thread.
        /// </summary>
        public bool IsInvokeRequired => false;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => global::Android.OS.Looper.MainLooper.Post(action);
        public Ticker CreateTicker() => new HeadlessTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input)));
        /// <summary>
        /// The element type and useOldSizes are ignored here. The Android platform services use
        /// them to pick the size.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 20, _ => 14
        };
        /// <summary>
        /// Every name gives Color.Default here. On Android a known system color name gives that
        /// color.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new System.Net.Http.HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStore();
        public void OpenUriAction(Uri uri) => global::Android.Device.Screen.Add("(opened) " + uri);
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            // The timer belongs to the app that started it: a new launch's looper never runs it. As on
            // Android, the next tick is armed only after the callback ran and returned true.
            var looper = global::Android.OS.Looper.MainLooper;
            Timer timer = null;
            timer = new Timer(_ => looper.Post(() => { if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan); else timer.Dispose(); }), null, interval, Timeout.InfiniteTimeSpan);
        }
        public void QuitApplication() { }
        /// <summary>
        /// Every view gets a fixed 100 by 20 size, whatever the constraints. Android measures the
        /// native view against them.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));
    }

    // The app's private storage (Forms keeps its image cache there): a folder in the data folder.
    class AppStore : IIsolatedStorageFile
    {
        static string Full(string path) => Path.Combine(global::Android.Device.DataDir, "store", path);
        public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTimeUtc(Full(path)));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    class HeadlessTicker : Ticker
    {
        Timer timer;
        protected override void EnableTimer() => timer = new Timer(_ => SendSignals(), null, 16, 16);
        protected override void DisableTimer() => timer?.Dispose();
    }
}
