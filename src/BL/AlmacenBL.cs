/*
 * Keeps each product's stock and prices per warehouse, plus the history lines of purchases, with
 * every statement run through Conexion. Receiving a purchase adds stock to ProductoAlmacen in base
 * units, using the unit's Rendimiento, and writes a HistorialAlmacen line. Taking back one line or
 * a whole purchase subtracts Cantidad times Rendimiento from the same ProductoAlmacen row. The
 * product listing joins products with their warehouse rows and adds what sale notes of that
 * warehouse took, in the same base units.
 */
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

        /// <summary>
        /// The insert selects from Unidad, so a UnidadID that matches no unit inserts nothing.
        /// Example: StockActual 3 of a unit with Rendimiento 12 and PrecioCompraProd 24 adds 36 to
        /// Stock and stores PrecioCompra 2. When the row hits an existing unique key, Stock
        /// accumulates, but prices and rate are replaced by this purchase's. Unidad keeps the
        /// unconverted prices of the unit bought. Each item is its own command, so an exception
        /// midway leaves earlier items written.
        /// </summary>
        public void guardarProductoAlmacen(List<Almacen> lista, string Tipo)
        {
            // Stock is kept in base units: the quantity bought (StockActual) times the unit's Rendimiento,
            // and the prices of the unit bought become the base unit's prices of the warehouse.
            foreach (Almacen a in lista)
                Conexion.Ejecutar("insert into ProductoAlmacen (ProductoID, DatosAlmacenID, Stock, PrecioVenta, PrecioCompra, DescuentoMax, TasaCambio) " +
                    "select @prod, @almacen, @cant * Rendimiento, @venta / Rendimiento, @compra / Rendimiento, @descuento / Rendimiento, @tasa from Unidad where UnidadID = @unidad " +
                    "on duplicate key update Stock = Stock + values(Stock), PrecioVenta = values(PrecioVenta), PrecioCompra = values(PrecioCompra), " +
                    "DescuentoMax = values(DescuentoMax), TasaCambio = values(TasaCambio); " +
                    "update Unidad set CostoCompra = @compra, CostoXunidad = @venta where UnidadID = @unidad",
                    "@prod", a.elProducto, "@almacen", a.idDatosAlmacen, "@cant", a.StockActual, "@venta", a.PrecioVenta, "@compra", a.PrecioCompraProd,
                    "@descuento", a.DescuentoMax, "@tasa", a.TasaCambio, "@unidad", a.UnidadId);
        }

        /// <summary>
        /// Cantidad stays in the unit bought (CantidadProdIngresa), not multiplied by Rendimiento,
        /// and CostoTotal takes PrecioCompraProd. The rate and document type come from the
        /// arguments and are the same for every line. An unparsable FecReg throws on that item,
        /// after earlier lines were inserted.
        /// </summary>
        public void guardarProductoHistorialAlmacen(List<Almacen> lista, double TCambio, string TipoDoc)
        {
            // AlmacenID carries the warehouse here.
            foreach (Almacen a in lista)
                Conexion.Ejecutar("insert into HistorialAlmacen (RegCompraID, ProductoID, UnidadID, DatosAlmacenID, FecReg, Cantidad, CostoTotal, PrecioVenta, DescuentoMax, TasaCambio, TipoDoc) " +
                    "values (@compra, @prod, @unidad, @almacen, @fecha, @cant, @costo, @venta, @descuento, @tasa, @tipo)",
                    "@compra", a.elRegCompra, "@prod", a.elProducto, "@unidad", a.UnidadId, "@almacen", a.AlmacenID, "@fecha", Convert.ToDateTime(a.FecReg),
                    "@cant", a.CantidadProdIngresa, "@costo", a.PrecioCompraProd, "@venta", a.PrecioVenta, "@descuento", a.DescuentoMax, "@tasa", TCambio, "@tipo", TipoDoc);
        }

        /// <summary>
        /// Rows are found by HistorialAlmacenID, and every line gets the warehouse idAlmacen from
        /// the argument. An id matching no line updates nothing and raises no error.
        /// ProductoAlmacen stock is not changed here.
        /// </summary>
        public void ActualizarProductoHistorialAlmacen(List<Almacen> lista, double TCambio, string TipoDoc, int idAlmacen)
        {
            // AlmacenID carries the history line here.
            foreach (Almacen a in lista)
                Conexion.Ejecutar("update HistorialAlmacen set ProductoID = @prod, UnidadID = @unidad, DatosAlmacenID = @almacen, FecReg = @fecha, Cantidad = @cant, CostoTotal = @costo, " +
                    "PrecioVenta = @venta, DescuentoMax = @descuento, TasaCambio = @tasa, TipoDoc = @tipo where HistorialAlmacenID = @id",
                    "@prod", a.elProducto, "@unidad", a.UnidadId, "@almacen", idAlmacen, "@fecha", Convert.ToDateTime(a.FecReg), "@cant", a.CantidadProdIngresa,
                    "@costo", a.PrecioCompraProd, "@venta", a.PrecioVenta, "@descuento", a.DescuentoMax, "@tasa", TCambio, "@tipo", TipoDoc, "@id", a.AlmacenID);
        }

        /// <summary>
        /// Example: Cantidad 2 of a unit with Rendimiento 6 takes 12 off the product's stock in
        /// that warehouse. The delete also requires the line to belong to idRegCompra.
        /// </summary>
        public void QuitarProductoCompra(int HAID, int ProductoID, double Cantidad, int idUnid, int idDatoAlmacen, int idRegCompra)
        {
            Conexion.Ejecutar("update ProductoAlmacen set Stock = Stock - @cant * (select Rendimiento from Unidad where UnidadID = @unidad) where ProductoID = @prod and DatosAlmacenID = @almacen; " +
                "delete from HistorialAlmacen where HistorialAlmacenID = @id and RegCompraID = @compra",
                "@cant", Cantidad, "@unidad", idUnid, "@prod", ProductoID, "@almacen", idDatoAlmacen, "@id", HAID, "@compra", idRegCompra);
        }

        /// <summary>
        /// Runs before ComprasBL.EliminarRegistroCompra, which deletes the history lines but leaves
        /// stock alone. Example: StockMin 5 with a unit of Rendimiento 10 takes 50 off. laCategoria
        /// and laMarca must hold numeric text for Convert.ToInt32.
        /// </summary>
        public void ActualizarStockAlmacen(List<Producto> lista, int idRegCompra)
        {
            // From a deleted purchase: laCategoria carries the unit, laMarca the warehouse and StockMin the quantity.
            foreach (Producto p in lista)
                Conexion.Ejecutar("update ProductoAlmacen set Stock = Stock - @cant * (select Rendimiento from Unidad where UnidadID = @unidad) where ProductoID = @prod and DatosAlmacenID = @almacen",
                    "@cant", p.StockMin, "@unidad", Convert.ToInt32(p.laCategoria), "@prod", p.ProductoID, "@almacen", Convert.ToInt32(p.laMarca));
        }

        /// <summary>
        /// The products of the category (every one with CodSubLinea 0) in the warehouse (every one with almacen "0"),
        /// only those in stock with "SOLOSTOCK", with their stock, prices and what the sale notes took of them.
        /// </summary>
        public DataTable ObtenerAllProductos(int CodSubLinea, string Determinante, string almacen, string modo)
        {
            // Each row is one product in one warehouse, limited to products with Tipo 'PRODUCTO'.
            // CantidadVendida sums Cantidad times Rendimiento over that product's lines in sale
            // notes of the same warehouse, so it is in the same units as Stock, and it is 0 when
            // there are none. almacen must parse as an integer.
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
