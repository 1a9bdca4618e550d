/*
 * Gets an identifier from a new IDevice instance, disposes that instance, then opens two tabs: the
 * dashboard, then a web page given the identifier.
 */
using Focus.Views;
using Xamarin.Forms;

namespace Focus
{
    public class App : Application
    {
        public App()
        {
            string idDevice;
            using (var device = DependencyService.Get<IDevice>(DependencyFetchTarget.NewInstance))
            {
                idDevice = device.GetIdentifier();
            }
            MainPage = new TabbedPage { Children = { new DashboardPage(), new WebViewPage(idDevice) } };
        }
    }
}
