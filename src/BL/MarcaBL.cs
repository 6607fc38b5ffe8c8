using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class MarcaBL
    {
        public int NuevaMarcaCod(string Nombre, string Descripcion)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerMarca()
        {
            throw new NotImplementedException();
        }
    }
}
