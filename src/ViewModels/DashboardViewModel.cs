/*
 * Builds bindable dashboard state: a fixed menu list filled once in the constructor, and a user
 * name property whose writes go through the inherited SetProperty.
 */
using Focus.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Focus.ViewModels
{
    public class DashboardViewModel : BaseViewModel
    {

        /// <summary>
        /// This setter is a plain auto-property, so replacing the collection sends no change
        /// notification from this class, unlike Usuario.
        /// </summary>
        public ObservableCollection<MenuDashBoard> Menu { get; set; }
        
        private string usuario;

        public string Usuario
        {
            get { return usuario; }
            set { SetProperty(ref usuario, value); }
        }


        public DashboardViewModel()
        {

            Menu = new ObservableCollection<MenuDashBoard>();
                Menu.Add(new MenuDashBoard() { Descricao = "Pagamentos",  idMenu = 1 , Imagem  = "clientes.svg" });
                Menu.Add(new MenuDashBoard() { Descricao = "Recebimentos", idMenu = 2 , Imagem = "produtos.svg" });
                Menu.Add(new MenuDashBoard() { Descricao = "Faturamento", idMenu = 3, Imagem  = "caixa.svg" });
                // Ids are not consecutive: this entry uses 6, so code matching on idMenu must not
                // assume the values 1 to 4.
                Menu.Add(new MenuDashBoard() { Descricao = "Gráficos",    idMenu = 6, Imagem  = "configuracao.svg" });

            // Assigned through the property rather than the field, so SetProperty runs for this
            // initial value too.
            Usuario = "Joana Exemplo";
        
        }
       

    }
}
