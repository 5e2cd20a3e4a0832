/*
 * An Entry whose platform renderer draws a rounded, bordered background while IsCurvedCornersEnabled
 * is set; callers that want no border set BorderWidth to 0.
 */
using Xamarin.Forms;

namespace RENVABEX.Services.Gongyong
{
    public class CustomVisualElement : Entry
    {
        /// <summary>
        /// Defaults to true, so every instance gets the rounded background unless a caller turns it
        /// off.
        /// </summary>
        public static readonly BindableProperty IsCurvedCornersEnabledProperty =
            BindableProperty.Create(nameof(IsCurvedCornersEnabled), typeof(bool), typeof(CustomVisualElement), true);
        /// <summary>
        /// An int that defaults to 1; callers that want no border set it to 0.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(int), typeof(CustomVisualElement), 1);
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CustomVisualElement), Color.Gray);
        /// <summary>
        /// The default is written as 6.0 because a BindableProperty's default must match its
        /// declared type, and an int literal here would fail when the property is created.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(CustomVisualElement), 6.0);

        /// <summary>
        /// Each property only wraps its BindableProperty, so values from bindings, styles and code
        /// all land in the same store that the renderer reads.
        /// </summary>
        public bool IsCurvedCornersEnabled { get => (bool)GetValue(IsCurvedCornersEnabledProperty); set => SetValue(IsCurvedCornersEnabledProperty, value); }
        public int BorderWidth { get => (int)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
}
