/*
 * Data holder for a client's name, identity or tax number, contact and address fields, all of them
 * strings including the registration date; the nested DetalleCliente pairs an address id with its
 * text.
 */
namespace Dominio
{
    public class Cliente
    {
        public string NomCliente { get; set; }
        public string RUCDNICLiente { get; set; }
        public string TelefCliente { get; set; }
        public string FecRegCLiente { get; set; }
        public string Email { get; set; }
        public string Contacto { get; set; }
        public string Direccion { get; set; }
        public string Urbanizacion { get; set; }
        public string RefDomiciliaria { get; set; }
        public string Departamento { get; set; }

        public class DetalleCliente
        {
            public int DirecID { get; set; }
            public string DirecCliente { get; set; }
        }
    }
}
