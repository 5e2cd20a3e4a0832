// Resource ids for Resources/layout (Tabbar.xml, Toolbar.xml), as the Android build generates them.
namespace RENVABEX.Droid
{
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f0b0000;
            public const int Toolbar = 0x7f0b0001;
        }
    }
}
