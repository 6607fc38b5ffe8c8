using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class AreaBL
    {
        public DataTable ObtenerArea()
        {
            throw new NotImplementedException();
        }

        public int NuevaAreaCod(string NombreArea, string Descripcion)
        {
            throw new NotImplementedException();
        }
    }
}
