/*
 * Registers vehicles and lists them in a read-only grid that is refreshed from VehiculoBL on load
 * and after each save. The form switches between idle, where only Nuevo is enabled and the entry
 * group is locked, and editing, where the entry group, Registrar and Cancelar are enabled. The
 * designer sets KeyPreview, so the form's KeyDown sees F2, F4 and F6 before the focused control.
 * It maps them to the same three actions, each only while the matching button is enabled. Every
 * handler catches any exception and shows its message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmVehiculo : Form
    {
        //Atributos
        VehiculoBL elVehiculoBL = new VehiculoBL();

        public frmVehiculo()
        {
            InitializeComponent();
        }

        private void LlenarListaVehiculos()
        {
            dgvListaVehiculos.DataSource = elVehiculoBL.ObtenerListaVehiculos();
        }

        private void LimpiarCampos()
        {
            txtPlaca.Text = "";
            txtMarca.Text = "";
            txtModelo.Text = "";
            txtDescripcion.Text = "";
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            // Puts the caret in the plate box, whose Enter handler then paints it yellow.
            txtPlaca.Select();

            this.btnNuevo.Enabled = false;
            this.btnRegistrar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }
        private void ProcesoParaGuardar()
        {
            // Only the plate is required; brand, model and description may be blank and are passed
            // trimmed. For example, a plate of two spaces trims to empty and takes the else
            // branch.
            if (txtPlaca.Text.Trim() != "")
            {
                elVehiculoBL.guardarVehiculo(txtPlaca.Text.Trim(), txtMarca.Text.Trim(), txtModelo.Text.Trim(), txtDescripcion.Text.Trim());
                // Shows the untrimmed text, already upper-case through the box's CharacterCasing.
                // It must run before ProcesoParaCancelar clears the box.
                MessageBox.Show("VEHICULO : " + txtPlaca.Text + " REGISTRADO CORRECTAMENTE");
                ProcesoParaCancelar();
                LlenarListaVehiculos();
            }
            else
            {
                MessageBox.Show("INGRESE LA PLACA DEL VEHICULO");
                txtPlaca.Focus();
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

        private void frmVehiculo_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarListaVehiculos();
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
        private void txtPlaca_Enter(object sender, EventArgs e)
        {
            // Highlights the plate box while it has focus; the Leave handler restores white.
            txtPlaca.BackColor = Color.Yellow;
        }
        private void txtPlaca_Leave(object sender, EventArgs e)
        {
            txtPlaca.BackColor = Color.White;
        }

        private void frmVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Checking Enabled ties each key to its button's state, so pressing F4 while idle
                // does nothing because btnRegistrar is off.
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled == true)
                {
                    // Marking the key handled stops the focused control from also processing it.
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
