namespace BL
{
    public class EnsambladoBL
    {
        /// <summary>One part of an assembled product: the product used and how many of it.</summary>
        public void guardarParte(int idProducto, int idParte, double Cantidad)
        {
            Conexion.Ejecutar("insert into ProductoEnsamblado (ProductoID, ParteID, Cantidad) values (@producto, @parte, @cantidad)",
                "@producto", idProducto, "@parte", idParte, "@cantidad", Cantidad);
        }
    }
}
