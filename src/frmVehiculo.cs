using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmVehiculo : Form
    {
        public frmVehiculo()
        {
            Name = "frmVehiculo";
        }

    }
}
