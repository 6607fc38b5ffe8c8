using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmArea : Form
    {
        public frmArea()
        {
            Name = "frmArea";
        }

    }
}
