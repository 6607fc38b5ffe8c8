using System;
using System.Drawing;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmServicio : Form
    {
        //Atributos
        ProductoBL elProductoBL = new ProductoBL();
        ServicioBL elServicioBL = new ServicioBL();

        public frmServicio()
        {
            InitializeComponent();
        }

        private void LlenarListaServicios()
        {
            // The same list frmBuscarProducto offers when SERVICIO is chosen.
            dgvListaServicios.DataSource = elProductoBL.ObtenerServicios("Agregar", 0, 0);
            dgvListaServicios.Columns["Codigo"].Visible = false;
            dgvListaServicios.Columns["Descripcion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void LimpiarCampos()
        {
            txtServicio.Text = "";
            txtDescripcion.Text = "";
            nudCosto.Value = 0;
            nudCostoManoObra.Value = 0;
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            txtServicio.Select();

            this.btnNuevo.Enabled = false;
            this.btnRegistrar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }
        private void ProcesoParaGuardar()
        {
            if (txtServicio.Text.Trim() != "" && txtDescripcion.Text.Trim() != "")
            {
                // lblidAlmacen holds the active warehouse, where the service gets its unit.
                elServicioBL.guardarServicio(txtServicio.Text.Trim(), txtDescripcion.Text.Trim(), Convert.ToDouble(nudCosto.Value),
                    Convert.ToDouble(nudCostoManoObra.Value), Convert.ToInt32(lblidAlmacen.Text));
                MessageBox.Show("SERVICIO : " + txtServicio.Text + " REGISTRADO CORRECTAMENTE");
                ProcesoParaCancelar();
                LlenarListaServicios();
            }
            else
            {
                MessageBox.Show("INGRESE EL NOMBRE Y LA DESCRIPCION DEL SERVICIO");
                txtServicio.Focus();
            }
        }
        private void ProcesoParaCancelar()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = false;

            this.btnNuevo.Enabled = true;
            this.btnRegistrar.Enabled = false;
            this.btnCancelar.Enabled = false;
        }

        private void frmServicio_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarListaServicios();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaGuardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaCancelar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtServicio_Enter(object sender, EventArgs e)
        {
            txtServicio.BackColor = Color.Yellow;
        }
        private void txtServicio_Leave(object sender, EventArgs e)
        {
            txtServicio.BackColor = Color.White;
        }

        private void frmServicio_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaNuevo();
                }
                if (e.KeyCode == Keys.F4 && btnRegistrar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaGuardar();
                }
                if (e.KeyCode == Keys.F6 && btnCancelar.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaCancelar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
