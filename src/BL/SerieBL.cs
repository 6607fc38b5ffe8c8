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

        public void ActivarSerieVendida(List<Serie> lista)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerSeriePorProducto(int idProducto, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public List<Serie> ObtenerListaSeriePorComprovanteVenta(int idComprobante, string TipoComprobante)
        {
            throw new NotImplementedException();
        }

        public void DesactivarSerieVenta(List<Serie> lista, int idAlmacen)
        {
            throw new NotImplementedException();
        }
    }
}
