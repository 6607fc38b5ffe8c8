namespace JalroZo
{
    /// <summary>
    /// Contract for receiving a newly created product's name and category.
    /// </summary>
    public interface Iproducto
    {
        void PasarDatosProductoNuevo(string nombreProducto, string categoria);
    }
}
