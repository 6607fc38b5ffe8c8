using System.Data;

namespace BL
{
    public class StockBL
    {
        /// <summary>The products of the warehouse, with their stock, minimum stock and prices.</summary>
        public DataTable ObtenerProductosXalmacen(int idAlmacen)
        {
            return Conexion.Tabla(
                "select P.ProductoID as ID, P.Codigo as CODIGO, P.NombreProducto as PRODUCTO, PA.Stock as STOCK, P.StockMin as 'STOCK MIN.', " +
                "PA.PrecioCompra as 'PRECIO COMPRA', PA.PrecioVenta as 'PRECIO VENTA' from ProductoAlmacen PA " +
                "inner join Producto P on P.ProductoID = PA.ProductoID where PA.DatosAlmacenID = @almacen order by P.NombreProducto",
                "@almacen", idAlmacen);
        }

        /// <summary>
        /// The product's movements in the warehouse in date order, in base units: purchases in (each line
        /// of HistorialAlmacen) and sale notes out, with the balance after each one.
        /// </summary>
        public DataTable ObtenerKardex(int idProducto, int idAlmacen)
        {
            return Conexion.Tabla(
                "select FECHA, DOCUMENTO, ENTRADA, SALIDA, sum(ENTRADA - SALIDA) over (order by FECHA, ORDEN, ID) as SALDO from (" +
                "select h.FecReg as FECHA, concat('COMPRA ', c.TipoComprobante, ' ', c.NroRegCompra) as DOCUMENTO, h.Cantidad * u.Rendimiento as ENTRADA, 0 as SALIDA, 0 as ORDEN, h.HistorialAlmacenID as ID " +
                "from HistorialAlmacen h inner join RegCompra c on c.RegCompraID = h.RegCompraID inner join Unidad u on u.UnidadID = h.UnidadID " +
                "where h.ProductoID = @producto and h.DatosAlmacenID = @almacen union all " +
                "select v.FecReg, concat('NOTA DE VENTA ', v.Nro), 0, d.Cantidad * u.Rendimiento, 1, d.DetallePreVentaID " +
                "from DetallePreVenta d inner join PreVenta v on v.PreVentaID = d.PreVentaID inner join Unidad u on u.UnidadID = d.UnidadID " +
                "where d.ProductoID = @producto and v.DatosAlmacenID = @almacen) K order by FECHA, ORDEN, ID",
                "@producto", idProducto, "@almacen", idAlmacen);
        }
    }
}
