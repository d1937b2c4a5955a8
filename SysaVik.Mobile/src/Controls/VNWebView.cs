/*
 * A WebView subclass that adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace SysaVik.Mobile.Controls
{
    public class VNWebView : WebView
    {
        public VNWebView()
        {
        }
    }
}
