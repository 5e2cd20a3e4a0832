/*
 * The "size" resource: lengths given in design units of a 375-wide screen, scaled to the device's
 * screen width. Bindings read it by path: wpx[N] and fsize[N] give a length, m[a-b-c-d] a Thickness.
 */
using System.Linq;
using Xamarin.Forms;

namespace RENVABEX.Services.Gongyong
{
    public class Chicun
    {
        public class Changdu
        {
            public double this[int n] => n * App.ScreenWidth / 375.0;
        }

        public class Bianju
        {
            public Thickness this[string abcd]
            {
                get
                {
                    var v = abcd.Split('-').Select(s => int.Parse(s) * App.ScreenWidth / 375.0).ToArray();
                    return new Thickness(v[0], v[1], v[2], v[3]);
                }
            }
        }

        public Changdu wpx { get; } = new Changdu();
        public Changdu fsize { get; } = new Changdu();
        public Bianju m { get; } = new Bianju();
    }
}
