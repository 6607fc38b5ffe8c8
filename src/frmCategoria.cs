/*
 * Shows the categories returned for "PRODUCTO" in a grid and lets the user add one. Nuevo clears
 * and unlocks the input group. Guardar checks the name, saves name and description upper-cased
 * through CategoriaBL, locks the inputs again and reloads the grid. The Load handler and each
 * button show any exception in a message box.
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmCategoria : Form
    {
        CategoriaBL laCategoriaBL = new CategoriaBL();

        public frmCategoria()
        {
            InitializeComponent();
        }

        private void LlenarDGVListaCategoria()
        {
            dgvListaCategoria.DataSource = laCategoriaBL.ObtenerCategoria("PRODUCTO");
            // Codigo is hidden, not removed, and nothing in this form reads it.
            dgvListaCategoria.Columns["Codigo"].Visible = false;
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
            // A blank or spaces-only name stops before saving and leaves the inputs enabled for
            // correction.
            if (txtNombre.Text.Trim() == "")
            {
                MessageBox.Show("INGRESE EL NOMBRE DE LA CATEGORIA");
                txtNombre.Focus();
                return;
            }
            // If this call throws, the handler's message box shows the error, and the typed values
            // and enabled state stay as they were.
            laCategoriaBL.NuevaCategoriaCod(txtNombre.Text.Trim().ToUpper(), txtDescripcion.Text.Trim().ToUpper());
            MessageBox.Show("CATEGORIA : " + txtNombre.Text.Trim().ToUpper() + " REGISTRADA CORRECTAMENTE");
            LimpiarCampos();
            gbDatos.Enabled = false;
            btnGuardar.Enabled = false;
            btnNuevo.Enabled = true;
            // Reloading after the reset makes the new category appear in the grid.
            LlenarDGVListaCategoria();
        }

        private void frmCategoria_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarDGVListaCategoria();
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
