/*
 * Counts the instalment rows recorded for a document in CuotaCredito, matched by number and type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CreditoBL
    {
        /// <summary>How many instalments were paid on the document.</summary>
        public int ObtenerNroCuotasAmortizadas(string NroDocumento, string TipoDocumento)
        {
            // count(*) always returns one row, so the conversion never sees null; 0 means nothing
            // was paid.
            return Convert.ToInt32(Conexion.Escalar(
                "select count(*) from CuotaCredito where NroDocumento = @nro and TipoDocumento = @tipo", "@nro", NroDocumento, "@tipo", TipoDocumento));
        }
    }
}
