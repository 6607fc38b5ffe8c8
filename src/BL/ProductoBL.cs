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

        public DataTable ObtenerServicios(string Modo, int idServicio, int idAlmacen)
        {
            throw new NotImplementedException();
        }
    }
}
