using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class TemporalBL
    {
        public List<Temporal> ObtenerActualesDatos()
        {
            List<Temporal> lista = new List<Temporal>();
            foreach (DataRow fila in Conexion.Tabla("select TasaCambio, IGV, MonedaVentas from Temporal order by TemporalID").Rows)
                lista.Add(new Temporal { TasaCambio = Convert.ToDouble(fila["TasaCambio"]), IGV = Convert.ToDouble(fila["IGV"]), MonedaVentas = Convert.ToString(fila["MonedaVentas"]) });
            return lista;
        }

        public void ActualizarDatos(Temporal elTemporal)
        {
            Conexion.Ejecutar("update Temporal set TasaCambio = @tasa, IGV = @igv, MonedaVentas = @moneda",
                "@tasa", elTemporal.TasaCambio, "@igv", elTemporal.IGV, "@moneda", elTemporal.MonedaVentas);
        }

        public string VerificarIntegridadDatos(string NroDoc, string TipoDoc)
        {
            throw new NotImplementedException();
        }
    }
}
