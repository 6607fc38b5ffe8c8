/*
 * Adds categories, returning each new key, and lists all categories by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CategoriaBL
    {
        public int NuevaCategoriaCod(string Nombre, string Descripcion)
        {
            // Insert and last_insert_id run in one command on one connection, so the key read is
            // this insert's.
            return Convert.ToInt32(Conexion.Escalar(
                "insert into Categoria (Nombre, Descripcion) values (@nombre, @descripcion); select last_insert_id();",
                "@nombre", Nombre, "@descripcion", Descripcion));
        }

        public DataTable ObtenerCategoria(string Tipo)
        {
            return Conexion.Tabla("select CategoriaID as Codigo, Nombre as Categoria, Descripcion from Categoria order by Nombre");
        }
    }
}
