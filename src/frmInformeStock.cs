/*
 * Shows one warehouse's product stock in a read-only grid when the form loads. The warehouse ID is
 * parsed from the hidden label lblIdAlmacen, which defaults to "0".
 */
using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmInformeStock : Form
    {
        //Atributos
        StockBL elStockBL = new StockBL();

        public frmInformeStock()
        {
            InitializeComponent();
        }

        private void LlenarListaStock()
        {
            // frmPrincipal hands over the warehouse ID in lblIdAlmacen.
            dgvListaStock.DataSource = elStockBL.ObtenerProductosXalmacen(Convert.ToInt32(lblIdAlmacen.Text));
            // These lookups expect the result to have "ID" and "PRODUCTO" columns. If either is
            // missing, the indexer returns null, and the resulting exception is shown by
            // frmInformeStock_Load.
            dgvListaStock.Columns["ID"].Visible = false;
            dgvListaStock.Columns["PRODUCTO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void frmInformeStock_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarListaStock();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
