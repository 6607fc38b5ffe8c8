using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmOcurrencias : Form
    {
        MantoBL elMantoBL = new MantoBL();

        public frmOcurrencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Notes what happened on the visit chosen in frmNextManto and moves its next date to the one
        /// picked (it starts at the current one).
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                elMantoBL.RegistrarOcurrencia(Convert.ToInt32(lblidManto.Text), txtOcurrencia.Text.Trim(), dtpFecNueva.Text);
                MessageBox.Show("OCURRENCIA REGISTRADA CORRECTAMENTE");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
