/*
 * Data holder for a carrier: id, tax number, company name, address, phone, email and registration
 * date, all of them text except the id.
 */
namespace Dominio
{
    public class Transportista
    {
        public int TransportistaID { get; set; }
        public string RUCTransp { get; set; }
        public string RazonSocialTransp { get; set; }
        public string DirecTransp { get; set; }
        public string TelefTransp { get; set; }
        public string EmailTransp { get; set; }
        public string FecRegTransp { get; set; }
    }
}
