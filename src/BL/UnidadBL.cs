using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class UnidadBL
    {
        public void GestionarOtrasUnidad(List<Unidad> lista, int idProducto, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public DataTable Obtener_TodasLasUnidades()
        {
            throw new NotImplementedException();
        }

        public List<Unidad> ObtenerUnidadesXproducto(int idProducto, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public bool EliminarUnidadxProducto(int idUnidad)
        {
            throw new NotImplementedException();
        }

        public double ObtenerCostoXunidad(int idUnidad, string Tipo)
        {
            // "COMPRA": what one unit costs to buy; otherwise what it sells for.
            return Convert.ToDouble(Conexion.Escalar("select " + (Tipo == "COMPRA" ? "CostoCompra" : "CostoXunidad") + " from Unidad where UnidadID = @id", "@id", idUnidad));
        }

        public List<Unidad> ObtenerCosto_x_Rendimiento(int idUnidad, int idProducto, int idAlmacen)
        {
            throw new NotImplementedException();
        }

        public List<UnidadPrincipal> Obtener_OtrasUnidades(string Modo, string idProducto)
        {
            throw new NotImplementedException();
        }
    }
}
