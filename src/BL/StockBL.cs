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
    }
}
