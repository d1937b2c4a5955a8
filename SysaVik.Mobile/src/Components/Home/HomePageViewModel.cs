/*
 * Supplies the home page's web source: OnPageAppearing points HtmlSource at Site/index.html under
 * the AssetsPath that DependencyService returns for the current platform.
 */
using Ixravik.MobileSDK.Forms;
using SysaVik.Mobile.PlatformServices;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SysaVik.Mobile.Components.Home
{
    public class HomePageViewModel : BaseViewModel
    {
        public WebViewSource HtmlSource
        {
            get => GetValue<WebViewSource>();
            set => SetValue(value);
        }

        internal async Task OnPageAppearing()
        {
            await Task.CompletedTask;

            // For example, an AssetsPath of "/assets" gives "/assets/Site/index.html".
            var indexFile = Path.Combine(DependencyService.Get<IPlatformPaths>().AssetsPath, "Site/index.html");
            HtmlSource = new UrlWebViewSource() { Url = indexFile };
        }
    }
}
