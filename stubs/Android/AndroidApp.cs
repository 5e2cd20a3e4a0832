// Stand-in for Android.App, Android.Widget, Android.Graphics and the support FileProvider (no
// Android here): dialogs and toasts are written to the device stand-in's screen.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        public Intent Intent { get; set; } = new Intent(Intent.ActionMain);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual void OnBackPressed() { }

        /// <summary>
        /// This always posts to the main looper, even when called on the UI thread. Android's
        /// runOnUiThread runs the action at once in that case.
        /// </summary>
        public void RunOnUiThread(Action action) => Looper.MainLooper.Post(action);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }

    public class Dialog
    {
        public static Dialog Current;
        public virtual void Show() { Current = this; }
        public void Dismiss() { if (Current == this) Current = null; }
    }

    public class AlertDialog : Dialog
    {
        public string Title, Message, PositiveText, NegativeText;
        public EventHandler<DialogClickEventArgs> Positive, Negative;

        public override string ToString() => $"[{Title}] {Message}";

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();
            public Builder(Context context) { }
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.PositiveText = text; dialog.Positive = handler; return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.NegativeText = text; dialog.Negative = handler; return this; }
            /// <summary>
            /// Create returns the same dialog object on every call, whereas Android builds a new
            /// dialog each time.
            /// </summary>
            public AlertDialog Create() => dialog;
        }
    }

    public enum ProgressDialogStyle { Spinner, Horizontal }

    public class ProgressDialog : Dialog
    {
        string message;
        public ProgressDialog(Context context) { }
        public int Max { get; set; }
        public int Progress { get; set; }
        public void SetCancelable(bool cancelable) { }
        public void SetProgressStyle(ProgressDialogStyle style) { }
        public void SetMessage(string message) { this.message = message; }
        public override string ToString() => $"{message} {Progress}/{Max}";
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short, Long }

    public class Toast
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => Android.Device.Screen.Add("(toast) " + text);
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb) { ToArgb = argb; }
        public int ToArgb { get; }
        public override string ToString() => "#" + ToArgb.ToString("X8");
    }
}

namespace Android.Graphics.Drawables
{
    public enum ShapeType { Rectangle, Oval }

    public class Drawable { }

    public class GradientDrawable : Drawable
    {
        public ShapeType Shape; public Android.Graphics.Color Fill, Stroke; public int StrokeWidth; public float CornerRadius;
        public void SetShape(ShapeType shape) { Shape = shape; }
        public void SetColor(Android.Graphics.Color color) { Fill = color; }
        public void SetStroke(int width, Android.Graphics.Color color) { StrokeWidth = width; Stroke = color; }
        public void SetCornerRadius(float radius) { CornerRadius = radius; }
        public override string ToString() => $"{Shape} fill {Fill} stroke {StrokeWidth}px {Stroke} radius {CornerRadius}px";
    }
}

namespace Android.Support.V4.Content
{
    public static class FileProvider
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
            => Android.Net.Uri.Parse("content://" + authority + "/" + System.IO.Path.GetFileName(file.AbsolutePath));
    }
}
