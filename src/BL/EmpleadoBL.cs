/*
 * Keeps employees and their children in the database. Insert and update share the employee's
 * values through Parametros, with the update appending its @id pair; the insert returns the new
 * key from last_insert_id. Children are written one command per child and read back with birth
 * dates as short date strings. The list query filters by state unless it is asked for all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class EmpleadoBL
    {
        // The employee's values as parameters, shared by the insert and the update. Under Mono a
        // DateTimePicker whose tab was never shown reads "": the spouse's birth date then stays unset.
        private static object[] Parametros(Empleado e, params object[] mas)
        {
            // FecReg and FecNac go through Convert.ToDateTime and TiendaID through
            // Convert.ToInt32, and these throw on text they cannot parse. Only FecNacCon has the
            // "" case, which passes null as its value.
            object[] p = {
                "@nombre", e.Nombre, "@dni", e.DNI, "@direccion", e.Direccion, "@profesion", e.Profesion, "@celular", e.NroCelular,
                "@area", e.elArea, "@sueldo", e.Sueldo, "@fecreg", Convert.ToDateTime(e.FecReg), "@estado", e.EstadoLaboral,
                "@civil", e.EstadoCivil, "@fecnac", Convert.ToDateTime(e.FecNac), "@almacen", Convert.ToInt32(e.TiendaID),
                "@grado", e.GradoInstruc, "@dnicon", e.DNICon, "@nombrecon", e.NombreCon, "@direccioncon", e.DireccionCon,
                "@telefcon", e.TelefCon, "@profcon", e.ProfCon, "@fecnaccon", e.FecNacCon == "" ? null : (object)Convert.ToDateTime(e.FecNacCon) };
            object[] todos = new object[p.Length + mas.Length];
            p.CopyTo(todos, 0);
            mas.CopyTo(todos, p.Length);
            return todos;
        }

        /// <summary>Registers the employee and gives its new id.</summary>
        public int guardarEmpleado(Empleado elEmpleado)
        {
            // Parametros is called with no extra pairs. Insert and last_insert_id share one
            // connection, so the key read is this insert's.
            return Convert.ToInt32(Conexion.Escalar(
                "insert into Empleado (Nombre, DNI, Direccion, Profesion, NroCelular, AreaID, Sueldo, FecReg, Estado, EstadoCivil, FecNac, DatosAlmacenID, GradoInstruc, DNICon, NombreCon, DireccionCon, TelefCon, ProfCon, FecNacCon) " +
                "values (@nombre, @dni, @direccion, @profesion, @celular, @area, @sueldo, @fecreg, @estado, @civil, @fecnac, @almacen, @grado, @dnicon, @nombrecon, @direccioncon, @telefcon, @profcon, @fecnaccon); select last_insert_id();",
                Parametros(elEmpleado)));
        }

        public void ActualizarEmpleado(Empleado elEmpleado, int idEmpleado)
        {
            // ifnull keeps the stored FecNacCon when the spouse date came in as "" (null
            // parameter), so editing does not erase it. Every other column is overwritten.
            Conexion.Ejecutar(
                "update Empleado set Nombre = @nombre, DNI = @dni, Direccion = @direccion, Profesion = @profesion, NroCelular = @celular, AreaID = @area, Sueldo = @sueldo, " +
                "FecReg = @fecreg, Estado = @estado, EstadoCivil = @civil, FecNac = @fecnac, DatosAlmacenID = @almacen, GradoInstruc = @grado, DNICon = @dnicon, " +
                "NombreCon = @nombrecon, DireccionCon = @direccioncon, TelefCon = @telefcon, ProfCon = @profcon, FecNacCon = ifnull(@fecnaccon, FecNacCon) where EmpleadoID = @id",
                Parametros(elEmpleado, "@id", idEmpleado));
        }

        public void RegistrarHijosXempleado(List<Empleado.Hijo> lista, int idEmpleado)
        {
            // HijoID is not sent, so each child becomes a new row under idEmpleado; calling this
            // twice with the same list stores them twice.
            foreach (Empleado.Hijo h in lista)
                Conexion.Ejecutar("insert into HijoEmpleado (EmpleadoID, Nombre, DNI, FecNac, EstadoCivil, Direccion, Telefono, Profesion) values (@empleado, @nombre, @dni, @fecnac, @civil, @direccion, @telefono, @profesion)",
                    "@empleado", idEmpleado, "@nombre", h.NombreH, "@dni", h.DNIH, "@fecnac", Convert.ToDateTime(h.FecNacH), "@civil", h.EstadoCivilH,
                    "@direccion", h.DireccionH, "@telefono", h.Telefh, "@profesion", h.ProfesionH);
        }

        public void ActualizarHijosXempleado(List<Empleado.Hijo> lista)
        {
            // Rows are found only by HijoID; the EmpleadoID link is left as stored.
            foreach (Empleado.Hijo h in lista)
                Conexion.Ejecutar("update HijoEmpleado set Nombre = @nombre, DNI = @dni, FecNac = @fecnac, EstadoCivil = @civil, Direccion = @direccion, Telefono = @telefono, Profesion = @profesion where HijoID = @id",
                    "@nombre", h.NombreH, "@dni", h.DNIH, "@fecnac", Convert.ToDateTime(h.FecNacH), "@civil", h.EstadoCivilH,
                    "@direccion", h.DireccionH, "@telefono", h.Telefh, "@profesion", h.ProfesionH, "@id", h.HijoID);
        }

        /// <summary>Tipo "TODOS" gives every employee; otherwise those in that state ("ACTIVO").</summary>
        public DataTable ObtenerListaEmpleados(string Tipo)
        {
            // The backquoted aliases let "/" and "." appear in the column names.
            return Conexion.Tabla(
                "select DNI, Nombre as Empleado, Direccion, NroCelular as `CEL/RPM`, Profesion, GradoInstruc, FecNac, EstadoCivil, FecReg as `Fec. Reg.`, Sueldo, " +
                "EmpleadoID, DatosAlmacenID as AlmacenId, AreaID, Estado, DNICon, NombreCon, DireccionCon, TelefCon, ProfCon, FecNacCon " +
                "from Empleado where @tipo = 'TODOS' or Estado = @tipo order by Nombre", "@tipo", Tipo);
        }

        public List<Empleado.Hijo> ObtenerListaHijosXempleado(int idEmpleado)
        {
            List<Empleado.Hijo> hijos = new List<Empleado.Hijo>();
            // A null FecNac becomes "". Other dates are formatted with ToShortDateString in the
            // current culture, which Convert.ToDateTime in ActualizarHijosXempleado parses back.
            foreach (DataRow r in Conexion.Tabla("select * from HijoEmpleado where EmpleadoID = @empleado order by HijoID", "@empleado", idEmpleado).Rows)
                hijos.Add(new Empleado.Hijo
                {
                    HijoID = Convert.ToInt32(r["HijoID"]), NombreH = r["Nombre"].ToString(), DNIH = r["DNI"].ToString(),
                    FecNacH = r["FecNac"] == DBNull.Value ? "" : Convert.ToDateTime(r["FecNac"]).ToShortDateString(),
                    EstadoCivilH = r["EstadoCivil"].ToString(), DireccionH = r["Direccion"].ToString(), Telefh = r["Telefono"].ToString(), ProfesionH = r["Profesion"].ToString()
                });
            return hijos;
        }
    }
}
