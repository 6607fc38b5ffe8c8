/*
 * Data holder for a supplier company: id, company name, tax number, registration date as a string,
 * address, line of business and phone.
 */
namespace Dominio
{
    public class EmpresaProvedor
    {
        public int EmpresaProvedorID { get; set; }
        public string RazonSocialEmpreProv { get; set; }
        public string EmpresaProvRUC { get; set; }
        public string FecRegEP { get; set; }
        public string Direccion { get; set; }
        public string Rubro { get; set; }
        public string Telefono { get; set; }
    }
}
