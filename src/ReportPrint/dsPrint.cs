using System.Data;
using System.Linq;

namespace JalroZo.ReportPrint
{
    /// <summary>A printed sale note: its lines (DetalleDoc) and its header, payment and totals (DatosDoc), all as text.</summary>
    public class dsPrint : DataSet
    {
        public dsPrint()
        {
            DataSetName = "dsPrint";
            Tables.Add("DetalleDoc").Columns.AddRange(Columnas("Cantidad", "Descripcion", "PrecioUnitario", "Importe", "Observacion"));
            Tables.Add("DatosDoc").Columns.AddRange(Columnas("NroDoc", "Cliente", "Direccion", "RucDni", "FecEmision", "FormaPago", "NroDias",
                "FecVence", "PagoCon", "VueltoSaldo", "EstadoPago", "Total", "Canje", "TipoCambio", "Descuento", "NameVueltoSaldo"));
        }

        private static DataColumn[] Columnas(params string[] nombres)
        {
            return nombres.Select(n => new DataColumn(n)).ToArray();
        }
    }
}
