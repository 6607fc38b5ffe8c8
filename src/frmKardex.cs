using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmKardex : Form
    {
        public frmKardex()
        {
            Name = "frmKardex";
        }

    }
}
