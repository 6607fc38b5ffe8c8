using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmMantto : Form
    {
        MantoBL elMantoBL = new MantoBL();
        ClienteBL elClienteBL = new ClienteBL();
        ProductoBL elProductoBL = new ProductoBL();

        public frmMantto()
        {
            InitializeComponent();
        }

        private void ListarMantosCliente()
        {
            // An unselected client converts to id 0, so the grid is then filled with whatever the
            // BL returns for 0.
            dgvListaMantos.DataSource = elMantoBL.ObtenerListaMantosXcliente(Convert.ToInt32(cmbCliente.SelectedValue));
        }

        private void frmMantto_Load(object sender, EventArgs e)
        {
            try
            {
                cmbTipoManto.DataSource = elMantoBL.ObtenerListaTipoManto();
                cmbProducto.DataSource = elProductoBL.ObtenerListaProductos(0, -1, "");
                // Bound last because binding can raise SelectedIndexChanged, which needs the
                // client list to load addresses and visits.
                cmbCliente.DataSource = elClienteBL.ObtenerClientes("Todos");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Choosing a client lists its addresses, to pick the one visited, and its visits so far.
        /// </summary>
        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbDireccion.DataSource = elClienteBL.ObtenerListaDireccionesXcliente(Convert.ToInt32(cmbCliente.SelectedValue));
                ListarMantosCliente();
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
                // Only the address is checked. It is null when the client has no addresses, which
                // also covers no client being chosen.
                if (cmbDireccion.SelectedValue == null)
                {
                    MessageBox.Show("SELECCIONE CLIENTE Y DIRECCION");
                    return;
                }

                // An empty or non-numeric amount throws here and is shown by the catch. The
                // employee and warehouse labels must already hold integers.
                elMantoBL.GuardarManto(Convert.ToInt32(cmbCliente.SelectedValue), Convert.ToInt32(cmbDireccion.SelectedValue),
                    Convert.ToInt32(cmbTipoManto.SelectedValue), Convert.ToInt32(cmbProducto.SelectedValue),
                    dtpFecEmision.Text, dtpFecProxManto.Text, Convert.ToDouble(txtMonto.Text),
                    Convert.ToInt32(lblIdEmpleado.Text), Convert.ToInt32(lblIdAlmacen.Text));
                MessageBox.Show("MANTENIMIENTO REGISTRADO CORRECTAMENTE");
                txtMonto.Text = "";
                // Relisting after the save shows the new visit in the grid.
                ListarMantosCliente();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
