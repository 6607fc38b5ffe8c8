/*
 * Shows the jobs recorded for one client. cmbCliente is bound to the client list, with ClienteID
 * as its value, and each change of selection rebinds the grid using MantoBL.
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmHistorialClienteXtrabajos : Form
    {
        ClienteBL elClienteBL = new ClienteBL();
        MantoBL elMantoBL = new MantoBL();

        public frmHistorialClienteXtrabajos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the clients to choose from; frmPrincipal calls it before showing the window.
        /// </summary>
        public void ObtenerListaClientes()
        {
            try
            {
                cmbCliente.DataSource = elClienteBL.ObtenerClientes("Todos");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue holds the ClienteID. If nothing is selected, the null value
                // converts to 0.
                dgvListaTrabajos.DataSource = elMantoBL.ObtenerListaMantosXcliente(Convert.ToInt32(cmbCliente.SelectedValue));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
