/*
 * Data holder for one numbered descriptive line, nroItem, attached to a product through idProd.
 */
namespace Dominio
{
    public class CaracteristicasProd
    {
        public int idCaracProd { get; set; }
        public int idProd { get; set; }
        public int nroItem { get; set; }
        public string Descripcion { get; set; }
    }
}
