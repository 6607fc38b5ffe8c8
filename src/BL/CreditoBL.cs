using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CreditoBL
    {
        public int ObtenerNroCuotasAmortizadas(string NroDocumento, string TipoDocumento)
        {
            throw new NotImplementedException();
        }
    }
}
