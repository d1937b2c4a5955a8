/*
 * Declares a static Init entry point taking an Android activity and its saved state bundle.
 */
using Android;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;

namespace Ixravik.MobileSDK.Forms
{
    public class Forms
    {
        public static void Init(Activity activity, Bundle savedInstance)
        {
        }
    }
}
