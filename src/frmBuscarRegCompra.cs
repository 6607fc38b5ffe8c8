/*
 * Loads the purchase list for the warehouse id in lblIdalmacen when the form loads. On a
 * double-click it reads the chosen purchase and its lines through ComprasBL, pushes them into a
 * newly opened frmCompras and switches that form's buttons to update/delete mode. The caller must
 * set lblIdalmacen, lblAlmaName and lblUpdateCampos before Load, since AbrirCompras copies them
 * into each frmCompras it opens. Each path that opens frmCompras closes this form only after the
 * open succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BL;

namespace JalroZo
{
    /// <summary>
    /// Lists the purchases of a warehouse (lblIdalmacen) and opens the one double-clicked in a new frmCompras,
    /// ready to be changed (ACTUALIZAR) or deleted (ELIMINAR). frmCompras opens it in its own place.
    /// </summary>
    public partial class frmBuscarRegCompra : Form
    {
        /// <summary>
        /// One ComprasBL instance serves the list, the header row and the detail lines.
        /// </summary>
        ComprasBL elRegistroCompraBL = new ComprasBL();

        public frmBuscarRegCompra()
        {
            InitializeComponent();
        }

        private void frmBuscarRegCompra_Load(object sender, EventArgs e)
        {
            try
            {
                // lblIdalmacen starts as "0" in the designer, so a caller that never sets it
                // queries warehouse 0. A non-numeric label throws, and the error appears in a
                // message box over an empty grid.
                dgvListaCompras.DataSource = elRegistroCompraBL.ObtenerListaRegCompra(Convert.ToInt32(lblIdalmacen.Text));
                // The id column stays in the grid, only hidden, because the double-click handler
                // reads it by name.
                dgvListaCompras.Columns["RegCompraID"].Visible = false;
                dgvListaCompras.Columns["PROVEEDOR"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>A new frmCompras, opened as the menu does, for this warehouse.</summary>
        private frmCompras AbrirCompras()
        {
            frmCompras compras = new frmCompras();
            // Sharing the caller's MdiParent places the new frmCompras in the same MDI container
            // as this form.
            compras.MdiParent = this.MdiParent;
            compras.lblUpdateCampos.Text = lblUpdateCampos.Text;
            compras.txtnameAlmacen.Text = lblAlmaName.Text;
            compras.lblIDAlmacen.Text = lblIdalmacen.Text;
            compras.Show();
            return compras;
        }

        /// <summary>Fills frmCompras with the stored purchase: its lines are "R" (stored), with their quantity in UpdateStock.</summary>
        private void PasarDatos(int idRegCompra)
        {
            // Rows[0] is read before any form opens, so an empty result throws here and no
            // frmCompras appears.
            DataRow compra = elRegistroCompraBL.ObtenerRegCompra(idRegCompra).Rows[0];
            frmCompras frm = AbrirCompras();
            // ParaNuevoRegistro runs before any field is filled, so the stored values set below
            // are the ones left on screen.
            frm.ParaNuevoRegistro();
            frm.cmbTipoComprobante.Text = Convert.ToString(compra["TipoComprobante"]);
            frm.txtSerieComprob.Text = Convert.ToString(compra["NroRegCompra"]);
            frm.txtNroGuiaR.Text = Convert.ToString(compra["NroGuiaR"]);
            frm.dtpFecha.Value = Convert.ToDateTime(compra["FecRegComprobante"]);
            frm.cmbTipoMoneda.Text = Convert.ToString(compra["MonedaComprobante"]);
            frm.txtTCambioComprob.Text = Convert.ToString(compra["TCambioComprobante"]);
            frm.lblImpuesto.Text = Convert.ToString(compra["IGV"]);
            frm.cmbListaProvedores.Text = Convert.ToString(compra["Provedor"]);
            frm.cmbCiudad.Text = Convert.ToString(compra["ProvCiudad"]);
            frm.cmbTransportista.Text = Convert.ToString(compra["Transportista"]);
            frm.txtCostoTrans.Text = Convert.ToString(compra["CostoTrans"]);
            frm.cmbTipoDocFlete.Text = Convert.ToString(compra["TipoDocFlete"]);
            frm.dtpFecFlete.Value = Convert.ToDateTime(compra["FecFlete"]);
            frm.txtNroDocFlete.Text = Convert.ToString(compra["NroDocFlete"]);
            frm.txtEstadoPago.Text = Convert.ToString(compra["EstadoPago"]);
            // An IncluyeIGV value other than "SI" or "NO" leaves neither radio button checked.
            frm.rbSIIncluyeIGV.Checked = Convert.ToString(compra["IncluyeIGV"]) == "SI";
            frm.rbNOIcluyeIGV.Checked = Convert.ToString(compra["IncluyeIGV"]) == "NO";
            foreach (DataRow linea in elRegistroCompraBL.ObtenerDetalleRegCompra(idRegCompra).Rows)
            {
                // Unit cost is derived, for example Cantidad 4 and CostoTotal 10 give "2.50" in
                // the fourth cell. A zero quantity yields a non-finite double, not an exception.
                double cantidad = Convert.ToDouble(linea["Cantidad"]), costo = Convert.ToDouble(linea["CostoTotal"]);
                frm.dgvDetalleCompra.Rows.Add(cantidad, linea["NameUnidad"], linea["Descripcion"], string.Format("{0:F}", costo / cantidad),
                    string.Format("{0:F}", costo), linea["ProductoID"], string.Format("{0:F}", linea["PrecioVenta"]),
                    string.Format("{0:F}", linea["DescuentoMax"]), linea["HistorialAlmacenID"], "R", "E", cantidad, linea["UnidadID"]);
            }
            frm.txtDescuentoDoc.Text = Convert.ToString(compra["DescuentoDoc"]);
            // ObtenerCostos runs only once every line and the document discount are in place.
            frm.ObtenerCostos();
            frm.lblRegCompraID.Text = Convert.ToString(idRegCompra);
            frm.lblTotalCompra.Text = Convert.ToString(compra["Total"]);
            frm.lblEstadoPagoActual.Text = Convert.ToString(compra["EstadoPago"]);
            // Takes the picker's displayed text, not its DateTime value.
            frm.lblFechaActual.Text = frm.dtpFecha.Text;
            frm.InstanciarFormSerie();
            frm.btnRegistrar.Enabled = false;
            frm.btnActualizar.Enabled = true;
            frm.btnEliminar.Enabled = true;
        }

        private void dgvListaCompras_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the header row, so double-clicking it does nothing.
                if (e.RowIndex >= 0)
                {
                    PasarDatos(Convert.ToInt32(dgvListaCompras["RegCompraID", e.RowIndex].Value));
                    // Reached only if PasarDatos did not throw, so on failure this list stays
                    // open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            try
            {
                // Regresar opens an empty frmCompras for the same warehouse instead of a stored
                // purchase.
                AbrirCompras();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
