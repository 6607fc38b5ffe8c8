/*
 * Registers tools with a quantity and lists them by name under upper-case column headers.
 */
using System.Data;

namespace BL
{
    public class HerramientaBL
    {
        public void guardarHerramienta(string Nombre, string Descripcion, int Cantidad)
        {
            // Each call adds a row; a second tool with the same name is not merged into the first.
            Conexion.Ejecutar("insert into Herramienta (Nombre, Descripcion, Cantidad) values (@nombre, @descripcion, @cantidad)",
                "@nombre", Nombre, "@descripcion", Descripcion, "@cantidad", Cantidad);
        }

        public DataTable ObtenerListaHerramientas()
        {
            return Conexion.Tabla("select Nombre as HERRAMIENTA, Descripcion as DESCRIPCION, Cantidad as CANTIDAD from Herramienta order by Nombre");
        }
    }
}
