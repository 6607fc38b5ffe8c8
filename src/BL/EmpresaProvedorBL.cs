using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class EmpresaProvedorBL
    {
        public void guardarEmpresaProvedor(EmpresaProvedor laEmpresa)
        {
            throw new NotImplementedException();
        }

        public void ActualizarEmpresaProvedor(EmpresaProvedor laEmpresa, string RazonSocial, string Ruc, string RazonSocialNueva, string RucNuevo, string Direccion)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaProvedor()
        {
            throw new NotImplementedException();
        }
    }
}
