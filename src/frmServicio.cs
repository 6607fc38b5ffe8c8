using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmServicio : Form
    {
        public frmServicio()
        {
            Name = "frmServicio";
        }

        public Label lblidAlmacen = new Label();
    }
}
