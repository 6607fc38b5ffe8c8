using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmInformeStock : Form
    {
        public frmInformeStock()
        {
            Name = "frmInformeStock";
        }

        public Label lblNameAlmacen = new Label();
    }
}
