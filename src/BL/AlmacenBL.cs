using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class AlmacenBL
    {
        public double PrecioCompra(int idProducto)
        {
            throw new NotImplementedException();
        }

        public void guardarProductoAlmacen(List<Almacen> lista, string Tipo)
        {
            throw new NotImplementedException();
        }

        public void guardarProductoHistorialAlmacen(List<Almacen> lista, double TCambio, string TipoDoc)
        {
            throw new NotImplementedException();
        }

        public void ActualizarProductoHistorialAlmacen(List<Almacen> lista, double TCambio, string TipoDoc, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public void QuitarProductoCompra(int HAID, int ProductoID, int Cantidad, int idUnid, int idDatoAlmacen, int idRegCompra)
        {
            throw new NotImplementedException();
        }

        public void ActualizarStockAlmacen(List<Producto> lista, int idRegCompra)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerAllProductos(int CodSubLinea, string Determinante, string almacen, string modo)
        {
            throw new NotImplementedException();
        }
    }
}
