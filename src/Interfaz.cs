namespace JalroZo
{
    /// <summary>
    /// Contract for receiving a product's fields, all as strings, and for loading a client or
    /// filling its data from a client id and an address id.
    /// </summary>
    public interface Interfaz
    {
        void CargardatosProducto(string NomProd, string Cantidad, string PrecioVenta, string CodProd, string DesMax, string PrecioCompra, string TipoCCompra, string EsServicio_o_Producto);
        void CargarCliente();
        void LlenarDatosCliente(int idCliente, int idDireccion);
    }
}
