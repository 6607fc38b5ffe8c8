using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CategoriaBL
    {
        public int NuevaCategoriaCod(string Nombre, string Descripcion)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerCategoria(string Tipo)
        {
            throw new NotImplementedException();
        }
    }
}
