/*
 * Shows HomePage first, inside a NavigationPage that gives it a navigation stack.
 */
using SysaVik.Mobile.Components.Home;
using Xamarin.Forms;

namespace SysaVik.Mobile
{
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new HomePage());
        }
    }
}
