// Plays Android's part: starts the app, then taps each link given.
using System;
using Android.App;
using SysaVik.Mobile.Droid;
using Xamarin.Forms;

// Runs the MainLauncher activity's OnCreate; the casts below expect its app's main page to be a
// NavigationPage around a ContentPage holding a WebView.
var activity = Activity.Launch(typeof(MainActivity).Assembly);
var page = (ContentPage)((NavigationPage)Application.Current.MainPage).CurrentPage;
var webView = (WebView)page.Content;
Console.WriteLine($"Page on screen: {page.GetType().Name} in a NavigationPage");
Console.WriteLine($"Web view shows: {(webView.Source as UrlWebViewSource)?.Url}");
Console.WriteLine($"Status bar: {activity.Window.StatusBarColor}");

foreach (var url in args)
{
    var tap = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webView.Source, url);
    // Raises Navigating as a tapped link would; a handler that sets Cancel keeps the page on
    // screen.
    webView.SendNavigating(tap);
    Console.WriteLine(tap.Cancel ? $"{url}: the page stays" : $"{url}: the web view goes on to it");
}
