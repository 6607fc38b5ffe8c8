using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class EmpleadoBL
    {
        public int guardarEmpleado(Empleado elEmpleado)
        {
            throw new NotImplementedException();
        }

        public void ActualizarEmpleado(Empleado elEmpleado, int idEmpleado)
        {
            throw new NotImplementedException();
        }

        public void RegistrarHijosXempleado(List<Empleado.Hijo> lista, int idEmpleado)
        {
            throw new NotImplementedException();
        }

        public void ActualizarHijosXempleado(List<Empleado.Hijo> lista)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaEmpleados(string Tipo)
        {
            throw new NotImplementedException();
        }

        public List<Empleado.Hijo> ObtenerListaHijosXempleado(int idEmpleado)
        {
            throw new NotImplementedException();
        }
    }
}
