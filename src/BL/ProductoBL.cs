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
            throw new NotImplementedException();
        }

        public void ActualizarProducto(Producto elProducto)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaProductos(int idCategoria, int idMarca)
        {
            throw new NotImplementedException();
        }

        /// <summary>The services ("Agregar": all of them): Codigo the product's id, Costo the price, CostoManoObra the labour cost.</summary>
        public DataTable ObtenerServicios(string Modo, int idServicio, int idAlmacen)
        {
            return Conexion.Tabla(
                "select p.ProductoID as Codigo, p.NombreProducto as Servicio, p.Descripcion, s.Costo, s.CostoManoObra from Servicio s " +
                "inner join Producto p on p.ProductoID = s.ProductoID order by p.NombreProducto");
        }
    }
}
