using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmBuscarRegCompra : Form
    {
        public frmBuscarRegCompra()
        {
            Name = "frmBuscarRegCompra";
        }

        public Button btnRegresar = new Button();
        public Button btnCancelar = new Button();
        public Label lblUpdateCampos = new Label();
        public Label lblIdalmacen = new Label();
        public Label lblAlmaName = new Label();
    }
}
