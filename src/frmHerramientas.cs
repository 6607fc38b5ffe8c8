using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmHerramientas : Form
    {
        public frmHerramientas()
        {
            Name = "frmHerramientas";
        }

    }
}
