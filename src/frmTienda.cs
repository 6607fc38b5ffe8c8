/*
 * Manages the store list. The grid is filled from DatosAlmacenBL on load and after each save. The
 * entry group and the three buttons switch between an idle state, where only Nuevo is on, and an
 * editing state, where the fields, Guardar and Cancelar are on. Saving needs a non-blank name,
 * stores the four trimmed fields, passes the new name to the MDI parent and then returns to idle.
 * Every event handler catches any exception and shows its message, so a failure leaves the form in
 * whatever state it had reached.
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmTienda : Form
    {
        //Atributos
        DatosAlmacenBL elDatosAlmacenBL = new DatosAlmacenBL();

        public frmTienda()
        {
            InitializeComponent();
        }

        private void LlenarGrillaDGVlistaTienda()
        {
            dgvListaTienda.DataSource = elDatosAlmacenBL.ObtenerDatosAlmacen();
            // Expects the bound source to have a column named ID. Without one, Columns returns
            // null and the resulting exception surfaces in the Load handler's message box.
            dgvListaTienda.Columns["ID"].Visible = false;
        }

        private void LimpiarCampos()
        {
            txtNameTienda.Text = "";
            txtAdressTienda.Text = "";
            txtPhoneTienda.Text = "";
            txtRUCTienda.Text = "";
        }

        private void AccionParaCancelar()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = false;
            this.btnNuevo.Enabled = true;
            this.btnGuardar.Enabled = false;
            this.btnCancelar.Enabled = false;
        }

        private void ProcesoParaNuevo()
        {
            LimpiarCampos();
            this.groupBox2.Enabled = true;
            txtNameTienda.Select();

            this.btnNuevo.Enabled = false;
            this.btnGuardar.Enabled = true;
            this.btnCancelar.Enabled = true;
        }

        /// <summary>
        /// After saving, the main window (the MDI parent) rebinds its warehouse list through
        /// IPrincipal.PasarDatos, so the new store can be chosen there.
        /// </summary>
        private void ProcesoParaGuardar()
        {
            if (txtNameTienda.Text.Trim() == "")
            {
                MessageBox.Show("INGRESE EL NOMBRE DE LA TIENDA");
            }
            else
            {
                elDatosAlmacenBL.guardarDatosAlmacen(txtNameTienda.Text.Trim(), txtAdressTienda.Text.Trim(), txtPhoneTienda.Text.Trim(), txtRUCTienda.Text.Trim());
                ((IPrincipal)this.MdiParent).PasarDatos(txtNameTienda.Text.Trim());
                MessageBox.Show("TIENDA : " + txtNameTienda.Text.Trim() + " REGISTRADA CORRECTAMENTE");
                // Runs after the confirmation message because it clears the text box that the
                // message reads.
                AccionParaCancelar();
                LlenarGrillaDGVlistaTienda();
            }
        }

        private void frmTienda_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarGrillaDGVlistaTienda();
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
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                AccionParaCancelar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
