/*
 * Reads a proforma's stored lines (DetalleProforma) with their unit and product names into
 * DetalleProforma objects, in the order the lines were stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ProformaBL
    {
        public List<Dominio.Proforma.DetalleProforma> ObtenerDetalleProformaEmitida(int idProforma)
        {
            List<Dominio.Proforma.DetalleProforma> lista = new List<Dominio.Proforma.DetalleProforma>();
            // The inner joins leave out any line whose unit or product row is missing.
            DataTable tabla = Conexion.Tabla(
                "select d.*, u.NameUnidad, p.NombreProducto from DetalleProforma d inner join Unidad u on u.UnidadID = d.UnidadID " +
                "inner join Producto p on p.ProductoID = d.ProductoID where d.ProformaID = @id order by d.DetalleProformaID", "@id", idProforma);
            // The stored Cantidad becomes an int through Convert.ToInt32, so a fractional quantity
            // is rounded to the nearest whole number.
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Dominio.Proforma.DetalleProforma
                {
                    elProducto = Convert.ToInt32(fila["ProductoID"]),
                    UnidadID = Convert.ToInt32(fila["UnidadID"]),
                    CantidadProd = Convert.ToInt32(fila["Cantidad"]),
                    PrecioProf = Convert.ToDouble(fila["Precio"]),
                    Garantia = Convert.ToInt32(fila["Garantia"]),
                    NameUnidad = fila["NameUnidad"].ToString(),
                    NameProduc = fila["NombreProducto"].ToString()
                });
            return lista;
        }
    }
}
