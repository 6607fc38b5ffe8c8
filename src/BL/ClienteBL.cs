using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ClienteBL
    {
        public int guardarCliente(Cliente elCliente)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerClientes(string Tipo)
        {
            throw new NotImplementedException();
        }

        public List<Cliente.DetalleCliente> ObtenerListaDireccionesXcliente(int idCliente)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaDepartamentos()
        {
            throw new NotImplementedException();
        }
    }
}
