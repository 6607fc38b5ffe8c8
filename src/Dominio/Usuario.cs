/*
 * Logged-in user data as filled by UsuarioBL.ObtenerUsuario; there, Estado holds the cargo name
 * and NameAlmacen holds a DatosAlmacenID.
 */
namespace Dominio
{
    public class Usuario
    {
        public string NombreUsuario { get; set; }
        public string NameUsu { get; set; }
        public string Estado { get; set; }
        public int ElEmpleado { get; set; }
        public int ElCargo { get; set; }
        public string NameAlmacen { get; set; }
    }
}
