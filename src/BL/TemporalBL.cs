using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class TemporalBL
    {
        public List<Temporal> ObtenerActualesDatos()
        {
            throw new NotImplementedException();
        }

        public string VerificarIntegridadDatos(string NroDoc, string TipoDoc)
        {
            // The total stored for the last document with this number, "0" when none was stored.
            if (TipoDoc == "REGCOMPRA")
                return Convert.ToString(Conexion.Escalar("select coalesce((select Total from RegCompra where NroRegCompra = @nro order by RegCompraID desc limit 1), 0)", "@nro", NroDoc));
            throw new NotImplementedException();
        }
    }
}
