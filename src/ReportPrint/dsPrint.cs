using System.Data;

namespace JalroZo.ReportPrint
{
    /// <summary>
    /// The data of a printed sale note (crPreVenta.rpt): its lines in DetalleDoc and one row of the note's
    /// own data in DatosDoc, both filled by frmPreVenta's CargarDatosImprimir in column order, as text.
    /// </summary>
    public class dsPrint : DataSet
    {
        public dsPrint()
        {
            DataSetName = "dsPrint";
            Columnas(Tables.Add("DetalleDoc"), "Cantidad", "Descripcion", "PrecioUnitario", "Importe", "Observacion");
            Columnas(Tables.Add("DatosDoc"), "NroDocumento", "Cliente", "Direccion", "RucDni", "FechaEmision", "FormaPago",
                "Dias", "FechaVence", "Pago", "Vuelto", "EstadoPago", "Total", "Garantia", "TipoCambio", "Descuento", "VueltoSaldo");
        }

        static void Columnas(DataTable tabla, params string[] nombres)
        {
            foreach (string nombre in nombres) tabla.Columns.Add(nombre);
        }
    }
}
