using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmTCambioIGV : Form
    {
        public frmTCambioIGV()
        {
            Name = "frmTCambioIGV";
        }

    }
}
