/*
 * Code-behind for a page that intercepts web-view navigation to send phone links to the device
 * dialer. Each time the page appears, the view model's OnPageAppearing runs through
 * ExecuteSecureAsync. A tel: navigation is cancelled, and the rest of the URL is passed to
 * PhoneDialer.
 */
using System;
using Ixravik.MobileSDK.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SysaVik.Mobile.Components.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage, IView<HomePageViewModel>
    {
        public HomePage()
        {
            InitializeComponent();

            this.AttachViewModel();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await this.ExecuteSecureAsync(this.GetViewModel().OnPageAppearing);
        }

        private void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            var url = e.Url;

            // Only a URL that starts with the tel: scheme is a phone link.
            if (url.StartsWith("tel:"))
            {
                // Cancelling before dialing stops the web view from trying to load the tel: URL,
                // even when the dialer call then fails.
                e.Cancel = true;
                try
                {
                    PhoneDialer.Open(url.Replace("tel:", ""));
                }
                catch (NotSupportedException ex)
                {
                    // A device without telephony has no dialer.
                    Console.WriteLine(ex.Message);
                }
            }
        }
    }
}
