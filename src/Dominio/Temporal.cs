/*
 * Holds an exchange rate, an IGV value and the sales currency.
 */
namespace Dominio
{
    public class Temporal
    {
        public double TasaCambio { get; set; }
        public double IGV { get; set; }
        public string MonedaVentas { get; set; }
    }
}
