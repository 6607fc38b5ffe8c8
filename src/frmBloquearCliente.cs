using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmBloquearCliente : Form
    {
        ClienteBL elClienteBL = new ClienteBL();

        public frmBloquearCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks the client chosen in frmNextManto with the reason typed; its visits no longer appear
        /// in the next-visit list.
        /// </summary>
        private void btnBloquear_Click(object sender, EventArgs e)
        {
            try
            {
                elClienteBL.BloquearCliente(Convert.ToInt32(lblIdCliente.Text), txtDescripcion.Text.Trim());
                MessageBox.Show("CLIENTE BLOQUEADO CORRECTAMENTE");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
