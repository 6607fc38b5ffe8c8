namespace JalroZo
{
    /// <summary>
    /// Contract for receiving a supplier's company name, tax number and address as strings.
    /// </summary>
    public interface IProvedor
    {
        void CargarDatosProvedor(string RazSoc, string Ruc, string Direccion);
    }
}
