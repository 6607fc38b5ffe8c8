using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmProducEnsambled : Form
    {
        public frmProducEnsambled()
        {
            Name = "frmProducEnsambled";
        }

        public Label lblIdAlmacen = new Label();
    }
}
