/*
 * Drives the sale-note screen: validating, saving and updating a note, printing it, starting a new
 * one, looking up a customer and the customer's address, and tracking the serial numbers tied to a
 * product's quantity. Save and update run the nested checks in ValidaDatosPreVenta, then stop if
 * btnCalcularNuevoMonto is visible, because a visible recalculate button means totals must be
 * recomputed after a currency change. Much of the state lives in controls: labels such as
 * lblClienteID, lblIdDirec and lblCantidadSerie hold ids and counters as text, and the Enabled
 * flags of the toolbar buttons encode idle, editing or saved mode. Typing a customer runs
 * txtCliente_TextChanged, then AplicarFiltroClientes, then filtrar_Clientes against a
 * BindingSource, and Enter in the suggestion grid is caught by ProcessCmdKey to copy the chosen
 * row. Handlers show lblMensaje as a busy indicator first and hide it on each exit path they
 * reach.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dominio;
using BL;
using System.Windows.Forms;
using System.Drawing;
using SunatTools;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Net.Http;
using Microsoft.VisualBasic;


namespace JalroZo
{
    public partial class frmPreVenta : Form,Interfaz
    {
        //---PASANDO LISTA DE SERIES ELIMINADAS PARA PASAR A LA GUIA
        public List<Serie> PasarListaSeries_a_Guia() {
            // Builds the list of serials queued in the deactivation grid, one Serie per row, from
            // the ProductoIDS, SerieD and SerieIDD columns. An empty grid yields an empty list
            // rather than null, so callers can iterate the result without checking.
            List<Serie> _ListaSeries = new List<Serie>();
            if (dgvListaSerieDesactivar.Rows.Count > 0) {
                for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++) {
                    Serie serie = new Serie {
                        ProductoID= Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", i].Value),
                        NroSerie = Convert.ToString(dgvListaSerieDesactivar["SerieD",i].Value),
                        SerieID= Convert.ToInt32(dgvListaSerieDesactivar["SerieIDD", i].Value)
                    };
                    _ListaSeries.Add(serie);
                }
            } return _ListaSeries;
        }
        private void ProcesoParaGuardar() {
            // Saving needs both checks: the field validation must pass, and btnCalcularNuevoMonto
            // must be hidden. If that button is visible, the currency changed and the amounts have
            // not been recalculated yet.
            if (ValidaDatosPreVenta()) {
                if (btnCalcularNuevoMonto.Visible == false)
                {
                    //---VALIDANDO QUE SI SE ESTA SOLICITANDO CANJE CON PREGUNTAR SI ESTA SEGUTO
                    if (cbDejarCostoCero.Checked) {
                        if (MessageBox.Show("ESTA GENERANDO UNA NOTA DE VENTA COMO CANJE DE PRODUCTO\n¿ESTA SEGURO?", "CANJE DE PRODUCTO", MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes)
                        {
                           
                            // After a successful save the form is locked into read-only mode:
                            // gbDatos is disabled, Save, Update and Cancel are turned off, and
                            // only New, Search, Print and Back stay available. If
                            // GuardarDatosPreVenta returns false, the form is left exactly as it
                            // was so the user can correct and retry.
                            if (GuardarDatosPreVenta())
                            {
                                MessageBox.Show("NOTA DE VENTA nro: " + txtNroPreVenta.Text.Trim() + " REGISTRADO CORRECTAMENTE");
                                gbDatos.Enabled = false;
                                btnNuevo.Enabled = true;
                                btnBuscar.Enabled = true;
                                btnGuardar.Enabled = false;
                                btnActualizar.Enabled = false;
                                btnCancelar.Enabled = false;
                                btnImprimir.Enabled = true;
                                btnRegresar.Enabled = true;
                                lblMensaje.Visible = false;
                                lblMensaje.Refresh();
                            }//FIN IF DE GUARDAR DATOS
                        }
                       
                    }
                    else {
                        // This is the normal, non-exchange save path, and it applies the same
                        // post-save locking as the exchange branch.
                        if (GuardarDatosPreVenta())
                        {
                            MessageBox.Show("NOTA DE VENTA nro: " + txtNroPreVenta.Text.Trim() + " REGISTRADO CORRECTAMENTE");
                            gbDatos.Enabled = false;
                            btnNuevo.Enabled = true;
                            btnBuscar.Enabled = true;
                            btnGuardar.Enabled = false;
                            btnActualizar.Enabled = false;
                            btnCancelar.Enabled = false;
                            btnImprimir.Enabled = true;
                            btnRegresar.Enabled = true;
                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
                        }//FIN IF DE GUARDAR DATOS
                    }
                }
                else
                {
                    // The busy label was shown by btnGuardar_Click, so every early exit hides it
                    // again before telling the user to recalculate.
                    lblMensaje.Visible = false;
                    lblMensaje.Refresh();
                    MessageBox.Show("SE HA ENCONTRADO CAMBIOS EN LA MONEDA.\nPOR FAVOR PROCEDA A CALCULAR ANTES DE GUARDAR EL DOCUMENTO");
                }
            }
            else {
                // Validation failed. ValidaDatosPreVenta has already shown its own message or
                // error icon, so this branch only clears the busy indicator.
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
            }
        }
        private void ProcesoParaImprimir() {
            // With more than one detail row, the user picks between a detailed layout and a
            // general one. With a single row, or none, the detailed layout is used without asking.
            if (dgvDetallePreVenta.Rows.Count > 1) {
                if (MessageBox.Show("DESEA IMPRIMIR NOTA DE VENTA CON\n:-: PRECIOS DETALLADOS :-:", ".:: FORMA DE IMPRESION ::.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The button text is changed and Refresh is forced so the feedback paints
                    // before CargarDatosImprimir runs on the UI thread. For the detailed layout
                    // the second argument is 0.
                    btnImprimir.Text = "PROCESANDO...";
                    btnImprimir.Enabled = false;
                    btnImprimir.Refresh();
                    CargarDatosImprimir("Detallado",0);
                }
                else {
                    if (dgvDetallePreVenta.Rows.Count > 1)
                    {
                        // The general layout needs one multiplier to derive a unit price. If
                        // column 0 differs between rows, the user types the number of products,
                        // with the row count as the default. Otherwise the shared value is used,
                        // so three rows that all hold 2 print with multiplier 2.
                        if (VerificarSiExistCantidadesDifProd() == true)
                        {
                            string Multiplicador = Interaction.InputBox("El sistema a detectado que se esta imprimiendo de la forma general.\n\n¿Por favor ingrese nro de Productos para calcular precio Unitario?", "Nro de Productos mayor a 1", dgvDetallePreVenta.Rows.Count.ToString(), -1 , -1);
                            // Non-numeric input is rejected like empty input (also returned by
                            // Cancel): printing is skipped silently.
                            int nroProductos;
                            if (int.TryParse(Multiplicador, out nroProductos) && nroProductos > 0) {
                                btnImprimir.Text = "PROCESANDO...";
                                btnImprimir.Enabled = false;
                                btnImprimir.Refresh();
                                CargarDatosImprimir("NODetallado", nroProductos);
                            }

                
                        }//FIN SI EXISTE CANTIDADES DIFERENTES
                        else {
                            btnImprimir.Text = "PROCESANDO...";
                            btnImprimir.Enabled = false;
                            btnImprimir.Refresh();
                            // All rows carry the same column-0 value, so the first row's value
                            // becomes the multiplier passed with "NODetallado".
                            CargarDatosImprimir("NODetallado", Convert.ToInt32(dgvDetallePreVenta[0, 0].Value));
                        }

                    }//FIN SI SOLO SOLICITO UN PRODUCTO

                    else {
                        btnImprimir.Text = "PROCESANDO...";
                        btnImprimir.Enabled = false;
                        btnImprimir.Refresh();
                        CargarDatosImprimir("NODetallado", Convert.ToInt32(dgvDetallePreVenta[0, 0].Value));
                    }
                }
            }
            else {
                // Zero or one detail row: this prints the detailed layout directly with multiplier
                // 0.
                btnImprimir.Text = "PROCESANDO...";
                btnImprimir.Enabled = false;
                btnImprimir.Refresh();
                CargarDatosImprimir("Detallado", 0);
            }
        }
        private void ProcesoParaNuevo() {
            try
            {
                // When the grid has rows but lblPreVentaID is empty, the note was built without
                // being saved. Before clearing, the total recorded server-side for this number by
                // elTemporalBL.VerificarIntegridadDatos must equal txtTotal. Only on a match does
                // the form reset for a new note.
                btnNuevo.Text = "PROCESANDO";
                btnNuevo.Enabled = false;
                btnNuevo.Refresh();
                //---COMENZANDO A VALIDAR SI NUESTRO DOCUMENTO SE ESTA TRABAJANDO AUN Q NO GUARDADO
                if (dgvDetallePreVenta.Rows.Count > 0 && lblPreVentaID.Text == "") {
                    //--VALIDANDO SI EL TOTAL DE LA NOTA DE VENTA COINCIDE PARA PODER CREAR UNA NUEVO DOCUMENTO
                    if (Convert.ToDouble(elTemporalBL.VerificarIntegridadDatos(txtNroPreVenta.Text.Trim(), "NOTAVENTA")) == Convert.ToDouble(txtTotal.Text))
                    {
                        VerificarIntegridadDatosAntesNuevo();
                    }
                    else {
                        // On a mismatch the form stays in editing mode, with Save enabled and New,
                        // Search and Print disabled, so the user retries saving instead of losing
                        // the lines.
                        MessageBox.Show("SE A ENCOTRADO ERROR EN EL SERVIDOR Y NO SE HA REGISTRADO LA ULTIMA PETICION DE DATOS\n\nVUELVA A INTENTARLO!");
                        btnNuevo.Enabled = false;
                        btnBuscar.Enabled = false;
                        btnGuardar.Enabled = true;
                        btnImprimir.Enabled = false;
                        lblMensaje.Visible = false;
                        lblMensaje.Refresh();
                        btnNuevo.Text = "NUEVO\n(F2)";
                    }
                }
                else
                {
                    VerificarIntegridadDatosAntesNuevo();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: "+ex.Message);
                btnNuevo.Enabled = true;
                btnBuscar.Enabled = true;
                btnGuardar.Enabled = false;
                btnActualizar.Enabled = false;
                btnImprimir.Enabled = false;
                btnNuevo.Text = "NUEVO\n(F2)";
            }
       
        }
        //----VALIDAR CAMPOS
        private bool ValidaDatosPreVenta() {
            // Each check clears the ErrorProvider mark on its field when it passes, and sets a
            // mark or shows a message when it fails. The first failing check decides the false
            // result, and later checks are not evaluated.
            bool result;

            // The full number must be exactly 10 characters, and its first 3 characters must equal
            // the warehouse id.
            if (txtNroPreVenta.Text != "" && txtNroPreVenta.Text.Length == 10 && Convert.ToDouble(txtNroPreVenta.Text.Substring(0, 3)) == Convert.ToDouble(lblidAlmacen.Text)) {
                // The prefix is compared numerically, so leading zeros do not matter. For example,
                // warehouse "5" and number "0050000123" give Substring "005", which is 5.0 and
                // passes. A non-numeric prefix throws, and the exception reaches the caller's
                // catch.
                Error.SetError(txtNroPreVenta, "");
                result = true;
                if (txtTCambioComprob.Text != "") {
                    Error.SetError(txtTCambioComprob, "");
                    result = true;
                    // Index 1 requires a registered customer (an id above 0) and a document
                    // number. Index 0 passes without any customer check.
                    if (((cmbFormaPago.SelectedIndex == 1) && Convert.ToInt32(lblClienteID.Text) > 0 && txtDNICliente.Text != "") || cmbFormaPago.SelectedIndex == 0)
                    {

                        Error.SetError(txtCliente, "");
                        result = true;
                        // In update mode the customer id must not be "0". In new-document mode,
                        // signalled by Save being enabled, this check always passes.
                        if ((btnActualizar.Enabled == true && lblClienteID.Text != "0") || btnGuardar.Enabled == true)
                        {
                            Error.SetError(txtCliente, "");
                            result = true;
                            // CONTADO needs payment plus amount on account to cover the total, and
                            // a change value that is not negative. For example, total 100 with
                            // payment 80 and 20 on account passes, since 100 >= 100. CREDITO needs
                            // a positive number of days. This check uses the combo text, while the
                            // earlier one uses the index.
                            if ((cmbFormaPago.Text == "CONTADO" && ((Convert.ToDouble(txtPago.Text) + Convert.ToDouble(txtAcuentaXRecibo.Text)) >= Convert.ToDouble(txtTotal.Text)) && (Convert.ToDouble(txtVuelto.Text) >= 0)) || (cmbFormaPago.Text == "CREDITO" && txtNroDias.Text != "" && Convert.ToDouble(txtNroDias.Text) > 0 && Convert.ToDouble(txtVuelto.Text) >= 0))
                            {
                                Error.SetError(cmbFormaPago, "");
                                result = true;
                                // A note with payment details but no product lines is rejected
                                // here, after all the header checks.
                                if (dgvDetallePreVenta.Rows.Count > 0)
                                {
                                    Error.SetError(dgvDetallePreVenta, "");
                                    result = true;
                                    return true;
                                }
                                else
                                {
                                    MessageBox.Show("Necesita Agregar Productos al Comprobante");
                                    result = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Se ha encontrado ERRORES en los campos Detalle de Pago");
                                result = false;
                            }
                        }
                        else {
                            Error.SetError(txtCliente, " Para Actualizar datos de cliente debe hacerlo desde el formulario cliente");
                            result = false;
                        }

                        
                    }
                    else
                    {
                        MessageBox.Show("Para registrar Boleta a Credito el cliente debe estar registrado desde el formulario Cliente\nDe lo contrario este debe estar registrado con todos sus datos, como direccion y Nro Doc.");
                        result = false;
                    }
                    }
                    else
                    {
                        Error.SetError(txtTCambioComprob, "Tasa de Cambio Incorrecto");
                        result = false;
                    }
                }
            else
            {
                Error.SetError(txtNroPreVenta, "Nro de Nota de Venta Incorrecto");
                result = false;
            }

            return result;

        }
        /// <summary>
        /// Checks the product line being added in the same nested, first-failure style, returning
        /// false as soon as a field fails. Only the exact texts "" and "0" are refused for the
        /// quantity, and numeric parsing is left to later code.
        /// </summary>
        private bool ValidadCamposDetalleProducto() {
            bool result;
            if (txtProducto.Text != "" && lblCodigoProducto.Text != "")
            {
                Error.SetError(txtProducto, "");
                result = true;
                if (txtCantidad.Text != "" && txtCantidad.Text != "0")
                {
                    Error.SetError(txtCantidad, "");
                    result = true;
                    // A zero or empty price is accepted only when the zero-cost exchange box is
                    // checked.
                    if ((txtPrecioVenta.Text != "" && txtPrecioVenta.Text != "0") || cbDejarCostoCero.Checked)
                    {
                        Error.SetError(txtPrecioVenta, "");
                        result = true;
                        // The warranty must be an integer of 0 or more months. Text that is not an
                        // integer makes Convert.ToInt32 throw here instead of returning false.
                        if (txtGarantia.Text != "" && Convert.ToInt32(txtGarantia.Text) >= 0)
                        {
                            Error.SetError(txtGarantia, "");
                            return true;
                        }
                        else
                        {
                            Error.SetError(txtGarantia, "Meses Garantia Error");
                            return false;
                        }
                    }
                    else
                    {
                        Error.SetError(txtPrecioVenta, "Precio Incorrecto");
                        return false;
                    }
                }
                else
                {
                    Error.SetError(txtCantidad, "Cantidad Incorrecta");
                    return false;
                }
            }
            else
            {
                result = false;
                MessageBox.Show("PRODUCTO INVALIDO.\nPOR FAVOR VUELVA A BUSCAR EL PRODUCTO A OCURRIDO UN ERROR AL MOSTRAR LOS DATOS DEL PRODUCTO");
                return result;
            }

        }

        private void ValidadCantidad(int CodigoProdu)
        {

            // Compares the typed quantity with the serial count that CantidadProducto returns for
            // the product in lblCodigoProducto, then opens serial selection or removal to match.
            // Equal values do nothing.
            double CantidadCampo = Convert.ToDouble(txtCantidad.Text);
            int obtenerCantidad = CantidadProducto(Convert.ToInt32(lblCodigoProducto.Text)); //Obtenemos la cantidad de Elementos de la BD
            //validamos si se ingreso mayor de lo que hay en la BD
            //validamos si se ingreso menor de lo que hay en la BD
            if (CantidadCampo > obtenerCantidad)
            {
                //verificar la cantidad que ingresa es mayor a lo que hay en la BD

                int TotalSerieIngresar = Convert.ToInt32((CantidadCampo - obtenerCantidad));
                // lblCantidadSerie holds how many serials are still to be picked. For example,
                // typed 5 against 3 stored gives "2", and the list of available serials for the
                // product is loaded and enabled.
                lblCantidadSerie.Text = Convert.ToString(TotalSerieIngresar);
                txtSerieFiltrar.ReadOnly = false;
                dgvListaSerieActivas.Enabled = true;
                CargarSeriePorProducto(Convert.ToInt32(lblCodigoProducto.Text));
                btnActualizarProducto.Enabled = false;
            }
            // When the quantity drops, the counter becomes negative, so typed 2 against 5 stored
            // gives "-3". On Yes, the serials of CodigoProdu are shown for removal. On No, nothing
            // changes.
            if (CantidadCampo < obtenerCantidad)
            {
                if (MessageBox.Show("EL NRO DE SERIES REGISTRADAS ES MAYOR AL QUE SE ESTA INGRESANDO\n\t¿DESEA ELIMINAR SERIES?", "ELIMINAR SERIE ADICIONAL", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lblCantidadSerie.Text = Convert.ToString((int)(CantidadCampo - obtenerCantidad));
                    lblidProdSerie.Text = "ID PRODUCTO A ELIMINAR :  " + CodigoProdu;
                    gbSeries.Visible = true;
                    btnActualizarProducto.Enabled = false;
                    MostrarSerieSegunProducto(CodigoProdu);

                }//Fin del IF que pregunta si se desea elminar


            }
        }


        /// <summary>
        /// Counts digit characters only, ignoring leading and trailing spaces.
        /// </summary>
        private int ValidarDNI_RUC(string DNI_RUC)
        {
            // txtCliente_TextChanged treats a result of 8 or 11 as a document number. For example,
            // " 12-345-678 " counts 8 digits, because the dashes and spaces are not counted.
            int total = 0;
            DNI_RUC = DNI_RUC.Trim();
            for (int i = 0; i < DNI_RUC.Length; i++)
            {
                if (Char.IsDigit(DNI_RUC[i]))
                {
                    total++;
                }
            }
            return total;
        }

        //Verificar si ingresa un producto sin aumentar lista serie
        private void VerificarCantidadSerieIngresa()
        {

            // Called once per serial added, this decrements the pending counter. Going from "2" to
            // "1" keeps filtering enabled, while going from "1" to "0" locks the available list
            // and moves focus to the close button. Non-numeric label text makes Convert.ToInt32
            // throw.
            lblCantidadSerie.Text = Convert.ToString((Convert.ToInt32(lblCantidadSerie.Text) - 1));
            if (lblCantidadSerie.Text == "0")
            {
                txtSerieFiltrar.ReadOnly = true;
                btnCerrarSerie.Visible = true;
                dgvListaSerieActivas.Enabled = false;
                dgvListaSerieActivas.ClearSelection();
                btnCerrarSerie.Focus();
            }
            else
            {
                txtSerieFiltrar.Select();
                txtSerieFiltrar.ReadOnly = false;
                dgvListaSerieActivas.Enabled = true;
            }
            dgvListaSerieDesactivar.Enabled = true;
        }

        private void VerificarIntegridadDatosAntesNuevo() {
            // Puts the form into editing mode for a new note: it loads the exchange rate, sets the
            // toolbar, clears the fields and grids, and then asks GenerarNroPreVenta for a fresh
            // number.
            gbDatos.Enabled = true;
            ObtenerTCambio();
            btnNuevo.Enabled = false;
            btnNuevo.Text = "NUEVO\n(F2)";
            btnNuevo.Refresh();
            btnBuscar.Enabled = false;
            btnGuardar.Enabled = true;
            btnActualizar.Enabled = false;
            btnCancelar.Enabled = true;
            btnImprimir.Enabled = false;
            btnRegresar.Enabled = false;
            LimpiarCamposPreVenta();
            cbTodosMismaGarantia.Checked = false;
            // The DataSource is detached before Rows.Clear because a data-bound DataGridView
            // throws InvalidOperationException when its rows are cleared directly.
            dgvDetallePreVenta.DataSource = null;
            groupBox6.Enabled = true;
            dgvDetallePreVenta.Rows.Clear();
            LimpiarCamposDetallePreVenta();
            GenerarNroPreVenta();
            txtCliente.Focus();
            // Payment type is reset to index 0 before habilitarFormaDePago applies lblFormaPago,
            // so the new note starts in the first payment mode.
            cmbFormaPago.SelectedIndex = 0;
            habilitarFormaDePago(lblFormaPago.Text);
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }


        private bool VerificarLista(string Cadena)
        {
            // Scans the SerieD column for an exact text match, using the respuesta field as its
            // result. The first duplicate shows a message and returns false. No match, or an empty
            // grid, returns true.
            respuesta = true;
            for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++)
            {

                if (dgvListaSerieDesactivar["SerieD", i].Value.ToString() == Cadena)
                {
                    respuesta = false;
                    MessageBox.Show("La Serie ya se en la lista");
                    break;
                }
                else
                {
                    respuesta = true;
                }

            }
            return respuesta;
        }
       

        private int VerificarListaProductoRepetido()
        {
            // Uses the res field to return 1 when lblCodigoProducto already appears in the
            // CodigoProducto column and 0 otherwise. The comparison is on text, so "7" and "07"
            // count as different products.
            res = 0;
            for (int i = 0; i <= dgvDetallePreVenta.Rows.Count - 1; i++)
            {
                if (lblCodigoProducto.Text == Convert.ToString(dgvDetallePreVenta["CodigoProducto", i].Value))
                {

                    res = 1;
                    break;
                }
                else
                {
                    res = 0;
                }

            }//FIN FOR
            return res;
        }

        private string VerificarSiCanjeXGarantia() {
            // Gives the note's description text for an exchange, or an empty string for a normal
            // sale.
            if (cbDejarCostoCero.Checked) {
                return "NOTA DE VENTA GENERADA POR GARANTIA DE PRODUCTO(s)";
            }
            else
                return "";
        }
        public bool VerificarSiExistCantidadesDifProd() {
            // Compares column 0 of every row as text with the first row's value and returns true
            // at the first difference. For example, values "2", "2", "3" return true at the third
            // row. Reading row 0 throws on an empty grid, and the caller only calls this with more
            // than one row.
            bool rest = false;
            string Multiplicador = Convert.ToString(dgvDetallePreVenta[0, 0].Value);
            for (int i = 0; i <= dgvDetallePreVenta.Rows.Count - 1; i++) {
                if (Convert.ToString(dgvDetallePreVenta[0, i].Value) == Multiplicador)
                {
                    rest = false;
                }
                else {
                    return true;
                }
            }
            return rest;
        }


	private double VerificarUtilidad(){
		// Profit is (sale price minus purchase price) times the quantity, and losses are reported
		// as 0. For example, price 12, cost 10 and quantity 3 give 6, while price 8 gives -6,
		// which becomes 0.
		double Utilidad=((Convert.ToDouble(txtPrecioVenta.Text)-Convert.ToDouble(lblPrecioCompra.Text)))*Convert.ToDouble(txtCantidad.Text);
		if(Utilidad >=0){
		return Utilidad;
		}else{
		return 0;
		}
	}

        //---APLICANDO EL FILTRO PARA LA LISTA CLIENTE
        private void AplicarFiltroClientes(string NameCol, TextBox txtFiltrar, BindingSource contenedorParaComparar, DataGridView listaBuscar)
        {
            // Shows the suggestion grid and filters it, then colors the textbox red for no matches
            // or yellow for matches.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            listaBuscar.Visible = true;
            int obtenerResul = filtrar_Clientes(NameCol, txtFiltrar.Text.Trim(), contenedorParaComparar, listaBuscar);
            if (obtenerResul == 0)
            {
                txtFiltrar.BackColor = Color.Red;
                // If the customer box itself is red, no customer matches the text. The chosen
                // customer id, document, address, address id and address list are cleared so a
                // previous selection is not saved with the new text.
                if (txtCliente.BackColor == Color.Red) {
                    lblClienteID.Text = "0";
                    txtDNICliente.Text = "";

                    txtDirecCliente.Text = "";
                    lblIdDirec.Text = "0";
                    dgvListaDirecciones.DataSource = null;
                    dgvListaDirecciones.Rows.Clear();
                    dgvListaDirecciones.Visible = false;
                }
                if (txtDirecCliente.BackColor == Color.Red) lblIdDirec.Text = "0";
            }
            else
            {
                txtFiltrar.BackColor = Color.Yellow;
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        //PROCESO DE FILTRAR CLIENTES
        private int filtrar_Clientes(string Columna, string texto, BindingSource Binding, DataGridView data)
        {


            // The guard checks the filtradorClientes field, not the Binding argument, and returns
            // 0 when that field has no data source.
            if (filtradorClientes.DataSource == null)
            {
                return 0;
            }

            try
            {
                string strParaComparar = string.Empty;

                // Builds a DataView-style filter expression. Single quotes are removed so the text
                // cannot close the string literal. For example, column Cliente with text "O'Neil"
                // gives "[Cliente]LIKE '%ONeil%'". Empty text gives '%%', which matches every
                // non-null value.
                strParaComparar = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";


                if (strParaComparar != string.Empty)
                {
                    strParaComparar = "[" + Columna + "]" + strParaComparar;
                }

                // Setting Filter needs a source that supports filtering, such as a DataTable view.
                // Any exception is shown and the method returns 0, which the caller treats as no
                // matches.
                Binding.Filter = strParaComparar;
                data.DataSource = Binding.DataSource;
                // Count on the BindingSource is the number of rows left after the filter, and the
                // caller uses it to pick the red or yellow color.
                return Binding.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
        }


        private void txtCliente_Enter(object sender, EventArgs e)
        {
            try
            {
                // The customer list is reloaded through CargarCliente on every focus, so the
                // filter always works on fresh data.
                txtCliente.BackColor = Color.Yellow;
                CargarCliente();
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCliente_Leave(object sender, EventArgs e)
        {
            txtCliente.BackColor = Color.White;
            // When the customer name is left empty, the document field becomes read-only and both
            // customer fields go back to the pale green color.
            if (txtCliente.Text == "")
            {
                txtDNICliente.ReadOnly = true;
                txtDirecCliente.BackColor = Color.PaleGreen;
                txtDNICliente.BackColor = Color.PaleGreen;
            }
        }

        //-----METODOS PARA EVENTOS ( PULSAR TECLA INGRESO LBX)

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is intercepted while a lookup grid has focus. Returning true consumes it, so
            // the grid does not move to the next row and the current row is taken as the
            // selection. Every other key goes through base handling.
            if (dgvListaClientes.Focused || dgvListaDirecciones.Focused)
            {
                if (keyData == Keys.Enter)
                {
                    if (dgvListaClientes.Focused) {
                        EstablecerDatosCliente();
                    }
                    if (dgvListaDirecciones.Focused) {
                        // The address row under the cursor fills the address id and text, then the
                        // grid is hidden and focus moves on to the document description.
                        int Indicador = dgvListaDirecciones.CurrentRow.Index;
                        lblIdDirec.Text = Convert.ToString(dgvListaDirecciones["idDirec", Indicador].Value);
                        txtDirecCliente.Text = Convert.ToString(dgvListaDirecciones["DirecXcliente", Indicador].Value);
                        dgvListaDirecciones.Visible = false;
                        txtDescripDoc.Focus();
                    }
                   
                   
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void EstablecerDatosCliente() {
            // Copies document, id and name from the current customer row, then moves focus to the
            // address. Setting txtCliente.Text raises TextChanged, which runs the filter again. An
            // empty grid does nothing.
            if (dgvListaClientes.Rows.Count > 0)
            {
                int IndicadorCliente = dgvListaClientes.CurrentRow.Index;
                txtDNICliente.Text = Convert.ToString(dgvListaClientes["RUC-DNI", IndicadorCliente].Value);
                lblClienteID.Text = Convert.ToString(dgvListaClientes["ClienteID", IndicadorCliente].Value);
                txtCliente.Text = Convert.ToString(dgvListaClientes["Cliente", IndicadorCliente].Value);
                dgvListaClientes.Visible = false;
                txtDirecCliente.Focus();

            }
        
        }
        private void ObtenerListaDireccionXcliente()
        {
            // Only a selected customer (id not "0") loads addresses. With more than one address,
            // the user picks from a list. Otherwise the single address is filled in as read-only.
            // With none, the field is left as it was and only focus moves.
            lblMensaje.Visible = true;
            lblMensaje.Refresh();
            if (lblClienteID.Text != "0") {
                // The grid is unbound before Rows.Clear for the same reason as in the reset:
                // clearing rows of a bound grid throws.
                dgvListaDirecciones.DataSource = null;
                if (dgvListaDirecciones.Rows.Count > 0) dgvListaDirecciones.Rows.Clear();

                List<Dominio.Cliente.DetalleCliente> listaDirect = elCLienteBl.ObtenerListaDireccionesXcliente(Convert.ToInt32(lblClienteID.Text));
                if (listaDirect.Count > 1)
                {
                    txtDirecCliente.ReadOnly = false;
                    txtDirecCliente.Text = "";
                    lblIdDirec.Text = "0";
                    System.Data.DataTable dtDirec = new System.Data.DataTable();
                    dtDirec.Columns.Add("DirecXcliente");
                    dtDirec.Columns.Add("idDirec");
                    foreach (Dominio.Cliente.DetalleCliente item in listaDirect)
                    {
                        dtDirec.Rows.Add(new object[] { item.DirecCliente, item.DirecID });

                    }
                    dgvListaDirecciones.DataSource = dtDirec;
                    // bsFiltroDirecCliente wraps the same table so the address list can be
                    // filtered the same way as the customers.
                    bsFiltroDirecCliente.DataSource = dgvListaDirecciones.DataSource;
                    dgvListaDirecciones.Columns["idDirec"].Visible = false;
                    dgvListaDirecciones.Columns["DirecXcliente"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;



                }
                else
                {//CARGA LA DIRECCION AUTOMATICAMENTE SI SOLO TIENE UNA DIRECCION REGISTRADA
                    foreach (var item in listaDirect)
                    {
                        txtDirecCliente.ReadOnly = true;
                        txtDirecCliente.Text = item.DirecCliente.ToString();
                        lblIdDirec.Text = item.DirecID.ToString();
                        txtDirecCliente.BackColor = Color.White;
                    }
                    txtDescripDoc.Focus();


                }
            }
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        private void txtNroPreVenta_Enter(object sender, EventArgs e)
        {
            txtNroPreVenta.BackColor = Color.Yellow;
        }

        private void txtNroPreVenta_Leave(object sender, EventArgs e)
        {
            txtNroPreVenta.BackColor = Color.Cyan;
        }

        private void cmbTipoMoneda_Enter(object sender, EventArgs e)
        {
            try
            {
                // When detail lines exist, focus is moved away to the product search button.
                // Otherwise the user only sees a notice that the currency can change while the
                // detail is empty.
                if (dgvDetallePreVenta.Rows.Count > 0)
                {
                    MessageBox.Show("LO SENTIMOS NO SE PUEDE REALIZAR CAMBIO DE MONEDA YA TIENE REGISTRADO PRODUCTO(s) EN EL DETALLLE DE NOTA DE VENTA.");
                    btnBuscarProducto.Focus();
                }
                else {
                    MessageBox.Show("TENER EN CUENTA PARA EL CAMBIO DE MONEDA:\n\nSE PUEDE SOLO CAMBIAR CUANDO NO EXISTA PRODUCTOS EN EL DETALLE DE LA NOTA DE PEDIDO");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbTipoMoneda_Leave(object sender, EventArgs e)
        {
            cmbTipoMoneda.BackColor = Color.White;
        }

        private void txtCantidad_Enter(object sender, EventArgs e)
        {
            txtCantidad.BackColor = Color.Yellow;
            // Entering the quantity also hides the customer suggestion grid, which can still be
            // open from the customer lookup.
            dgvListaClientes.Visible = false;
        }

        private void txtCantidad_Leave(object sender, EventArgs e)
        {
            txtCantidad.BackColor = Color.White;
        }

        private void txtDescuento_Enter(object sender, EventArgs e)
        {
            txtDescuento.BackColor = Color.Yellow;
        }

        private void txtDescuento_Leave(object sender, EventArgs e)
        {
            txtDescuento.BackColor = Color.White;
        }
        private void txtGarantia_Enter(object sender, EventArgs e)
        {
            txtGarantia.BackColor = Color.Yellow;
        }

        private void txtGarantia_Leave(object sender, EventArgs e)
        {
            txtGarantia.BackColor = Color.White;
        }

        private void txtPrecioVenta_Enter(object sender, EventArgs e)
        {
            txtPrecioVenta.BackColor = Color.Yellow;
        }

        private void txtPrecioVenta_Leave(object sender, EventArgs e)
        {
            txtPrecioVenta.BackColor = Color.White;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                // The busy label is shown before ProcesoParaNuevo, which catches its own
                // exceptions and, on its reset path, hides the label.
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                ProcesoParaNuevo();
            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }

        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the search form as another child of the same MDI parent, hands over the
                // employee, payment, warehouse, role and permission values as label text, and then
                // closes this form.
                frmBuscarPreVenta verBuscar = new frmBuscarPreVenta();
                verBuscar.MdiParent = this.MdiParent;
                verBuscar.btnRegresar.Visible = true;
                verBuscar.lblEmpleadoID.Text = lblEmpleadoID.Text;
                verBuscar.lblFormaPago.Text = lblFormaPago.Text;
                // Warehouses are loaded before SelectedValue is set, because the value can only
                // select an item that already exists. Only the ADMINISTRADOR role may change the
                // warehouse.
                verBuscar.CargarListaAlmacenes();
                if (lblNameCargo.Text == "ADMINISTRADOR")
                {
                    verBuscar.cmbListaAlmacen.Enabled = true;
                }
                verBuscar.cmbListaAlmacen.SelectedValue = Convert.ToInt32(lblidAlmacen.Text);
                verBuscar.lblNameAlma.Text = lblidAlmacen.Text;
                verBuscar.lblNameC.Text = lblNameCargo.Text;
                verBuscar.lblUpdateCampos.Text = lblUpdateCampos.Text;
                verBuscar.lblEliminar.Text = lblEliminar.Text;
                verBuscar.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {

                // Exceptions thrown by conversions during validation or saving land in this catch,
                // which hides the busy label and shows the message.
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                ProcesoParaGuardar();

            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                lblMensaje.Visible = true;
                lblMensaje.Refresh();
                // Update uses the same validation and currency-recalculation gate as saving, but
                // calls ActualizarPreVenta instead.
                if (ValidaDatosPreVenta())
                {
                    //--VALIDANDO SI EXISTE CAMBIOS EN LA MONEDA
                    if (btnCalcularNuevoMonto.Visible == false)
                    {
                        if (ActualizarPreVenta())
                        {
                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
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
                            // After a successful update, the grid of products queued for deletion
                            // is emptied so they are not processed again by a later update.
                            if (dgvProductosEliminar.Rows.Count > 0)
                            {
                                dgvProductosEliminar.Rows.Clear();
                            }
                        }
                        else {
                            lblMensaje.Visible = false;
                            lblMensaje.Refresh();
                        }
                    }
                    else {
                        lblMensaje.Visible = false;
                        lblMensaje.Refresh();
                        MessageBox.Show("SE HA ENCONTRADO CAMBIOS EN LA MONEDA.\nPOR FAVOR PROCEDA A CALCULAR ANTES DE ACTUALIZAR EL DOCUMENTO");
                    }
                }
                else {
                    lblMensaje.Visible = false;
                    lblMensaje.Refresh();
                }


            }
            catch (Exception ex)
            {
                lblMensaje.Visible = false;
                lblMensaje.Refresh();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Discards the current note without any confirmation or storage, and returns the
                // toolbar to idle mode with Print disabled.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A text with exactly 8 or 11 digits is searched in the RUC-DNI column, and
                // anything else is searched by name. The grid height is 20 pixels per row up to 8
                // rows, so 3 rows give 60 and 12 rows give 160.
                int obtenerCantidad = ValidarDNI_RUC(txtCliente.Text);
                if ((obtenerCantidad != 8) && (obtenerCantidad != 11))
                    AplicarFiltroClientes("Cliente", txtCliente, filtradorClientes, dgvListaClientes);
                if ((obtenerCantidad == 8) || (obtenerCantidad == 11)) AplicarFiltroClientes("RUC-DNI", txtCliente, filtradorClientes, dgvListaClientes);
                if (dgvListaClientes.Rows.Count > 8) dgvListaClientes.Height = (8 * 20); else dgvListaClientes.Height = (dgvListaClientes.Rows.Count * 20);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down moves focus into the suggestion grid only when it has more than one row.
                // Marking the key handled stops the textbox from processing it, and Enter in the
                // grid is then handled by ProcessCmdKey.
                if (e.KeyCode == Keys.Down)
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


    }
}
