/*
 * Declares one method through which an implementing form receives two strings.
 */
namespace JalroZo
{
    public interface iTransportista
    {
        void CargarDatosTransportista(string RazonSoc, string RucTrans);
    }
}
