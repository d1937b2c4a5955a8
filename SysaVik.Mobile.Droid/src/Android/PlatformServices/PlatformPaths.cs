/*
 * Registers, through the Xamarin.Forms Dependency attribute, an IPlatformPaths reporting Android's
 * bundled-assets folder as a file URL.
 */
using SysaVik.Mobile.Android.PlatformServices;
using SysaVik.Mobile.PlatformServices;
using Xamarin.Forms;

[assembly: Dependency(typeof(PlatformPaths))]

namespace SysaVik.Mobile.Android.PlatformServices
{
    internal class PlatformPaths : IPlatformPaths
    {
        public string AssetsPath => "file:///android_asset/";
    }
}
