/*
 * Records purchase vouchers in RegCompra and reads them back. Insert and update take their values
 * from the shared Parametros array, so both use the same parameter names; the insert returns the
 * new key through last_insert_id. Deleting a purchase removes its unsold serials, its history
 * lines and the voucher itself, after AlmacenBL has subtracted the stock. The list and detail
 * queries join providers, carriers, products and units for display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ComprasBL
    {
        /// <summary>The highest "001-NNNNNN" number of this voucher type, or null when there is none.</summary>
        public string GenerarNroRegCompraXlibre(string Tipo)
        {
            // Ordering is by text, which matches numeric order while the part after "001-" keeps
            // one width: "001-000010" sorts above "001-000009". With no matching row,
            // ExecuteScalar returns null.
            object nro = Conexion.Escalar("select NroRegCompra from RegCompra where TipoComprobante = @tipo and NroRegCompra like '001-%' order by NroRegCompra desc limit 1",
                "@tipo", Tipo);
            return nro == null ? null : Convert.ToString(nro);
        }

        public int guardarRegistroCompra(Compras reg, double BajarCaja)
        {
            // Takes the pairs from Parametros with idRegCompra 0; the extra @id pair is passed but
            // the insert does not use it. BajarCaja is stored as MontoCaja.
            return Convert.ToInt32(Conexion.Escalar("insert into RegCompra (TipoComprobante, NroRegCompra, FecRegComprobante, MonedaComprobante, TCambioComprobante, SubTotal, IGVComprobante, Total, " +
                "RUCProvedor, ProvCiudad, RUCTransportista, CostoTrans, EstadoPago, IGV, ImporteTotal, DescuentoDoc, IncluyeIGV, DatosAlmacenID, NroGuiaR, FecFlete, TipoDocFlete, NroDocFlete, MontoCaja) " +
                "values (@tipo, @nro, @fecha, @moneda, @tcambio, @subtotal, @igvcomp, @total, @prov, @ciudad, @trans, @costotrans, @estado, @igv, @importe, @descuento, @incluye, @almacen, @guia, @fecflete, @tipoflete, @nroflete, @caja); " +
                "select last_insert_id()", Parametros(reg, BajarCaja, 0)));
        }

        public void ActualizarRegistroCompra(Compras reg, int idRegCompra, double BajarCaja)
        {
            // MontoCaja accumulates: a voucher holding 100 updated with BajarCaja 50 ends at 150,
            // and 0 keeps it. Every other column is overwritten, and the row is found by
            // RegCompraID.
            Conexion.Ejecutar("update RegCompra set TipoComprobante = @tipo, NroRegCompra = @nro, FecRegComprobante = @fecha, MonedaComprobante = @moneda, TCambioComprobante = @tcambio, " +
                "SubTotal = @subtotal, IGVComprobante = @igvcomp, Total = @total, RUCProvedor = @prov, ProvCiudad = @ciudad, RUCTransportista = @trans, CostoTrans = @costotrans, " +
                "EstadoPago = @estado, IGV = @igv, ImporteTotal = @importe, DescuentoDoc = @descuento, IncluyeIGV = @incluye, DatosAlmacenID = @almacen, NroGuiaR = @guia, " +
                "FecFlete = @fecflete, TipoDocFlete = @tipoflete, NroDocFlete = @nroflete, MontoCaja = MontoCaja + @caja where RegCompraID = @id", Parametros(reg, BajarCaja, idRegCompra));
        }

        /// <summary>Deletes the purchase with its history lines and its serials still unsold; the stock was taken back before.</summary>
        public bool EliminarRegistroCompra(int idRegCompra, string DevolverCaja)
        {
            // Serials in any state other than 'ACTIVO' stay in Serie. The three deletes run in
            // order in one command text. Whenever the command completes the result is true;
            // failures surface as exceptions.
            Conexion.Ejecutar("delete from Serie where RegCompraID = @id and Estado = 'ACTIVO'; delete from HistorialAlmacen where RegCompraID = @id; delete from RegCompra where RegCompraID = @id",
                "@id", idRegCompra);
            return true;
        }

        /// <summary>The purchases of a warehouse, newest first, for frmBuscarRegCompra.</summary>
        public DataTable ObtenerListaRegCompra(int idAlmacen)
        {
            // The left join keeps purchases whose RUCProvedor matches no provider, with PROVEEDOR
            // null.
            return Conexion.Tabla("select r.RegCompraID, r.FecRegComprobante as FECHA, r.TipoComprobante as COMPROBANTE, r.NroRegCompra as NUMERO, p.RazonSocial as PROVEEDOR, " +
                "r.MonedaComprobante as MONEDA, r.Total as TOTAL, r.EstadoPago as ESTADO from RegCompra r left join EmpresaProvedor p on p.RUC = r.RUCProvedor " +
                "where r.DatosAlmacenID = @almacen order by r.RegCompraID desc", "@almacen", idAlmacen);
        }

        public DataTable ObtenerRegCompra(int idRegCompra)
        {
            // r.* returns every RegCompra column under its own name, plus the provider and carrier
            // names. Both joins are left joins, so a purchase without a matching provider or
            // carrier still returns its row.
            return Conexion.Tabla("select r.*, p.RazonSocial as Provedor, t.RazonSocial as Transportista from RegCompra r left join EmpresaProvedor p on p.RUC = r.RUCProvedor " +
                "left join Transportista t on t.RUCTrans = r.RUCTransportista where r.RegCompraID = @id", "@id", idRegCompra);
        }

        /// <summary>The lines of a purchase as frmCompras shows them.</summary>
        public DataTable ObtenerDetalleRegCompra(int idRegCompra)
        {
            // Inner joins leave out history lines whose product or unit row is missing. Cantidad
            // is in the unit bought.
            return Conexion.Tabla("select h.HistorialAlmacenID, h.ProductoID, p.Descripcion, h.UnidadID, u.NameUnidad, h.Cantidad, h.CostoTotal, h.PrecioVenta, h.DescuentoMax " +
                "from HistorialAlmacen h join Producto p on p.ProductoID = h.ProductoID join Unidad u on u.UnidadID = h.UnidadID where h.RegCompraID = @id order by h.HistorialAlmacenID",
                "@id", idRegCompra);
        }

        private static object[] Parametros(Compras reg, double BajarCaja, int idRegCompra)
        {
            // Builds the name/value pairs that Conexion expects. The two date strings and
            // TCambioComprobante go through Convert, so unparsable text throws before any SQL
            // runs.
            return new object[] { "@tipo", reg.TipoComprobante, "@nro", reg.NroRegCompra, "@fecha", Convert.ToDateTime(reg.FecRegComprobante),
                "@moneda", reg.MonedaComprobante, "@tcambio", Convert.ToDouble(reg.TCambioComprobante), "@subtotal", reg.SubTotalComprobante,
                "@igvcomp", reg.IGVComprobante, "@total", reg.TotalComprobante, "@prov", reg.LaEmpreProv, "@ciudad", reg.ProvCiudad,
                "@trans", reg.ElTransportista, "@costotrans", reg.CostoTrans, "@estado", reg.EstadoPago, "@igv", reg.IGV,
                "@importe", reg.ImporteTotal, "@descuento", reg.DescuentoDoc, "@incluye", reg.IncluyeIGV, "@almacen", reg.DatosAlmacenID,
                "@guia", reg.NroGuiaR, "@fecflete", Convert.ToDateTime(reg.FecFlete), "@tipoflete", reg.TipoDocFlete, "@nroflete", reg.NroDocFlete,
                "@caja", BajarCaja, "@id", idRegCompra };
        }
    }
}
