/*
 * Builds, edits, prints and deletes a sales note, keeping its working state in the form's
 * controls. dgvDetallePreVenta holds the detail lines, dgvListaSerieDesactivar holds the serial
 * numbers tied to them, and hidden labels such as lblPreVentaID, lblidAlmacen and lblClienteID
 * carry IDs between methods. Saving runs GuardarDatosPreVenta, which registers the header and
 * keeps the returned ID in IDPre, and then GuardarDetallePreVenta, which sends detail rows by
 * their Identificador flag and marks new serials as sold. An empty lblPreVentaID means a new note,
 * and any other value means a stored one, which decides whether btnGuardar or btnActualizar is
 * enabled. Printing copies grid and header values into a dsPrint dataset bound to a report file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BL;
using CrystalDecisions.CrystalReports.Engine;
using Dominio;
using static Dominio.PreVenta;
using Dominio.Proforma;
using JalroZo.ReportPrint;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace JalroZo
{
    public partial class frmPreVenta : Form, Interfaz
    {
        #region Procedimientos_de_Carga
        public void CargarCliente()
        {
            // lblMensaje is shown as a loading notice while the client list is fetched. Refresh
            // repaints it at once, because the fetch runs on the UI thread and no paint message
            // would be handled until it returns.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            // The grid is unbound first so that Rows.Clear can run; a data-bound DataGridView
            // rejects direct row removal.
            dgvListaClientes.DataSource = null;
            if (dgvListaClientes.Rows.Count > 0) dgvListaClientes.Rows.Clear();
            dgvListaClientes.DataSource = elCLienteBl.ObtenerClientes("TodosFac");
            // filtradorClientes is given the same list as the grid, so a filter set through it
            // acts on the rows the grid shows.
            filtradorClientes.DataSource = dgvListaClientes.DataSource;

            // RUC-DNI and ClienteID stay in the grid but are hidden, because LlenarDatosCliente
            // reads both columns by name to fill the client fields.
            dgvListaClientes.Columns["RUC-DNI"].Visible = false;
            dgvListaClientes.Columns["ClienteID"].Visible = false;
            dgvListaClientes.Columns["Cliente"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }
        public void CargarDatosCliente(string Nombre, string Ruc, string Direccion, string MontoCredito)
        {
        }
        /// <summary>
        /// carga los datos de la nota de venta en el reporte y lo muestra,
        /// de forma detallada o agrupada en una sola linea
        /// </summary>
        private void CargarDatosImprimir(string Det, int nroProductos_Precio)
        {
            // Any Det value other than "Detallado" collapses the whole note into one report line.
            // In that case nroProductos_Precio is both the printed quantity and the divisor of the
            // unit price.
            frmReportes reporte = new frmReportes();
            dsPrint datos = new dsPrint();
            string PorcentajeDescuento = "0 %";
            int NroFilas = dgvDetallePreVenta.Rows.Count;
            ReportDocument documento;

            if (Det == "Detallado")
            {
                // The discount is expressed as a share of the amount before the discount, which is
                // the total plus the discount. For a total of 90 and a discount of 10 this gives
                // 10 * 100 / 100 = 10, printed as "10 %".
                double porcentaje = Convert.ToDouble(txtDescuento.Text) * 100 / (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtDescuento.Text));
                PorcentajeDescuento = Convert.ToString(Math.Round(porcentaje, 3)) + " %";
                for (int i = 0; i <= NroFilas - 1; i++)
                {
                    // Grid columns are read by position, in the order the loaders add them: 0
                    // quantity, 1 unit, 2 product name, 3 unit price, 4 line total and 6 product
                    // ID. The description joins unit, name and the text BuscarSeries returns for
                    // the product ID, ending in "; ".
                    datos.Tables["DetalleDoc"].Rows.Add(
                        Convert.ToString(dgvDetallePreVenta[0, i].Value),
                        Convert.ToString(dgvDetallePreVenta[1, i].Value) + " " + Convert.ToString(dgvDetallePreVenta[2, i].Value) + " " + BuscarSeries(Convert.ToInt32(dgvDetallePreVenta[6, i].Value)) + "; ",
                        lblMoneda1.Text + " " + Convert.ToString(dgvDetallePreVenta[3, i].Value),
                        lblMoneda1.Text + " " + Convert.ToString(dgvDetallePreVenta[4, i].Value),
                        "");
                }
            }
            else
            {
                string Descripcion = "";
                // The unit price is the note total divided by nroProductos_Precio, formatted with
                // "F". For a total of 150 and 3 products the result is "50.00" with two-decimal
                // culture settings.
                string PrecioUnitario = string.Format("{0:F}", Convert.ToDouble(txtTotal.Text) / nroProductos_Precio);
                for (int i = 0; i <= NroFilas - 1; i++)
                {
                    // Every line adds only its product name and serial text, each followed by ";
                    // ", into one description. Units and per-line prices are left out of this
                    // grouped form.
                    Descripcion = Descripcion + Convert.ToString(dgvDetallePreVenta[2, i].Value) + " " + BuscarSeries(Convert.ToInt32(dgvDetallePreVenta[6, i].Value)) + "; ";
                }
                datos.Tables["DetalleDoc"].Rows.Add(nroProductos_Precio, Descripcion, lblMoneda1.Text + " " + PrecioUnitario, lblMoneda1.Text + " " + txtTotal.Text, "");
            }

            // Values are added by position, so this order has to match the column order of the
            // DatosDoc table in dsPrint.
            datos.Tables["DatosDoc"].Rows.Add(
                txtNroPreVenta.Text,
                txtCliente.Text.ToUpper().Trim(),
                txtDirecCliente.Text.ToUpper().Trim(),
                txtDNICliente.Text.ToUpper().Trim(),
                dtpFechaEmision.Text,
                cmbFormaPago.Text,
                txtNroDias.Text + " DIAS",
                dtpFecVence.Text,
                lblMoneda1.Text + " " + txtPago.Text,
                lblMoneda1.Text + " " + txtVuelto.Text,
                txtEstadoPago.Text,
                lblMoneda1.Text + " " + txtTotal.Text,
                VerificarSiCanjeXGarantia(),
                txtTCambioComprob.Text,
                PorcentajeDescuento,
                lblVueltoSaldo.Text);

            documento = new ReportDocument();
            // The report file is loaded from the folder the executable starts from, so it has to
            // be deployed next to it.
            documento.Load(Application.StartupPath + "\\crPreVenta.rpt");
            documento.SetDataSource(datos);
            reporte.CRVReporte.ReportSource = documento;
            // ShowDialog blocks until the viewer closes, so it, the document and the dataset are
            // disposed only after the user is done with the report.
            reporte.ShowDialog();
            reporte.Dispose();
            documento.Dispose();
            // The dataset is emptied and disposed only after the document that used it as a data
            // source has been disposed.
            datos.Clear();
            datos.Dispose();

            // After the viewer closes, the print button gets back its two-line label, with the
            // shortcut on the second line, and is enabled again.
            btnImprimir.Text = "Imprimir\n(F7)";
            btnImprimir.Enabled = true;
            btnImprimir.Refresh();
        }
        public void CargarFormularionuevoCliente()
        {
            // Opens the client form in new-client mode. Manipular receives this form through the
            // Interfaz type, which gives frmCliente a reference back to this screen.
            frmCliente cli = new frmCliente();
            cli.NameFormulario = "frmCliente";
            cli.Manipular = this;
            cli.OpcionesParaHabilitarNuevo();
            // The text typed in the client box is carried into the new client's RUC field. The
            // client fields here are then cleared before the modal dialog opens.
            cli.txtRUCCliente.Text = txtCliente.Text.Trim();
            txtCliente.Text = "";
            txtDNICliente.Text = "";
            txtDirecCliente.Text = "";
            btnBuscarProducto.Focus();
            cli.ShowDialog();
        }
        /// <summary>
        /// funcion para Cargar Datos ProductoVenta dependiendo de lo que se selecciono en 
        /// events KeyDown y DoubleClick 
        /// </summary>
        public void CargardatosProducto(string NomProd, string Cantidad, string PrecioVenta, string CodProd, string DesMax, string PrecioCompra, string TipoCCompra, string EsServicio_o_Producto)
        {
            // Products and services fill different fields. A PRODUCTO sets only name, stock, code
            // and its unit list, while a SERVICIO also sets price, cost and maximum discount,
            // locks the unit, and sets the warranty to 0. Any other value changes nothing except
            // the quantity.
            try
            {
                // cuando es un producto
                if (EsServicio_o_Producto == "PRODUCTO")
                {
                    txtProducto.Text = NomProd;
                    txtStockActual.Text = Cantidad;
                    lblCodigoProducto.Text = CodProd;
                    CargarUnidades_X_Pproducto(CodProd);
                }

                //cuando es un servicio
                if (EsServicio_o_Producto == "SERVICIO")
                {
                    //descuento maximo del producto
                    lblDescuentoMax.Text = DesMax;

                    // descripcion del servicio
                    txtProducto.Text = NomProd;

                    //StockActual, Se obtiene la cantidad 
                    txtStockActual.Text = Cantidad;
                    txtPrecioVenta.Text = PrecioVenta; // se muestra el precio para su carga
                    lblPrecioCompra.Text = PrecioCompra;// precio de costo
                    lblCodigoProducto.Text = CodProd; // codigo del producto cuando se actualizar y agregar al detalle del Comprobanteventa                                                
                    CargarUnidades_X_Pproducto(CodProd);
                    // Setting SelectedIndex to 0 needs at least one unit in the list. With an
                    // empty list it throws, and the catch below shows the message.
                    cmbUnidad.SelectedIndex = 0;
                    cmbUnidad.Enabled = false;
                    txtGarantia.Text = "0";
                }
                // The quantity defaults to 1 whether a product or a service was chosen.
                txtCantidad.Text = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void CargarDetallePreVenta()
        {
            // lblPreVentaID must hold the numeric ID of a stored note, or Convert.ToInt32 throws.
            List<DetallePreVenta> ListaDetalle = laPreVentaBL.ObtenerDetallePreVentaEmitida(Convert.ToInt32(lblPreVentaID.Text));
            if (ListaDetalle.Count > 0)
            {
                foreach (DetallePreVenta item in ListaDetalle)
                {
                    // Rows are flagged "R" in column 7. GuardarDetallePreVenta sends only "N" and
                    // "A" rows, so these stored lines are not sent again unless their flag is
                    // changed. Column 11 repeats the stored quantity and column 12 keeps the unit
                    // ID.
                    dgvDetallePreVenta.Rows.Add(item.Cantidad, item.NameUnidad, item.NameProduc, string.Format("{0:F}", item.Precio), string.Format("{0:F}", item.Cantidad * item.Precio), item.Cantidad, item.ProductoID, "R", item.Garantia, "E", item.Utilidad, item.Cantidad, item.UnidadID);
                }
                // The exchange rate and the totals are refreshed only when the note has lines.
                ObtenerTCambio();
                CalcularMonto(0);
            }

            // The note's serials are loaded even when it has no detail lines, and are flagged "R"
            // as already registered.
            CargarSeriesDeComprobanteVenta(Convert.ToInt32(lblPreVentaID.Text), "PREVENTA");
        }
        public void CargarListaDetalleProforma(int CodProformaID)
        {
            try
            {
                List<DetalleProforma> Lista = laProformaBL.ObtenerDetalleProformaEmitida(CodProformaID);

                if (Lista.Count > 0)
                {
                    foreach (DetalleProforma item in Lista)
                    {
                        // Proforma lines are flagged "N", so they are inserted as new detail on
                        // save. Column 11 gets "0" instead of a stored quantity, and the profit is
                        // computed per product from its ID, quantity and proforma price.
                        dgvDetallePreVenta.Rows.Add(item.CantidadProd, item.NameUnidad, item.NameProduc, string.Format("{0:F}", item.PrecioProf), string.Format("{0:F}", item.CantidadProd * item.PrecioProf), "", item.elProducto, "N", item.Garantia, "E", CalcularUtilidadXProdcuto(item.elProducto, item.CantidadProd, item.PrecioProf), "0", item.UnidadID);
                    }
                }

                ObtenerTCambio();
                CalcularMonto(0);

                // verificar si existe descuento se calculam de nuevo la utilidad
                if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) >= 0)
                {
                    CalcularUtilidad(Convert.ToDouble(txtDescuento.Text));
                }
                else
                {
                    CalcularUtilidad(0);
                }

                // The due date is reset to the current moment for the copied proforma.
                dtpFecVence.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void CargarSeriePorProducto(int CodProd)
        {
            // The serial grid is unbound and filled again from the business layer on every call,
            // for this product in the current warehouse.
            dgvListaSerieActivas.DataSource = null;
            if (dgvListaSerieActivas.DataSource == null)
            {
                dgvListaSerieActivas.DataSource = laSerieBL.ObtenerSeriePorProducto(CodProd, Convert.ToInt32(lblidAlmacen.Text));
                // filtrador shares the grid's list, so filtrar_dgvListaSerieActivas can narrow
                // what the grid shows.
                filtrador.DataSource = dgvListaSerieActivas.DataSource;

                dgvListaSerieActivas.Columns["SerieID"].Visible = false;
                dgvListaSerieActivas.Columns["ProductoID"].Visible = false;
                dgvListaSerieActivas.Columns["NameProduc"].Visible = false;
                dgvListaSerieActivas.Columns["GarantiaProvedor"].Visible = false;
                dgvListaSerieActivas.Columns["SERIE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            // The product whose serials are being chosen is kept in lblidProdSerie for later
            // steps.
            lblidProdSerie.Text = CodProd.ToString();

            // When serials exist, the serial panel opens and save, update and the show-all option
            // are disabled. This way the note cannot be stored while serials are pending;
            // OcultarVentaSeries enables them again.
            if (dgvListaSerieActivas.Rows.Count > 0)
            {
                gbSeries.Visible = true;
                btnGuardar.Enabled = false;
                btnActualizar.Enabled = false;
                cbMostrarAllSeries.Enabled = false;
                txtSerieFiltrar.Focus();
            }

            if (dgvListaSerieActivas.Rows.Count == 0)
            {
                gbSeries.Visible = false;

                btnBuscarProducto.Focus();

                cbMostrarAllSeries.Enabled = true;
                // An empty or "0" note ID means a new note, so only the save button is enabled.
                // Otherwise the update button is enabled.
                if (lblPreVentaID.Text == "" || lblPreVentaID.Text == "0")
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnActualizar.Enabled = true;
                }
            }

            txtSerieFiltrar.Focus();
        }
        public void CargarSeriesDeComprobanteVenta(int IDComprobante, string TipoComprobante)
        {
            List<Serie> ListSeries = laSerieBL.ObtenerListaSeriePorComprovanteVenta(IDComprobante, TipoComprobante);
            if (ListSeries.Count > 0)
            {
                foreach (Serie item in ListSeries)
                {
                    // Each serial is added with "R" as already tied to this document.
                    // EliminarSerieListaDesactivasDGVLISTASERIEDESACTIVAR uses that flag to queue
                    // the serial in dgvParaEliminar when its product is removed.
                    dgvListaSerieDesactivar.Rows.Add(item.ProductoID, item.NroSerie, item.SerieID, "R", "V");
                }
            }
        }
        /// <summary>
        /// proceso para poder cargar series por comprobante de venta cuando se corrije un proforma
        /// al momento de acer el calberio de moneda automais cambio de monto y pasa a detalle
        /// de forma comprobante de venta
        /// </summary>
        /// <param name="IDComprobante"></param>
        /// <param name="TipoComprobante"></param>
        public void CargarSeriesDeComprobanteVentaXCanje(int IDComprobante, string TipoComprobante)
        {
            List<Serie> ListSeries = laSerieBL.ObtenerListaSeriePorComprovanteVenta(IDComprobante, TipoComprobante);
            if (ListSeries.Count > 0)
            {
                foreach (Serie item in ListSeries)
                {
                    // The serials are flagged "N" here instead of "R". EnviarDatosSerieVendido
                    // therefore sends them again, tied to the note being saved.
                    dgvListaSerieDesactivar.Rows.Add(item.ProductoID, item.NroSerie, item.SerieID, "N", "V");
                }
            }
        }
        /// <summary>
        /// proceso paracargarlas unidades de productoi
        /// </summary>
        /// <param name="idProd"></param>
        public void CargarUnidades_X_Pproducto(string idProd)
        {
            // The combo is unbound before it is rebound. DisplayMember "UNIDAD" and ValueMember
            // "UnidadID" must match property names of UnidadPrincipal.
            cmbUnidad.DataSource = null;
            if (cmbUnidad.DataSource == null)
            {
                List<Dominio.UnidadPrincipal> lista = laUnidadBl.Obtener_OtrasUnidades("TODOS_DEL_PRODUCTO", idProd);
                cmbUnidad.DataSource = lista;
                cmbUnidad.DisplayMember = "UNIDAD";
                cmbUnidad.ValueMember = "UnidadID";
            }
        }
        #endregion

        #region Metodos
        private void cbDejarCostoCero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //verificar que no se aya agregado productos a dgvDetallePreVenta
                if (cbDejarCostoCero.Checked == false && dgvDetallePreVenta.Rows.Count > 0)
                {
                    MessageBox.Show("SE TIENE PRODUCTOS REGISTRADOS EN DETALLE DE NOTA DE VENTA, NO SE PUEDE CONTINUAR\nPARA DESAHABILITAR NECESITA ELIMINAR LOS PRODUCOTOS PRIMERO");
                    cbDejarCostoCero.Checked = true;
                }
                // These two branches assign the value the box already has. CheckedChanged fires
                // only on a change, so they raise no further event.
                if (cbDejarCostoCero.Checked == false && dgvDetallePreVenta.Rows.Count == 0)
                {
                    cbDejarCostoCero.Checked = false;
                }
                if (cbDejarCostoCero.Checked == true && dgvDetallePreVenta.Rows.Count == 0)
                {
                    cbDejarCostoCero.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void ConsultarNroCuotasAmortizadas()
        {
            CreditoBL laCreditoBL = new CreditoBL();
            // The installment count is looked up by note number and document type "NOTA-VENTA".
            // Any count above zero locks payment, discount, update and delete, while printing
            // stays available.
            if (laCreditoBL.ObtenerNroCuotasAmortizadas(txtNroPreVenta.Text.Trim(), "NOTA-VENTA") > 0)
            {
                MessageBox.Show("El sistema a DETECTADO cuotas REGISTRADAS, para modificar el documento primero debe anular las cuotas registradas");
                btnActualizar.Enabled = false;
                groupBox5.Enabled = false;
                btnImprimir.Enabled = true;
                btnEliminar.Enabled = false;
                txtPago.ReadOnly = true;
                txtDescuento.ReadOnly = true;
            }
        }
        private string DNIRUC()
        {
            string Dni_Ruc = "";

            return Dni_Ruc;
        }
        private bool EliminarProductosRegistradosDetallePreVenta(string Identificador)
        {
            // "Update" first deletes the lines the user removed, read from dgvProductosEliminar
            // with their own PreVentaID, and then saves the remaining "N" and "A" rows. "Eliminar"
            // sends every row of the detail grid for deletion under lblPreVentaID. The method
            // returns true in both cases, and exceptions reach the caller.
            if (Identificador == "Update")
            {
                List<DetallePreVenta> ListaEliminar = new List<DetallePreVenta>();
                if (dgvProductosEliminar.Rows.Count > 0)
                {
                    for (int i = 0; i <= dgvProductosEliminar.Rows.Count - 1; i++)
                    {
                        DetallePreVenta detalle = new DetallePreVenta
                        {
                            PreVentaID = Convert.ToInt32(dgvProductosEliminar["PreVentaID", i].Value),
                            ProductoID = Convert.ToInt32(dgvProductosEliminar["ProductoID", i].Value),
                            Cantidad = Convert.ToInt32(dgvProductosEliminar["Cantidad", i].Value),
                            UnidadID = Convert.ToInt32(dgvProductosEliminar["UnidadID", i].Value)
                        };
                        ListaEliminar.Add(detalle);
                    }
                    if (ListaEliminar.Count > 0)
                    {
                        // Deletion is sent in one batch together with the warehouse ID from
                        // lblidAlmacen.
                        laPreVentaBL.EliminarProductoRegistradoDeDetallePreVenta(ListaEliminar, Convert.ToInt32(lblidAlmacen.Text));
                    }
                }
                GuardarDetallePreVenta();
            }

            if (Identificador == "Eliminar" && dgvDetallePreVenta.Rows.Count > 0)
            {
                List<DetallePreVenta> ListaDetalle = new List<DetallePreVenta>();
                for (int i = 0; i <= dgvDetallePreVenta.Rows.Count - 1; i++)
                {
                    DetallePreVenta detalle = new DetallePreVenta
                    {
                        PreVentaID = Convert.ToInt32(lblPreVentaID.Text),
                        ProductoID = Convert.ToInt32(dgvDetallePreVenta["CodigoProducto", i].Value),
                        Cantidad = Convert.ToInt32(dgvDetallePreVenta["CantidadProd", i].Value),
                        UnidadID = Convert.ToInt32(dgvDetallePreVenta["idUnidad", i].Value)
                    };
                    ListaDetalle.Add(detalle);
                }
                laPreVentaBL.EliminarProductoRegistradoDeDetallePreVenta(ListaDetalle, Convert.ToInt32(lblidAlmacen.Text));
            }

            return true;
        }
        public void EliminarSerieListaDesactivasDGVLISTASERIEDESACTIVAR(int CodProdi)
        {
            // The loop runs from the last row backward so that RemoveAt does not shift rows that
            // are still to be checked.
            for (int i = dgvListaSerieDesactivar.Rows.Count - 1; i >= 0; i--)
            {
                if (Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", i].Value) == CodProdi)
                {
                    // Serials already tied to the document ("R") have their ID queued in
                    // dgvParaEliminar before removal. Serials added in this session are simply
                    // dropped.
                    if (Convert.ToString(dgvListaSerieDesactivar["IdentificadorD", i].Value) == "R")
                    {
                        dgvParaEliminar.Rows.Add(dgvListaSerieDesactivar["SerieIDD", i].Value);
                        dgvListaSerieDesactivar.Rows.RemoveAt(i);
                    }
                    else
                    {
                        dgvListaSerieDesactivar.Rows.RemoveAt(i);
                    }
                }
            }
        }
        public void EnviarDatosSerieVendido(string TipoComprob, int IDComprob, string Estado, int idAlma)
        {
            txtSerieFiltrar.Focus();
            // Serial reactivation runs before the new serials are collected, as the existing note
            // says.
            ActivarSeriesDesactivasPorVenta("Update"); //esta accion se hace nomas como una precausion para volver a activar las series
            List<Serie> lista = new List<Serie>();
            for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++)
            {
                // Only serials flagged "N" are sent. Each one gets today's short date, the given
                // state and the document type and ID, and all of them go to the business layer in
                // one call with the warehouse.
                if (Convert.ToString(dgvListaSerieDesactivar["IdentificadorD", i].Value) == "N")
                {
                    Serie laSerie = new Serie
                    {
                        SerieID = Convert.ToInt32(dgvListaSerieDesactivar["SerieIDD", i].Value),
                        FecSalidaSerie = DateTime.Now.ToShortDateString(),
                        Estado = Estado,
                        TipoComprobanteVenta = TipoComprob,
                        ComprobanteIDVenta = IDComprob
                    };
                    lista.Add(laSerie);
                }
            }
            if (lista.Count > 0)
            {
                laSerieBL.DesactivarSerieVenta(lista, idAlma);
            }
        }
        private int filtrar_dgvListaSerieActivas(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            int Filas = 0;
            // The guard checks filtrador whatever BindingSource is passed in. When it has no
            // source, nothing is filtered and 0 is returned.
            if (filtrador.DataSource != null)
            {
                string FilterString = string.Empty;
                try
                {
                    // Single quotes in the typed text are doubled so they stay inside the LIKE
                    // literal. Typing " O'N " on column C gives the filter "[C]LIKE '%O''N%'".
                    FilterString = "LIKE '%" + texto.Trim().Replace("'", "''") + "%'";
                    if (FilterString != string.Empty)
                    {
                        FilterString = "[" + Columna + "]" + FilterString;
                    }
                    Binding.Filter = FilterString;

                    // realiza el filtro
                    data.DataSource = Binding.DataSource;
                    // The returned count is the number of rows left after the filter.
                    Filas = Binding.Count; //obtiene el total de filas
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return Filas;
        }
        public void GenerarNroPreVenta()
        {
            // Numbers take the form "00", the warehouse ID, "-" and a six-digit sequence. For
            // warehouse 3 and a highest number "003-000041", the part after '-' is parsed as 41,
            // and 42 gives "003-000042". With no earlier note the result is "003-000001".
            string MaxPreVenta = laPreVentaBL.ObtenerCodigoParaPreventa(Convert.ToInt32(lblidAlmacen.Text));
            if (MaxPreVenta == null)
                txtNroPreVenta.Text = "00" + lblidAlmacen.Text + "-000001";
            else
                txtNroPreVenta.Text = "00" + lblidAlmacen.Text + "-" + string.Format("{0:D6}", Convert.ToInt32(MaxPreVenta.Substring(MaxPreVenta.IndexOf('-') + 1)) + 1);
        }
        public string ValidarDireccion()
        {
            string Direc = "";
            // Only an exactly empty box becomes "NO ESPECIFICA". Text made only of spaces passes
            // this check and is trimmed to an empty string.
            if (txtDirecCliente.Text == "")
                Direc = "NO ESPECIFICA";
            else
                Direc = txtDirecCliente.Text.Trim().ToUpper();

            return Direc;
        }
        private bool GuardarDatosPreVenta()
        {
            PreVenta preventa = ObtenerObjeto();
            // The header is registered first, and its returned ID is kept in IDPre.
            // GuardarDetallePreVenta needs that ID, because for a new note lblPreVentaID is still
            // empty.
            IDPre = laPreVentaBL.RegistrarPreVenta(preventa, txtCliente.Text.Trim().ToUpper(), txtDNICliente.Text.Trim().ToUpper(), ValidarDireccion());
            GuardarDetallePreVenta();

            return true;
        }
        private void GuardarDetallePreVenta()
        {
            List<DetallePreVenta> ListaNuevos = new List<DetallePreVenta>();
            List<DetallePreVenta> ListaUpdate = new List<DetallePreVenta>();
            for (int i = 0; i <= dgvDetallePreVenta.Rows.Count - 1; i++)
            {
                // NameUnidad is filled from the UpdateStock column, not with a unit name. The
                // quantity is kept as a double here.
                DetallePreVenta detalle = new DetallePreVenta
                {
                    Precio = Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", i].Value),
                    ProductoID = Convert.ToInt32(dgvDetallePreVenta["CodigoProducto", i].Value),
                    Utilidad = Convert.ToDouble(dgvDetallePreVenta["Utilidad", i].Value),
                    Garantia = Convert.ToInt32(dgvDetallePreVenta["Garantia", i].Value),
                    UnidadID = Convert.ToInt32(dgvDetallePreVenta["idUnidad", i].Value),
                    Cantidad = Convert.ToDouble(dgvDetallePreVenta["CantidadProd", i].Value),
                    NameUnidad = Convert.ToString(dgvDetallePreVenta["UpdateStock", i].Value)
                };
                // A stored note uses its ID from lblPreVentaID, and a new note uses IDPre from
                // GuardarDatosPreVenta.
                if (lblPreVentaID.Text != "")
                {
                    detalle.PreVentaID = Convert.ToInt32(lblPreVentaID.Text);
                }
                else
                {
                    detalle.PreVentaID = IDPre;
                }

                // "N" rows are inserted and "A" rows are updated. Rows with any other flag, such
                // as "R", are not sent.
                if (Convert.ToString(dgvDetallePreVenta["Identificador", i].Value) == "N")
                {
                    ListaNuevos.Add(detalle);
                }

                if (Convert.ToString(dgvDetallePreVenta["Identificador", i].Value) == "A")
                {
                    ListaUpdate.Add(detalle);
                }
            }
            if (ListaNuevos.Count > 0)
            {
                laPreVentaBL.RegistrarDetallePreVenta(ListaNuevos, Convert.ToInt32(lblidAlmacen.Text));
            }
            if (ListaUpdate.Count > 0)
            {
                laPreVentaBL.ActualizarDetallePreVenta(ListaUpdate, Convert.ToInt32(lblidAlmacen.Text));
            }

            // Serials are marked "VENDIDO" against the same note ID that the detail rows used.
            if (lblPreVentaID.Text == "")
            { EnviarDatosSerieVendido("PREVENTA", IDPre, "VENDIDO", Convert.ToInt32(lblidAlmacen.Text)); }
            else
            { EnviarDatosSerieVendido("PREVENTA", Convert.ToInt32(lblPreVentaID.Text), "VENDIDO", Convert.ToInt32(lblidAlmacen.Text)); }

        }

        /// <summary>
        /// funcion para poder bloquear la forma de pago
        /// </summary>
        public void habilitarFormaDePago(string FormaPago)
        {
            try
            {
                // With "CREDITO" the payment method is locked, and any other value unlocks it.
                if (FormaPago == "CREDITO")
                {
                    cmbFormaPago.Enabled = false;
                }
                else
                {
                    cmbFormaPago.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void LimpiarCamposDetallePreVenta()
        {
            txtProducto.Text = "";
            txtStockActual.Text = "";
            txtCantidad.Text = "";
            txtPrecioVenta.Text = "";
            lblCodigoProducto.Text = "";
            lblCodiProdTempo.Text = "";
            lblNroFila.Text = "";
            lblPrecioCompra.Text = "";
            lblDescuentoMax.Text = "";
            // The combo is unbound before Items.Clear, because a data-bound ComboBox does not
            // allow its Items to be changed.
            cmbUnidad.DataSource = null;
            cmbUnidad.Items.Clear();
            cmbUnidad.Enabled = true;
            txtTCambioComprob.Enabled = true;

            // txtProducto was just emptied, so the warranty is cleared unless the "same warranty
            // for all" option is checked.
            if (txtProducto.Text == "" && cbTodosMismaGarantia.Checked == false)
            {
                txtGarantia.Text = "";
            }
            if (cmbTipoMoneda.SelectedIndex == 0)
            {
                dgvDetallePreVenta.Enabled = true;
            }
            dgvDetallePreVenta.Enabled = true;
            btnBuscarProducto.Enabled = true;
        }
        private void LimpiarCamposPreVenta()
        {
            // Resets the form to a new note. An empty lblPreVentaID makes later code take the save
            // path instead of the update path.
            txtNroPreVenta.Text = "";
            dtpFechaEmision.Value = DateTime.Now;
            txtDNICliente.Text = "";
            txtDirecCliente.Text = "";
            txtNroDias.Text = "0";
            txtPago.Text = "0";
            txtVuelto.Text = "0";
            txtAcuentaXRecibo.Text = "0";
            txtDescuento.Text = "0";
            cmbFormaPago.SelectedIndex = 0;
            dtpFecVence.Value = DateTime.Now;
            txtEstadoPago.Text = "CANCELADO";
            lblPreVentaID.Text = "";
            txtAcuentaXRecibo.Text = "0";
            txtReciboIngreso.Text = "";
            txtNroProforma.Text = "";
            // Both serial grids are unbound and emptied, so no serial from the previous note is
            // carried over.
            dgvListaSerieActivas.DataSource = null;
            dgvListaSerieActivas.Rows.Clear();
            dgvListaSerieDesactivar.DataSource = null;
            dgvListaSerieDesactivar.Rows.Clear();
            lblCantidadSerie.Text = "";
            lblidProdSerie.Text = "";
            lblCantidadSerie.Text = "0";
            lblidProdSerie.Text = "0";
            lblClienteID.Text = "0";
            txtCliente.Text = "";
            dgvListaClientes.DataSource = null;
            filtradorClientes.DataSource = null;
            // The client list is sized at 20 pixels for each row it still holds after unbinding.
            dgvListaClientes.Height = (dgvListaClientes.Rows.Count * 20);

            gbSeries.Visible = false;
            btnCalcularNuevoMonto.Visible = false;
        }
        public void LlenarDatosCliente(int idCliente, int idDireccion)
        {
            // Depends on CargarCliente having filled dgvListaClientes. When the list is empty,
            // only an error is shown.
            if (dgvListaClientes.Rows.Count > 0)
            {
                for (int i = 0; i <= dgvListaClientes.Rows.Count - 1; i++)
                {
                    // The client is matched by ID, and the hidden RUC-DNI and ClienteID columns
                    // fill the client fields. If no row matches, the fields keep their values.
                    if (Convert.ToInt32(dgvListaClientes["ClienteID", i].Value) == idCliente)
                    {
                        txtDNICliente.Text = Convert.ToString(dgvListaClientes["RUC-DNI", i].Value);
                        lblClienteID.Text = Convert.ToString(dgvListaClientes["ClienteID", i].Value);
                        txtCliente.Text = Convert.ToString(dgvListaClientes["Cliente", i].Value);
                        dgvListaClientes.Visible = false;
                        break;
                    }
                }
                // Addresses are loaded after the client fields are set, and the address with
                // idDireccion is then picked from dgvListaDirecciones.
                ObtenerListaDireccionXcliente();
                for (int i = 0; i <= dgvListaDirecciones.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(dgvListaDirecciones["idDirec", i].Value) == idDireccion)
                    {
                        lblIdDirec.Text = Convert.ToString(dgvListaDirecciones["idDirec", i].Value);
                        txtDirecCliente.Text = Convert.ToString(dgvListaDirecciones["DirecXcliente", i].Value);
                        dgvListaDirecciones.Visible = false;
                        break;
                    }
                }
                txtCliente.BackColor = System.Drawing.Color.White;
                txtDirecCliente.BackColor = System.Drawing.Color.White;
            }
            else
            {
                MessageBox.Show("Error al consultar de Cliente");
            }
        }
        private void MostrarSerieSegunProducto(int idProd)
        {
            // A positive ID hides the serial rows of other products. Rows of this product are not
            // made visible by this branch.
            if (idProd > 0)
            {
                for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", i].Value) != idProd)
                    {
                        dgvListaSerieDesactivar.Rows[i].Visible = false;
                    }
                }
                lblidProdSerie.Text = idProd.ToString();
            }
            else
            {
                // Zero or a negative ID unbinds the active-serial grid and shows every pending
                // serial row again.
                dgvListaSerieActivas.DataSource = null;
                for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++)
                {
                    dgvListaSerieDesactivar.Rows[i].Visible = true;
                }
            }
        }
        private PreVenta ObtenerObjeto()
        {
            // Fills the shared laPreVenta field, so every call returns the same instance with its
            // values overwritten.
            laPreVenta.NroPreVenta = txtNroPreVenta.Text.Trim();
            laPreVenta.FecReg = dtpFechaEmision.Text;
            laPreVenta.Moneda = cmbTipoMoneda.Text;
            laPreVenta.TipoCambio = txtTCambioComprob.Text.Trim();

            // With no client typed, the note falls back to client ID "1" and address ID 1.
            if (txtCliente.Text == "")
            {
                laPreVenta.ElCliente = "1";
                laPreVenta.IdDirecCliente = 1;
            }
            else
            {
                laPreVenta.ElCliente = lblClienteID.Text;
                laPreVenta.IdDirecCliente = Convert.ToInt32(lblIdDirec.Text);
            }
            laPreVenta.FormaPago = cmbFormaPago.Text.Trim();
            // These conversions throw on empty or non-numeric text, and the exception reaches the
            // caller.
            laPreVenta.NroDiasPlaso = Convert.ToInt32(txtNroDias.Text);
            laPreVenta.FecVence = dtpFecVence.Text;
            laPreVenta.PagoCon = Convert.ToDouble(txtPago.Text);
            laPreVenta.VueltoSaldo = Convert.ToDouble(txtVuelto.Text);
            laPreVenta.EstadoPago = txtEstadoPago.Text;
            laPreVenta.SubTotal = Convert.ToDouble(txtSubTotal.Text);
            laPreVenta.Impuesto = Convert.ToDouble(txtIGV.Text);
            laPreVenta.MontoTotal = Convert.ToDouble(txtTotal.Text);
            laPreVenta.NroProforma = txtNroProforma.Text;
            laPreVenta.UtilidadTotal = Convert.ToDouble(lblUtilidadTotal.Text);
            laPreVenta.ElEmpleado = Convert.ToInt32(lblEmpleadoID.Text);
            laPreVenta.ElAlmacen = lblidAlmacen.Text;
            laPreVenta.MontoXRecibo = Convert.ToDouble(txtAcuentaXRecibo.Text);
            laPreVenta.NroRecibo = txtReciboIngreso.Text;
            laPreVenta.DescripDoc = txtDescripDoc.Text.Trim().ToUpper();

            // The zero-cost checkbox is stored as "SI" or "NO".
            if (cbDejarCostoCero.Checked)
            {
                laPreVenta.CanjeXCliente = "SI";
            }
            else
            {
                laPreVenta.CanjeXCliente = "NO";
            }

            // Only a positive discount is stored, and an empty or zero box is saved as 0.
            if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) > 0)
            {
                laPreVenta.Descuento = Convert.ToDouble(txtDescuento.Text);
            }
            else
            {
                laPreVenta.Descuento = 0;
            }

            return laPreVenta;
        }
        public void ObtenerTCambio()
        {
            // If the list holds several items, the last one's rate, tax and currency win. An empty
            // list leaves the previous values in place.
            lista = elTemporalBL.ObtenerActualesDatos();
            foreach (Dominio.Temporal item in lista)
            {
                TasaCambio = item.TasaCambio;
                IGV = item.IGV;
                Moneda = item.MonedaVentas;
            }

            lblImpuesto.Text = Convert.ToString(IGV) + "%";

            // Only "DOLARES" and "SOLES" change the currency combo, and any other value leaves it
            // as it was.
            if (Moneda == "DOLARES")
            {
                cmbTipoMoneda.SelectedItem = "DOLARES";
            }
            if (Moneda == "SOLES")
            {
                cmbTipoMoneda.SelectedItem = "SOLES";
            }
        }
        private void OcultarVentaSeries()
        {
            // When serials are still pending for the product, the user must confirm closing the
            // panel, and answering No leaves it open. Otherwise the panel closes straight away.
            if (lblCantidadSerie.Text != "0" && dgvListaSerieActivas.Rows.Count > 0) // si existen series
            {
                if (MessageBox.Show("ESTA SEGURO DE NO DAR DE BAJA SERIE(s) PARA EL PRODUCTO SOLICITADO", "LISTA DE SERIES", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Closing resets the serial labels to "0" and enables save or update by the
                    // same note-ID rule as CargarSeriePorProducto. It also shows all pending
                    // serial rows again.
                    gbSeries.Visible = false;
                    btnCerrarSerie.Visible = false;
                    lblidProdSerie.Text = "0";
                    lblCantidadSerie.Text = "0";
                    if (lblPreVentaID.Text == "" || lblPreVentaID.Text == "0")
                    {
                        btnGuardar.Enabled = true;
                    }
                    else
                    {
                        btnActualizar.Enabled = true;
                    }
                    btnBuscarProducto.Focus();
                    cbMostrarAllSeries.Checked = false;
                    MostrarSerieSegunProducto(0);
                    cbMostrarAllSeries.Enabled = true;
                }
            }
            else
            {
                gbSeries.Visible = false;
                btnCerrarSerie.Visible = false;
                lblidProdSerie.Text = "0";
                lblCantidadSerie.Text = "0";
                if (lblPreVentaID.Text == "" || lblPreVentaID.Text == "0")
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnActualizar.Enabled = true;
                }
                btnBuscarProducto.Focus();
                cbMostrarAllSeries.Checked = false;
                MostrarSerieSegunProducto(0);
                cbMostrarAllSeries.Enabled = true;
            }
        }
        public void PasarDatos_X_ReciboIngreso(string MontoTotal, string MontoAcuenta, string NroRecibo, string idRecibo, string RucDNI)
        {
        }
        #endregion

        #region Events
        private void frmPreVenta_Load(object sender, EventArgs e)
        {
            // frmPrincipal opens the screen for a new note; frmBuscarPreVenta fills lblPreVentaID first.
            if (lblPreVentaID.Text == "") ProcesoParaNuevo();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error raised while printing is shown in a message box instead of ending the
                // application.
                ProcesoParaImprimir();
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
                if (MessageBox.Show("ESTA SEGURO DE ELIMINAR LA NOTA DE VENTA", "ELIMINAR NOTA DE VENTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Steps run in order: serials, then detail lines, then the header, and then
                    // the form is reset through the cancel handler. An exception skips the
                    // remaining steps and only shows its message.
                    ActivarSeriesDesactivasPorVenta("Eliminar");
                    EliminarProductosRegistradosDetallePreVenta("Eliminar");
                    laPreVentaBL.EliminarPreVenta(Convert.ToInt32(lblPreVentaID.Text));
                    MessageBox.Show("NOTA DE VENTA Nro: " + txtNroPreVenta.Text.Trim() + " ELIMINADA CORRECTAMENTE");
                    btnCancelar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnCalcularNuevoMonto_Click(object sender, EventArgs e)
        {
            try
            {
                // Line prices are converted from the rate recorded in lblTazaRegistrada to the
                // rate typed now. The recorded rate is then replaced, so a second click does not
                // convert again.
                CalcularCostoProductoNuevoTaza(Convert.ToDouble(lblTazaRegistrada.Text), Convert.ToDouble(txtTCambioComprob.Text));
                lblTazaRegistrada.Text = txtTCambioComprob.Text;
                // Totals, profit and change are recomputed with the current discount after the
                // prices change.
                CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                CalcularUtilidad(Convert.ToDouble(txtDescuento.Text));
                CalcularVuelto();
                btnCalcularNuevoMonto.Visible = false;
                btnBuscarProducto.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cmbFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // On credit the remaining amount is a balance owed, so the label reads SALDO;
                // otherwise it is change given, VUELTO.
                lblVueltoSaldo.Text = cmbFormaPago.Text == "CREDITO" ? "SALDO:" : "VUELTO:";
                CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                CalcularVuelto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtPago_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CalcularVuelto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void txtNroDias_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The due date is the emission date plus the typed days, so "30" puts it 30 days
                // after emission. An empty box is skipped, and non-numeric text raises an error
                // that is shown.
                if (txtNroDias.Text != "") dtpFecVence.Value = dtpFechaEmision.Value.AddDays(Convert.ToDouble(txtNroDias.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
