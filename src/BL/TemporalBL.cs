/*
 * Reads and writes the shared settings in Temporal (exchange rate, IGV, sales currency) and
 * returns the stored total of a sale note or purchase so it can be compared with the one at hand.
 */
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
            // Returns every Temporal row in id order, each as one Temporal object.
            foreach (DataRow fila in Conexion.Tabla("select TasaCambio, IGV, MonedaVentas from Temporal order by TemporalID").Rows)
                lista.Add(new Temporal { TasaCambio = Convert.ToDouble(fila["TasaCambio"]), IGV = Convert.ToDouble(fila["IGV"]), MonedaVentas = Convert.ToString(fila["MonedaVentas"]) });
            return lista;
        }

        public void ActualizarDatos(Temporal elTemporal)
        {
            // The update has no where clause, so every Temporal row receives the same values.
            Conexion.Ejecutar("update Temporal set TasaCambio = @tasa, IGV = @igv, MonedaVentas = @moneda",
                "@tasa", elTemporal.TasaCambio, "@igv", elTemporal.IGV, "@moneda", elTemporal.MonedaVentas);
        }

        /// <summary>The total stored for the document ("NOTAVENTA": a sale note by its number, "REGCOMPRA": the last purchase with it and the voucher type), "0" when none is stored.</summary>
        public string VerificarIntegridadDatos(string NroDoc, string TipoDoc, string TipoComprobante = "")
        {
            object total = null;
            if (TipoDoc == "NOTAVENTA")
                total = Conexion.Escalar("select MontoTotal from PreVenta where Nro = @nro", "@nro", NroDoc);
            else if (TipoDoc == "REGCOMPRA")
                total = Conexion.Escalar("select Total from RegCompra where NroRegCompra = @nro and TipoComprobante = @tipo order by RegCompraID desc limit 1", "@nro", NroDoc, "@tipo", TipoComprobante);
            // When TipoDoc is neither value or no row is found, total stays null and "0" is
            // returned.
            return Convert.ToString(total ?? 0);
        }
    }
}
