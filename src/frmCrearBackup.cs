using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmCrearBackup : Form
    {
        public frmCrearBackup()
        {
            Name = "frmCrearBackup";
        }

    }
}
