using Focus.Views;
using Xamarin.Forms;

namespace Focus
{
    public class App : Application
    {
        public App()
        {
            var device = DependencyService.Get<IDevice>(DependencyFetchTarget.NewInstance);
            var idDevice = device.GetIdentifier();
            device.Dispose();
            MainPage = new TabbedPage { Children = { new DashboardPage(), new WebViewPage(idDevice) } };
        }
    }
}
