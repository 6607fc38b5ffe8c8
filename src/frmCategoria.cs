using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmCategoria : Form
    {
        public frmCategoria()
        {
            Name = "frmCategoria";
        }

    }
}
