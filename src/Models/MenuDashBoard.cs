/*
 * Data for one dashboard menu entry: its caption, image file name and numeric menu id.
 */
namespace Focus.Models
{
    public class MenuDashBoard
    {
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public int idMenu { get; set;}
    }
}
