/*
 * Stores and lists brands in Marca: NuevaMarcaCod inserts one and returns the id that
 * last_insert_id gives in the same batch, and ObtenerMarca lists all brands by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class MarcaBL
    {
        public int NuevaMarcaCod(string Nombre, string Descripcion)
        {
            return Convert.ToInt32(Conexion.Escalar(
                "insert into Marca (Nombre, Descripcion) values (@nombre, @descripcion); select last_insert_id();",
                "@nombre", Nombre, "@descripcion", Descripcion));
        }

        public DataTable ObtenerMarca()
        {
            // The id is renamed to Codigo and the name to Marca in the returned table.
            return Conexion.Tabla("select MarcaID as Codigo, Nombre as Marca, Descripcion from Marca order by Nombre");
        }
    }
}
