using System.Collections.Generic;
using Dominio;

namespace JalroZo
{
    /// <summary>
    /// Contract for receiving a name and the Usuario list from which permissions are given.
    /// </summary>
    public interface IPrincipal
    {
        void PasarDatos(string Name);
        void PasarDatosParaDarPermisos(List<Usuario> lista);
    }
}
