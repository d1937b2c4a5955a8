using System;
using System.IO;
using Android.App;
using SysaVik.Mobile.Components.Home;
using SysaVik.Mobile.Droid;
using Xamarin.Forms;
using Xunit;

namespace SysaVik.Mobile.Tests
{
    /// <summary>
    /// Each test starts the app through MainActivity, as Android does, with the console captured.
    /// </summary>
    public class AppTests
    {
        private readonly StringWriter _output = new StringWriter();
        private readonly Activity _activity;

        public AppTests()
        {
            Console.SetOut(_output);
            _activity = Activity.Launch(typeof(MainActivity).Assembly);
        }

        private Page OnScreen => ((NavigationPage)Application.Current.MainPage).CurrentPage;

        [Fact]
        public void StartsOnTheHomePageInTheMainTheme()
        {
            Assert.IsType<HomePage>(OnScreen);
            Assert.Equal(Resource.Style.MainTheme, _activity.Theme);
            Assert.Equal("#0796c6", _activity.Window.StatusBarColor.ToString());
        }
    }
}
