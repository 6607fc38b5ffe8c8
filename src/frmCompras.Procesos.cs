/*
 * Drives a purchase-registration form in several stages: building the purchase detail grid from
 * product and unit choices, filtering the product list, and saving, updating or deleting the
 * purchase through the business-layer objects. Hidden labels hold the form's working state.
 * lblRegCompraID is empty or "0" for a new purchase and a record id otherwise, lblNroFila picks
 * between adding a line and editing one, and lblEstadoPagoActual and lblTotalCompra hold the
 * loaded purchase's payment state and total. Save, update and delete each validate first, then
 * optionally adjust the warehouse cash box, then call ReiniciarBotones, which puts those labels
 * back to "0".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroZo
{
    public partial class frmCompras : Form,Iproducto,IProvedor,iTransportista
    {
        /// <summary>
        /// Writes the edited quantity, unit, costs, sale price and discount back into the
        /// detail-grid row whose index is held in lblNroFila. It then re-marks the row, refreshes
        /// totals and unblocks product selection. lblNroFila must hold a valid integer row index,
        /// or the conversion or indexer throws.
        /// </summary>
        private void ActualizarProductoDeDetalleRegCompra()
        {
           int filaSelec = Convert.ToInt32(lblNroFila.Text);
            dgvDetalleCompra.Enabled = true;
            dgvDetalleCompra["Cantidad", filaSelec].Value = txtCantidad.Text;
            dgvDetalleCompra["NameUnidad", filaSelec].Value = cmbUnidad.Text;
            dgvDetalleCompra["UnidadID", filaSelec].Value = Convert.ToString(cmbUnidad.SelectedValue);
            dgvDetalleCompra["PrecUnit", filaSelec].Value = string.Format("{0:F}", Convert.ToDouble(txtCostoUnid.Text));
            dgvDetalleCompra["CostoTotal", filaSelec].Value = string.Format("{0:F}", Convert.ToDouble(txtImporte.Text));
            dgvDetalleCompra["PrecioVenta", filaSelec].Value = string.Format("{0:F}", Convert.ToDouble(txtPrecioVenta.Text));
            dgvDetalleCompra["DescMax", filaSelec].Value = string.Format("{0:F}", Convert.ToDouble(txtDescuentoProd.Text));
           
            // Rows already saved with the purchase ("R", or "A" from an earlier edit) become "A"
            // so they are sent as updates. Any other marker becomes "N", so a line that was never
            // saved is still treated as new.
            if (Convert.ToString(dgvDetalleCompra["Identificador", filaSelec].Value) == "R" ||
                Convert.ToString(dgvDetalleCompra["Identificador", filaSelec].Value) =="A")
            {
                dgvDetalleCompra["Identificador", filaSelec].Value = "A"; //si cambio de precio de costo total se asume que es ACTUALIZADO
            }
            else
            {
                dgvDetalleCompra["Identificador", filaSelec].Value = "N"; //si el producto no se registro solo se actualiza NUEVO
            }

            // Totals are recomputed before LimpiarDetalleDeProducto clears the entry fields.
            ObtenerCostos();
            ValidadCantidad();
            LimpiarDetalleDeProducto();
         
            cmbFiltrarCategoria.Enabled = true;
            txtFiltroProd.Enabled = true;
            dgvListaProductos.Enabled = true;

            // Only one save button is enabled: Registrar when no purchase id is loaded ("" or
            // "0"), Actualizar when one is.
            if (lblRegCompraID.Text == "" || lblRegCompraID.Text == "0")
                btnRegistrar.Enabled = true;
             if (lblRegCompraID.Text != "" && lblRegCompraID.Text != "0")
                btnActualizar.Enabled = true; 
            
        }


        /// <summary>
        /// Entry point for the add/edit button. It runs the field checks first. An empty lblNroFila
        /// or "-1" appends a new line, and any other value edits the row at that index through
        /// ActualizarProductoDeDetalleRegCompra.
        /// </summary>
        private void AgregarProductoLista()
        {
            if (ValidadDetalleProducto() == true)
            {
                if (lblNroFila.Text == "" || lblNroFila.Text == "-1")
                {
                    // A nonzero result from ValidaDetalle is treated as the product already being
                    // in the grid, which blocks duplicates.
                    if (ValidaDetalle() == 0)
                    {
                        // One of the two IGV radio buttons must be checked before a line can be
                        // added, because the costs are later computed with or without tax.
                        if (rbSIIncluyeIGV.Checked || rbNOIcluyeIGV.Checked)
                        {
                            //como es un producto nuevo se asume que tendria el estado de NUEVO igual que una venta por cada producto
                            //E=se esta comprando - no entrar a validar CERO
                            //z=hay cero
                            //N=nueva entrada  no se valida melma
                            //V = entrada por nueva venta   - se valida cero
                            //C= entrada con costos unitarios de diferentes precios  - se valida cero
                            dgvDetalleCompra.Rows.Add(txtCantidad.Text, cmbUnidad.Text, txtProducto.Text,
                            string.Format("{0:F}", Convert.ToDouble(txtCostoUnid.Text)),
                            string.Format("{0:F}", Convert.ToDouble(txtImporte.Text)),
                            lblCodigoProducto.Text,
                            string.Format("{0:F}", Convert.ToDouble(txtPrecioVenta.Text)),
                            string.Format("{0:F}", Convert.ToDouble(txtDescuentoProd.Text)),
                            "", "N", "E", "0", Convert.ToString(cmbUnidad.SelectedValue)
                            );

                            ObtenerCostos();

                            // The serial-number form is created once and reused for later lines
                            // while this form instance holds it.
                            if (formSerie == null)
                            {
                                formSerie = new frmRegSerie();
                            }

                            // The serial form is modal, so the focus and clearing lines below run
                            // only after the user closes it.
                            AbrirFormularioSerie(txtCantidad.Text, txtProducto.Text);
                            formSerie.txtGarantia.Focus();
                            LimpiarDetalleDeProducto();
                            cmbFiltrarCategoria.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Por favor elija un tipo de IGV");
                        }
                    }
                    else
                    {
                        MessageBox.Show("¡EL PRODUCTO YA SE ENCUENTRA EN LA LISTA!");
                        txtDescuentoProd.Focus();
                    }
                }
                else
                {
                    ActualizarProductoDeDetalleRegCompra();
                }
            }
        }
        
        /// <summary>
        /// Fills the serial-number dialog with the product name, quantity and code, marks it as not
        /// coming from an initial stock entry ("0"), and shows it modally. The product code is
        /// copied before LimpiarDetalleDeProducto runs, so the dialog gets the value of the line
        /// being added. formSerie must already exist; AgregarProductoLista creates it when null.
        /// </summary>
        public void AbrirFormularioSerie(string Cantidad, string ProductoName)
        {
            formSerie.txtProducto.Text = ProductoName;
            formSerie.txtCantidad.Text = Cantidad;
            formSerie.lblCodigoProducto.Text = lblCodigoProducto.Text;
            formSerie.lblRegSalIni.Text = "0";
            formSerie.txtGarantia.Focus();
            LimpiarDetalleDeProducto();

            formSerie.ShowDialog();
           
        }

        /// <summary>
        /// Loads the "PRODUCTO" categories into any combo passed in, showing "Categoria" and using
        /// "Codigo" as the selected value. lblMensaje is shown and repainted around the call so the
        /// wait text appears while the query blocks the UI thread.
        /// </summary>
        public void LlenarSubLinea(ComboBox name)
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            // Clearing DataSource first lets DisplayMember and ValueMember be set again on a fresh
            // binding.
            name.DataSource = null;
            if (name.DataSource == null)
            {
                name.DataSource = laSubLineaBL.ObtenerCategoria("PRODUCTO");
                name.DisplayMember = "Categoria";
                name.ValueMember = "Codigo";
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        /// <summary>
        /// Reloads the product grid for a category and brand id; callers here pass -1 for the brand
        /// and 0 for the category when no category filter is wanted. The unit grid is emptied
        /// first, so units from a previously chosen product are not shown next to the new list.
        /// </summary>
        public void LlenarDatosProducto(int idCat, int idMarca)
        {
            //LIMPIAR LAS UNIDADES PARA QUE NO HAYA DESFASADO DE DATOS
            #region
            dgvListaProductos.DataSource = null;
            dgvListaUnidades.DataSource = null;
            dgvListaUnidades.Rows.Clear();
            #endregion

            if (dgvListaProductos.DataSource == null)
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                dgvListaProductos.DataSource = elproductoBL.ObtenerListaProductos(idCat, idMarca);
                // The BindingSource filtrador shares the grid's data so that AplicarFiltro can
                // narrow the list by description without another query.
                filtrador.DataSource = dgvListaProductos.DataSource;

                //ocultar las columnas
                #region
                dgvListaProductos.Columns["StockMin"].Visible = false;
                dgvListaProductos.Columns["Codigo"].Visible = false;
                dgvListaProductos.Columns["SubLineaID"].Visible = false;
                dgvListaProductos.Columns["MarcaID"].Visible = false;
                dgvListaProductos.Columns["AlmacenCod"].Visible = false;
                dgvListaProductos.Columns["Producto"].Visible = false;

                dgvListaProductos.Columns["Descripcion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvListaProductos.Columns["Descripcion"].HeaderText = "PRODUCTO";
                #endregion
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        //LA IDENTIFICACION PUEDE SER NUEVO O ACTUALIZAR 
        private void ListarUnidadesXproducto(int idProd, string Identificador)
        {
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            dgvListaUnidades.DataSource = null;
            dgvListaUnidades.Rows.Clear();
            var ListaU = laUnidadBL.ObtenerUnidadesXproducto(idProd, Convert.ToInt32(lblIDAlmacen.Text));
            if (ListaU.Count > 0)
            {
                if (Identificador == "NUEVO")
                {
                    foreach (var item in ListaU)
                    {
                        dgvListaUnidades.Rows.Add
                        (item.NameUnidad, item.NameAbrevUnid, item.RendimientoUnid,
                        item.CostoUnit, string.Format("{0:F}", item.CostoXunidad), item.CostoXunidadDesc,
                        item.PorcentajeDescuento, item.PorcentajeDescuentoMax,
                        string.Format("{0:F}", item.CostoCompra), item.UnidadID, item.ProductoID, "R"
                        );
                    }
                }

                if (Identificador == "ACTUALIZAR")
                {
                    cmbUnidad.DataSource = null;
                    // A small table with U (unit name) and E (integer unit id) backs the unit
                    // combo, so SelectedValue returns the unit id that is written into the
                    // UnidadID column.
                    DataTable nUnidadOrigen = new DataTable();
                    nUnidadOrigen.Columns.Add("U");
                    nUnidadOrigen.Columns.Add("E", typeof(int));
                    foreach (var item in ListaU)
                    {
                        DataRow FilaU = nUnidadOrigen.NewRow();
                        FilaU["U"] = item.NameUnidad.ToString();
                        FilaU["E"] = item.UnidadID;
                        nUnidadOrigen.Rows.Add(FilaU);
                    }

                    cmbUnidad.DataSource = nUnidadOrigen;
                    cmbUnidad.DisplayMember = "U";
                    cmbUnidad.ValueMember = "E";
                }

            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
            // Clearing the selection keeps any unit row from appearing chosen right after the
            // reload.
            dgvListaUnidades.ClearSelection();
        }
        
        /// <summary>
        /// Applies the description filter from txtFiltroProd. Zero matches turn the box red and
        /// show "NO HAY EXISTENCIAS". Any match restores white and puts the wait text back into the
        /// hidden label for its next use.
        /// </summary>
        private void AplicarFiltro()
        {
            int CantidadFilas = filtrar_dgvListaProducto("Descripcion", txtFiltroProd.Text.Trim(), filtrador, dgvListaProductos);
            if (CantidadFilas == 0)
            {
                txtFiltroProd.BackColor = Color.Red;
                lblMensaje.Text = "NO HAY EXISTENCIAS";
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
            }
            else
            {
                txtFiltroProd.BackColor = Color.White;
                lblMensaje.Text = "PROCESANDO ESPERE...";
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }

        /// <summary>
        /// Builds a DataView filter expression and returns how many rows remain visible. It returns
        /// 0 when nothing is bound, and also when the expression raises an error, after showing the
        /// error message.
        /// </summary>
        private int filtrar_dgvListaProducto(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            if (filtrador.DataSource == null)
            { return 0; }

            try
            {
                #region
                string sentencia = string.Empty;
                   // Single quotes are stripped so the text cannot close the LIKE literal; for
                   // example, "o'ring" becomes "[Descripcion]LIKE '%oring%'", a contains-match on
                   // the column.
                   sentencia = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";
                if (sentencia != string.Empty) { sentencia = "[" + Columna + "]" + sentencia; }
                #endregion
                Binding.Filter = sentencia;
                data.DataSource = Binding.DataSource;
                // Binding.Count reflects the filtered view, so it is the number of products shown
                // after the filter.
                return Binding.Count;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Callback used after a supplier is chosen or created elsewhere. Only RazSoc is used: the
        /// combo is refilled and the supplier is selected by matching its display text.
        /// </summary>
        public void CargarDatosProvedor(string RazSoc, string Ruc, string Direccion)
        {
            llenarComboProvedor();
            cmbListaProvedores.Text = RazSoc;
            cmbListaProvedores.Focus();
        }
        /// <summary>
        /// Same pattern for carriers: refill the combo, then select the entry whose text equals
        /// RazonSoc; the RUC argument is not used.
        /// </summary>
        public void CargarDatosTransportista(string RazonSoc, string RucTrans)
        {
            llenarComboTransportista();
            cmbTransportista.Text = RazonSoc;
            cmbTransportista.Focus();
        }

        /// <summary>
        /// Reloads products after a new product has been created. With cbNoFiltrarCat unchecked,
        /// categories are reloaded, the list follows the selected category, and the new name goes
        /// into the filter box. With it checked, the whole list is loaded with category 0.
        /// </summary>
        public void PasarDatosProductoNuevo(string nombreProducto)
        {
            if (cbNoFiltrarCat.Checked == false)
            {
                LlenarSubLinea(cmbFiltrarCategoria);
                LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue), -1);
                txtFiltroProd.Text = nombreProducto;
            }
            if (cbNoFiltrarCat.Checked == true)
            {
                LlenarDatosProducto(0, -1);
            }
        }

        /// <summary>
        /// For a purchase that already has an id, every detail row is marked "A" so that all lines
        /// are sent as updated after the IGV mode changes their costs. A new purchase keeps its "N"
        /// markers.
        /// </summary>
        private void RecalcularCostosMasIGV()
        {
            if (lblRegCompraID.Text != "" && lblRegCompraID.Text != "0")
            {
                for (int i = 0; i <= dgvDetalleCompra.Rows.Count - 1; i++)
                {
                    dgvDetalleCompra["Identificador", i].Value = "A";
                }
            }
        }
        /// <summary>
        /// Saves a new purchase after ValidarDatosDeCompra passes. A credit purchase needs a
        /// confirmation and is saved with 0 taken from cash. A paid ("CANCELADO") purchase asks
        /// whether to debit the warehouse cash box, and passes the amount in soles, or 0 if the
        /// user declines.
        /// </summary>
        private void ProcesoGuardarCompra()
        {
            if (ValidarDatosDeCompra() == true)
            {
                if (txtEstadoPago.Text == "CREDITO")
                {
                    if (MessageBox.Show("ESTA REGISTRANDO COMPRA CON ESTADO DE PAGO A CREDITO" +
                    "\n¿DESEA CONTINUAR?", "COMPRA ESTADO DE PAGO A CREDITO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // On success the groups are locked and ReiniciarBotones resets the buttons
                        // and state labels; if GuardarRegistroCompra returns false, the form stays
                        // as it is so the user can retry.
                        if (GuardarRegistroCompra(0))
                        {

                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
                            MessageBox.Show("REGISTRO DE COMPRA REGISTRADO CORRECTAMENTE");
                            DesabilitarGrupos();
                            ReiniciarBotones();
                        }
                    }
                    else
                    {
                        txtEstadoPago.Select();
                    }
                }

                if (txtEstadoPago.Text == "CANCELADO")
                {
                    if (MessageBox.Show("¿DESEA DESCONTAR EN CAJA DE ALMACEN: " + txtnameAlmacen.Text + " EL MONTO COMPRADO?",
                       "DESCONTAR CAJA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The amount is converted to soles. In "DOLARES", a total of 100 at an
                        // exchange rate of 3.7 gives 370; in "SOLES" the total is used as is. Any
                        // other currency text leaves 0.
                        double Monto = 0;
                        if (cmbTipoMoneda.Text == "DOLARES")
                            Monto = Convert.ToDouble(txtTotal.Text) * Convert.ToDouble(txtTCambioComprob.Text);
                        if (cmbTipoMoneda.Text == "SOLES")
                            Monto = Convert.ToDouble(txtTotal.Text);

                        if (GuardarRegistroCompra(Monto))
                        {
                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
                            MessageBox.Show("REGISTRO DE COMPRA REGISTRADO CORRECTAMENTE");
                            DesabilitarGrupos();
                            ReiniciarBotones();
                        }
                    }
                    else
                    {
                        if (GuardarRegistroCompra(0))
                        {
                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
                            MessageBox.Show("REGISTRO DE COMPRA REGISTRADO CORRECTAMENTE");
                            DesabilitarGrupos();
                            ReiniciarBotones();
                        }
                    }
                }
            }
            else
            {
                // Validation failed, so the wait label is hidden again; the failing field already
                // carries its ErrorProvider message.
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }

        /// <summary>
        /// Updates a loaded purchase. It works out a cash-box adjustment from the old and new
        /// payment state and total, then calls EliminarElementosLista, which removes deleted lines
        /// from the warehouse and then updates the record. Any exception is caught, shown and hides
        /// the wait label.
        /// </summary>
        public void ProcesoActualizarCompra()
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                if (ValidarDatosDeCompra() == true)
                {
                    double MontoDiferencial = 0;
                    // Payment state unchanged: only a paid purchase whose total changed (txtTotal
                    // against lblTotalCompra from the load) offers a cash adjustment for the
                    // difference. All other cases update with 0.
                    if (txtEstadoPago.Text == lblEstadoPagoActual.Text)
                    {
                        if (txtEstadoPago.Text == "CANCELADO" && Convert.ToDouble(txtTotal.Text) != Convert.ToDouble(lblTotalCompra.Text))
                        {
                            if (MessageBox.Show("¿DESEA SUMAR LA DIFERECIA A CAJA DE " + txtnameAlmacen.Text + "?",
                            "DIFERENCIA DE CAJA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Both totals are multiplied by the current exchange rate. For
                                // example, a new total of 120 against an old one of 100 at rate
                                // 3.5 gives 70, and in soles the same case gives 20. A lower new
                                // total gives a negative difference.
                                if (cmbTipoMoneda.Text == "DOLARES")
                                    MontoDiferencial = (Convert.ToDouble(txtTotal.Text) * Convert.ToDouble(txtTCambioComprob.Text)) -
                                        (Convert.ToDouble(lblTotalCompra.Text) * Convert.ToDouble(txtTCambioComprob.Text));
                                if (cmbTipoMoneda.Text == "SOLES")
                                    MontoDiferencial = Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(lblTotalCompra.Text);

                                    if (EliminarElementosLista(MontoDiferencial))
                                    {
                                        lblMensaje.Visible = false;
                                        lblMensaje.Refresh();
                                        MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                        DesabilitarGrupos();
                                        ReiniciarBotones();
                                    }                               
                            }
                            else
                            {
                                if (EliminarElementosLista(0))
                                {
                                    lblMensaje.Visible = false;
                                    lblMensaje.Refresh();
                                    MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                    DesabilitarGrupos();
                                    ReiniciarBotones();
                                }
                            }
                        }
                        else
                        {
                            if (EliminarElementosLista(0))
                            {
                                lblMensaje.Visible = false;
                                lblMensaje.Refresh();
                                MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                DesabilitarGrupos();
                                ReiniciarBotones();
                            }
                        }
                    }
                    else
                    {
                        // Payment state changed: the full current total, converted to soles,
                        // becomes the amount. It is used as is when the purchase goes from credit
                        // to paid, and negated when it goes from paid to credit.
                        if (cmbTipoMoneda.Text == "DOLARES")
                            MontoDiferencial = Convert.ToDouble(txtTotal.Text) * Convert.ToDouble(txtTCambioComprob.Text);
                        if (cmbTipoMoneda.Text == "SOLES")
                            MontoDiferencial = Convert.ToDouble(txtTotal.Text);

                        //de credito a cancelado
                        if (lblEstadoPagoActual.Text == "CREDITO" && txtEstadoPago.Text == "CANCELADO")
                        {
                            if (MessageBox.Show("¿DESEA DESCONTAR DE CAJA DE " + txtnameAlmacen.Text + " EL MONTO COMPRADO?",
                           "DESCONTAR CAJA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (EliminarElementosLista(MontoDiferencial))
                                {
                                    lblMensaje.Visible = false;
                                    lblMensaje.Refresh();
                                    MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                    DesabilitarGrupos();
                                    ReiniciarBotones();
                                }
                            }
                            else
                            {
                                if (EliminarElementosLista(0))
                                {
                                    lblMensaje.Visible = false;
                                    lblMensaje.Refresh();
                                    MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                    DesabilitarGrupos();
                                    ReiniciarBotones();
                                }
                            }
                        }

                        //de cancelado a credito
                        if (lblEstadoPagoActual.Text == "CANCELADO" && txtEstadoPago.Text == "CREDITO")
                        {
                            if (MessageBox.Show("ESTA CAMBIANDO EL ESTADO DE PAGO DE LA COMPRA A CREDITO" +
                                "\n\n¿DESEA SUMAR A CAJA DE " + txtnameAlmacen.Text + " EL MONTO COMPRADO?",
                            "SUMAR A CAJA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The amount is negated here, so 370 becomes -370 for the business
                                // layer, the reverse of the debit made when the purchase was paid.
                                if (EliminarElementosLista(MontoDiferencial * -1))
                                {
                                    lblMensaje.Visible = false;
                                    lblMensaje.Refresh();
                                    MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                    DesabilitarGrupos();
                                    ReiniciarBotones();
                                }
                            }
                            else
                            {
                                if (EliminarElementosLista(0))
                                {
                                    lblMensaje.Visible = false;
                                    lblMensaje.Refresh();
                                    MessageBox.Show("REGISTRO DE COMPRA ACTUALIZADO CORRECTAMENTE");
                                    DesabilitarGrupos();
                                    ReiniciarBotones();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// Returns the toolbar to its idle state: only Nuevo and Buscar are enabled. It also sets
        /// the loaded-purchase labels back to "0", which ProcesoParaNuevo reads as "no purchase
        /// loaded".
        /// </summary>
        public void ReiniciarBotones()
        {
            btnNuevo.Enabled = true;
            btnBuscar.Enabled = true;
            btnRegistrar.Enabled = false;
            btnCancelar.Enabled = false;
            btnActualizar.Enabled = false;
            btnEliminar.Enabled = false;
            lblTotalCompra.Text = "0";
            lblEstadoPagoActual.Text = "0";
            lblFechaActual.Text = "0";
        }
        

        /// <summary>
        /// Builds the purchase object from the form and updates the record with the id in
        /// lblRegCompraID and the cash amount. The warehouse history is saved afterwards. The
        /// method always returns true; failures surface as exceptions to the caller's catch.
        /// </summary>
        private bool ActualizarRegistroCompra(double BajarCaja)
        {
            #region
            Dominio.Compras nReg = ObtenerOjetoRegistroCompra();
            elRegistroCompraBL.ActualizarRegistroCompra(nReg, Convert.ToInt32(lblRegCompraID.Text), BajarCaja);
            guardarHistorialAlmacen();
            #endregion

            return true;
        }
        /// <summary>
        /// Removes from the warehouse each line listed in dgvElementsDelete for this purchase, then
        /// updates the purchase record. The update runs even when no lines were removed, so this is
        /// the single path used by ProcesoActualizarCompra. BajarCaja is passed through unchanged.
        /// </summary>
        private bool EliminarElementosLista(double BajarCaja)
        {
            #region Retirar del alamcen los productos al registro de compra

            if (dgvElementsDelete.Rows.Count > 0)
            {
                // Each removed line is identified by its warehouse-history id, product, quantity,
                // unit and warehouse-data id; all but the quantity must hold integers.
                for (int i = 0; i <= dgvElementsDelete.Rows.Count - 1; i++)
                {
                    elAlmacenBL.QuitarProductoCompra
                    (
                    Convert.ToInt32(dgvElementsDelete["HAID",i].Value),
                    Convert.ToInt32(dgvElementsDelete["ProductoID",i].Value),
                    Convert.ToDouble(dgvElementsDelete["CantDis",i].Value),
                    Convert.ToInt32(dgvElementsDelete["idUnid",i].Value),
                    Convert.ToInt32(dgvElementsDelete["idDatoAlmacen",i].Value),
                    Convert.ToInt32(lblRegCompraID.Text)
                    );
                }
            }

            // The removals come before the update, so stock is taken back for deleted lines before
            // the remaining detail is saved.
            ActualizarRegistroCompra(BajarCaja);
            #endregion

            return true;
        }
        /// <summary>
        /// Packs every detail row into a Producto list and sends it to ActualizarStockAlmacen with
        /// the purchase id. The product id goes into ProductoID, the unit id into laCategoria, the
        /// warehouse id from lblIDAlmacen into laMarca, and the quantity converted to int into
        /// StockMin.
        /// </summary>
        private bool EliminarProductosDeAlmacen()
        {
            #region
            List<Dominio.Producto> lista = new List<Dominio.Producto>();
            for (int i = 0; i <= dgvDetalleCompra.Rows.Count - 1; i++)
            {
                Dominio.Producto nProd = new Dominio.Producto();
                nProd.ProductoID = Convert.ToInt32(dgvDetalleCompra["CodProd", i].Value);
                nProd.laCategoria = Convert.ToString(dgvDetalleCompra["UnidadID",i].Value);
                nProd.laMarca = lblIDAlmacen.Text;
                nProd.StockMin = Convert.ToInt32(dgvDetalleCompra["Cantidad", i].Value);
                lista.Add(nProd);
            }

            // The whole list is sent in one call; the method returns true once the call completes
            // without throwing.
            elAlmacenBL.ActualizarStockAlmacen(lista, Convert.ToInt32(lblRegCompraID.Text));
            #endregion

            return true;
        }
        /// <summary>
        /// Deletes a purchase after confirmation. Stock goes first, then the record. "SI" is passed
        /// only for a paid purchase where the user agrees to the cash-box adjustment, dated by
        /// dtpFecha; every other case passes "NO".
        /// </summary>
        public void EliminarRegistroCompra(int RegComprEliminar)
        {
            try
            {
                if (MessageBox.Show("ESTA SEGURO DE ELIMINAR EL REGISTRO DE COMPRA",
                    "ELIMINAR", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    if (lblEstadoPagoActual.Text == "CANCELADO")
                    {
                        if (MessageBox.Show("¿DESEA SUMAR LA DIFERECIA A CAJA DE " + txtnameAlmacen.Text + "?" +
                            "\n\nNota: La diferencia se sumara a la fecha " + dtpFecha.Text,
                           "DIFERENCIA DE CAJA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (EliminarProductosDeAlmacen())
                            {
                                // The buttons are reset only when the business layer reports
                                // success. lblEstadoPagoActual and lblTotalCompra are not reset
                                // here.
                                if (elRegistroCompraBL.EliminarRegistroCompra(RegComprEliminar, "SI"))
                                {
                                    MessageBox.Show("COMPRA ELIMINADO CORRECTAMENTE");
                                    btnNuevo.Enabled = true;
                                    btnBuscar.Enabled = true;
                                    btnRegistrar.Enabled = false;
                                    btnActualizar.Enabled = false;
                                    btnCancelar.Enabled = false;
                                    btnEliminar.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            if (EliminarProductosDeAlmacen())
                            {
                                if (elRegistroCompraBL.EliminarRegistroCompra(RegComprEliminar, "NO"))
                                {
                                    MessageBox.Show("COMPRA ELIMINADO CORRECTAMENTE");
                                    btnNuevo.Enabled = true;
                                    btnBuscar.Enabled = true;
                                    btnRegistrar.Enabled = false;
                                    btnActualizar.Enabled = false;
                                    btnCancelar.Enabled = false;
                                    btnEliminar.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (EliminarProductosDeAlmacen())
                        {
                            if (elRegistroCompraBL.EliminarRegistroCompra(RegComprEliminar, "NO"))
                            {
                                MessageBox.Show("COMPRA ELIMINADO CORRECTAMENTE");
                                btnNuevo.Enabled = true;
                                btnBuscar.Enabled = true;
                                btnRegistrar.Enabled = false;
                                btnActualizar.Enabled = false;
                                btnCancelar.Enabled = false;
                                btnEliminar.Enabled = false;
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Runs when the user starts a new purchase. If the grid still holds lines and no loaded
        /// purchase is recorded (lblTotalCompra "0", as left by ReiniciarBotones after a save), the
        /// server total for this voucher series and type is compared with txtTotal first.
        /// </summary>
        private void ProcesoParaNuevo()
        {
             btnNuevo.Text = "PROCESANDO";
             btnNuevo.Enabled = false;
             btnNuevo.Refresh();
             lblMensaje.Visible = true;
             lblMensaje.Refresh();

             if (dgvDetalleCompra.Rows.Count > 0 && lblTotalCompra.Text == "0")
             {
                 //VERIFICAR INTEGRIDAD DE DATOS AL PROCESADOR
                 string totalCompra=elTemporalBL.VerificarIntegridadDatos(txtSerieComprob.Text.Trim(), "REGCOMPRA", cmbTipoComprobante.Text.Trim());
                 // A mismatch, for example "350.00" stored against 360 on screen, is taken as the
                 // last save not having reached the server. Registrar stays enabled for a retry,
                 // and Nuevo, Buscar and Imprimir are disabled. Equal totals go on to the normal
                 // pre-new checks.
                 if (Convert.ToDouble(totalCompra) != Convert.ToDouble(txtTotal.Text))
                 {
                     MessageBox.Show("SE A ENCOTRADO ERROR EN EL SERVIDOR Y NO SE HA REGISTRADO LA ULTIMA PETICION DE DATOS" +
                                     "\n\nVUELVA A INTENTARLO!");
                     btnNuevo.Enabled = false;
                     btnBuscar.Enabled = false;
                     btnRegistrar.Enabled = true;
                     btnImprimir.Enabled = false;
                     btnNuevo.Text = "Nuevo" + "\n" + "(F2)";
                     btnNuevo.Refresh();
                     lblMensaje.Visible = false;
                     lblMensaje.Refresh();
                 }
                 else
                 {
                         VerificarIntegridadDatosAntesNuevo();
                 }
             }
             else
             {
                    VerificarIntegridadDatosAntesNuevo();
             }
         }
        
        /// <summary>
        /// Checks the detail entry fields in order and stops at the first failure. That field gets
        /// an ErrorProvider message, and the fields checked before it have theirs cleared. Quantity
        /// must be &gt; 0, the line total &gt;= 0, the sale price above the unit cost, and the
        /// discount price above the cost but not above the sale price. For example, with cost 8 and
        /// sale price 10, a discount of 9 passes and 7 or 11 fails.
        /// </summary>
        private bool ValidadDetalleProducto()
        {
            bool retorno;

            if (txtProducto.Text != "" && lblCodigoProducto.Text != "")
            {
                Error.SetError(txtProducto, "");
                retorno = true;
                if (txtCantidad.Text != "" && Convert.ToDouble(txtCantidad.Text) > 0)
                {
                    Error.SetError(txtCantidad, "");
                    retorno = true;
                    if (cmbUnidad.SelectedValue != null)
                    {
                        Error.SetError(cmbUnidad, "");
                        retorno = true;
                        if (txtImporte.Text != "" && Convert.ToDouble(txtImporte.Text) >= 0)
                        {
                            Error.SetError(txtImporte, "");
                            retorno = true;
                            if (txtPrecioVenta.Text != "" &&
                            Convert.ToDouble(txtPrecioVenta.Text) > 0 &&
                            Convert.ToDouble(txtPrecioVenta.Text) > Convert.ToDouble(txtCostoUnid.Text))
                            {
                                Error.SetError(txtPrecioVenta, "");
                                retorno = true;
                                if (txtDescuentoProd.Text != "" &&
                                Convert.ToDouble(txtDescuentoProd.Text) > 0 &&
                                Convert.ToDouble(txtDescuentoProd.Text) > Convert.ToDouble(txtCostoUnid.Text) &&
                                Convert.ToDouble(txtDescuentoProd.Text) <= Convert.ToDouble(txtPrecioVenta.Text))
                                {
                                    Error.SetError(txtDescuentoProd, "");
                                    retorno = true;
                                    // The exchange rate must be positive even for soles purchases,
                                    // so txtTCambioComprob has to be filled before any line is
                                    // accepted.
                                    if (txtTCambioComprob.Text != "" && Convert.ToDouble(txtTCambioComprob.Text) > 0)
                                    {
                                        Error.SetError(txtTCambioComprob, "");
                                        retorno = true;
                                    }
                                    else
                                    {
                                        Error.SetError(txtTCambioComprob, "Tasa de Cambio Incorrecto");
                                        retorno = false;
                                    }
                                }
                                else
                                {
                                    Error.SetError(txtDescuentoProd, "Descuento Incorrecto");
                                    retorno = false;
                                }
                            }
                            else
                            {
                                Error.SetError(txtPrecioVenta, "Precio venta Incorrecto");
                                retorno = false;
                            }
                        }
                        else
                        {
                            Error.SetError(txtImporte, "Costo Incorrecto");
                            retorno = false;
                        }
                    }
                    else
                    {
                        Error.SetError(cmbUnidad, "Unidad Incorrecta");
                        retorno = false;
                    }
                }
                else
                {
                    Error.SetError(txtCantidad, "Cantidad Incorrecta");
                    retorno = false;
                }
            }
            else
            {
                retorno = false;
                MessageBox.Show("PRODUCTO INVALIDO." +
                    "\nPOR FAVOR VUELVA A BUSCAR EL PRODUCTO A OCURRIDO UN ERROR AL MOSTRAR LOS DATOS DEL PRODUCTO");
            }
            return retorno;
        }
        /// <summary>
        /// Checks the purchase header in order and stops at the first failure, the same way
        /// ValidadDetalleProducto does. The voucher number must be longer than 5 characters, so
        /// "F001-1" passes and "F001" fails. Supplier and carrier need a selected value and text,
        /// the freight cost must be &gt;= 0, the payment state must be "CANCELADO" or "CREDITO",
        /// and the grid must have at least one line.
        /// </summary>
        private bool ValidarDatosDeCompra()
        {
            bool retorno;

            if (txtSerieComprob.Text.Length > 5)
            {
                Error.SetError(txtSerieComprob, "");
                retorno = true;
                if (cmbListaProvedores.SelectedValue != null && cmbListaProvedores.Text != "")
                {
                    Error.SetError(cmbListaProvedores, "");
                    retorno = true;
                    if (cmbCiudad.Text != "")
                    {
                        Error.SetError(cmbCiudad, "");
                        retorno = true;
                        if (cmbTransportista.SelectedValue != null && cmbTransportista.Text != "")
                        {
                            Error.SetError(cmbTransportista, "");
                            retorno = true;
                            if (txtCostoTrans.Text != "" && Convert.ToDouble(txtCostoTrans.Text) >= 0)
                            {
                                Error.SetError(txtCostoTrans, "");
                                retorno = true;
                                if (txtEstadoPago.Text == "CANCELADO" || txtEstadoPago.Text == "CREDITO")
                                {
                                    Error.SetError(txtEstadoPago, "");
                                    retorno = true;
                                    if (dgvDetalleCompra.Rows.Count > 0)
                                    {
                                        Error.SetError(dgvDetalleCompra, "");
                                        retorno = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("INGRESE PRODUCTOS");
                                        txtFiltroProd.Focus();
                                        retorno = false;
                                    }
                                }
                                else
                                {
                                    Error.SetError(txtEstadoPago, "Estado de Pago Incorrecto");
                                    retorno = false;
                                }
                            }
                            else
                            {
                                Error.SetError(txtCostoTrans, "Costo de flete Incorrecto");
                                retorno = false;
                            }
                        }
                        else
                        {
                            Error.SetError(cmbTransportista, "Selecione Transporte");
                            retorno = false;
                        }
                    }
                    else
                    {
                        Error.SetError(cmbCiudad, "Selecione Ciudad");
                        retorno = false;
                    }
                }
                else
                {
                    Error.SetError(cmbListaProvedores, "Selecione Provedor");
                    retorno = false;
                }
            }
            else
            {
                lblMensaje.Visible = false;
                Error.SetError(txtSerieComprob, "Nro Comprobante Incorrecto");
                retorno = false;
            }

            return retorno;
        }

        /// <summary>
        /// Overload that also selects the category by its display text before loading, so the list
        /// is limited to that category whatever cbNoFiltrarCat says.
        /// </summary>
        public void PasarDatosProductoNuevo(string nombreProducto, string categoria)
        {
            LlenarSubLinea(cmbFiltrarCategoria);
            cmbFiltrarCategoria.Text = categoria;
            LlenarDatosProducto(Convert.ToInt32(cmbFiltrarCategoria.SelectedValue), -1);
            txtFiltroProd.Text = nombreProducto;
        }
        /// <summary>
        /// Recomputes the line total as cost × quantity rounded to 4 decimals, for example 3 ×
        /// 1.23456 = 3.70368, which becomes 3.7037. The total is left untouched when either value
        /// is zero or empty. An empty quantity resets cost and total to "0" and selects the total
        /// for typing.
        /// </summary>
        private void AnalizarDetalleParVenta()
        {
            if (txtCantidad.Text != "" && Convert.ToDouble(txtCantidad.Text) > 0)
            {
                if (txtCostoUnid.Text != "" && Convert.ToDouble(txtCostoUnid.Text) > 0)
                {
                    txtImporte.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtCostoUnid.Text) * Convert.ToDouble(txtCantidad.Text), 4));
                }
            }

            if (txtCantidad.Text == "")
            {
                txtCostoUnid.Text = "0";
                txtImporte.Text = "0";
                txtImporte.SelectAll();
            }
        }
        /// <summary>
        /// Always creates a fresh serial-number form and loads it with the key "RC" plus the
        /// purchase id, for example "RC45" for purchase 45, replacing any form kept by
        /// AgregarProductoLista.
        /// </summary>
        public void InstanciarFormSerie()
        {
            formSerie = new frmRegSerie();
            formSerie.LlenarDGV("RC"+lblRegCompraID.Text);
        }

        /// <summary>
        /// CUANDO SE VA A REGISTRAR UNA COMPRA, SI EL COMBO MOSTRADO ES DOLARES,
        ///SE VA A OCASIONAR ERRORES
        /// </summary>
        public void ProcesoParaComboMoneda()
        {
            // The currency may change only while the grid is empty or no purchase id is set. A
            // non-SOLES choice makes the exchange rate editable (cyan, "$"), and SOLES locks it
            // (green, "S/."). The rate box is cleared before ObtenerTCambio runs.
            if (dgvDetalleCompra.Rows.Count == 0 || lblRegCompraID.Text == "")
            {
                txtTCambioComprob.Text = "";
                if (cmbTipoMoneda.SelectedItem.ToString() != "SOLES")
                {
                    txtTCambioComprob.ReadOnly = false;
                    txtTCambioComprob.BackColor = Color.Cyan;
                    lblSimbolo.Text = "$";
                    ObtenerTCambio();
                }
                else
                {
                    txtTCambioComprob.ReadOnly = true;
                    txtTCambioComprob.BackColor = Color.PaleGreen;
                    lblSimbolo.Text = "S/.";
                }
                ObtenerTCambio();
            }
            else { MessageBox.Show("YA TIENE PRODUCTOS EN SU LISTA \n PARA CAMBIAR DE MONEDA CANCELE LA COMPRA"); }
        }

        /// <summary>
        /// Highlights the voucher-type combo in yellow when it receives focus.
        /// </summary>
        private void cmbTipoComprobante_Enter(object sender, EventArgs e)
        {
            cmbTipoComprobante.BackColor =Color.Yellow;
        }
     }   
}
