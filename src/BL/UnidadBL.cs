/*
 * Manages a product's units of sale (Unidad rows, per product and warehouse) and the prices
 * derived from them. Each unit's Rendimiento is the number of base units it holds, which the stock
 * code multiplies by quantities. GestionarOtrasUnidad first ensures the product has a stock row in
 * the warehouse and then inserts or renames its units. The read methods return either the unit
 * rows themselves or prices read from ProductoAlmacen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class UnidadBL
    {
        /// <summary>
        /// With MySQL's insert ignore, an existing ProductoAlmacen row for this product and
        /// warehouse is left as it is instead of failing.
        /// </summary>
        public void GestionarOtrasUnidad(List<Unidad> lista, int idProducto, int idAlmacen)
        {
            // The product belongs to the warehouse whose units it gets: its stock row starts at 0.
            Conexion.Ejecutar("insert ignore into ProductoAlmacen (ProductoID, DatosAlmacenID) values (@producto, @almacen)",
                "@producto", idProducto, "@almacen", idAlmacen);
            foreach (Unidad item in lista)
            {
                // Identificador "N" marks a new unit to insert; any other value updates the row
                // with that UnidadID. The update changes only the name, abbreviation and yield, so
                // the costs stay as stored.
                if (item.Identificador == "N")
                    Conexion.Ejecutar("insert into Unidad (ProductoID, DatosAlmacenID, NameUnidad, NameAbrevUnid, Rendimiento, CostoCompra, CostoXunidad) values (@producto, @almacen, @nombre, @abrev, @rendimiento, @costocompra, @costoxunidad)",
                        "@producto", idProducto, "@almacen", idAlmacen, "@nombre", item.NameUnidad, "@abrev", item.NameAbrevUnid,
                        "@rendimiento", Convert.ToDouble(item.RendimientoUnid), "@costocompra", item.CostoCompra, "@costoxunidad", item.CostoXunidad);
                else
                    Conexion.Ejecutar("update Unidad set NameUnidad = @nombre, NameAbrevUnid = @abrev, Rendimiento = @rendimiento where UnidadID = @id",
                        "@nombre", item.NameUnidad, "@abrev", item.NameAbrevUnid, "@rendimiento", Convert.ToDouble(item.RendimientoUnid), "@id", item.UnidadID);
            }
        }

        public DataTable Obtener_TodasLasUnidades()
        {
            // Reads the general UnidadMedida catalogue, not the units of any product.
            return Conexion.Tabla("select NameUnidad, Rendimiento from UnidadMedida order by NameUnidad");
        }

        public List<Unidad> ObtenerUnidadesXproducto(int idProducto, int idAlmacen)
        {
            List<Unidad> lista = new List<Unidad>();
            // Rendimiento is returned as a string in RendimientoUnid, and the row's discount
            // percentages are included.
            foreach (DataRow fila in Conexion.Tabla("select * from Unidad where ProductoID = @producto and DatosAlmacenID = @almacen order by UnidadID",
                "@producto", idProducto, "@almacen", idAlmacen).Rows)
                lista.Add(new Unidad { UnidadID = Convert.ToInt32(fila["UnidadID"]), ProductoID = Convert.ToInt32(fila["ProductoID"]),
                    NameUnidad = Convert.ToString(fila["NameUnidad"]), NameAbrevUnid = Convert.ToString(fila["NameAbrevUnid"]),
                    RendimientoUnid = Convert.ToString(fila["Rendimiento"]), CostoCompra = Convert.ToDouble(fila["CostoCompra"]),
                    CostoXunidad = Convert.ToDouble(fila["CostoXunidad"]), PorcentajeDescuento = Convert.ToDouble(fila["PorcentajeDescuento"]),
                    PorcentajeDescuentoMax = Convert.ToDouble(fila["PorcentajeDescuentoMax"]) });
            return lista;
        }

        public bool EliminarUnidadxProducto(int idUnidad)
        {
            // Returns false when no row had that id.
            return Conexion.Ejecutar("delete from Unidad where UnidadID = @id", "@id", idUnidad) > 0;
        }

        public double ObtenerCostoXunidad(int idUnidad, string Tipo)
        {
            // "COMPRA": what one unit costs to buy; otherwise what it sells for.
            return Convert.ToDouble(Conexion.Escalar("select " + (Tipo == "COMPRA" ? "CostoCompra" : "CostoXunidad") + " from Unidad where UnidadID = @id", "@id", idUnidad));
        }

        /// <summary>
        /// The unit's prices as frmPreVenta reads them: RendimientoUnid its yield, NameUnidad the sale price and
        /// NameAbrevUnid the cost of one base unit in the warehouse, PorcentajeDescuento the unit's discount, and
        /// ProductoID the lowest price allowed for one base unit (the warehouse's DescuentoMax).
        /// </summary>
        public List<Unidad> ObtenerCosto_x_Rendimiento(int idUnidad, int idProducto, int idAlmacen)
        {
            List<Unidad> lista = new List<Unidad>();
            // ProductoAlmacen is joined by the given product and warehouse, not through the unit.
            // An unknown unit, or a product with no stock row there, gives an empty list.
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
            // Groups the product's units across every warehouse by name and keeps the lowest id.
            // For example, "CAJA" stored with ids 7 and 12 returns 7. idProducto is parsed with
            // Convert.ToInt32.
            DataTable tabla = Conexion.Tabla(
                "select min(UnidadID) as UnidadID, NameUnidad from Unidad where ProductoID = @producto group by NameUnidad order by min(UnidadID)",
                "@producto", Convert.ToInt32(idProducto));
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new UnidadPrincipal { UnidadID = Convert.ToInt32(fila["UnidadID"]), UNIDAD = fila["NameUnidad"].ToString() });
            return lista;
        }
    }
}
