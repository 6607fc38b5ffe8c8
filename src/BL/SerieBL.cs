using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class SerieBL
    {
        /// <summary>Stores the serials of a purchase (frmRegSerie), available (ACTIVO) until a sale note takes them.</summary>
        public void GuardarSeriesCompra(List<Serie> lista, int idRegCompra, int idAlmacen)
        {
            foreach (Serie s in lista)
                Conexion.Ejecutar("insert into Serie (ProductoID, DatosAlmacenID, NroSerie, GarantiaProvedor, RegCompraID) values (@prod, @almacen, @serie, @garantia, @compra)",
                    "@prod", s.ProductoID, "@almacen", idAlmacen, "@serie", s.NroSerie, "@garantia", s.GarantiaProvedor, "@compra", idRegCompra);
        }

        /// <summary>Removes serials taken out of a purchase; a serial already sold stays.</summary>
        public void EliminarSeries(List<int> lista)
        {
            foreach (int id in lista)
                Conexion.Ejecutar("delete from Serie where SerieID = @id and Estado = 'ACTIVO'", "@id", id);
        }

        public DataTable ObtenerSeriesXcompra(int idRegCompra)
        {
            return Conexion.Tabla("select ProductoID, NroSerie, GarantiaProvedor, SerieID from Serie where RegCompraID = @compra order by SerieID", "@compra", idRegCompra);
        }

        /// <summary>Makes the serial numbers available again (ACTIVO), free of the document that had taken them.</summary>
        public void ActivarSerieVendida(List<Serie> lista)
        {
            foreach (Serie laSerie in lista)
                Conexion.Ejecutar(
                    "update Serie set Estado = 'ACTIVO', FecSalidaSerie = null, TipoComprobanteVenta = null, ComprobanteIDVenta = null where SerieID = @id",
                    "@id", laSerie.SerieID);
        }

        /// <summary>The product's serial numbers still available in the warehouse.</summary>
        public DataTable ObtenerSeriePorProducto(int idProducto, int idAlmacen)
        {
            return Conexion.Tabla(
                "select s.SerieID, s.ProductoID, p.NombreProducto as NameProduc, s.GarantiaProvedor, s.NroSerie as SERIE from Serie s " +
                "inner join Producto p on p.ProductoID = s.ProductoID where s.ProductoID = @producto and s.DatosAlmacenID = @almacen and s.Estado = 'ACTIVO' order by s.NroSerie",
                "@producto", idProducto, "@almacen", idAlmacen);
        }

        /// <summary>The serial numbers a document (TipoComprobante, e.g. "PREVENTA") took.</summary>
        public List<Serie> ObtenerListaSeriePorComprovanteVenta(int idComprobante, string TipoComprobante)
        {
            List<Serie> lista = new List<Serie>();
            DataTable tabla = Conexion.Tabla(
                "select s.SerieID, s.ProductoID, s.NroSerie, p.NombreProducto from Serie s inner join Producto p on p.ProductoID = s.ProductoID " +
                "where s.ComprobanteIDVenta = @id and s.TipoComprobanteVenta = @tipo order by s.SerieID",
                "@id", idComprobante, "@tipo", TipoComprobante);
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Serie
                {
                    SerieID = Convert.ToInt32(fila["SerieID"]),
                    ProductoID = Convert.ToInt32(fila["ProductoID"]),
                    NroSerie = fila["NroSerie"].ToString(),
                    NameProduc = fila["NombreProducto"].ToString()
                });
            return lista;
        }

        /// <summary>Marks the warehouse's serial numbers as taken by the document, with their state and date of leaving.</summary>
        public void DesactivarSerieVenta(List<Serie> lista, int idAlmacen)
        {
            foreach (Serie laSerie in lista)
                Conexion.Ejecutar(
                    "update Serie set Estado = @estado, FecSalidaSerie = @fecha, TipoComprobanteVenta = @tipo, ComprobanteIDVenta = @comprobante " +
                    "where SerieID = @id and DatosAlmacenID = @almacen",
                    "@estado", laSerie.Estado, "@fecha", Convert.ToDateTime(laSerie.FecSalidaSerie), "@tipo", laSerie.TipoComprobanteVenta,
                    "@comprobante", laSerie.ComprobanteIDVenta, "@id", laSerie.SerieID, "@almacen", idAlmacen);
        }
    }
}
