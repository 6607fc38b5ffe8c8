using System;

namespace BL
{
    public class ServicioBL
    {
        /// <summary>
        /// A service is a product of Tipo 'SERVICIO' with its costs in Servicio, and one unit
        /// ('SERVICIO') in the warehouse, which a sale note takes when it sells it.
        /// </summary>
        public void guardarServicio(string Servicio, string Descripcion, double Costo, double CostoManoObra, int idAlmacen)
        {
            int id = Convert.ToInt32(Conexion.Escalar(
                "insert into Producto (Codigo, NombreProducto, Descripcion, Tipo) values ('', @servicio, @descripcion, 'SERVICIO'); select last_insert_id();",
                "@servicio", Servicio, "@descripcion", Descripcion));
            Conexion.Ejecutar("insert into Servicio (ProductoID, Costo, CostoManoObra) values (@id, @costo, @manoobra); " +
                "insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid, Rendimiento, CostoXunidad) values (@id, @almacen, 'SERVICIO', 'SER', 1, @costo)",
                "@id", id, "@costo", Costo, "@manoobra", CostoManoObra, "@almacen", idAlmacen);
        }
    }
}
