/*
 * Registers providers, updates them by EmpresaProvedorID and lists them by name; the RUC stored
 * here is what ComprasBL matches against RegCompra.RUCProvedor.
 */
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
            // FecRegEP must parse with Convert.ToDateTime.
            Conexion.Ejecutar("insert into EmpresaProvedor (RazonSocial, RUC, Direccion, Rubro, Telefono, FecReg) values (@razon, @ruc, @direccion, @rubro, @telefono, @fecha)",
                "@razon", laEmpresa.RazonSocialEmpreProv, "@ruc", laEmpresa.EmpresaProvRUC, "@direccion", laEmpresa.Direccion,
                "@rubro", laEmpresa.Rubro, "@telefono", laEmpresa.Telefono, "@fecha", Convert.ToDateTime(laEmpresa.FecRegEP));
        }

        /// <summary>RazonSocial and Ruc always carry the current values; the "Nueva" ones only say which changed.</summary>
        public void ActualizarEmpresaProvedor(EmpresaProvedor laEmpresa, string RazonSocial, string Ruc, string RazonSocialNueva, string RucNuevo, string Direccion)
        {
            // Rubro and Telefono come from laEmpresa, while name, RUC and address come from the
            // separate arguments. The row is found by EmpresaProvedorID, and ComprasBL joins
            // purchases by RUC, so purchases stored under an earlier RUC stop matching after it
            // changes.
            Conexion.Ejecutar("update EmpresaProvedor set RazonSocial = @razon, RUC = @ruc, Direccion = @direccion, Rubro = @rubro, Telefono = @telefono where EmpresaProvedorID = @id",
                "@razon", RazonSocial, "@ruc", Ruc, "@direccion", Direccion, "@rubro", laEmpresa.Rubro, "@telefono", laEmpresa.Telefono,
                "@id", laEmpresa.EmpresaProvedorID);
        }

        public DataTable ObtenerListaProvedor()
        {
            // Rubro and Telefono are shown under the aliases Contacto and TelefContac.
            return Conexion.Tabla("select RazonSocial, RUC, Direccion, Rubro as Contacto, Telefono as TelefContac, EmpresaProvedorID from EmpresaProvedor order by RazonSocial");
        }
    }
}
