/*
 * Schedules and tracks service visits. Each Manto row ties together a client, one of its
 * addresses, a product, a visit type, an employee and a warehouse, with an issue date, next date
 * and amount. The pending list is driven by FecProxManto, the visit's Estado and the client's
 * Estado. Marking a visit attended drops it from that list, registering an occurrence moves its
 * next date, and the per-client history shows every visit.
 */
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
            return Conexion.Tabla("select TipoMantoID, TipoManto from TipoManto order by TipoMantoID");
        }

        /// <summary>
        /// The visits still pending whose next date falls between the two dates, of clients not blocked,
        /// with the columns Cadena names (over C, LD, M and P). "Todo" takes any service type or department.
        /// </summary>
        public DataTable ObtenerListaProximosMantos(string FecInicio, string FecFin, string Cadena, string TipoServicio, string Departamento)
        {
            return Conexion.Tabla("select " + Cadena + " from Manto M" +
                " inner join Cliente C on C.ClienteID = M.ClienteID" +
                " inner join DireccionCliente LD on LD.DirecID = M.DirecID" +
                " inner join Producto P on P.ProductoID = M.ProductoID" +
                " inner join TipoManto T on T.TipoMantoID = M.TipoMantoID" +
                " where M.FecProxManto between @inicio and @fin and M.Estado <> 'ATENDIDO' and C.Estado <> 'BLOQUEADO'" +
                " and (@tipo = 'Todo' or T.TipoManto = @tipo) and (@departamento = 'Todo' or LD.Departamento = @departamento)" +
                " order by M.FecProxManto",
                "@inicio", Convert.ToDateTime(FecInicio), "@fin", Convert.ToDateTime(FecFin),
                "@tipo", TipoServicio, "@departamento", Departamento);
        }

        /// <summary>
        /// Once set, the visit leaves ObtenerListaProximosMantos whatever its next date. An unknown
        /// idManto updates nothing.
        /// </summary>
        public void CambiarEstadoAtentido(int idManto)
        {
            Conexion.Ejecutar("update Manto set Estado = 'ATENDIDO' where idManto = @id", "@id", idManto);
        }

        public void GuardarManto(int idCliente, int idDireccion, int idTipoManto, int idProducto, string FecEmision, string FecProxManto,
            double Monto, int idEmpleado, int idAlmacen)
        {
            // Estado and Ocurrencia are not set here; both dates must parse, or Convert.ToDateTime
            // throws before anything is written.
            Conexion.Ejecutar("insert into Manto (ClienteID, DirecID, TipoMantoID, ProductoID, FecEmision, FecProxManto, Monto, EmpleadoID, DatosAlmacenID)" +
                " values (@cliente, @direccion, @tipo, @producto, @emision, @proximo, @monto, @empleado, @almacen)",
                "@cliente", idCliente, "@direccion", idDireccion, "@tipo", idTipoManto, "@producto", idProducto,
                "@emision", Convert.ToDateTime(FecEmision), "@proximo", Convert.ToDateTime(FecProxManto), "@monto", Monto,
                "@empleado", idEmpleado, "@almacen", idAlmacen);
        }

        /// <summary>Every visit of the client, the latest first.</summary>
        public DataTable ObtenerListaMantosXcliente(int idCliente)
        {
            // Sorting by idManto after the date puts the later-registered of two visits issued the
            // same day first.
            return Conexion.Tabla("select M.FecEmision as 'FECHA', M.FecProxManto as 'FEC. PROX. MANT.', T.TipoManto as 'TIPO'," +
                " P.NombreProducto as 'TRABAJO', LD.Direccion as 'DIRECCION', M.Monto as 'MONTO', M.Ocurrencia as 'OCURRENCIA', M.Estado as 'ESTADO'" +
                " from Manto M inner join DireccionCliente LD on LD.DirecID = M.DirecID" +
                " inner join Producto P on P.ProductoID = M.ProductoID inner join TipoManto T on T.TipoMantoID = M.TipoMantoID" +
                " where M.ClienteID = @cliente order by M.FecEmision desc, M.idManto desc", "@cliente", idCliente);
        }

        /// <summary>Notes what happened on the visit and moves its next date.</summary>
        public void RegistrarOcurrencia(int idManto, string Ocurrencia, string FecNueva)
        {
            // Ocurrencia is replaced, not appended to, and Estado is left as is, so the visit
            // stays pending at its new date.
            Conexion.Ejecutar("update Manto set Ocurrencia = @ocurrencia, FecProxManto = @fecha where idManto = @id",
                "@ocurrencia", Ocurrencia, "@fecha", Convert.ToDateTime(FecNueva), "@id", idManto);
        }
    }
}
