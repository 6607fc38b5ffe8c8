/*
 * Stores clients and their addresses, lists them, and marks clients as blocked. Registering
 * inserts the Cliente row, takes its key from last_insert_id and, when an address was given,
 * writes the first DireccionCliente row under that key. The address list and the department list
 * read back from DireccionCliente.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ClienteBL
    {
        /// <summary>Registers the client, and its address (with its neighbourhood, reference and department), when it has one, as its first address. Gives the new id.</summary>
        public int guardarCliente(Cliente elCliente)
        {
            // Null optional fields are stored as empty strings. An empty or null FecRegCLiente
            // takes today's date; any other value must parse with Convert.ToDateTime.
            int id = Convert.ToInt32(Conexion.Escalar(
                "insert into Cliente (Nombre, RUCDNI, Telefono, Email, Contacto, FecReg) values (@nombre, @ruc, @telefono, @email, @contacto, @fecha); select last_insert_id();",
                "@nombre", elCliente.NomCliente, "@ruc", elCliente.RUCDNICLiente ?? "", "@telefono", elCliente.TelefCliente ?? "",
                "@email", elCliente.Email ?? "", "@contacto", elCliente.Contacto ?? "",
                "@fecha", string.IsNullOrEmpty(elCliente.FecRegCLiente) ? DateTime.Today : Convert.ToDateTime(elCliente.FecRegCLiente)));
            // The address is a second command on its own connection, so if it fails the client row
            // is already saved.
            if (!string.IsNullOrEmpty(elCliente.Direccion))
                Conexion.Ejecutar("insert into DireccionCliente (ClienteID, Direccion, Urbanizacion, RefDomiciliaria, Departamento) values (@id, @direccion, @urbanizacion, @referencia, @departamento)",
                    "@id", id, "@direccion", elCliente.Direccion, "@urbanizacion", elCliente.Urbanizacion ?? "",
                    "@referencia", elCliente.RefDomiciliaria ?? "", "@departamento", elCliente.Departamento ?? "");
            return id;
        }

        /// <summary>Every client, for "Todos" (the client screen) and "TodosFac" (sale notes) alike.</summary>
        public DataTable ObtenerClientes(string Tipo)
        {
            return Conexion.Tabla("select RUCDNI as 'RUC-DNI', ClienteID, Nombre as Cliente from Cliente order by Nombre");
        }

        public List<Cliente.DetalleCliente> ObtenerListaDireccionesXcliente(int idCliente)
        {
            List<Cliente.DetalleCliente> lista = new List<Cliente.DetalleCliente>();
            // Ordering by DirecID puts the first address registered first.
            foreach (DataRow fila in Conexion.Tabla("select DirecID, Direccion from DireccionCliente where ClienteID = @id order by DirecID", "@id", idCliente).Rows)
                lista.Add(new Cliente.DetalleCliente { DirecID = Convert.ToInt32(fila["DirecID"]), DirecCliente = Convert.ToString(fila["Direccion"]) });
            return lista;
        }

        public DataTable ObtenerListaDepartamentos()
        {
            // Addresses saved without a department hold "" (see guardarCliente) and are left out;
            // distinct lists each department once.
            return Conexion.Tabla("select distinct Departamento from DireccionCliente where Departamento <> '' order by Departamento");
        }

        /// <summary>Leaves the client out of the next-visit list, keeping the reason.</summary>
        public void BloquearCliente(int idCliente, string Motivo)
        {
            // Blocked clients drop out of MantoBL.ObtenerListaProximosMantos, which filters
            // C.Estado <> 'BLOQUEADO'. An unknown id updates nothing.
            Conexion.Ejecutar("update Cliente set Estado = 'BLOQUEADO', MotivoBloqueo = @motivo where ClienteID = @id", "@motivo", Motivo, "@id", idCliente);
        }
    }
}
