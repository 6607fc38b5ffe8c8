/*
 * Data holder for one proforma line: product and unit ids, a whole-number quantity, price,
 * warranty, and display names for the unit and product.
 */
namespace Dominio.Proforma
{
    public class DetalleProforma
    {
        public int elProducto { get; set; }
        public int UnidadID { get; set; }
        public int CantidadProd { get; set; }
        public double PrecioProf { get; set; }
        public int Garantia { get; set; }
        public string NameUnidad { get; set; }
        public string NameProduc { get; set; }
    }
}
