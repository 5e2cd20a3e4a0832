// Stand-in for Xam.Plugins.Forms.ImageCircle (not served here): an Image that the platform clips to
// a circle. The device stand-in shows it as an image.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image { }
}
