using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmBloquearCliente : Form
    {
        public frmBloquearCliente()
        {
            Name = "frmBloquearCliente";
        }

        public Label lblNameCliente = new Label();
        public Label lblIdCliente = new Label();
        public TextBox txtDescripcion = new TextBox();
    }
}
