/*
 * Pairs a unit id with its name, which is held in the UNIDAD property.
 */
namespace Dominio
{
    public class UnidadPrincipal
    {
        public int UnidadID { get; set; }
        public string UNIDAD { get; set; }
    }
}
