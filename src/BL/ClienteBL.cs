using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ClienteBL
    {
        /// <summary>Registers the client, and its address, when it has one, as its first address. Gives the new id.</summary>
        public int guardarCliente(Cliente elCliente)
        {
            int id = Convert.ToInt32(Conexion.Escalar(
                "insert into Cliente (Nombre, RUCDNI, Telefono, Email, Contacto, FecReg) values (@nombre, @ruc, @telefono, @email, @contacto, @fecha); select last_insert_id();",
                "@nombre", elCliente.NomCliente, "@ruc", elCliente.RUCDNICLiente ?? "", "@telefono", elCliente.TelefCliente ?? "",
                "@email", elCliente.Email ?? "", "@contacto", elCliente.Contacto ?? "",
                "@fecha", string.IsNullOrEmpty(elCliente.FecRegCLiente) ? DateTime.Today : Convert.ToDateTime(elCliente.FecRegCLiente)));
            if (!string.IsNullOrEmpty(elCliente.Direccion))
                Conexion.Ejecutar("insert into DireccionCliente (ClienteID, Direccion) values (@id, @direccion)", "@id", id, "@direccion", elCliente.Direccion);
            return id;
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
            return Conexion.Tabla("select distinct Departamento from DireccionCliente where Departamento <> '' order by Departamento");
        }

        public DataTable ObtenerListaClientes()
        {
            return Conexion.Tabla("select ClienteID, Nombre as 'CLIENTE' from Cliente order by Nombre");
        }

        public DataTable ObtenerDireccionesCliente(int idCliente)
        {
            return Conexion.Tabla("select DirecID, Direccion from DireccionCliente where ClienteID = @id order by DirecID", "@id", idCliente);
        }

        /// <summary>Leaves the client out of the next-visit list, keeping the reason.</summary>
        public void BloquearCliente(int idCliente, string Motivo)
        {
            Conexion.Ejecutar("update Cliente set Estado = 'BLOQUEADO', MotivoBloqueo = @motivo where ClienteID = @id", "@motivo", Motivo, "@id", idCliente);
        }
    }
}
