using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class PreVentaBL
    {
        public void ActualizarPreVenta(PreVenta laPreVenta, int idPreVenta, string NroPreVenta)
        {
            throw new NotImplementedException();
        }

        public List<PreVenta.DetallePreVenta> ObtenerDetallePreVentaEmitida(int idPreVenta)
        {
            throw new NotImplementedException();
        }

        public void EliminarProductoRegistradoDeDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public string ObtenerCodigoParaPreventa(int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public int RegistrarPreVenta(PreVenta laPreVenta, string NombreCliente, string DniRuc, string Direccion)
        {
            throw new NotImplementedException();
        }

        public void RegistrarDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public void ActualizarDetallePreVenta(List<PreVenta.DetallePreVenta> lista, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public void EliminarPreVenta(int idPreVenta)
        {
            throw new NotImplementedException();
        }

        public DataTable ObtenerListaPreVentasEmitidas(string FecInicio, string FecFin, int idEmpleado, int idAlmacen)
        {
            throw new NotImplementedException();
        }
    }
}
