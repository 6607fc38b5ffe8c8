/*
 * Logs a user in: the database hashes the given password with SHA-256 and compares it there, and
 * each matching row becomes a Usuario.
 */
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class UsuarioBL
    {
        /// <summary>
        /// The user whose name and password match, empty when none does. The password never
        /// leaves the database.
        /// </summary>
        public List<Usuario> ObtenerUsuario(string NombreUsuario, string Clave)
        {
            List<Usuario> lista = new List<Usuario>();
            // The inner joins drop a user whose employee or cargo row is missing, and employees
            // whose Estado is not 'ACTIVO' are left out, so a correct password can still give an
            // empty list.
            DataTable tabla = Conexion.Tabla(
                "select U.NombreUsuario, E.Nombre, C.Cargo, E.EmpleadoID, C.CargoID, U.DatosAlmacenID from Usuario U " +
                "inner join Empleado E on E.EmpleadoID = U.EmpleadoID inner join Cargo C on C.CargoID = U.CargoID " +
                "where U.NombreUsuario = @usuario and U.Clave = sha2(@clave, 256) and E.Estado = 'ACTIVO'",
                "@usuario", NombreUsuario, "@clave", Clave);
            // In each Usuario, Estado receives the cargo name, and NameAlmacen receives
            // DatosAlmacenID as text.
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Usuario
                {
                    NombreUsuario = fila["NombreUsuario"].ToString(),
                    NameUsu = fila["Nombre"].ToString(),
                    Estado = fila["Cargo"].ToString(),
                    ElEmpleado = System.Convert.ToInt32(fila["EmpleadoID"]),
                    ElCargo = System.Convert.ToInt32(fila["CargoID"]),
                    NameAlmacen = fila["DatosAlmacenID"].ToString()
                });
            return lista;
        }
    }
}
