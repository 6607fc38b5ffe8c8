using System;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    public partial class frmKardex : Form
    {
        //Atributos
        DatosAlmacenBL elAlmacenBL = new DatosAlmacenBL();
        StockBL elStockBL = new StockBL();

        public frmKardex()
        {
            InitializeComponent();
        }

        private void LlenarAlmacenes()
        {
            cmbAlmacen.DataSource = elAlmacenBL.ObtenerDatosAlmacen();
            cmbAlmacen.DisplayMember = "ALMACEN";
            cmbAlmacen.ValueMember = "ID";
        }
        private void LlenarProductos()
        {
            dgvKardex.DataSource = null;
            cmbProducto.DataSource = elStockBL.ObtenerProductosXalmacen(Convert.ToInt32(cmbAlmacen.SelectedValue));
            cmbProducto.DisplayMember = "PRODUCTO";
            cmbProducto.ValueMember = "ID";
        }
        private void ProcesoParaMostrar()
        {
            if (cmbProducto.SelectedIndex != -1)
            {
                dgvKardex.DataSource = elStockBL.ObtenerKardex(Convert.ToInt32(cmbProducto.SelectedValue), Convert.ToInt32(cmbAlmacen.SelectedValue));
                dgvKardex.Columns["DOCUMENTO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                MessageBox.Show("SELECCIONE UN PRODUCTO DEL ALMACEN");
            }
        }

        private void frmKardex_Load(object sender, EventArgs e)
        {
            try
            {
                LlenarAlmacenes();
                LlenarProductos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cmbAlmacen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                LlenarProductos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnMostrar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaMostrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
