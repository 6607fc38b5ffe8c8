/*
 * Lists tools and registers new ones through HerramientaBL. The form switches between two modes:
 * idle, where only Nuevo is enabled and the entry panel is locked (the designer's starting state),
 * and editing, where the panel, Registrar and Cancelar are enabled. ProcesoParaNuevo enters
 * editing, and ProcesoParaGuardar and ProcesoParaCancelar return to idle. With KeyPreview on, F2,
 * F4 and F6 run the same procedures as the buttons. Every event handler catches exceptions and
 * shows their message, so a failure leaves the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmHerramientas : Form
    {
        //Atributos
        HerramientaBL laHerramientaBL = new HerramientaBL();

        public frmHerramientas()
        {
            InitializeComponent();
        }

        private void LlenarListaHerramientas()
        {
            // Rebinds the grid to a fresh list each time, so a newly saved tool shows up.
            dgvListaHerramientas.DataSource = laHerramientaBL.ObtenerListaHerramientas();
        }

        private void LimpiarCampos()
        {
            txtNombre.Text = "";
            txtDescripcion.Text = "";
            // Resets the quantity to 1, the designer's default, inside the control's range of 0 to
            // 100000.
            nudCantidad.Value = 1;
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            // The panel must be enabled before this call, because a control inside a disabled
            // container cannot take focus.
            txtNombre.Select();

            this.btnNuevo.Enabled = false;
            this.btnRegistrar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }
        private void ProcesoParaGuardar()
        {
            // Only the name is required. A name of "   " trims to "" and is rejected, while an
            // empty description is accepted.
            if (txtNombre.Text.Trim() != "")
            {
                laHerramientaBL.guardarHerramienta(txtNombre.Text.Trim(), txtDescripcion.Text.Trim(), Convert.ToInt32(nudCantidad.Value));
                // Shown before ProcesoParaCancelar, because that call clears txtNombre.
                MessageBox.Show("HERRAMIENTA : " + txtNombre.Text + " REGISTRADA CORRECTAMENTE");
                ProcesoParaCancelar();
                LlenarListaHerramientas();
            }
            else
            {
                // The form stays in editing mode, so the user can correct the name and press
                // Registrar or F4 again.
                MessageBox.Show("INGRESE EL NOMBRE DE LA HERRAMIENTA");
                txtNombre.Focus();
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

        private void frmHerramientas_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarListaHerramientas();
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
        /// <summary>
        /// Highlights the name field while it has focus, and txtNombre_Leave restores white.
        /// </summary>
        private void txtNombre_Enter(object sender, EventArgs e)
        {
            txtNombre.BackColor = Color.Yellow;
        }
        private void txtNombre_Leave(object sender, EventArgs e)
        {
            txtNombre.BackColor = Color.White;
        }

        private void frmHerramientas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Each key acts only while its button is enabled. For example, F4 does nothing in
                // idle mode. Handled stops the focused control from also processing the key.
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
