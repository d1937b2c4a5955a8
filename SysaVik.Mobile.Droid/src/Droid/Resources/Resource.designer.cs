namespace SysaVik.Mobile.Droid
{
    // The ids that aapt gives these resources.
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f030000;
            public const int Toolbar = 0x7f030001;
        }

        public partial class Style
        {
            public const int MainTheme = 0x7f040000;
        }
    }
}
