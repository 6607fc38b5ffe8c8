using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmMarca : Form
    {
        public frmMarca()
        {
            Name = "frmMarca";
        }

    }
}
