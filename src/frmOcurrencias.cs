using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmOcurrencias : Form
    {
        public frmOcurrencias()
        {
            Name = "frmOcurrencias";
        }

        public Label lblNameCliente = new Label();
        public Label lblidManto = new Label();
        public DateTimePicker dtpFecNueva = new DateTimePicker();
        public Label lblFecActualManto = new Label();
    }
}
