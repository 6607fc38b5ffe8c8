/*
 * Data holder for one serial number of a product: its supplier warranty, exit date and state, plus
 * the type and id of the sale document.
 */
namespace Dominio
{
    public class Serie
    {
        public int SerieID { get; set; }
        public int ProductoID { get; set; }
        public string NroSerie { get; set; }
        public string GarantiaProvedor { get; set; }
        public string NameProduc { get; set; }
        public string FecSalidaSerie { get; set; }
        public string Estado { get; set; }
        public string TipoComprobanteVenta { get; set; }
        public int ComprobanteIDVenta { get; set; }
    }
}
