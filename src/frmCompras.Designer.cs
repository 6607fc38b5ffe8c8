using System;
using System.Windows.Forms;

namespace JalroZo
{
    partial class frmCompras
    {
        #region Métodos generados por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Placeholder until the purchases issue lands.
        private void InitializeComponent()
        {
        }
        #endregion

        private void txtTCambioComprob_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetter(e.KeyChar) || char.IsSeparator(e.KeyChar))//impide el paso de letras y espacios
                   {
                       e.Handled = true;
                   }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtTCambioComprob_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtTCambioComprob.Text == "")//si no hay ningún dato
                {
                    MessageBox.Show("Valor Incorrecto");//mensaje de valor incorrecto
                    txtTCambioComprob.Focus();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtDescuentoDoc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
          
        }

        private void txtCostoUnid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                AnalizarDetalleParVenta();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtDescuentoDoc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((txtDescuentoDoc.Text != "") && (Convert.ToDouble(txtDescuentoDoc.Text)>=0) && (dgvDetalleCompra.Rows.Count>0))
                {
                    ObtenerCostos();
                }
                else
                {
                    txtDescuentoDoc.Text = "0";
                    ObtenerCostos();
                }
            }
            catch (Exception ex)
            {
                txtDescuentoDoc.Text = "0";
                ObtenerCostos();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
