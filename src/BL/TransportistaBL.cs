/*
 * Stores, updates and lists carriers in Transportista. An update keeps the stored RUC when
 * RucNuevo is empty and never changes the registration date written by guardarTransportista.
 */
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
            Conexion.Ejecutar("insert into Transportista (RazonSocial, RUCTrans, Direccion, Telefono, Email, FecReg) values (@razon, @ruc, @direccion, @telefono, @email, @fecha)",
                "@razon", elTransportista.RazonSocialTransp, "@ruc", elTransportista.RUCTransp, "@direccion", elTransportista.DirecTransp,
                "@telefono", elTransportista.TelefTransp, "@email", elTransportista.EmailTransp, "@fecha", Convert.ToDateTime(elTransportista.FecRegTransp));
        }

        /// <summary>RucNuevo is "" when the RUC did not change.</summary>
        public void ActualizarTransportista(Transportista elTransportista, string RucNuevo)
        {
            // RucNuevo is trimmed, so an all-blank value also keeps the stored RUC; a null
            // RucNuevo throws before the command runs. FecReg is not in the update.
            Conexion.Ejecutar("update Transportista set RazonSocial = @razon, RUCTrans = if(@ruc = '', RUCTrans, @ruc), Direccion = @direccion, Telefono = @telefono, Email = @email where TransportistaID = @id",
                "@razon", elTransportista.RazonSocialTransp, "@ruc", RucNuevo.Trim(), "@direccion", elTransportista.DirecTransp,
                "@telefono", elTransportista.TelefTransp, "@email", elTransportista.EmailTransp, "@id", elTransportista.TransportistaID);
        }

        public DataTable ObtenerListaTransportista()
        {
            // Lists every carrier ordered by RazonSocial.
            return Conexion.Tabla("select RazonSocial, RUCTrans, TransportistaID, Telefono, Direccion, Email from Transportista order by RazonSocial");
        }
    }
}
