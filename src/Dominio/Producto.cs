/*
 * Data holder for a product: id, code and name; category and brand as text; minimum stock;
 * description; and a Tipo string.
 */
namespace Dominio
{
    public class Producto
    {
        public int ProductoID { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string laCategoria { get; set; }
        public string laMarca { get; set; }
        public double StockMin { get; set; }
        public string Descripcion { get; set; }
        public string Tipo { get; set; }
    }
}
