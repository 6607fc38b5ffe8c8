using System;
using System.Windows.Forms;

namespace JalroZo
{
    // Placeholder until its issue lands.
    public partial class frmRegSerie : Form
    {
        public frmRegSerie()
        {
            Name = "frmRegSerie";
        }

        public GroupBox gbDatosAgregar = new GroupBox();
        public TextBox txtSerie = new TextBox();
        public TextBox txtProducto = new TextBox();
        public TextBox txtCantidad = new TextBox();
        public Label lblCodigoProducto = new Label();
        public Label lblRegSalIni = new Label();
        public TextBox txtGarantia = new TextBox();
        public void GestionarSerie(string Clave, string idAlmacen) { throw new NotImplementedException(); }
        public int CantidadProducto(int idProducto) { throw new NotImplementedException(); }
        public void OcultarParaEliminarAgregar(int idProducto) { throw new NotImplementedException(); }
        public void EliminarSerieDeLaLista(int idProducto) { throw new NotImplementedException(); }
        public void LlenarDGV(string Clave) { throw new NotImplementedException(); }
    }
}
