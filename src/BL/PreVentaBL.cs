/*
 * Keeps sale notes (PreVenta headers and their DetallePreVenta lines) in step with each
 * warehouse's stock in ProductoAlmacen. A note is created with RegistrarPreVenta, and its returned
 * id must be set on the lines before RegistrarDetallePreVenta stores them. Storing a line
 * subtracts Cantidad times its unit's Rendimiento base units from the warehouse's stock, and
 * removing lines or the whole note adds the stored amount back. VerificarStock runs before every
 * insertion; on a shortage it deletes a header left with no lines and then throws. Valores builds
 * the header parameters shared by the insert and the update as alternating name/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class PreVentaBL
    {
        /// <summary>Rewrites the note's header; a non-empty NroPreVenta renumbers it.</summary>
        public void ActualizarPreVenta(PreVenta laPreVenta, int idPreVenta, string NroPreVenta)
        {
            // When @nro is '' the stored number stays. NombreCliente, RUCDNI, Direccion and
            // DatosAlmacenID are not in this update, so they keep their registered values. Every
            // other header column is overwritten from laPreVenta through Valores, with @nro and
            // @id appended.
            Conexion.Ejecutar(
                "update PreVenta set Nro = if(@nro = '', Nro, @nro), FecReg = @fecha, Moneda = @moneda, TipoCambio = @tcambio, ClienteID = @cliente, " +
                "IdDirecCliente = @direc, FormaPago = @forma, NroDiaPlaso = @dias, FecVence = @vence, PagoCon = @pago, VueltoSaldo = @vuelto, " +
                "EstadoPago = @estado, SubTotal = @subtotal, Impuesto = @impuesto, MontoTotal = @total, NroProforma = @proforma, UtilidadTotal = @utilidad, " +
                "EmpleadoID = @empleado, MontoXRecibo = @xrecibo, NroRecIngreso = @recibo, DescripDoc = @descrip, CanjeXCliente = @canje, Descuento = @descuento " +
                "where PreVentaID = @id",
                Valores(laPreVenta, "@nro", NroPreVenta, "@id", idPreVenta));
        }

        public List<PreVenta.DetallePreVenta> ObtenerDetallePreVentaEmitida(int idPreVenta)
        {
            List<PreVenta.DetallePreVenta> lista = new List<PreVenta.DetallePreVenta>();
            // The inner joins leave out any line whose UnidadID or ProductoID has no matching row.
            // Ordering by DetallePreVentaID returns the lines in the order they were stored.
            DataTable tabla = Conexion.Tabla(
                "select d.*, u.NameUnidad, p.NombreProducto from DetallePreVenta d inner join Unidad u on u.UnidadID = d.UnidadID " +
                "inner join Producto p on p.ProductoID = d.ProductoID where d.PreVentaID = @id order by d.DetallePreVentaID", "@id", idPreVenta);
            // Each row becomes one DetallePreVenta, and NameProduc is read from the product's
            // NombreProducto.
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new PreVenta.DetallePreVenta
                {
                    PreVentaID = Convert.ToInt32(fila["PreVentaID"]),
                    ProductoID = Convert.ToInt32(fila["ProductoID"]),
                    UnidadID = Convert.ToInt32(fila["UnidadID"]),
                    Cantidad = Convert.ToDouble(fila["Cantidad"]),
                    Precio = Convert.ToDouble(fila["Precio"]),
                    Utilidad = Convert.ToDouble(fila["Utilidad"]),
                    Garantia = Convert.ToInt32(fila["Garantia"]),
                    NameUnidad = fila["NameUnidad"].ToString(),
                    NameProduc = fila["NombreProducto"].ToString()
                });
            return lista;
        }

        /// <summary>Removes the stored lines of these products and puts their quantity back in the stock.</summary>
        public void EliminarProductoRegistradoDeDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            foreach (PreVenta.DetallePreVenta detalle in lista)
            {
                // The amount added back comes from the stored line, not from detalle's Cantidad.
                // For example, 2 stored units of Rendimiento 12 return 24 base units. Only
                // detalle's PreVentaID and ProductoID are read. This update must run before the
                // delete because it joins through the stored line; when no line is stored, nothing
                // changes.
                Conexion.Ejecutar(
                    "update ProductoAlmacen pa inner join DetallePreVenta d on d.ProductoID = pa.ProductoID inner join Unidad u on u.UnidadID = d.UnidadID " +
                    "set pa.Stock = pa.Stock + d.Cantidad * u.Rendimiento where d.PreVentaID = @id and d.ProductoID = @producto and pa.DatosAlmacenID = @almacen",
                    "@id", detalle.PreVentaID, "@producto", detalle.ProductoID, "@almacen", idAlmacen);
                // Deletes every line of that product in the note, not just one.
                Conexion.Ejecutar("delete from DetallePreVenta where PreVentaID = @id and ProductoID = @producto",
                    "@id", detalle.PreVentaID, "@producto", detalle.ProductoID);
            }
        }

        /// <summary>The highest number of the warehouse's notes, null when it has none.</summary>
        public string ObtenerCodigoParaPreventa(int idAlmacen)
        {
            object nro = Conexion.Escalar("select max(Nro) from PreVenta where DatosAlmacenID = @almacen", "@almacen", idAlmacen);
            // max over no rows gives SQL NULL, which arrives as DBNull.Value; that and a null
            // result both become null.
            return nro == null || nro == DBNull.Value ? null : nro.ToString();
        }

        /// <summary>Stores the header with the client's name, document and address as typed; gives its id.</summary>
        public int RegistrarPreVenta(PreVenta laPreVenta, string NombreCliente, string DniRuc, string Direccion)
        {
            // The new id comes from last_insert_id in the same batch. The number is taken from
            // NroPreVenta, and the warehouse is ElAlmacen converted to an int.
            return Convert.ToInt32(Conexion.Escalar(
                "insert into PreVenta (Nro, FecReg, Moneda, TipoCambio, ClienteID, NombreCliente, RUCDNI, Direccion, IdDirecCliente, FormaPago, NroDiaPlaso, " +
                "FecVence, PagoCon, VueltoSaldo, EstadoPago, SubTotal, Impuesto, MontoTotal, NroProforma, UtilidadTotal, EmpleadoID, DatosAlmacenID, " +
                "MontoXRecibo, NroRecIngreso, DescripDoc, CanjeXCliente, Descuento) values (@nro, @fecha, @moneda, @tcambio, @cliente, @nombre, @dni, " +
                "@direccion, @direc, @forma, @dias, @vence, @pago, @vuelto, @estado, @subtotal, @impuesto, @total, @proforma, @utilidad, @empleado, " +
                "@almacen, @xrecibo, @recibo, @descrip, @canje, @descuento); select last_insert_id();",
                Valores(laPreVenta, "@nro", laPreVenta.NroPreVenta, "@nombre", NombreCliente, "@dni", DniRuc, "@direccion", Direccion,
                    "@almacen", Convert.ToInt32(laPreVenta.ElAlmacen))));
        }

        /// <summary>Stores the new lines and takes their quantity from the warehouse's stock, refusing one the stock can't cover.</summary>
        public void RegistrarDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            // Every line is checked before any is stored, so a shortage in any line throws with
            // none of this list inserted and the stock untouched.
            foreach (PreVenta.DetallePreVenta detalle in lista)
                VerificarStock(detalle, idAlmacen, 0);
            foreach (PreVenta.DetallePreVenta detalle in lista)
            {
                Conexion.Ejecutar(
                    "insert into DetallePreVenta (PreVentaID, ProductoID, UnidadID, Cantidad, Precio, Utilidad, Garantia) values (@id, @producto, @unidad, @cantidad, @precio, @utilidad, @garantia)",
                    "@id", detalle.PreVentaID, "@producto", detalle.ProductoID, "@unidad", detalle.UnidadID, "@cantidad", detalle.Cantidad,
                    "@precio", detalle.Precio, "@utilidad", detalle.Utilidad, "@garantia", detalle.Garantia);
                // Takes Cantidad times the Rendimiento of the line's unit, so 3 units of
                // Rendimiento 12 take 36 base units. If the product has no ProductoAlmacen row in
                // this warehouse, the update matches nothing.
                Conexion.Ejecutar(
                    "update ProductoAlmacen pa inner join Unidad u on u.UnidadID = @unidad set pa.Stock = pa.Stock - @cantidad * u.Rendimiento " +
                    "where pa.ProductoID = @producto and pa.DatosAlmacenID = @almacen",
                    "@unidad", detalle.UnidadID, "@cantidad", detalle.Cantidad, "@producto", detalle.ProductoID, "@almacen", idAlmacen);
            }
        }

        /// <summary>Rewrites changed lines; the stock takes back the stored quantity and gives the new one.</summary>
        public void ActualizarDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            // Devuelto is the stored line's quantity in base units, because that amount returns to
            // stock before the new one is taken. For example, stored 2×6 = 12, stock 5 and new 3×6
            // = 18 give 5 + 12 − 18 = −1, which throws.
            foreach (PreVenta.DetallePreVenta detalle in lista)
                VerificarStock(detalle, idAlmacen, Convert.ToDouble(Conexion.Escalar(
                    "select d.Cantidad * u.Rendimiento from DetallePreVenta d inner join Unidad u on u.UnidadID = d.UnidadID where d.PreVentaID = @id and d.ProductoID = @producto",
                    "@id", detalle.PreVentaID, "@producto", detalle.ProductoID)));
            // Lines are replaced one at a time: removal gives back the stored amount, then
            // re-registration takes the new one.
            foreach (PreVenta.DetallePreVenta detalle in lista)
            {
                // Removal must come first. The stock then already holds the returned quantity, so
                // the check inside RegistrarDetallePreVenta, with Devuelto 0, sees the same figure
                // as the first pass.
                EliminarProductoRegistradoDeDetallePreVenta(new List<PreVenta.DetallePreVenta> { detalle }, idAlmacen);
                RegistrarDetallePreVenta(new List<PreVenta.DetallePreVenta> { detalle }, idAlmacen);
            }
        }

        /// <summary>Deletes the note, putting back in the stock what its remaining lines took.</summary>
        public void EliminarPreVenta(int idPreVenta)
        {
            // Runs as one batch. Stock is restored only in the note's own warehouse, then the
            // lines and then the header are deleted. The update must come first because it joins
            // through the lines.
            Conexion.Ejecutar(
                "update ProductoAlmacen pa inner join DetallePreVenta d on d.ProductoID = pa.ProductoID inner join Unidad u on u.UnidadID = d.UnidadID " +
                "inner join PreVenta v on v.PreVentaID = d.PreVentaID set pa.Stock = pa.Stock + d.Cantidad * u.Rendimiento " +
                "where d.PreVentaID = @id and pa.DatosAlmacenID = v.DatosAlmacenID; " +
                "delete from DetallePreVenta where PreVentaID = @id; delete from PreVenta where PreVentaID = @id", "@id", idPreVenta);
        }

        /// <summary>The warehouse's notes issued between the two dates (from the first one when FecInicio is "0").</summary>
        public DataTable ObtenerListaPreVentasEmitidas(string FecInicio, string FecFin, int idEmpleado, int idAlmacen)
        {
            // The name and RUCDNI come from Cliente when ClienteID matches; through the left join,
            // a note without a client row falls back to the values typed into it. FecInicio "0"
            // sends NULL, which removes the lower bound. Both bounds are cut to midnight of their
            // day by .Date.
            return Conexion.Tabla(
                "select v.PreVentaID, v.Nro, v.FecReg, coalesce(c.Nombre, v.NombreCliente) as Cliente, v.Moneda, v.MontoTotal, v.EstadoPago, " +
                "v.ClienteID, v.NroProforma, v.FormaPago, v.NroDiaPlaso, v.FecVence, v.PagoCon, v.VueltoSaldo, v.TipoCambio, " +
                "coalesce(c.RUCDNI, v.RUCDNI) as RUC_DNI_Cliente, v.Descuento, v.DatosAlmacenID, v.NroRecIngreso, v.MontoXRecibo, v.CanjeXCliente, " +
                "v.IdDirecCliente from PreVenta v left join Cliente c on c.ClienteID = v.ClienteID " +
                "where v.DatosAlmacenID = @almacen and (@desde is null or v.FecReg >= @desde) and v.FecReg <= @hasta order by v.Nro",
                "@almacen", idAlmacen, "@desde", FecInicio == "0" ? (object)DBNull.Value : Convert.ToDateTime(FecInicio).Date,
                "@hasta", Convert.ToDateTime(FecFin).Date);
        }

        /// <summary>
        /// Throws when the warehouse's stock of a product, plus what the line already took (Devuelto), can't cover it;
        /// a note left with no lines (one just registered) is removed first.
        /// </summary>
        private void VerificarStock(PreVenta.DetallePreVenta detalle, int idAlmacen, double Devuelto)
        {
            // Queda is the stock plus Devuelto minus what is needed: stock 10, Devuelto 0 and 3
            // units of Rendimiento 4 give 10 − 12 = −2. Only a product of Tipo 'PRODUCTO' with a
            // stock row in this warehouse returns a row.
            DataTable tabla = Conexion.Tabla(
                "select p.NombreProducto, pa.Stock + @devuelto - @cantidad * u.Rendimiento as Queda from ProductoAlmacen pa " +
                "inner join Producto p on p.ProductoID = pa.ProductoID inner join Unidad u on u.UnidadID = @unidad " +
                "where pa.ProductoID = @producto and pa.DatosAlmacenID = @almacen and p.Tipo = 'PRODUCTO'",
                "@devuelto", Devuelto, "@cantidad", detalle.Cantidad, "@unidad", detalle.UnidadID, "@producto", detalle.ProductoID, "@almacen", idAlmacen);
            // When there is no row, as for services or products not held in the warehouse, the
            // check passes. A Queda of exactly 0 also passes.
            if (tabla.Rows.Count > 0 && Convert.ToDouble(tabla.Rows[0]["Queda"]) < 0)
            {
                // Removes the header only when it has no lines, which covers a note just
                // registered whose lines failed; a note with stored lines is kept.
                Conexion.Ejecutar("delete from PreVenta where PreVentaID = @id and not exists (select * from DetallePreVenta where PreVentaID = @id)",
                    "@id", detalle.PreVentaID);
                // The message names the product that ran short.
                throw new Exception("STOCK INSUFICIENTE DE " + tabla.Rows[0]["NombreProducto"]);
            }
        }

        /// <summary>The header's values as command parameters, followed by the extra pairs given.</summary>
        private static object[] Valores(PreVenta p, params object[] extra)
        {
            // Conexion receives alternating names and values. A null NroProforma, NroRecibo or
            // DescripDoc is sent as "", and both dates go through Convert.ToDateTime.
            List<object> valores = new List<object> {
                "@fecha", Convert.ToDateTime(p.FecReg), "@moneda", p.Moneda, "@tcambio", p.TipoCambio, "@cliente", Convert.ToInt32(p.ElCliente),
                "@direc", p.IdDirecCliente, "@forma", p.FormaPago, "@dias", p.NroDiasPlaso, "@vence", Convert.ToDateTime(p.FecVence),
                "@pago", p.PagoCon, "@vuelto", p.VueltoSaldo, "@estado", p.EstadoPago, "@subtotal", p.SubTotal, "@impuesto", p.Impuesto,
                "@total", p.MontoTotal, "@proforma", p.NroProforma ?? "", "@utilidad", p.UtilidadTotal, "@empleado", p.ElEmpleado,
                "@xrecibo", p.MontoXRecibo, "@recibo", p.NroRecibo ?? "", "@descrip", p.DescripDoc ?? "", "@canje", p.CanjeXCliente, "@descuento", p.Descuento };
            // The caller's pairs come after the header's, so each caller adds @nro and its own
            // keys.
            valores.AddRange(extra);
            return valores.ToArray();
        }
    }
}
