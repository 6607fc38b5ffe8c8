/*
 * Data holder for a sale before its final document. It keeps the number, date, and currency and
 * exchange rate as strings; the client and address id; the payment form with plazo days and due
 * date; the amount paid and the change or balance; totals, tax, profit and discount; and the
 * employee, warehouse and receipt data. No member computes anything, so SubTotal, Impuesto,
 * Descuento and MontoTotal are not kept consistent here.
 */
namespace Dominio
{
    public class PreVenta
    {
        public string NroPreVenta { get; set; }
        public string FecReg { get; set; }
        public string Moneda { get; set; }
        public string TipoCambio { get; set; }
        public string ElCliente { get; set; }
        public int IdDirecCliente { get; set; }
        public string FormaPago { get; set; }
        public int NroDiasPlaso { get; set; }
        public string FecVence { get; set; }
        public double PagoCon { get; set; }
        public double VueltoSaldo { get; set; }
        public string EstadoPago { get; set; }
        public double SubTotal { get; set; }
        public double Impuesto { get; set; }
        public double MontoTotal { get; set; }
        public string NroProforma { get; set; }
        public double UtilidadTotal { get; set; }
        public int ElEmpleado { get; set; }
        public string ElAlmacen { get; set; }
        public double MontoXRecibo { get; set; }
        public string NroRecibo { get; set; }
        public string DescripDoc { get; set; }
        public string CanjeXCliente { get; set; }
        public double Descuento { get; set; }

        /// <summary>
        /// One line of the sale; unlike DetalleProforma, Cantidad is a double, so fractional
        /// quantities fit.
        /// </summary>
        public class DetallePreVenta
        {
            public int PreVentaID { get; set; }
            public int ProductoID { get; set; }
            public int UnidadID { get; set; }
            public double Cantidad { get; set; }
            public double Precio { get; set; }
            public double Utilidad { get; set; }
            public int Garantia { get; set; }
            public string NameUnidad { get; set; }
            public string NameProduc { get; set; }
        }
    }
}
