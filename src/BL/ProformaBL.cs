using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ProformaBL
    {
        public List<Dominio.Proforma.DetalleProforma> ObtenerDetalleProformaEmitida(int idProforma)
        {
            throw new NotImplementedException();
        }
    }
}
