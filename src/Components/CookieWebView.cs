/*
 * Subclasses the Xamarin.Forms WebView but adds no members, and its constructor does nothing
 * beyond the base.
 */
using Xamarin.Forms;

namespace Focus.Components
{
    public class CookieWebView: WebView
    {

        public CookieWebView()
        {
          
        }

    }
}
