using System.Data;

namespace BL
{
    public class DatosAlmacenBL
    {
        public DataTable ObtenerDatosAlmacen()
        {
            return Conexion.Tabla("select DatosAlmacenID as ID, Nombre as ALMACEN from DatosAlmacen order by DatosAlmacenID");
        }
    }
}
