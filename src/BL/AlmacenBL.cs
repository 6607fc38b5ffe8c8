using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class AlmacenBL
    {
        /// <summary>The product's purchase price: the highest among the warehouses, 0 when it has none.</summary>
        public double PrecioCompra(int idProducto)
        {
            return Convert.ToDouble(Conexion.Escalar(
                "select coalesce(max(PrecioCompra), 0) from ProductoAlmacen where ProductoID = @producto", "@producto", idProducto));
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

        /// <summary>
        /// The products of the category (every one with CodSubLinea 0) in the warehouse (every one with almacen "0"),
        /// only those in stock with "SOLOSTOCK", with their stock, prices and what the sale notes took of them.
        /// </summary>
        public DataTable ObtenerAllProductos(int CodSubLinea, string Determinante, string almacen, string modo)
        {
            return Conexion.Tabla(
                "select p.NombreProducto as Producto, pa.Stock as StockGeneral, pa.PrecioVenta, p.ProductoID, pa.DescuentoMax, pa.PrecioCompra, " +
                "pa.TasaCambio as TCCompra, pa.ProductoAlmacenID as AlmacenID, pa.DatosAlmacenID as idDatosAlmacen, a.Nombre as ALMACEN, " +
                "coalesce((select sum(d.Cantidad * u.Rendimiento) from DetallePreVenta d inner join PreVenta v on v.PreVentaID = d.PreVentaID " +
                "inner join Unidad u on u.UnidadID = d.UnidadID where d.ProductoID = p.ProductoID and v.DatosAlmacenID = pa.DatosAlmacenID), 0) as CantidadVendida " +
                "from Producto p inner join ProductoAlmacen pa on pa.ProductoID = p.ProductoID inner join DatosAlmacen a on a.DatosAlmacenID = pa.DatosAlmacenID " +
                "where p.Tipo = 'PRODUCTO' and (@categoria = 0 or p.CategoriaID = @categoria) and (@almacen = 0 or pa.DatosAlmacenID = @almacen) " +
                "and (@determinante <> 'SOLOSTOCK' or pa.Stock > 0) order by p.NombreProducto",
                "@categoria", CodSubLinea, "@almacen", Convert.ToInt32(almacen), "@determinante", Determinante);
        }
    }
}
