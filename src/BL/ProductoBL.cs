/*
 * Saves, updates and lists rows of Producto, and lists services joined to their product rows.
 * guardarProducto returns the new id from last_insert_id, ActualizarProducto keeps the stored code
 * or name when the given one is empty, and ObtenerListaProductos filters through SQL conditions in
 * which a sentinel value turns a filter off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ProductoBL
    {
        public int guardarProducto(Producto elProducto)
        {
            // laCategoria and laMarca are converted to int ids; the returned value is the id MySQL
            // assigned in the same batch.
            return Convert.ToInt32(Conexion.Escalar(
                "insert into Producto (Codigo, NombreProducto, CategoriaID, MarcaID, StockMin, Descripcion, Tipo) values (@codigo, @nombre, @categoria, @marca, @stockmin, @descripcion, @tipo); select last_insert_id();",
                "@codigo", elProducto.Codigo, "@nombre", elProducto.Nombre, "@categoria", Convert.ToInt32(elProducto.laCategoria),
                "@marca", Convert.ToInt32(elProducto.laMarca), "@stockmin", elProducto.StockMin, "@descripcion", elProducto.Descripcion, "@tipo", elProducto.Tipo));
        }

        public void ActualizarProducto(Producto elProducto)
        {
            // An empty Codigo or Nombre means unchanged.
            Conexion.Ejecutar(
                "update Producto set Codigo = if(@codigo = '', Codigo, @codigo), NombreProducto = if(@nombre = '', NombreProducto, @nombre), CategoriaID = @categoria, MarcaID = @marca, StockMin = @stockmin, Descripcion = @descripcion, Tipo = @tipo where ProductoID = @id",
                "@codigo", elProducto.Codigo, "@nombre", elProducto.Nombre, "@categoria", Convert.ToInt32(elProducto.laCategoria),
                "@marca", Convert.ToInt32(elProducto.laMarca), "@stockmin", elProducto.StockMin, "@descripcion", elProducto.Descripcion, "@tipo", elProducto.Tipo,
                "@id", elProducto.ProductoID);
        }

        public DataTable ObtenerListaProductos(int idCategoria, int idMarca, string Tipo = "PRODUCTO")
        {
            // idCategoria 0 lists every category, idMarca -1 every brand, Tipo "" products and services.
            return Conexion.Tabla(
                "select StockMin, ProductoID as Codigo, CategoriaID as SubLineaID, MarcaID, Codigo as AlmacenCod, NombreProducto as Producto, Descripcion from Producto where (@categoria = 0 or CategoriaID = @categoria) and (@marca = -1 or MarcaID = @marca) and (@tipo = '' or Tipo = @tipo) order by Descripcion",
                "@categoria", idCategoria, "@marca", idMarca, "@tipo", Tipo);
        }

        /// <summary>The services ("Agregar": all of them): Codigo the product's id, Costo the price, CostoManoObra the labour cost.</summary>
        public DataTable ObtenerServicios(string Modo, int idServicio, int idAlmacen)
        {
            // The inner join lists only Servicio rows whose ProductoID has a product row, ordered
            // by the product's name.
            return Conexion.Tabla(
                "select p.ProductoID as Codigo, p.NombreProducto as Servicio, p.Descripcion, s.Costo, s.CostoManoObra from Servicio s " +
                "inner join Producto p on p.ProductoID = s.ProductoID order by p.NombreProducto");
        }
    }
}
