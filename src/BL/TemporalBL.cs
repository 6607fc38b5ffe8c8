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
            throw new NotImplementedException();
        }
    }
}
