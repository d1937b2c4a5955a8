/*
 * Checks, through the Android stubs, the start-up theme and status bar, the bundled page the web
 * view loads, how page work that throws is reported, and which tapped links open the dialer. xUnit
 * builds a new AppTests per test, so the constructor redirects Console and relaunches each time,
 * and each TappedLink case sets the static PhoneDialer.IsSupported itself.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Ixravik.MobileSDK.Forms;
using SysaVik.Mobile.Components.Home;
using SysaVik.Mobile.Droid;
using Xamarin.Forms;
using Xunit;

namespace SysaVik.Mobile.Tests
{
    // Each test starts the app as Android does, with the console captured.
    public class AppTests
    {
        private readonly StringWriter _output = new StringWriter();
        private readonly Activity _activity;

        public AppTests()
        {
            Console.SetOut(_output);
            _activity = Activity.Launch(typeof(MainActivity).Assembly);
        }

        private HomePage OnScreen => (HomePage)((NavigationPage)Application.Current.MainPage).CurrentPage;

        [Fact]
        public void StartsOnTheHomePageInTheMainTheme()
        {
            Assert.IsType<HomePage>(OnScreen);
            Assert.Equal(Resource.Style.MainTheme, _activity.Theme);
            Assert.Equal("#0796c6", _activity.Window.StatusBarColor.ToString());
            Assert.True(_activity.Window.Flags.HasFlag(WindowManagerFlags.DrawsSystemBarBackgrounds));
        }

        [Fact]
        public void HomePageShowsTheBundledSite()
        {
            var url = ((UrlWebViewSource)((WebView)OnScreen.Content).Source).Url;
            Assert.Equal("file:///android_asset/Site/index.html", url);
            // Maps the asset URL onto the build output, so Site/index.html must be copied to
            // Assets/Site/index.html there.
            Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, url.Replace("file:///android_asset/", "Assets/"))));
        }

        [Fact]
        public async Task WorkThatThrowsIsWrittenOutNotThrown()
        {
            await OnScreen.ExecuteSecureAsync(() => throw new InvalidOperationException("no site"));
            Assert.Contains("no site", _output.ToString());
        }

        /// <summary>
        /// The second case turns telephony off and expects the tap still cancelled with the failure
        /// message written; the third has tel: only inside the address and expects the tap to go
        /// through with nothing written.
        /// </summary>
        [Theory]
        [InlineData("tel:+4712345678", true, "Dialer opened with +4712345678")]
        [InlineData("tel:+4712345678", true, "No telephony", false)]
        [InlineData("https://example.com/hotel:oslo", false, "")]
        public void TappedLink(string url, bool staysOnPage, string dialer, bool telephony = true)
        {
            Xamarin.Essentials.PhoneDialer.IsSupported = telephony;
            var tap = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, url);
            ((WebView)OnScreen.Content).SendNavigating(tap);
            Assert.Equal(staysOnPage, tap.Cancel);
            Assert.Equal(dialer, _output.ToString().Trim());
        }
    }
}
