using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmHistorialClienteXtrabajos : Form
    {
        public frmHistorialClienteXtrabajos()
        {
            Name = "frmHistorialClienteXtrabajos";
        }

        public void ObtenerListaClientes() { throw new NotImplementedException(); }
    }
}
