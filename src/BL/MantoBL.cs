using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class MantoBL
    {
        public DataTable ObtenerListaTipoManto()
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaProximosMantos(string FecInicio, string FecFin, string Cadena, string TipoServicio, string Departamento)
        {
            throw new NotImplementedException();
        }

        public void CambiarEstadoAtentido(int idManto)
        {
            throw new NotImplementedException();
        }
    }
}
