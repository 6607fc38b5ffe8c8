/*
 * Data holder with no logic for a stock record: ids of the warehouse data, product, unit and
 * purchase record; prices, stock, discount and exchange rate as doubles; and a registration date
 * kept as a string.
 */
namespace Dominio
{
    public class Almacen
    {
        public int AlmacenID { get; set; }
        public int idDatosAlmacen { get; set; }
        public int elProducto { get; set; }
        public int UnidadId { get; set; }
        public int elRegCompra { get; set; }
        public double PrecioVenta { get; set; }
        public double PrecioCompraProd { get; set; }
        public double StockActual { get; set; }
        public double DescuentoMax { get; set; }
        public double TasaCambio { get; set; }
        public double CantidadProdIngresa { get; set; }
        public string FecReg { get; set; }
    }
}
