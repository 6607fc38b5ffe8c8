/*
 * Stores vehicles and lists them through Conexion, passing values as named parameters rather than
 * building them into the SQL text.
 */
using System.Data;

namespace BL
{
    public class VehiculoBL
    {
        public void guardarVehiculo(string Placa, string Marca, string Modelo, string Descripcion)
        {
            Conexion.Ejecutar("insert into Vehiculo (Placa, Marca, Modelo, Descripcion) values (@placa, @marca, @modelo, @descripcion)",
                "@placa", Placa, "@marca", Marca, "@modelo", Modelo, "@descripcion", Descripcion);
        }

        public DataTable ObtenerListaVehiculos()
        {
            // The list is sorted by Placa, and the aliases give the columns upper-case names.
            return Conexion.Tabla("select Placa as PLACA, Marca as MARCA, Modelo as MODELO, Descripcion as DESCRIPCION from Vehiculo order by Placa");
        }
    }
}
