using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dominio;
using BL;

namespace JalroZo
{
    /// <summary>
    /// The serial numbers of the products of a purchase, with the supplier's warranty. frmCompras keeps one
    /// instance per purchase, shows it for each product (txtCantidad: how many serials are still to be added,
    /// negative when some must be taken out) and stores the list with GestionarSerie once the purchase is saved.
    /// </summary>
    public partial class frmRegSerie : Form
    {
        SerieBL laSerieBL = new SerieBL();
        // Stored serials taken out of the list, deleted by GestionarSerie.
        List<int> SeriesEliminadas = new List<int>();

        public frmRegSerie()
        {
            InitializeComponent();
        }

        /// <summary>Stores the new serials of the purchase ("RC" + its id) and deletes the ones taken out.</summary>
        public void GestionarSerie(string Clave, string idAlmacen)
        {
            try
            {
                List<Serie> lista = new List<Serie>();
                foreach (DataGridViewRow row in dgvSeries.Rows)
                {
                    if (Convert.ToString(row.Cells["SerieID"].Value) == "")
                        lista.Add(new Serie
                        {
                            ProductoID = Convert.ToInt32(row.Cells["ProductoID"].Value),
                            NroSerie = Convert.ToString(row.Cells["NroSerie"].Value),
                            GarantiaProvedor = Convert.ToString(row.Cells["GarantiaProvedor"].Value)
                        });
                }
                laSerieBL.GuardarSeriesCompra(lista, Convert.ToInt32(Clave.Substring(2)), Convert.ToInt32(idAlmacen));
                laSerieBL.EliminarSeries(SeriesEliminadas);
                SeriesEliminadas.Clear();
                LlenarDGV(Clave);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public int CantidadProducto(int idProducto)
        {
            int cantidad = 0;
            foreach (DataGridViewRow row in dgvSeries.Rows)
            {
                if (Convert.ToInt32(row.Cells["ProductoID"].Value) == idProducto)
                    cantidad++;
            }
            return cantidad;
        }

        /// <summary>Shows only the serials of this product.</summary>
        public void OcultarParaEliminarAgregar(int idProducto)
        {
            dgvSeries.CurrentCell = null;
            foreach (DataGridViewRow row in dgvSeries.Rows)
                row.Visible = Convert.ToInt32(row.Cells["ProductoID"].Value) == idProducto;
        }

        public void EliminarSerieDeLaLista(int idProducto)
        {
            for (int i = dgvSeries.Rows.Count - 1; i >= 0; i--)
            {
                if (Convert.ToInt32(dgvSeries["ProductoID", i].Value) == idProducto)
                    QuitarFila(i);
            }
        }

        /// <summary>Loads the serials stored for the purchase ("RC" + its id).</summary>
        public void LlenarDGV(string Clave)
        {
            dgvSeries.Rows.Clear();
            foreach (DataRow fila in laSerieBL.ObtenerSeriesXcompra(Convert.ToInt32(Clave.Substring(2))).Rows)
                dgvSeries.Rows.Add(fila["ProductoID"], fila["NroSerie"], fila["GarantiaProvedor"], fila["SerieID"]);
        }

        private void QuitarFila(int fila)
        {
            if (Convert.ToString(dgvSeries["SerieID", fila].Value) != "")
                SeriesEliminadas.Add(Convert.ToInt32(dgvSeries["SerieID", fila].Value));
            dgvSeries.Rows.RemoveAt(fila);
        }

        private void AgregarSerie()
        {
            if (txtSerie.Text.Trim() != "")
            {
                dgvSeries.Rows.Add(lblCodigoProducto.Text, txtSerie.Text.Trim(), txtGarantia.Text.Trim(), "");
                txtCantidad.Text = Convert.ToString(Convert.ToInt32(txtCantidad.Text) - 1);
                txtSerie.Text = "";
                txtSerie.Focus();
            }
            else
            {
                MessageBox.Show("INGRESE LA SERIE");
                txtSerie.Focus();
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                AgregarSerie();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtSerie_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    AgregarSerie();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSeries.CurrentRow != null)
                {
                    QuitarFila(dgvSeries.CurrentRow.Index);
                    txtCantidad.Text = Convert.ToString(Convert.ToInt32(txtCantidad.Text) + 1);
                }
                else
                    MessageBox.Show("SELECCIONE LA SERIE A QUITAR");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Serials can be added only while some are still to be added.</summary>
        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            int cantidad;
            gbDatosAgregar.Enabled = int.TryParse(txtCantidad.Text, out cantidad) && cantidad > 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
