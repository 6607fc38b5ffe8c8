/*
 * Form for listing areas and adding new ones. The grid is filled from AreaBL.ObtenerArea on load
 * and again after each save. The form switches between a browsing state, where only Nuevo is
 * enabled and the input group is disabled, and an editing state where Registrar and Cancelar are
 * enabled; ProcesoParaNuevo and ProcesoParaCancelar move between the two. F2, F4 and F6 act like
 * the buttons only while the matching button is enabled. The load, button and key-down handlers
 * show any exception in a message box.
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmArea : Form
    {
        AreaBL elAreaBL = new AreaBL();

        public frmArea()
        {
            InitializeComponent();
        }

        private void llenarDGVListaArea()
        {
            // Hiding Codigo and widening Descripcion need ObtenerArea's result to have columns
            // with those names; if one is missing, the indexer gives null and the next line
            // throws, and the caller shows that as a message.
            dgvListaArea.DataSource = elAreaBL.ObtenerArea();
            dgvListaArea.Columns["Codigo"].Visible = false;
            dgvListaArea.Columns["Descripcion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void LimpiarCampos()
        {
            txtNombreArea.Text = "";
            txtDescripcion.Text = "";
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            txtNombreArea.Select();

            this.btnNuevo.Enabled = false;
            this.btnNewArea.Enabled = true;
            this.btnCancelar.Enabled = true;
        }

        private void ProcesoParaGuardar()
        {
            // Only the name is required, and an empty description is saved as an empty string; on
            // a missing name the form stays in the editing state so the user can fix it.
            if (txtNombreArea.Text.Trim() == "")
            {
                MessageBox.Show("INGRESE EL NOMBRE DEL AREA");
                txtNombreArea.Focus();
                return;
            }
            // Both values are trimmed and upper-cased before saving. If NuevaAreaCod throws, the
            // success message, grid reload and reset are skipped, so the input stays for another
            // try.
            elAreaBL.NuevaAreaCod(txtNombreArea.Text.Trim().ToUpper(), txtDescripcion.Text.Trim().ToUpper());
            MessageBox.Show("AREA : " + txtNombreArea.Text.Trim().ToUpper() + " REGISTRADA CORRECTAMENTE");
            llenarDGVListaArea();
            ProcesoParaCancelar();
        }

        private void ProcesoParaCancelar()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = false;

            this.btnNuevo.Enabled = true;
            this.btnNewArea.Enabled = false;
            this.btnCancelar.Enabled = false;
        }

        private void frmArea_Load(object sender, EventArgs e)
        {
            try
            {
                llenarDGVListaArea();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtNombreArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Marking Enter as handled keeps the text box from processing the key, and focus
                // then moves on to the description.
                e.Handled = true;
                txtDescripcion.Focus();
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

        private void btnNewArea_Click(object sender, EventArgs e)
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

        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Enabled checks keep each key inert in a state where its button is disabled;
                // for example, F4 does nothing before Nuevo. KeyPreview, set in the designer, lets
                // the form see these keys before the focused control does.
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    e.Handled = true;
                    ProcesoParaNuevo();
                }
                if (e.KeyCode == Keys.F4 && btnNewArea.Enabled == true)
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
