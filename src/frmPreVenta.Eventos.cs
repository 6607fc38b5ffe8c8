/*
 * Handles the keyboard, click and text events of the pre-sale form, moving the user through a
 * fixed data-entry chain: client, address and description, then product search, unit, price and
 * warranty, and finally the detail grid. The handlers share state kept in hidden labels rather
 * than fields: lblClienteID and lblIdDirec use "0" for none, lblNroFila is empty when a new line
 * is being entered and holds a row index while one is edited, lblCantidadSerie counts the series
 * still to move, and lblTazaRegistrada holds the exchange rate lines were priced at. Function keys
 * F2 to F7 and Escape in frmPreVenta_KeyDown act on the toolbar buttons only while those buttons
 * are enabled. Most handlers catch any exception and show its message instead of letting it escape
 * the event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BL;
using System.Drawing;

namespace JalroZo
{
    public partial class frmPreVenta : Form, Interfaz
    {
        /// <summary>
        /// On Enter, runs four independent checks in order, and each can change what the next one
        /// sees. Example: with the client list visible and text typed, the first block fills the
        /// client data and hides the list, so the later checks for "list hidden" already apply in
        /// the same key press. The client ID test uses lblClienteID, whose "0" means no client is
        /// chosen.
        /// </summary>
        private void txtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;

                    if (dgvListaClientes.Visible == true && txtCliente.Text != "")
                    {
                        EstablecerDatosCliente();
                        txtDNICliente.ReadOnly = true;
                        txtDNICliente.BackColor = Color.PaleGreen;
                        dgvListaClientes.Visible = false;
                    }

                    // The result of ValidarDNI_RUC picks the next step: 8 or 11 with no client
                    // chosen opens the new-client form; any other value with no client chosen
                    // unlocks the DNI box for manual entry.
                    int Tamaño = ValidarDNI_RUC(txtCliente.Text);

                    if (dgvListaClientes.Visible == false && (Tamaño == 8 || Tamaño == 11) && lblClienteID.Text == "0")
                    {
                        CargarFormularionuevoCliente();
                    }

                    if (dgvListaClientes.Visible == false && lblClienteID.Text == "0" && Tamaño != 8 && Tamaño != 11)
                    {
                        txtDNICliente.ReadOnly = false;
                        txtDNICliente.BackColor = Color.Cyan;
                        txtDNICliente.Focus();
                    }

                    // Leaves the client empty and goes on to product search, locking the DNI box
                    // again.
                    if (dgvListaClientes.Visible == false && txtCliente.Text == "")
                    {
                        txtDNICliente.ReadOnly = true;
                        txtDNICliente.BackColor = Color.PaleGreen;
                        btnBuscarProducto.Focus();
                    }
                }

                if (e.KeyChar == (char)Keys.Down)
                {
                    e.Handled = true;
                    if (dgvListaClientes.Rows.Count > 1)
                    {
                        dgvListaClientes.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clicking a row of the suggestion grid picks a client the same way Enter does, without
        /// the later focus steps.
        /// </summary>
        private void dgvListaClientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                EstablecerDatosCliente();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtSerieFiltrar_TextChanged(object sender, EventArgs e)
        {
           
            AplicarFiltro();
        }
        private void btnCerrarSerie_Click(object sender, EventArgs e)
        {
            OcultarVentaSeries();
        }
        /// <summary>
        /// Moves a series from the chosen list back to the available list when its Eliminar button
        /// is clicked, but only while a product is loaded for series, meaning lblidProdSerie is not
        /// "0".
        /// </summary>
        private void dgvListaSerieDesactivar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvListaSerieDesactivar.Columns["Eliminar"].Index && lblidProdSerie.Text != "0")
                {

                    txtSerieFiltrar.Select();
                    // Rows marked "R" have their SerieIDD queued in dgvParaEliminar before the row
                    // is dropped, while other rows are only dropped. Both cases reload the
                    // product's series, and the row's cells are read before RemoveAt, because
                    // after removal e.RowIndex points to a different row.
                    if (Convert.ToString(dgvListaSerieDesactivar["IdentificadorD", e.RowIndex].Value) == "R")
                    {
                        dgvParaEliminar.Rows.Add(dgvListaSerieDesactivar["SerieIDD", e.RowIndex].Value);
                        CargarSeriePorProducto(Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", e.RowIndex].Value));
                        dgvListaSerieDesactivar.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        CargarSeriePorProducto(Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", e.RowIndex].Value));
                        dgvListaSerieDesactivar.Rows.RemoveAt(e.RowIndex);
                    }

                    // Each series taken back raises the count still to assign by one, and the
                    // available list and filter box are unlocked. The chosen grid is disabled only
                    // when the count lands exactly on zero. Example: -1 becomes 0, so nothing more
                    // can be removed.
                    lblCantidadSerie.Text = Convert.ToString((Convert.ToInt32(lblCantidadSerie.Text) + 1));
                    dgvListaSerieActivas.Enabled = true;
                    txtSerieFiltrar.ReadOnly = false;

                    if (lblCantidadSerie.Text == "0")
                    {
                        dgvListaSerieDesactivar.Enabled = false;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter assigns the current row of the filtered list, but only while the list has rows and
        /// the remaining count is above zero. Clearing the filter then fires its TextChanged
        /// handler, which reapplies the filter.
        /// </summary>
        private void txtSerieFiltrar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && dgvListaSerieActivas.Rows.Count > 0 && (Convert.ToInt32(lblCantidadSerie.Text)) > 0)
            {
                e.Handled = true;
                BajarSerie(dgvListaSerieActivas.CurrentRow.Index);
                txtSerieFiltrar.Text = "";
            }
        }

        private void txtDNICliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtDirecCliente.Focus();
            }
        }
        /// <summary>
        /// On Enter with the address list open, takes the current row's idDirec and text into
        /// lblIdDirec and the box, then hides the list. Focus moves to the description only when a
        /// known client has a chosen address, or when there is no client at all.
        /// </summary>
        private void txtDirecCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;

                    if (dgvListaDirecciones.Visible == true && txtCliente.Text != "" && dgvListaDirecciones.Rows.Count > 0)
                    {
                        int IndexRow = dgvListaDirecciones.CurrentRow.Index;
                        lblIdDirec.Text = Convert.ToString(dgvListaDirecciones["idDirec", IndexRow].Value);
                        txtDirecCliente.Text = Convert.ToString(dgvListaDirecciones["DirecXcliente", IndexRow].Value);
                        dgvListaDirecciones.Visible = false;
                    }

                    if (lblClienteID.Text != "0" && dgvListaDirecciones.Visible == false && lblIdDirec.Text != "0")
                    {
                        txtDescripDoc.Focus();
                    }

                    if (lblClienteID.Text == "0") txtDescripDoc.Focus();

                }

                if (e.KeyChar == (char)Keys.Down)
                {
                    e.Handled = true;
                    if (dgvListaDirecciones.Rows.Count > 1)
                    {
                        dgvListaDirecciones.Select();
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter in the number box clears the error marks and starts the entry chain at the client
        /// box.
        /// </summary>
        private void txtNroPreVenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                Error.Clear();
                txtCliente.Focus();
            }
        }

        /// <summary>
        /// Clears the purchase price and maximum discount labels so values from the last product
        /// don't remain, then opens the product search modally. The search form receives this form
        /// through Manipular and the warehouse ID through its label, and the product it picks is
        /// expected to come back through that reference. Focus is moved to the quantity box before
        /// the dialog opens, so it is already there when the dialog closes.
        /// </summary>
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                lblPrecioCompra.Text = "";
                lblDescuentoMax.Text = "";


                frmBuscarProducto objBuscarProd = new frmBuscarProducto { Manipular = this, NameFormulario = "frmPreVenta" };
                objBuscarProd.lblNameAlmacen.Text = lblidAlmacen.Text;

                Error.Clear();
                cmbUnidad.Enabled = true;
                txtCantidad.Select();

                objBuscarProd.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when code sets SelectedValue,
        /// as the row edit does. Costs for the chosen unit and the current product code are
        /// recomputed only after a real selection, and then focus moves to the price.
        /// </summary>
        private void cmbUnidad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cmbUnidad.SelectedIndex != -1)
                {
                    CalcularCostos_x_Unidad(Convert.ToInt32(cmbUnidad.SelectedValue), Convert.ToInt32(lblCodigoProducto.Text));
                    txtPrecioVenta.Focus();
                    Error.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter in the unit combo recomputes costs for whatever value is selected and moves to the
        /// price, without the SelectedIndex check that the selection handler has.
        /// </summary>
        private void cmbUnidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                CalcularCostos_x_Unidad(Convert.ToInt32(cmbUnidad.SelectedValue), Convert.ToInt32(lblCodigoProducto.Text));

                txtPrecioVenta.Focus();
                Error.Clear();
            }
        }
        private void cmbUnidad_Enter(object sender, EventArgs e)
        {
            cmbUnidad.BackColor = Color.Yellow;
        }
        private void cmbUnidad_Leave(object sender, EventArgs e)
        {
            cmbUnidad.BackColor = Color.White;

        }

        /// <summary>
        /// Single letters typed into the price box act as shortcuts. "P" or "p" reopens product
        /// search while that button is enabled, and "F" or "f" jumps to the payment-method combo.
        /// Each branch first clears the box, which fires this handler again with empty text, and
        /// the outer test for empty text stops that second call.
        /// </summary>
        private void txtPrecioVenta_TextChanged(object sender, EventArgs e)
        {
            
            try
            {
                if (txtPrecioVenta.Text != "")
                {
                    if ((txtPrecioVenta.Text == "P" || txtPrecioVenta.Text == "p") && btnBuscarProducto.Enabled)
                    {
                        try
                        {
                            txtPrecioVenta.Text = "";
                            lblPrecioCompra.Text = "";
                            lblDescuentoMax.Text = "";
                            frmBuscarProducto objBuscarProd = new frmBuscarProducto { Manipular = this, NameFormulario = "frmPreVenta" };
                            objBuscarProd.lblNameAlmacen.Text = lblidAlmacen.Text;
                            txtCantidad.Select();
                            objBuscarProd.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }

                    if (txtPrecioVenta.Text == "F" || txtPrecioVenta.Text == "f")
                    {
                        try
                        {
                            txtPrecioVenta.Text = "";
                            cmbFormaPago.Focus();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter in the price box goes through a set of checks. An empty warranty sends focus to
        /// the warranty box. Otherwise the detail fields must pass validation, and lblNroFila tells
        /// a new line (empty) from an edited one. A new line priced below lblDescuentoMax asks for
        /// confirmation unless cbDejarCostoCero is checked. An edited line is saved straight from
        /// here only when every line shares the warranty; otherwise focus goes to the warranty so
        /// it can be changed first.
        /// </summary>
        private void txtPrecioVenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    Error.Clear();

                    if (txtGarantia.Text != "")
                    {
                        if (ValidadCamposDetalleProducto())
                        {
                            if (lblNroFila.Text == "")
                            {
                                if (Convert.ToDouble(txtPrecioVenta.Text) < Convert.ToDouble(lblDescuentoMax.Text) && cbDejarCostoCero.Checked == false)
                                {
                                    if (MessageBox.Show("PRECIO DE VENTA ES INFERIOR A DESCUENTO MAXIMO \n\n ¿DESEA AGREGAR DE TODAS MANERAS EL PRODUCTO A LA VENTA?", "CONFIRMA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                                    {
                                        AgregarProductoLista();
                                    }
                                    else
                                    {
                                        txtPrecioVenta.Select();
                                    }
                                }
                                else
                                {
                                    AgregarProductoLista();
                                }
                            }
                            else
                            {
                                if (cbTodosMismaGarantia.Checked)
                                {
                                    ActualizarProductoDetalleLista();
                                }
                                else
                                {
                                    txtGarantia.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        txtGarantia.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter in the warranty box follows the same steps as the price box, but it always asks
        /// for confirmation below the maximum discount, since cbDejarCostoCero is not consulted. An
        /// edited line is also always saved, whatever cbTodosMismaGarantia holds.
        /// </summary>
        private void txtGarantia_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    Error.Clear();
                    if (ValidadCamposDetalleProducto())
                    {
                        if (lblNroFila.Text == "")
                        {
                            if (Convert.ToDouble(txtPrecioVenta.Text) < Convert.ToDouble(lblDescuentoMax.Text))
                            {
                                if (MessageBox.Show("PRECIO DE VENTA ES INFERIOR A DESCUENTO MAXIMO \n\n ¿DESEA AGREGAR DE TODAS MANERAS EL PRODUCTO A LA VENTA?", "CONFIRMA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                                {
                                    AgregarProductoLista();
                                }
                                else
                                {
                                    txtPrecioVenta.Focus();
                                }
                            }
                            else
                            {
                                AgregarProductoLista();
                            }
                        }
                        else
                        {
                            ActualizarProductoDetalleLista();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Checking the box locks the warranty field and sends the user to the price. Unchecking it
        /// reopens the field empty, so a warranty must be typed again before Enter in the price box
        /// will add a line.
        /// </summary>
        private void cbTodosMismaGarantia_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTodosMismaGarantia.Checked)
            {
                txtGarantia.Enabled = false;
                txtPrecioVenta.Focus();
            }

            if (cbTodosMismaGarantia.Checked == false)
            {
                txtGarantia.Enabled = true;
                txtGarantia.Text = "";
                txtGarantia.Focus();
            }
        }

        /// <summary>
        /// Deleting a line first drops its chosen series. Lines marked "R" are queued in
        /// dgvProductosEliminar with the product code, pre-sale ID, UpdateStock and unit, and that
        /// queue is cleared after a successful update on F5.
        /// </summary>
        private void dgvDetallePreVenta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvDetallePreVenta.Columns["DeleteProd"].Index)
                {
                    if (MessageBox.Show("ESTA SEGURO DE ELIMINAR EL PRODUCTO", "ELIMINAR PRODUCTO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //Eliminar en una lista nueva para guardar series
                        EliminarSerieListaDesactivasDGVLISTASERIEDESACTIVAR(Convert.ToInt32(dgvDetallePreVenta["CodigoProducto", e.RowIndex].Value));

                        if (Convert.ToString(dgvDetallePreVenta["Identificador", e.RowIndex].Value) == "R")
                        {
                            dgvProductosEliminar.Rows.Add(dgvDetallePreVenta["CodigoProducto", e.RowIndex].Value, lblPreVentaID.Text, dgvDetallePreVenta["UpdateStock", e.RowIndex].Value, dgvDetallePreVenta["idUnidad", e.RowIndex].Value);

                        }

                        // The line's Utilidad is subtracted before the row is removed, because the
                        // cell can't be read afterwards. Example: a total of 120 and a line with
                        // 30 leaves 90.
                        lblUtilidadTotal.Text = Convert.ToString(Convert.ToDouble(lblUtilidadTotal.Text) - Convert.ToDouble(dgvDetallePreVenta["Utilidad", e.RowIndex].Value));
                        dgvDetallePreVenta.Rows.Remove(dgvDetallePreVenta.Rows[e.RowIndex]);
                        MontoTotal = 0;
                        txtVuelto.Text = "";

                        if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) > 0)
                        {
                            CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                        }
                        else
                        {
                            CalcularMonto(0);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A double-click outside the delete column loads the row back into the detail fields for
        /// editing, and the grid, toolbar save buttons, search and exchange rate stay locked until
        /// the edit is saved or cancelled.
        /// </summary>
        private void dgvDetallePreVenta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != dgvDetallePreVenta.Columns["DeleteProd"].Index)
                {
                    int fila = e.RowIndex;

                    txtProducto.Text = Convert.ToString(dgvDetallePreVenta["NameProduc", fila].Value);
                    txtStockActual.Text = Convert.ToString(dgvDetallePreVenta["StockActual", fila].Value);
                    txtCantidad.Text = Convert.ToString(dgvDetallePreVenta["CantidadProd", fila].Value);
                    // The unit list for the product is loaded before its unit is selected,
                    // otherwise SelectedValue would have no matching item.
                    CargarUnidades_X_Pproducto(Convert.ToString(dgvDetallePreVenta["CodigoProducto", fila].Value));
                    cmbUnidad.SelectedValue = Convert.ToInt32(dgvDetallePreVenta["idUnidad", fila].Value);

                    if (Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "A" || Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "R" || Convert.ToString(dgvDetallePreVenta["NameProduc", fila].Value).StartsWith("SERVICIO - "))
                    {
                        //Si updatestock es igual a A(Activo Stock) ó R(Independiente Desactivo Stock)
                        cmbUnidad.Enabled = false;
                    }

                    txtPrecioVenta.Text = Convert.ToString(dgvDetallePreVenta["PrecioUnitProd", fila].Value);
                    txtGarantia.Text = Convert.ToString(dgvDetallePreVenta["Garantia", fila].Value);

                    // Purchase price is rebuilt as unit price minus profit per unit. Example:
                    // price 50, Utilidad 30 and quantity 3 give 50 - 30/3 = 40. A quantity of zero
                    // makes the division yield infinity or NaN instead of throwing.
                    lblPrecioCompra.Text = Convert.ToString((Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", fila].Value) - (Convert.ToDouble(dgvDetallePreVenta["Utilidad", fila].Value) / Convert.ToDouble(dgvDetallePreVenta["CantidadProd", fila].Value))));
                    lblCodigoProducto.Text = Convert.ToString(dgvDetallePreVenta["CodigoProducto", fila].Value);
                    // The product code is kept in lblCodiProdTempo and blanked in the grid while
                    // the row is edited. Cancel writes it back from that label using the row index
                    // saved in lblNroFila.
                    lblCodiProdTempo.Text = Convert.ToString(dgvDetallePreVenta["CodigoProducto", fila].Value);
                    dgvDetallePreVenta["CodigoProducto", fila].Value = "";
                    lblNroFila.Text = Convert.ToString(fila);
                    cbMostrarAllSeries.Enabled = false;
                    txtDescuento.Text = "0";
                    dgvDetallePreVenta.Enabled = false;
                    btnAgregarProducto.Visible = false;
                    btnActualizarProducto.Visible = true;
                    btnBuscarProducto.Enabled = false;
                    btnActualizar.Enabled = false;
                    btnGuardar.Enabled = false;
                    txtTCambioComprob.Enabled = false;
                    txtCantidad.Focus();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// Enter in the quantity box goes to the unit combo only when it is enabled. It is disabled
        /// for lines marked "A", "R" and services, and in that case focus goes straight to the
        /// price.
        /// </summary>
        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;

                if (cmbUnidad.Enabled)
                {
                    cmbUnidad.Focus();
                }
                else
                {
                    txtPrecioVenta.Focus();
                }
                Error.Clear();
            }
        }

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handles the function keys for the form, each acting only if its toolbar button is
        /// enabled. F2 starts a new pre-sale, F3 opens the pre-sale search, F4 saves, F5 updates,
        /// F6 cancels, F7 prints, and Escape closes the series panel.
        /// </summary>
        private void frmPreVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2)
                {
                    if (btnNuevo.Enabled)
                    {
                        e.Handled = true;
                        ProcesoParaNuevo();
                    }
                }
                if (e.KeyCode == Keys.F3)
                {
                    if (btnBuscar.Enabled)
                    {
                        e.Handled = true;

                        // Hands the logged employee, payment method, warehouse and role over to
                        // the search form as label text. The search form lists its warehouses
                        // before the current one is selected, and only the "ADMINISTRADOR" role
                        // may change it. This form then closes, so the search form opens as a
                        // separate MDI child.
                        frmBuscarPreVenta objBuscarPreVenta = new frmBuscarPreVenta { MdiParent = this.MdiParent };
                        objBuscarPreVenta.btnRegresar.Visible = true;
                        objBuscarPreVenta.lblEmpleadoID.Text = lblEmpleadoID.Text;
                        objBuscarPreVenta.lblFormaPago.Text = lblFormaPago.Text;
                        objBuscarPreVenta.CargarListaAlmacenes();

                        if (lblNameCargo.Text == "ADMINISTRADOR")
                        {
                            objBuscarPreVenta.cmbListaAlmacen.Enabled = true;
                        }
                        objBuscarPreVenta.cmbListaAlmacen.SelectedValue = Convert.ToInt32(lblidAlmacen.Text);
                        objBuscarPreVenta.lblNameAlma.Text = lblidAlmacen.Text;
                        objBuscarPreVenta.lblNameC.Text = lblNameCargo.Text;
                        objBuscarPreVenta.lblUpdateCampos.Text = lblUpdateCampos.Text;
                        objBuscarPreVenta.Show();
                        Close();
                    }
                }
                if (e.KeyCode == Keys.F4)
                {
                    if (btnGuardar.Enabled)
                    {
                        e.Handled = true;
                        ProcesoParaGuardar();
                    }
                }

                if (e.KeyCode == Keys.F5)
                {
                    if (btnActualizar.Enabled)
                    {
                        e.Handled = true;

                        // Both validation and a true result from ActualizarPreVenta are needed.
                        // Then the form goes back to read-only, with only new, search, print and
                        // return enabled, and the queued product deletions are dropped.
                        if (ValidaDatosPreVenta())
                        {
                            if (ActualizarPreVenta() == true)
                            {
                                MessageBox.Show("NOTA DE VENTA Nro: " + txtNroPreVenta.Text.Trim() + " ACTUALIZADA CORRECTAMENTE");
                                dgvDetallePreVenta.ClearSelection();
                                gbDatos.Enabled = false;
                                btnNuevo.Enabled = true;
                                btnBuscar.Enabled = true;
                                btnGuardar.Enabled = false;
                                btnActualizar.Enabled = false;
                                btnCancelar.Enabled = false;
                                btnImprimir.Enabled = true;
                                btnRegresar.Enabled = true;
                                btnEliminar.Enabled = false;
                                gbDatos.Enabled = false;

                                if (dgvProductosEliminar.Rows.Count > 0)
                                {
                                    dgvProductosEliminar.Rows.Clear();
                                }
                            }
                        }
                    }
                }
                if (e.KeyCode == Keys.F6)
                {
                    if (btnCancelar.Enabled)
                    {
                        e.Handled = true;

                        // Cancel clears the header, detail fields and grid, and resets the toolbar
                        // to its starting state, with print disabled because there is nothing to
                        // print.
                        gbDatos.Enabled = false;
                        LimpiarCamposPreVenta();
                        LimpiarCamposDetallePreVenta();
                        dgvDetallePreVenta.Rows.Clear();

                        btnNuevo.Enabled = true;
                        btnBuscar.Enabled = true;
                        btnGuardar.Enabled = false;
                        btnActualizar.Enabled = false;
                        btnCancelar.Enabled = false;
                        btnImprimir.Enabled = false;
                        btnRegresar.Enabled = true;
                        btnEliminar.Enabled = false;
                    }
                }
                if (e.KeyCode == Keys.F7)
                {
                    if (btnImprimir.Enabled)
                    {
                        e.Handled = true;
                        ProcesoParaImprimir();
                    }
                }
                if (e.KeyCode == Keys.Escape)
                {
                    if (gbSeries.Visible)
                    {
                        e.Handled = true;
                        // The panel closes when the remaining series count is zero or above. A
                        // negative count means more series were chosen than products sold, and the
                        // panel stays open.
                        if (!(Convert.ToInt32(lblCantidadSerie.Text) < 0))
                        {
                            OcultarVentaSeries();
                        }
                        else
                        {
                            MessageBox.Show("LA CANTIDAD DE SERIES A DESACTIVAR ES MAYOR QUE EL NRO DE PRODUCTOS");
                        }

                    }

                }

                // F3 means product search only while the pre-sale search button is disabled and
                // product search is enabled. Both F3 branches test btnBuscar.Enabled in opposite
                // ways, so at most one of them runs for a key press.
                if (e.KeyCode == Keys.F3 && !btnBuscar.Enabled && btnBuscarProducto.Enabled) //Buscar Producto
                {
                    lblPrecioCompra.Text = "";
                    lblDescuentoMax.Text = "";

                    frmBuscarProducto objBuscarProd = new frmBuscarProducto { Manipular = this, NameFormulario = "frmPreVenta" };
                    objBuscarProd.lblNameAlmacen.Text = lblidAlmacen.Text;

                    Error.Clear();
                    cmbUnidad.Enabled = true;
                    txtCantidad.Select();


                    objBuscarProd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies only while the first currency (index 0) is selected. If lines exist and the
        /// typed rate differs from the rate they were priced at, and that rate is not "1", it shows
        /// the recalculate button and blocks product search. This keeps lines at one rate from
        /// being mixed with lines at another until the amounts are recalculated.
        /// </summary>
        private void txtTCambioComprob_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtTCambioComprob.Text != "" && cmbTipoMoneda.SelectedIndex == 0 && dgvDetallePreVenta.Rows.Count > 0 && txtTCambioComprob.Text != lblTazaRegistrada.Text && lblTazaRegistrada.Text != "1")
                {
                    btnCalcularNuevoMonto.Visible = true;
                    btnBuscarProducto.Enabled = false;
                }

                // With no lines the rate typed is the one the next lines are priced at.
                if (txtTCambioComprob.Text != "" && cmbTipoMoneda.SelectedIndex == 0 && dgvDetallePreVenta.Rows.Count == 0)
                    lblTazaRegistrada.Text = txtTCambioComprob.Text;

                // Any other currency with no lines hides the recalculate button and reopens
                // product search.
                if (txtTCambioComprob.Text != "" && cmbTipoMoneda.SelectedIndex > 0 && dgvDetallePreVenta.Rows.Count == 0)
                {
                    btnCalcularNuevoMonto.Visible = false;
                    btnBuscarProducto.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtTCambioComprob_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                Error.Clear();
                txtCliente.Focus();
            }
        }

        /// <summary>
        /// Index 0 takes its rate from TasaCambio, which also becomes the registered rate, and uses
        /// "$" labels. Index 1 locks the box with the text "SOLES", uses a registered rate of "1",
        /// which the rate-change check above skips, and uses "S/." labels. Switching currency
        /// always hides the recalculate button.
        /// </summary>
        private void cmbTipoMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTipoMoneda.SelectedIndex == 0)
                {
                    txtTCambioComprob.ReadOnly = false;
                    txtTCambioComprob.Text = Convert.ToString(TasaCambio);
                    lblTazaRegistrada.Text = txtTCambioComprob.Text;
                    lblMoneda1.Text = "$";
                    lblMoneda2.Text = "$";
                    lblMoneda3.Text = "$";
                }
                else if (cmbTipoMoneda.SelectedIndex == 1)
                {
                    txtTCambioComprob.ReadOnly = true;
                    txtTCambioComprob.Text = "SOLES";
                    lblTazaRegistrada.Text = "1";
                    lblMoneda1.Text = "S/.";
                    lblMoneda2.Text = "S/.";
                    lblMoneda3.Text = "S/.";
                }
                btnCalcularNuevoMonto.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing with an empty detail grid. Checking the box opens the series panel for the
        /// product in the current detail row and blocks save and update while the panel is open,
        /// and unchecking it closes the panel.
        /// </summary>
        private void cbMostrarAllSeries_CheckedChanged(object sender, EventArgs e)
        {
            if (dgvDetallePreVenta.Rows.Count > 0)
            {
                if (cbMostrarAllSeries.Checked && gbSeries.Visible == false)
                {
                    MostrarSerieSegunProducto(Convert.ToInt32(dgvDetallePreVenta["CodigoProducto", dgvDetallePreVenta.CurrentRow.Index].Value));
                    gbSeries.Visible = true;
                    btnCerrarSerie.Visible = true;
                    btnGuardar.Enabled = false;
                    btnActualizar.Enabled = false;
                }

                if (!cbMostrarAllSeries.Checked && gbSeries.Visible)
                {
                    OcultarVentaSeries();
                }
            }
        }

        /// <summary>
        /// The button performs the same add-line steps as Enter in the warranty box, always
        /// confirming a price below the maximum discount.
        /// </summary>
        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidadCamposDetalleProducto())
                {
                    if (Convert.ToDouble(txtPrecioVenta.Text) < Convert.ToDouble(lblDescuentoMax.Text))
                    {
                        if (MessageBox.Show("PRECIO DE VENTA ES INFERIOR A DESCUENTO MAXIMO \n\n ¿DESEA AGREGAR DE TODAS MANERAS EL PRODUCTO A LA VENTA?", "CONFIRMA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                        {
                            AgregarProductoLista();
                        }
                        else
                        {
                            txtPrecioVenta.Focus();
                        }
                    }
                    else
                    {
                        AgregarProductoLista();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnActualizarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                ActualizarProductoDetalleLista();
                cbMostrarAllSeries.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With no row under edit, only the detail fields are cleared. With a row under edit, its
        /// product code blanked at double-click is put back first. An empty lblPreVentaID means the
        /// pre-sale isn't stored yet, so save is re-enabled; otherwise update is. The toolbar and
        /// grid come back to their normal state in both cases.
        /// </summary>
        private void btnCancelarUpdateProduc_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblNroFila.Text == "")
                {
                    LimpiarCamposDetallePreVenta();
                    dgvDetallePreVenta.Enabled = true;
                    btnBuscarProducto.Select();
                }
                else
                {
                    dgvDetallePreVenta["CodigoProducto", Convert.ToInt32(lblNroFila.Text)].Value = lblCodiProdTempo.Text;
                    LimpiarCamposDetallePreVenta();
                }

                if (lblPreVentaID.Text == "")
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnActualizar.Enabled = true;
                }
                cbMostrarAllSeries.Enabled = true;
                btnAgregarProducto.Visible = true;
                btnActualizarProducto.Visible = false;
                dgvDetallePreVenta.Enabled = true;
                btnBuscarProducto.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Double-clicking an available series assigns it, the same as Enter in the filter box, but
        /// without checking the remaining count.
        /// </summary>
        private void dgvListaSerieActivas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int fila = e.RowIndex;
                BajarSerie(fila);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Entering the address box loads the chosen client's addresses, but only for a known
        /// client, and hides the client list. The address list is also hidden when there are no
        /// addresses to show.
        /// </summary>
        private void txtDirecCliente_Enter(object sender, EventArgs e)
        {
            try
            {
                txtDirecCliente.BackColor = System.Drawing.Color.Yellow;
                if (lblClienteID.Text != "0") ObtenerListaDireccionXcliente();

                if (dgvListaClientes.Visible == true) dgvListaClientes.Visible = false;
                if (dgvListaDirecciones.Rows.Count == 0) dgvListaDirecciones.Visible = false;
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }
        private void txtDirecCliente_Leave(object sender, EventArgs e)
        {
            txtDirecCliente.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Refilters the address list on each change and sizes it to 20 pixels per row, capped at
        /// 80. Example: 3 rows give 60, more than 4 rows give 80, and none gives 0.
        /// </summary>
        private void txtDirecCliente_TextChanged(object sender, EventArgs e)
        {
            try
            {
                AplicarFiltroClientes("DirecXcliente", txtDirecCliente, bsFiltroDirecCliente, dgvListaDirecciones);

                if (dgvListaDirecciones.Rows.Count > 4) dgvListaDirecciones.Height = 80;
                else dgvListaDirecciones.Height = dgvListaDirecciones.Rows.Count * 20;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtDirecCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dgvListaDirecciones.Rows.Count > 1)
                    {
                        dgvListaDirecciones.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Picking an address stores its idDirec and text, hides the list and moves on to the
        /// description.
        /// </summary>
        private void dgvListaDirecciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int IndexRow = dgvListaDirecciones.CurrentRow.Index;
                lblIdDirec.Text = Convert.ToString(dgvListaDirecciones["idDirec", IndexRow].Value);
                txtDirecCliente.Text = Convert.ToString(dgvListaDirecciones["DirecXcliente", IndexRow].Value);
                dgvListaDirecciones.Visible = false;
                txtDescripDoc.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the client form in one of two modes. &amp;&amp; binds tighter than ||, so the
        /// first mode is used for a known client with a name, or for no client while updating. That
        /// mode lists all clients filtered by the typed name, blocks saving there, and marks the
        /// name here with " -". Otherwise the client form starts a new client prefilled from the
        /// name, DNI and address boxes, and the name box here is cleared. Both lists here are
        /// hidden before the modal dialog opens.
        /// </summary>
        private void btnNuevoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmCliente objCliente = new frmCliente { NameFormulario = "frmPreVenta", Manipular = this };
                objCliente.OpcionesParaHabilitarNuevo();


                if (Convert.ToInt32(lblClienteID.Text) > 0 && txtCliente.Text != ""
                    || lblClienteID.Text == "0" && btnActualizar.Enabled)
                {
                    objCliente.LlenarGrillaDGVlistaCliente("Todos");
                    objCliente.txtFiltrar.Text = txtCliente.Text.Trim().ToUpper();
                    objCliente.txtFiltrar.ReadOnly = false;
                    objCliente.groupBox3.Enabled = true;
                    objCliente.btnGuardar.Enabled = false;
                    objCliente.btnCancelar.Enabled = false;
                    txtCliente.Text = txtCliente.Text + " -";
                    objCliente.txtRUCCliente.Focus();
                }
                else
                {
                    objCliente.ProcesoNuevo();
                    objCliente.btnCancelar.Enabled = false;
                    objCliente.txtNameCliente.Text = txtCliente.Text;
                    objCliente.txtRUCCliente.Text = txtDNICliente.Text;
                    objCliente.txtAdressCliente.Text = txtDirecCliente.Text;
                    txtCliente.Text = "";
                    objCliente.txtRUCCliente.Focus();
                }

                dgvListaClientes.Visible = false;
                dgvListaDirecciones.Visible = false;

                objCliente.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the service name box goes on to the product search button.
        /// </summary>
        private void txtNameServicio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                btnBuscarProducto.Focus();
            }
        }
        private void txtDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) > 0 && dgvDetallePreVenta.Rows.Count > 0)
                {
                    CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                    CalcularVuelto();
                    CalcularUtilidad(Convert.ToDouble(txtDescuento.Text));
                }
                else
                {
                    CalcularMonto(0);
                    txtDescuento.Select();
                    CalcularUtilidad(0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the Windows Forms dispose pattern: owned components are released only when
        /// disposing is true, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
