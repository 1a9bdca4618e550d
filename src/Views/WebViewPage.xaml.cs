/*
 * Page hosting a web view that loads a fixed portal address when created, sends the hardware back
 * button to the web view's history and resizes the view to the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Focus.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewPage : ContentPage
    {

        public string _idDevice { get; set; }
        public string dominio { get; set; } = "https://portal.example";
        public WebViewPage(string idDevice)
        {
            InitializeComponent();

            _idDevice = idDevice;
            // A string converts implicitly to a URL web view source, and the property initializer
            // has already set dominio.
            webView.Source = dominio;

        }

        protected override bool OnBackButtonPressed()
        {
            webView.GoBack();
            // Returning true consumes the press, so the page is never popped this way, even with
            // no history.
            return true;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            webView.WidthRequest = width;
            webView.HeightRequest = height;
        }

    }
}
