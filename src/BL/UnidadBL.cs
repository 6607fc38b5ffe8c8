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
            throw new NotImplementedException();
        }

        /// <summary>
        /// The unit's prices as frmPreVenta reads them: RendimientoUnid its yield, NameUnidad the sale price and
        /// NameAbrevUnid the cost of one base unit in the warehouse, PorcentajeDescuento the unit's discount, and
        /// ProductoID the lowest price allowed for one base unit (the warehouse's DescuentoMax).
        /// </summary>
        public List<Unidad> ObtenerCosto_x_Rendimiento(int idUnidad, int idProducto, int idAlmacen)
        {
            List<Unidad> lista = new List<Unidad>();
            DataTable tabla = Conexion.Tabla(
                "select u.Rendimiento, u.PorcentajeDescuento, pa.PrecioVenta, pa.PrecioCompra, pa.DescuentoMax from Unidad u " +
                "inner join ProductoAlmacen pa on pa.ProductoID = @producto and pa.DatosAlmacenID = @almacen where u.UnidadID = @unidad",
                "@producto", idProducto, "@almacen", idAlmacen, "@unidad", idUnidad);
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Unidad
                {
                    UnidadID = idUnidad,
                    RendimientoUnid = Convert.ToString(fila["Rendimiento"]),
                    NameUnidad = Convert.ToString(fila["PrecioVenta"]),
                    NameAbrevUnid = Convert.ToString(fila["PrecioCompra"]),
                    PorcentajeDescuento = Convert.ToDouble(fila["PorcentajeDescuento"]),
                    ProductoID = Convert.ToInt32(Math.Floor(Convert.ToDouble(fila["DescuentoMax"])))
                });
            return lista;
        }

        /// <summary>The units the product is sold in ("TODOS_DEL_PRODUCTO"), one per name.</summary>
        public List<UnidadPrincipal> Obtener_OtrasUnidades(string Modo, string idProducto)
        {
            List<UnidadPrincipal> lista = new List<UnidadPrincipal>();
            DataTable tabla = Conexion.Tabla(
                "select min(UnidadID) as UnidadID, NameUnidad from Unidad where ProductoID = @producto group by NameUnidad order by min(UnidadID)",
                "@producto", Convert.ToInt32(idProducto));
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new UnidadPrincipal { UnidadID = Convert.ToInt32(fila["UnidadID"]), UNIDAD = fila["NameUnidad"].ToString() });
            return lista;
        }
    }
}
