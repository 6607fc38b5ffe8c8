/*
 * Data holder for one product's unit: its names, abbreviation, yield and identifier as strings,
 * and costs per unit with and without discount, plus normal and maximum discount percentages.
 */
namespace Dominio
{
    public class Unidad
    {
        public int UnidadID { get; set; }
        public int ProductoID { get; set; }
        public string NameUnidad { get; set; }
        public string NameAbrevUnid { get; set; }
        public string RendimientoUnid { get; set; }
        public string Identificador { get; set; }
        public double CostoUnit { get; set; }
        public double CostoCompra { get; set; }
        public double CostoXunidad { get; set; }
        public double CostoXunidadDesc { get; set; }
        public double PorcentajeDescuento { get; set; }
        public double PorcentajeDescuentoMax { get; set; }
    }
}
