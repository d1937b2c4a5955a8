// Stand-in for Xamarin.Forms' Android platform layer: Forms' platform services, the activity, colours.
using System;
using System.Reflection;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Activity activity, Bundle bundle)
        {
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Services>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Services>());
        }

        private class Services : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
            {
                "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
                "get_IsInvokeRequired" => false,
                "get_RequestedTheme" => OSAppTheme.Unspecified,
                "GetSystemResources" => new ResourceDictionary(),
                _ => throw new NotSupportedException(method.Name),
            };
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        /// <summary>
        /// Only makes the application current and raises Appearing on its main page; Xamarin.Forms'
        /// own method also builds the Android views that display it.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            Application.Current = application;
            application.MainPage.SendAppearing();
        }
    }

    public static class ColorExtensions
    {
        public static AColor ToAndroid(this Color color) =>
            new AColor(Byte(color.R), Byte(color.G), Byte(color.B), Byte(color.A));

        private static byte Byte(double value) => (byte)Math.Round(value * 255);
    }
}
