using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmTienda : Form
    {
        public frmTienda()
        {
            Name = "frmTienda";
        }

    }
}
