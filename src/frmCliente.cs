using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmCliente : Form
    {
        public frmCliente()
        {
            Name = "frmCliente";
        }

        public string NameFormulario { get; set; }
        public Interfaz Manipular { get; set; }
        public TextBox txtRUCCliente = new TextBox();
        public TextBox txtFiltrar = new TextBox();
        public GroupBox groupBox3 = new GroupBox();
        public Button btnGuardar = new Button();
        public Button btnCancelar = new Button();
        public TextBox txtNameCliente = new TextBox();
        public TextBox txtAdressCliente = new TextBox();
        public void OpcionesParaHabilitarNuevo() { throw new NotImplementedException(); }
        public void LlenarGrillaDGVlistaCliente(string Tipo) { throw new NotImplementedException(); }
        public void ProcesoNuevo() { throw new NotImplementedException(); }
    }
}
