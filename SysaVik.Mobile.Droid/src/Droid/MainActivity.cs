/*
 * Android launcher activity that hosts the Xamarin.Forms app: OnCreate sets the tab and toolbar
 * layouts, hooks process-wide exception logging, initializes both Forms layers, loads App, then
 * swaps the splash theme and colors the status bar.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SysaVik.Mobile.Droid
{
    [Activity(Label = "SysaVik", Icon = "@drawable/ic_launcher", Theme = "@style/MainTheme", ConfigurationChanges = ConfigChanges.ScreenSize, MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the base activity has these layouts when it builds its
            // tab bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Hooked before any initialization so failures during startup are logged too.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

            base.OnCreate(savedInstanceState);

            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            // Runs after the Xamarin.Forms initialization.
            Ixravik.MobileSDK.Forms.Forms.Init(this, savedInstanceState);

            // load the app
            LoadApplication(new App());

            // use the actual app theme instead of the splash screen theme
            SetTheme(Resource.Style.MainTheme);

            // forcefully change the style of the status bar
            // this is needed because nav bar is not transparent
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(Color.FromHex("0796c6").ToAndroid());
        }

        /// <summary>
        /// Wraps the task's exception with a tag naming its source and prints it; SetObserved is
        /// never called.
        /// </summary>
        private static void TaskSchedulerOnUnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            var ex = new Exception("TaskSchedulerOnUnobservedTaskException", unobservedTaskExceptionEventArgs.Exception);
            Console.WriteLine(ex);
        }

        /// <summary>
        /// If ExceptionObject is not an Exception, the as-cast yields null and the wrapper is
        /// logged with no inner exception.
        /// </summary>
        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            var ex = new Exception("CurrentDomainOnUnhandledException", unhandledExceptionEventArgs.ExceptionObject as Exception);
            Console.WriteLine(ex);
        }
    }
}
