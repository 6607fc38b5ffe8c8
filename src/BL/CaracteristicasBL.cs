/*
 * Stores a product's numbered description lines. Items are added and updated one command per item,
 * read back in NroItem order as CaracteristicasProd objects, and deleted singly by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CaracteristicasBL
    {
        public void RegistrarCaracteristicasProd(List<CaracteristicasProd> lista)
        {
            // idCaracProd is not sent, so the table assigns keys; passing items that were already
            // saved stores them a second time.
            foreach (CaracteristicasProd item in lista)
                Conexion.Ejecutar("insert into CaracteristicasProd (ProductoID, NroItem, Descripcion) values (@producto, @item, @descripcion)",
                    "@producto", item.idProd, "@item", item.nroItem, "@descripcion", item.Descripcion);
        }

        public void ActualizarCaracteristicasProd(List<CaracteristicasProd> lista)
        {
            // Rows are matched only by idCaracProd; an item whose key matches no row changes
            // nothing.
            foreach (CaracteristicasProd item in lista)
                Conexion.Ejecutar("update CaracteristicasProd set NroItem = @item, Descripcion = @descripcion where idCaracProd = @id",
                    "@item", item.nroItem, "@descripcion", item.Descripcion, "@id", item.idCaracProd);
        }

        public List<CaracteristicasProd> ObtenerCaracteristicasXprod(int idProducto)
        {
            List<CaracteristicasProd> lista = new List<CaracteristicasProd>();
            // A product without items gives an empty list, not null.
            foreach (DataRow fila in Conexion.Tabla("select idCaracProd, ProductoID, NroItem, Descripcion from CaracteristicasProd where ProductoID = @producto order by NroItem",
                "@producto", idProducto).Rows)
                lista.Add(new CaracteristicasProd { idCaracProd = Convert.ToInt32(fila["idCaracProd"]), idProd = Convert.ToInt32(fila["ProductoID"]),
                    nroItem = Convert.ToInt32(fila["NroItem"]), Descripcion = Convert.ToString(fila["Descripcion"]) });
            return lista;
        }

        public bool EliminarCaracteristica(int idCaracProd)
        {
            // Ejecutar returns the affected row count, so false means no row had that key.
            return Conexion.Ejecutar("delete from CaracteristicasProd where idCaracProd = @id", "@id", idCaracProd) > 0;
        }
    }
}
