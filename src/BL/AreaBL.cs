/*
 * Lists areas by name and registers new ones, giving back the key the table generated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class AreaBL
    {
        public DataTable ObtenerArea()
        {
            return Conexion.Tabla("select AreaID as Codigo, Nombre as Area, Descripcion from Area order by Nombre");
        }

        /// <summary>Registers the area and gives its new code.</summary>
        public int NuevaAreaCod(string NombreArea, string Descripcion)
        {
            // The insert and select last_insert_id() share one command on one connection, so the
            // id read back is the one this insert generated.
            return Convert.ToInt32(Conexion.Escalar("insert into Area (Nombre, Descripcion) values (@nombre, @descripcion); select last_insert_id();",
                "@nombre", NombreArea, "@descripcion", Descripcion));
        }
    }
}
