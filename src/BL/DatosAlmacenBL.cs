/*
 * Lists warehouses by id and registers new ones; these ids are what the other BL classes store as
 * DatosAlmacenID.
 */
using System.Data;

namespace BL
{
    public class DatosAlmacenBL
    {
        public DataTable ObtenerDatosAlmacen()
        {
            return Conexion.Tabla("select DatosAlmacenID as ID, Nombre as ALMACEN from DatosAlmacen order by DatosAlmacenID");
        }

        public void guardarDatosAlmacen(string Nombre, string Direccion, string Telefono, string Ruc)
        {
            // Unlike the area and category inserts, this gives no new key back.
            Conexion.Ejecutar("insert into DatosAlmacen (Nombre, Direccion, Telefono, Ruc) values (@nombre, @direccion, @telefono, @ruc)",
                "@nombre", Nombre, "@direccion", Direccion, "@telefono", Telefono, "@ruc", Ruc);
        }
    }
}
