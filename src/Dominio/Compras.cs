/*
 * Data holder for a purchase document: its type, number, date, currency and exchange rate as
 * strings; subtotal, tax and total; the supplier and its city; the carrier with its cost and
 * freight document; payment state, discount, whether tax is included, the warehouse data id and a
 * guide number. Nothing here checks that the amounts agree.
 */
namespace Dominio
{
    public class Compras
    {
        public string TipoComprobante { get; set; }
        public string NroRegCompra { get; set; }
        public string FecRegComprobante { get; set; }
        public string MonedaComprobante { get; set; }
        public string TCambioComprobante { get; set; }
        public double SubTotalComprobante { get; set; }
        public double IGVComprobante { get; set; }
        public double TotalComprobante { get; set; }
        public string LaEmpreProv { get; set; }
        public string ProvCiudad { get; set; }
        public string ElTransportista { get; set; }
        public double CostoTrans { get; set; }
        public string EstadoPago { get; set; }
        public double IGV { get; set; }
        public double ImporteTotal { get; set; }
        public double DescuentoDoc { get; set; }
        public string IncluyeIGV { get; set; }
        public int DatosAlmacenID { get; set; }
        public string NroGuiaR { get; set; }
        public string FecFlete { get; set; }
        public string TipoDocFlete { get; set; }
        public string NroDocFlete { get; set; }
    }
}
