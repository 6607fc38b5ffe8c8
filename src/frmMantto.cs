using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmMantto : Form
    {
        public frmMantto()
        {
            Name = "frmMantto";
        }

        public Label lblIdEmpleado = new Label();
        public Label lblIdAlmacen = new Label();
    }
}
