/*
 * Event handlers for a purchase-entry form, built as one part of the partial class frmCompras.
 * Most inputs turn yellow on focus and white on exit. The Enter key moves focus along a set order:
 * the header runs from voucher type through supplier and carrier to the transport cost, and ends
 * in ValidarRadionButonParaIGV. The product line runs from quantity, unit, cost and sale price to
 * discount, and ends in AgregarProductoLista. Buttons and the F2–F6 keys call the form's new,
 * save, update, delete and reset routines. Handlers share state through hidden labels such as
 * lblIDAlmacen, lblRegCompraID, lblNroFila and lblValueUnid, and through dgvElementsDelete, which
 * queues stored lines removed from dgvDetalleCompra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;
using BL;
using Dominio;
using Telerik.WinControls.UI;
using System.Net.Http;
using System.Media;

namespace JalroZo
{
    public partial class frmCompras : Form, Iproducto, IProvedor, iTransportista
    {
        #region Evento [Leave/Enter] del Objetos
        /// <summary>
        /// Each Leave handler here sets the background back to white after the matching Enter
        /// handler turned it yellow, so only the focused input is highlighted.
        /// </summary>
        private void cmbTipoComprobante_Leave(object sender, EventArgs e)
        {
            cmbTipoComprobante.BackColor = Color.White;
        }

        private void txtSerieComprob_Enter(object sender, EventArgs e)
        {
            txtSerieComprob.BackColor = Color.Yellow;
        }

        private void txtSerieComprob_Leave(object sender, EventArgs e)
        {
            txtSerieComprob.BackColor = Color.White;
        }

        private void txtNroGuiaR_Enter(object sender, EventArgs e)
        {
            txtNroGuiaR.BackColor = Color.Yellow;
        }

        private void txtNroGuiaR_Leave(object sender, EventArgs e)
        {
            txtNroGuiaR.BackColor = Color.White;
        }

        private void cmbTipoMoneda_Enter(object sender, EventArgs e)
        {
            // While the currency combo has focus, its current text is kept in lblTempoMoney. The
            // Leave handler empties it again.
            lblTempoMoney.Text = cmbTipoMoneda.SelectedItem.ToString();
            cmbTipoMoneda.BackColor = Color.Yellow;
        }

        private void cmbTipoMoneda_Leave(object sender, EventArgs e)
        {
            lblTempoMoney.Text = "";
            cmbTipoMoneda.BackColor = Color.White;
        }

        private void cmbListaProvedores_Enter(object sender, EventArgs e)
        {
            cmbListaProvedores.BackColor = Color.Yellow;
        }

        private void cmbListaProvedores_Leave(object sender, EventArgs e)
        {
            cmbListaProvedores.BackColor = Color.White;
        }

        private void cmbCiudad_Enter(object sender, EventArgs e)
        {
            cmbCiudad.BackColor = Color.Yellow;
        }

        private void cmbCiudad_Leave(object sender, EventArgs e)
        {
            cmbCiudad.BackColor = Color.White;
        }

        private void cmbTransportista_Enter(object sender, EventArgs e)
        {
            cmbTransportista.BackColor = Color.Yellow;
        }

        private void cmbTransportista_Leave(object sender, EventArgs e)
        {
            cmbTransportista.BackColor = Color.White;
        }

        private void txtCostoTrans_Enter(object sender, EventArgs e)
        {
            txtCostoTrans.BackColor = Color.Yellow;
        }

        private void txtCostoTrans_Leave(object sender, EventArgs e)
        {           
            txtCostoTrans.BackColor = Color.White;
        }

        private void txtCantidad_Enter(object sender, EventArgs e)
        {
            txtCantidad.BackColor = Color.Yellow;
        }

        private void txtCantidad_Leave(object sender, EventArgs e)
        {
            txtCantidad.BackColor = Color.White;
        }

        private void cmbUnidad_Enter(object sender, EventArgs e)
        {
            cmbUnidad.BackColor = Color.Yellow;
        }

        private void cmbUnidad_Leave(object sender, EventArgs e)
        {
            try
            {
                cmbUnidad.BackColor = Color.White;

                if (txtCantidad.Text != "" && Convert.ToDouble(txtCantidad.Text) > 0 && Convert.ToDouble(txtImporte.Text) == 0)
                {
                    // A fresh cost is fetched when none is set, or when lblValueUnid no longer
                    // matches the selected unit, meaning the unit has changed.
                    if( txtCostoUnid.Text == "0" || lblValueUnid.Text!=Convert.ToString(cmbUnidad.SelectedValue) )
                    {
                        txtCostoUnid.Text = Convert.ToString(ObtenerCostoCompraXunidad(Convert.ToInt32(cmbUnidad.SelectedValue)));
                        // The amount briefly holds the unit cost and is overwritten by the
                        // multiplication just below.
                        txtImporte.Text = txtCostoUnid.Text.Trim();                       
                    }
                    // The unit cost, fetched or already typed, is multiplied by the quantity. For
                    // example, a unit cost of 2.5 and a quantity of 4 give 10.
                    txtImporte.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtCostoUnid.Text) * Convert.ToDouble(txtCantidad.Text), 5));
                }
                // Cleared after every leave, whether or not the amount was recalculated.
                lblValueUnid.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// If no unit is selected, focus is sent back to the unit combo, because the cost depends
        /// on the unit.
        /// </summary>
        private void txtCostoUnid_Enter(object sender, EventArgs e)
        {
            txtCostoUnid.BackColor = Color.Yellow;  
            // The yellow colour is set first and taken back here when no unit is selected.
            if(cmbUnidad.SelectedIndex < 0)
            {
                MessageBox.Show("Por favor seleccione una Unidad");
                txtCostoUnid.BackColor = Color.White;  
                cmbUnidad.Focus();
            }

        }

        private void txtCostoUnid_Leave(object sender, EventArgs e)
        {
            txtCostoUnid.BackColor = Color.White;  
        }

        private void cmbFiltrarCategoria_Enter(object sender, EventArgs e)
        {
            cmbFiltrarCategoria.BackColor = Color.Yellow;
        }

        private void cmbFiltrarCategoria_Leave(object sender, EventArgs e)
        {
            cmbFiltrarCategoria.BackColor = Color.White;

            // Leaving the category combo reloads the product list for the chosen category. A null
            // SelectedValue leaves the list unchanged.
            if (cmbFiltrarCategoria.SelectedValue != null)
                LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue), -1);
        }   
        #endregion [Leave/Enter]

        #region Evento [KeyDown/KeyPress] del Objetos
        private void cmbTipoComprobante_KeyDown(object sender, KeyEventArgs e)
        {
            // Combo boxes move focus in KeyDown on Keys.Enter, while text boxes do it in KeyPress
            // on the Return character. Setting Handled stops the default handling of the key.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtSerieComprob.Focus();
            }
          
        }

        private void txtSerieComprob_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtNroGuiaR.Focus();
            }
        }

        private void txtNroGuiaR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                cmbTipoMoneda.Focus();
            }
        }
      
        private void cmbTipoMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                cmbListaProvedores.Focus();
            }
          
        }

        private void cmbListaProvedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                cmbCiudad.Focus();
            }
        }

        private void cmbCiudad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                cmbTransportista.Focus();
            }
        }

        private void cmbTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtCostoTrans.Focus();
            }
        }
 
        private void txtCostoTrans_KeyPress(object sender, KeyPressEventArgs e)
        {

                try
                {
                    // Only letters are blocked, so digits, symbols and control keys such as
                    // Backspace still reach the box.
                    if (char.IsLetter(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // Return here ends the header part of the entry: errors on Error are
                        // cleared, then the IGV radio buttons are checked.
                        if (e.KeyChar == (char)Keys.Return)
                        {
                            e.Handled = true;
                            Error.Clear();
                             ValidarRadionButonParaIGV();
                        }                       
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }          
        }
        
        private void cmbFiltrarCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtFiltroProd.Focus();
            }
        }

        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same letter filter as the transport cost. Return moves on to the unit combo, whose
            // Leave handler works out the amount.
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    cmbUnidad.Focus();
                }
            }
          
        }

        private void cmbUnidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter){
                e.Handled = true;
                txtCostoUnid.Focus();
            }
        }

        private void txtCostoUnid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                // From the unit cost, Return skips the amount box and goes straight to the sale
                // price.
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    txtPrecioVenta.Focus();
                }
            }
        }

        private void txtImporte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                txtPrecioVenta.Focus();
            }
        }
        #endregion [KeyDown/KeyPress]

        #region Eventos [Click] de los Botones
        private void btnRegProducto_Click(object sender, EventArgs e)
        {
            try
            {
                // A warehouse id above zero in lblIDAlmacen is needed. Text that does not parse as
                // an integer throws and is reported by the catch.
                if (Convert.ToInt32(lblIDAlmacen.Text) > 0)
                {
                    dgvListaProductos.Focus();
                    frmProductoFinal producto = new frmProductoFinal();
                    // The product form gets this form through ManipularDatos (typed by the
                    // Iproducto interface it implements), so it can hand data back.
                    producto.ManipularDatos = this;

                    producto.lblidAlmacen.Text = lblIDAlmacen.Text;
                    producto.LlenarCombos(producto.cmbCategoria);

                    // The dialog opens in create mode: its list is disabled, a barcode is
                    // generated, and only the register button is active.
                    producto.dgvListaProductos.ClearSelection();
                    producto.dgvListaProductos.Enabled = false;

                    //enviar a que genere el codigo barra
                    producto.generarCodigo();
                    producto.gbDatosUnid.Enabled = true;
                    producto.btnRegistrar.Enabled = true;

                    producto.btnUpdateProd.Enabled = false;
                    producto.btnNuevo.Enabled = false;

                    producto.txtNameProd.Focus();
                    // ShowDialog blocks until the product form closes.
                    producto.ShowDialog();
                }
                else
                    MessageBox.Show("NO hay Almacenes registrados");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
            
        private void btnAgregarProvedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier text is emptied before the dialog opens. The dialog is shown only
                // when no form named frmProvedor is already open.
                cmbListaProvedores.Text = "";
                if (System.Windows.Forms.Application.OpenForms["frmProvedor"] == null)
                {
                    frmProvedor provedor = new frmProvedor();
                    // Through Manipular (the IProvedor interface), the supplier dialog can reach
                    // back into this form.
                    provedor.Manipular = this;
                    cmbListaProvedores.Focus();
                    provedor.ProcesoParaNuevo();
                    provedor.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAgregarTransportista_Click(object sender, EventArgs e)
        {
            try
            {
                // Same single-instance check as for suppliers. ManipularDatosTrans passes this
                // form as iTransportista, and the dialog's search button is turned off.
                if (System.Windows.Forms.Application.OpenForms["frmTransportista"] == null)
                {
                    frmTransportista trans = new frmTransportista();
                    trans.ManipularDatosTrans = this;
                    trans.btnBuscar.Enabled = false;
                    cmbTransportista.Select();
                    trans.ProcesoParaNuevo();
                    trans.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoParaNuevo();
            }
            catch (Exception ex) {
                // If ProcesoParaNuevo fails, the buttons go back to the idle state: only New and
                // Search are enabled, the caption with its F2 hint is restored, and lblMensaje is
                // hidden.
                MessageBox.Show("ERROR: " + ex.Message);
                btnNuevo.Enabled = true;
                btnBuscar.Enabled = true;
                btnRegistrar.Enabled = false;
                btnActualizar.Enabled = false;
                btnImprimir.Enabled = false;

                btnNuevo.Text = "Nuevo\n(F2)";
                // Refresh repaints at once instead of waiting for the next message loop pass.
                btnNuevo.Refresh();
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {              
                    // Opens the search form as a sibling MDI child, passing the warehouse id, the
                    // warehouse name and lblUpdateCampos, then closes this form. The F3 handler
                    // repeats this code, so a change must be made in both places.
                    frmBuscarRegCompra buscarRegCompra = new frmBuscarRegCompra();
                    buscarRegCompra.MdiParent = this.MdiParent;                    
                    buscarRegCompra.btnRegresar.Visible = true;
                    buscarRegCompra.btnCancelar.Visible = false;
                    buscarRegCompra.lblUpdateCampos.Text = lblUpdateCampos.Text;

                    buscarRegCompra.lblIdalmacen.Text = lblIDAlmacen.Text;
                    buscarRegCompra.lblAlmaName.Text = txtnameAlmacen.Text;
                    buscarRegCompra.Show();
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                    // The message label is painted before the save starts so it is visible while
                    // the save blocks the UI thread. It is hidden again if the save throws.
                    lblMensaje.Visible = true;
                    lblMensaje.Refresh();
                    ProcesoGuardarCompra();
            }
            catch (Exception ex)
            {               
                  MessageBox.Show(ex.Message); 
                   lblMensaje.Visible = false;
                    lblMensaje.Refresh();
            }
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesoActualizarCompra();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the form and empties both grids, which also drops any queued deletions.
                // F6 runs the same sequence.
                DesabilitarNuevo();
                LimpiarDetalleDeProducto();
                DesabilitarGrupos();
                ReiniciarBotones();
                dgvDetalleCompra.Rows.Clear();
                dgvElementsDelete.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }       

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                // Deletes the purchase whose id is held in lblRegCompraID. An empty or non-numeric
                // id throws before anything is deleted, and the catch hides the message label.
                EliminarRegistroCompra(Convert.ToInt32(lblRegCompraID.Text));
                // The form is reset only after the delete returns without an exception.
                DesabilitarNuevo();
                LimpiarDetalleDeProducto();
               
                DesabilitarGrupos();
                ReiniciarBotones();
                dgvDetalleCompra.Rows.Clear();
                dgvElementsDelete.Rows.Clear();

                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message); 
            }
        }
        #endregion [Click] de los Botones

        #region Metodos Eventos de [Filtro] De Productos
        private void txtFiltroProd_TextChanged(object sender, EventArgs e)
        {
            // The product list is filtered again on every change of the filter text.
            AplicarFiltro();
        }

        private void dgvListaProductos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                    // Moving to a row loads the units of that row's product in "NUEVO" mode. With
                    // no current row, the exception is shown as a message.
                    ListarUnidadesXproducto(Convert.ToInt32(dgvListaProductos["Codigo", dgvListaProductos.CurrentRow.Index].Value), "NUEVO");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }

        private void txtFiltroProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;

                    // With an empty list, Return does nothing. Otherwise the current row's product
                    // is passed to the entry fields, as a double click does.
                    if (dgvListaProductos.Rows.Count > 0)
                    {
                        dgvListaProductos.Focus();
                       PasadarDatos(dgvListaProductos.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }

        private void txtFiltroProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                dgvListaProductos.Focus();
            }
        }

        private void txtDescuentoProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetter(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {
                    // Return on the discount is the last step of the product line and adds it to
                    // the detail list.
                    if (e.KeyChar == (char)Keys.Return)
                    {
                        e.Handled = true;
                        Error.Clear();
                        AgregarProductoLista();
                    }                    
                }
            }



            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvListaProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                PasadarDatos(dgvListaProductos.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }

        }

        private void cmbTipoMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any currency other than "SOLES" is treated as dollars: the exchange rate becomes
                // editable, the labels show "$" and a rate is fetched.
                if (cmbTipoMoneda.SelectedItem.ToString() != "SOLES")
                {
                    txtTCambioComprob.ReadOnly = false;
                    txtTCambioComprob.BackColor = Color.Cyan;

                    lblImporte.Text = "$";
                    lblSimbolo.Text = "$";
                    lblCostoUnid.Text = "$";
                    lblPventa.Text = "$";
                    ObtenerTCambio();
                }
                else
                {
                    // For soles the exchange rate is read-only and no rate is fetched.
                    txtTCambioComprob.ReadOnly = true;
                    txtTCambioComprob.BackColor = Color.PaleGreen;

                    lblImporte.Text = "S/.";
                    lblSimbolo.Text = "S/.";
                    lblCostoUnid.Text = "S/.";
                    lblPventa.Text = "S/.";
                }            
                   
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A value of "0" in lblFechaActual skips the confirmation, so date changes then go
                // through without a prompt.
                if (lblFechaActual.Text != "0")
                {
                    if (dtpFecha.Text != lblFechaActual.Text)
                    {
                        if (MessageBox.Show("CAMBIAR LA FECHA PUEDE ALTERAR SU CAJA.\n\n¿ESTA SEGURO DE CAMBIAR LA FECHA DE LA COMPRA?"
                        , "CAMBIAR FECHA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            cmbListaProvedores.Focus();                           
                        }
                        else
                        {
                            // Putting the old date back raises this event again. It then ends
                            // without a prompt, because the text matches lblFechaActual.
                            dtpFecha.Value = Convert.ToDateTime(lblFechaActual.Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rbSIIncluyeIGV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
                // CheckedChanged fires on both radio buttons when the choice flips, so each
                // handler acts only for the button that became checked.
                if (rbSIIncluyeIGV.Checked)
                {
                    if (dgvDetalleCompra.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Se ha encontrado producto(s) en el detalle de la compra.\n¿Desea actualizar costos de compra y venta?", "CONFIRMAR", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            // Both IGV handlers call the same recalculation. Totals are worked out
                            // again with ObtenerCostos even when the user answers No.
                            RecalcularCostosMasIGV();
                        }
                        ObtenerCostos();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }

        private void rbNOIcluyeIGV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (rbNOIcluyeIGV.Checked)
                {
                    if (dgvDetalleCompra.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Se ha encontrado producto(s) en el detalle de la compra.\n¿Desea actualizar costos de compra y venta?", "CONFIRMAR", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            RecalcularCostosMasIGV();
                        }
                        ObtenerCostos();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }
        #endregion Metodos [Filtro] De Productos

        private void txtFiltroProd_Enter(object sender, EventArgs e)
        {
            // Selecting the whole filter text on entry lets new typing replace it.
            txtFiltroProd.SelectAll();        
        }
        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPrecioVenta_Enter(object sender, EventArgs e)
        {
                txtPrecioVenta.BackColor = Color.Yellow;  
        }

        private void txtPrecioVenta_Leave(object sender, EventArgs e)
        {
                txtPrecioVenta.BackColor = Color.White;  
        }

        private void txtPrecioVenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                // Sale price passes to the discount box, whose Enter handler fills in a default.
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    txtDescuentoProd.Focus();
                }
            }  
        }

        private void dgvDetalleCompra_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int idRow = dgvDetalleCompra.CurrentRow.Index; //obtengo el nro de fila seleccionado

                lblNroFila.Text = Convert.ToString(idRow);//le mando el nro de fila para actualizarlo despues en caso de [Guardar cambios]


                lblCodigoProducto.Text = Convert.ToString(dgvDetalleCompra["CodProd", idRow].Value);//obtengo el codigo del producto
                txtProducto.Text = Convert.ToString(dgvDetalleCompra["Producto", idRow].Value); //obtengo el nombre             

                txtCantidad.Text = Convert.ToString(dgvDetalleCompra["Cantidad", idRow].Value); //obtengo la cantdidad               
                ListarUnidadesXproducto(Convert.ToInt32(dgvDetalleCompra["CodProd", idRow].Value), "ACTUALIZAR");//listamos para seleccionar solo la unidad que esta
                //tengo que actualizar/seleccionar la unidad en el combobox
                cmbUnidad.SelectedValue = Convert.ToInt32(dgvDetalleCompra["UnidadID", idRow].Value);


                // In both IGV modes the grid holds the prices as they were typed, so they load as they are.
                if(rbSIIncluyeIGV.Checked || rbNOIcluyeIGV.Checked)
                {
                    txtImporte.Text = Convert.ToString(dgvDetalleCompra["CostoTotal", idRow].Value); //obtengo el costo precio

                    txtPrecioVenta.Text = Convert.ToString(dgvDetalleCompra["PrecioVenta", idRow].Value); //obtengo el precio de venta
                    txtDescuentoProd.Text = Convert.ToString(dgvDetalleCompra["DescMax", idRow].Value);
                }


                // Unit cost is derived back from the stored amount, for example an amount of 10
                // and a quantity of 4 give 2.5. A quantity of 0 gives Infinity, not an exception,
                // because this is double division.
                txtCostoUnid.Text = Convert.ToString(Convert.ToDouble(txtImporte.Text) / Convert.ToDouble(txtCantidad.Text));

                txtCantidad.Select();

                //deshabilitar botones agregar, actualizarProd y habilitar el botoncito de cancelar
                btnCancelarUpdate.Visible = true;
                // These controls stay locked until btnCancelarUpdate_Click turns them back on.
                dgvDetalleCompra.Enabled = false;
                cmbFiltrarCategoria.Enabled = false;
                txtFiltroProd.Enabled = false;
                dgvListaProductos.Enabled = false;

                //deshabilitar actualizar y registrar compra, mientras no se cancele la actualizacion del producto
                btnActualizar.Enabled = false;
                btnRegistrar.Enabled = false;   
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // On failure, -1 and 0 mark that no detail row is being edited.
                lblNroFila.Text = "-1";
                lblCodigoProducto.Text = "0";
            }
        }

        private void btnCancelarUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                LimpiarDetalleDeProducto();
                dgvDetalleCompra.Enabled = true;
                cmbFiltrarCategoria.Enabled = true;
                txtFiltroProd.Enabled = true;
                dgvListaProductos.Enabled = true;
                btnCancelarUpdate.Visible = false;

                // Which save button comes back depends on lblRegCompraID. An empty value or "0"
                // means a new purchase and enables Register, while a positive id such as 15
                // enables Update.
                if (lblRegCompraID.Text == "" || lblRegCompraID.Text == "0")
                    btnRegistrar.Enabled = true;
                if (lblRegCompraID.Text != "" && Convert.ToDouble(lblRegCompraID.Text) > 0)
                {
                    btnActualizar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
        }

       private void txtDescuentoProd_Enter(object sender, EventArgs e)
        {
            txtDescuentoProd.BackColor = Color.Yellow;

            // An empty or zero discount is pre-filled with the sale price and selected, so a price
            // of 12 shows 12. Non-numeric text throws here, with no catch in this handler.
            if (txtPrecioVenta.Text != "" && (txtDescuentoProd.Text == "" || Convert.ToDouble(txtDescuentoProd.Text) == 0))
            {
                txtDescuentoProd.Text = txtPrecioVenta.Text;
                txtDescuentoProd.SelectAll();
            }  
        }
        private void txtDescuentoProd_Leave(object sender, EventArgs e)
        {
            txtDescuentoProd.BackColor = Color.White;
        }

        private void txtImporte_Enter(object sender, EventArgs e)
        {
            txtImporte.BackColor = Color.Yellow;

            // Same unit check as for the unit cost: without a unit, focus goes back to the unit
            // combo.
            if (cmbUnidad.SelectedIndex < 0)
            {
                MessageBox.Show("Por favor seleccione una Unidad");
                txtImporte.BackColor = Color.White;
                cmbUnidad.Focus();
            }          
        }

        private void txtImporte_Leave(object sender, EventArgs e)
        {
            txtImporte.BackColor = Color.White;
        }    

        private void cbMostrarListaSeries_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The check box acts as a one-shot button. Checking it opens the serial list and
                // then unchecks it, and that second event does nothing because Checked is false.
                if (cbMostrarListaSeries.Checked)
                {
                    if (dgvDetalleCompra.Rows.Count > 0)
                    {
                        // The shared formSerie shows only the current detail row's product, with
                        // its add group disabled so it is view-only.
                        formSerie.OcultarParaEliminarAgregar(Convert.ToInt32(dgvDetalleCompra["CodProd", dgvDetalleCompra.CurrentCell.RowIndex].Value)); // idProducto
                        formSerie.gbDatosAgregar.Enabled = false;
                        AbrirFormularioSerie("0", Convert.ToString(dgvDetalleCompra["Producto", dgvDetalleCompra.CurrentCell.RowIndex].Value));
                        cbMostrarListaSeries.Checked = false;
                    }
                    else
                    {
                        MessageBox.Show("NO HAY SERIES A MOSTRAR");
                        cbMostrarListaSeries.Checked = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message);
            }
        }        

        /// <summary>
        /// A deleted stored line (one with a history id) is queued in dgvElementsDelete with its
        /// history id, product, stored quantity (UpdateStock), unit and warehouse, so that a later
        /// save can reverse it. It is queued before the row is removed, because the values are read
        /// from that row.
        /// </summary>
        private void dgvDetalleCompra_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the Eliminar column are handled. Other cell clicks are ignored.
                if (e.ColumnIndex == dgvDetalleCompra.Columns["Eliminar"].Index)
                {
                    if(MessageBox.Show("ESTA SEGURO DE ELIMINAR EL PRODUCTO", "ELIMINAR PRODUCTO", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int idprod = Convert.ToInt32(dgvDetalleCompra["CodProd", e.RowIndex].Value);                            
                        // Rows with an empty HistorialAlmacenID were never stored, so they are
                        // removed without being queued.
                        if (Convert.ToString(dgvDetalleCompra["HistorialAlmacenID", e.RowIndex].Value) != "")
                            dgvElementsDelete.Rows.Add(dgvDetalleCompra["HistorialAlmacenID", e.RowIndex].Value, idprod,
                                Convert.ToDouble(dgvDetalleCompra["UpdateStock", e.RowIndex].Value), Convert.ToInt32(dgvDetalleCompra["UnidadID", e.RowIndex].Value),
                                    Convert.ToInt32(lblIDAlmacen.Text));

                        dgvDetalleCompra.Rows.Remove(dgvDetalleCompra.Rows[e.RowIndex]);
                        // After removal, totals are worked out again and the product's serials are
                        // dropped from formSerie.
                        ObtenerCostos();
                        formSerie.EliminarSerieDeLaLista(idprod);
                        // Only the index of the removed row is tested: removing row 0 enables the
                        // IGV radio buttons again, whatever rows remain.
                        if(e.RowIndex == 0)
                        {
                            rbSIIncluyeIGV.Enabled = true;
                            rbNOIcluyeIGV.Enabled = true;

                        }
                    }                   
                }
            }                     
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            try
            {              
                  // The amount follows each change of quantity while a positive unit cost is set,
                  // rounded to 4 places. For example, 1.23456 × 2 = 2.46912 gives 2.4691. Text
                  // that does not parse shows the exception message.
                  if (txtCantidad.Text != "" && Convert.ToDouble(txtCantidad.Text) > 0)
                  {
                      if (txtCostoUnid.Text != "" && txtCostoUnid.Text != "0" && Convert.ToDouble(txtCostoUnid.Text) > 0)
                      {
                          txtImporte.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtCostoUnid.Text) * Convert.ToDouble(txtCantidad.Text), 4));
                      }
                  }               
             }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmCompras_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Each shortcut works only while its button is enabled, so it follows the same
                // state as the buttons. F4 saves without showing lblMensaje first, unlike the
                // Register button.
                if (e.KeyCode == Keys.F2 && btnNuevo.Enabled)
                {
                    e.Handled = true;
                    ProcesoParaNuevo();
                }

                if (e.KeyCode == Keys.F3 && btnBuscar.Enabled)
                {
                    e.Handled = true;

                    frmBuscarRegCompra buscarRegCompra = new frmBuscarRegCompra();
                    buscarRegCompra.MdiParent = this.MdiParent;

                    buscarRegCompra.btnRegresar.Visible = true;
                    buscarRegCompra.btnCancelar.Visible = false;
                    buscarRegCompra.lblUpdateCampos.Text = lblUpdateCampos.Text;
                    buscarRegCompra.lblIdalmacen.Text = lblIDAlmacen.Text;
                    buscarRegCompra.lblAlmaName.Text = txtnameAlmacen.Text;
                    buscarRegCompra.Show();
                    this.Close();
                }

                if (e.KeyCode == Keys.F4 && btnRegistrar.Enabled)
                {
                    e.Handled = true;
                    ProcesoGuardarCompra();
                }

                if (e.KeyCode == Keys.F5 && btnActualizar.Enabled)
                {
                    e.Handled = true;
                    ProcesoActualizarCompra();
                }

                if (e.KeyCode == Keys.F6 && btnCancelar.Enabled)
                {
                    e.Handled = true;
                    DesabilitarNuevo();
                    LimpiarDetalleDeProducto();
                    DesabilitarGrupos();
                    ReiniciarBotones();
                    dgvDetalleCompra.Rows.Clear();
                    dgvElementsDelete.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }
        }        

        private void cbNoFiltrarCat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching the category filter is allowed only while a purchase is being
                // registered or updated. Otherwise the box is forced back to unchecked, and that
                // repeat event takes this branch again with no further effect.
                if (btnActualizar.Enabled || btnRegistrar.Enabled)
                {
                    // DataSource is cleared first because a data-bound DataGridView throws if its
                    // Rows collection is cleared directly.
                    dgvListaProductos.DataSource = null;
                    dgvListaProductos.Rows.Clear();
                    if (cbNoFiltrarCat.Checked)
                    {
                        cmbFiltrarCategoria.Enabled = false;
                        // With filtering off, the list is loaded with category 0 and focus goes to
                        // the text filter.
                        LlenarDatosProducto(0, -1);
                        txtFiltroProd.Focus();
                    }
                    if (!cbNoFiltrarCat.Checked)
                    {
                        cmbFiltrarCategoria.Enabled = true;
                        cmbFiltrarCategoria.Focus();
                        // When filtering is turned back on, category value 3 is selected and its
                        // products are loaded.
                        cmbFiltrarCategoria.SelectedValue = 3;
                        LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue), -1);
                    }
                }
                else
                {
                    cbNoFiltrarCat.Checked = false;
                }
                
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        private void txtDescuentoDoc_Enter(object sender, EventArgs e)
        {
            txtDescuentoDoc.BackColor = Color.Yellow;
        }

        private void txtDescuentoDoc_Leave(object sender, EventArgs e)
        {
            txtDescuentoDoc.BackColor = Color.White;
        }

        private void txtNroDocFlete_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                   // Return on the freight document number, like Return on the transport cost,
                   // clears Error and validates the IGV choice.
                   if (e.KeyChar == (char)Keys.Return)
                   {
                    e.Handled = true;
                    Error.Clear();
                    ValidarRadionButonParaIGV();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }      
    }
}
