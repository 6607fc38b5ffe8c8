using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class SerieBL
    {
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
