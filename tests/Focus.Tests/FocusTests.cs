/*
 * xUnit tests for the dashboard view model and both tabs. Aba calls Phone.Start on every use, so
 * each test gets a new app whose pages are already laid out at 360x640, and picks a tab by index:
 * 0 is the dashboard, 1 the web page.
 */
using System;
using System.Linq;
using Focus.ViewModels;
using Focus.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Focus.Tests
{
    public class FocusTests
    {
        static Page Aba(int indice) => ((TabbedPage)Phone.Start().MainPage).Children[indice];

        [Fact]
        public void UsuarioAvisaSoQuandoMuda()
        {
            var vm = new DashboardViewModel();
            var avisos = "";
            // Appending each property name keeps every notification, so a second notification for
            // the same change would show as a repeated name.
            vm.PropertyChanged += (s, e) => avisos += e.PropertyName;
            vm.Usuario = "Outro Nome";
            vm.Usuario = "Outro Nome";
            Assert.Equal("Usuario", avisos);
        }

        [Fact]
        public void DashboardMostraUsuarioEMenu()
        {
            var tela = (StackLayout)((DashboardPage)Aba(0)).Content;
            Assert.Equal("Joana Exemplo", ((Label)tela.Children[0]).Text);
            // TemplatedItems holds the cells the ListView built from its items; each is cast to
            // TextCell to read its text.
            var linhas = ((ITemplatedItemsView<Cell>)tela.Children[1]).TemplatedItems.Select(c => ((TextCell)c).Text);
            Assert.Equal(new[] { "Pagamentos", "Recebimentos", "Faturamento", "Gráficos" }, linhas);
        }

        [Fact]
        public void PortalMostraOSiteComOIdDoAparelho()
        {
            var portal = (WebViewPage)Aba(1);
            var web = (WebView)portal.Content;
            // Phone.GetIdentifier returns the machine name, so this checks that the page kept the
            // identifier App passed it.
            Assert.Equal(Environment.MachineName, portal._idDevice);
            Assert.Equal("https://portal.example", ((UrlWebViewSource)web.Source).Url);
            // The expected request equals Phone's 360x640 scaled screen size.
            Assert.Equal((360.0, 640.0), (web.WidthRequest, web.HeightRequest));
        }

        [Fact]
        public void VoltarNoPortalVoltaNaWebView()
        {
            var portal = (WebViewPage)Aba(1);
            var pedidos = 0;
            ((IWebViewController)portal.Content).GoBackRequested += (s, e) => pedidos++;
            // A true result means the page handled the back button, and the count checks that it
            // asked the WebView to go back exactly once.
            Assert.True(portal.SendBackButtonPressed());
            Assert.Equal(1, pedidos);
        }
    }
}
