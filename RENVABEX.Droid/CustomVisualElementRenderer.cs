/*
 * Draws CustomVisualElement entries on Android. When a new element is attached, it can replace the
 * native control's background with a rounded rectangle built from the element's colours, border
 * and corner radius. It then sets the left and right padding to 12 dp. DpToPixels converts dp
 * values using the device's display metrics.
 */
using System;

using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using RENVABEX.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RENVABEX.Services.Gongyong;

[assembly: ExportRenderer(typeof(CustomVisualElement), typeof(CustomVisualElementRenderer))]
namespace RENVABEX.Droid
{
    public class CustomVisualElementRenderer : EntryRenderer
    {
        public CustomVisualElementRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The cast holds because ExportRenderer binds this renderer to
                // CustomVisualElement.
                var element = (CustomVisualElement)Element;

                if (element.IsCurvedCornersEnabled)
                {
                    GradientDrawable gd = new GradientDrawable();
                    gd.SetShape(ShapeType.Rectangle);
                    gd.SetColor(element.BackgroundColor.ToAndroid());
                    // BorderWidth is passed as a pixel count unchanged, while the corner radius
                    // below is converted from dp.
                    gd.SetStroke(element.BorderWidth, element.BorderColor.ToAndroid());
                    gd.SetCornerRadius(DpToPixels(this.Context, Convert.ToSingle(element.CornerRadius)));
                    Control.SetBackground(gd);
                }
                Control.SetPadding((int)DpToPixels(this.Context, 12), Control.PaddingTop, (int)DpToPixels(this.Context, 12), Control.PaddingBottom);
            }
        }

        public static float DpToPixels(Context context, float valueInDp)
        {
            var metrics = context.Resources.DisplayMetrics;
            // For example, on a screen with density 3, 12 dp gives 36 pixels.
            return Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, valueInDp, metrics);
        }
    }
}
