using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class TransportistaBL
    {
        public void guardarTransportista(Transportista elTransportista)
        {
            throw new NotImplementedException();
        }

        public void ActualizarTransportista(Transportista elTransportista, string RucNuevo)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaTransportista()
        {
            throw new NotImplementedException();
        }
    }
}
