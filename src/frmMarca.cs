/*
 * Lets a user register brands. On load the grid lists the brands from laMarcaBL. Nuevo clears and
 * unlocks the input group. Guardar checks the name, saves name and description trimmed and
 * upper-cased, then locks the inputs again and reloads the grid. Each handler shows any exception
 * in a message box.
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmMarca : Form
    {
        MarcaBL laMarcaBL = new MarcaBL();

        public frmMarca()
        {
            InitializeComponent();
        }

        private void LlenarDGVListaMarca()
        {
            dgvListaMarca.DataSource = laMarcaBL.ObtenerMarca();
            // Throws if the data has no column named Codigo; frmMarca_Load then shows the error
            // instead of the list.
            dgvListaMarca.Columns["Codigo"].Visible = false;
        }

        private void LimpiarCampos()
        {
            txtNombre.Text = "";
            txtDescripcion.Text = "";
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            gbDatos.Enabled = true;
            btnGuardar.Enabled = true;
            btnNuevo.Enabled = false;
            txtNombre.Select();
        }

        private void ProcesoParaGuardar()
        {
            // A name made only of spaces counts as empty, so nothing is saved and the inputs stay
            // open.
            if (txtNombre.Text.Trim() == "")
            {
                MessageBox.Show("INGRESE EL NOMBRE DE LA MARCA");
                txtNombre.Focus();
                return;
            }
            // Both values are trimmed and upper-cased, so "  sony " is stored and announced as
            // "SONY".
            laMarcaBL.NuevaMarcaCod(txtNombre.Text.Trim().ToUpper(), txtDescripcion.Text.Trim().ToUpper());
            MessageBox.Show("MARCA : " + txtNombre.Text.Trim().ToUpper() + " REGISTRADA CORRECTAMENTE");
            LimpiarCampos();
            // Locks the inputs again, so a second save first needs Nuevo.
            gbDatos.Enabled = false;
            btnGuardar.Enabled = false;
            btnNuevo.Enabled = true;
            LlenarDGVListaMarca();
        }

        private void frmMarca_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarDGVListaMarca();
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

        private void btnGuardar_Click(object sender, EventArgs e)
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

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
