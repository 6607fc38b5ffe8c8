/*
 * Lists pre-sales for a date range, employee and warehouse in a grid, filters them by client or
 * number, totals them by currency, and hands a chosen row to a frmPreVenta for editing. Each
 * reload goes through CargarListaPreVentas, which binds the grid and the shared BindingSource
 * filtrador; the filter and total helpers then read the grid's rows. The hidden public labels
 * carry the employee id, permission codes and other session values into this form, and
 * VolverFormInvoco and the double-click handler copy them on to formPreV. Every event handler
 * converts lblEmpleadoID.Text to an int, so that label must hold integer text; the designer starts
 * it at "0".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BL;
using Dominio;


namespace JalroZo
{
    public partial class frmBuscarPreVenta : Form
    {
        public frmBuscarPreVenta()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Created together with this form. The same instance is filled, shown and left open by
        /// both VolverFormInvoco and the double-click handler.
        /// </summary>
        frmPreVenta formPreV = new frmPreVenta();

        //llamo a la clase de las boletas
        PreVenta laPreVenta = new PreVenta();
        PreVentaBL laPreVentaBL = new PreVentaBL();

        DatosAlmacenBL elAlmacenBL = new DatosAlmacenBL();

        /// <summary>
        /// Row count right after the last load. Filtering does not change it, so it stays the
        /// denominator of the "n COINCIDENCIAS DE total" text.
        /// </summary>
        int nroTotalPreVentas = 0;
        
        #region "METODOS"

        /// <summary>
        /// Dates arrive as the pickers' short-date text. The column-hiding lines below need the
        /// returned list to expose those exact names: a missing name makes Columns[...] return null
        /// and throws, and the calling handler catches and shows that error.
        /// </summary>
        private void CargarListaPreVentas(string Fecha, string FechaHasta, int idEmpleado)
        {         
            dgvListaPreVenta.DataSource = null;

            if (dgvListaPreVenta.DataSource == null)
            {
                //Muestro el mensaje de procesando
                lblMensaje.Visible = true;
                // The query runs on the UI thread, so Refresh paints the message now; without it
                // the label would not appear until the load had finished.
                lblMensaje.Refresh();

                // With no warehouse selected, SelectedValue is null and Convert.ToInt32(null)
                // yields 0.
                dgvListaPreVenta.DataSource = laPreVentaBL.ObtenerListaPreVentasEmitidas(Fecha, FechaHasta, idEmpleado, Convert.ToInt32(cmbListaAlmacen.SelectedValue));
                // The grid and the filter BindingSource share one list. The filters in
                // filtrar_dgvListaPreVenta act on it without another query.
                filtrador.DataSource = dgvListaPreVenta.DataSource;

                dgvListaPreVenta.Columns["ClienteID"].Visible = false;
                dgvListaPreVenta.Columns["PreVentaID"].Visible = false;
                dgvListaPreVenta.Columns["NroProforma"].Visible = false;
                dgvListaPreVenta.Columns["FormaPago"].Visible = false;
                dgvListaPreVenta.Columns["NroDiaPlaso"].Visible = false;
                dgvListaPreVenta.Columns["FecVence"].Visible = false;
                dgvListaPreVenta.Columns["PagoCon"].Visible = false;
                dgvListaPreVenta.Columns["VueltoSaldo"].Visible = false;
                dgvListaPreVenta.Columns["TipoCambio"].Visible = false;
                dgvListaPreVenta.Columns["RUC_DNI_Cliente"].Visible = false;
                dgvListaPreVenta.Columns["Descuento"].Visible = false;
                dgvListaPreVenta.Columns["DatosAlmacenID"].Visible = false;
                dgvListaPreVenta.Columns["NroRecIngreso"].Visible = false;
                dgvListaPreVenta.Columns["MontoXRecibo"].Visible = false;
                dgvListaPreVenta.Columns["CanjeXCliente"].Visible = false;
                dgvListaPreVenta.Columns["IdDirecCliente"].Visible = false;

                // Cliente takes the remaining width, while the other columns keep the AllCells
                // sizing set in the designer.
                dgvListaPreVenta.Columns["Cliente"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            //obtengo el nro total de productos encontrados
            nroTotalPreVentas = dgvListaPreVenta.Rows.Count;
            // Right after a load the two numbers shown are equal, e.g. "12 COINCIDENCIAS DE 12".
            ListarNroProductosEncontrados();


            //OCULTO EL MENSAJE DE PROCESANDO....
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
        }

        public void CargarListaAlmacenes()
        {
            // The DataSource must be detached first, because Items cannot be cleared while the
            // combo is data-bound.
            cmbListaAlmacen.DataSource = null;
            cmbListaAlmacen.Items.Clear();

            if (cmbListaAlmacen.DataSource == null)
            {
                cmbListaAlmacen.DataSource = elAlmacenBL.ObtenerDatosAlmacen();
                cmbListaAlmacen.DisplayMember = "ALMACEN";
                cmbListaAlmacen.ValueMember = "ID";
            }
        }

        /// <summary>
        /// Gives the hidden session labels back to formPreV, shows it in the same MDI parent and
        /// closes this form. lblNameAlma feeds formPreV.lblidAlmacen.
        /// </summary>
        private void VolverFormInvoco()
        {
           
            formPreV.MdiParent = MdiParent;

            formPreV.lblEmpleadoID.Text = this.lblEmpleadoID.Text;
            formPreV.lblFormaPago.Text = this.lblFormaPago.Text;
            formPreV.lblidAlmacen.Text = this.lblNameAlma.Text;
            formPreV.lblNameCargo.Text = this.lblNameC.Text;
            formPreV.lblUpdateCampos.Text = this.lblUpdateCampos.Text;
            formPreV.lblEliminar.Text = this.lblEliminar.Text;
            formPreV.Show();
            Close();
        }

        /// <summary>
        /// Turns the filter box red when no row matches. A zero comes from an empty match, from
        /// nothing being loaded yet, or from a failed filter.
        /// </summary>
        private void AplicarFiltro(string NameColumna)
        {
            int nroregistros = 0;
          
            nroregistros = filtrar_dgvListaPreVenta(NameColumna, txtFiltrar.Text.Trim(), filtrador, dgvListaPreVenta);
            if (nroregistros == 0)
            {
                txtFiltrar.BackColor = Color.Red;
            }
            else
            {
                txtFiltrar.BackColor = Color.White; 
            }
          
        }

        /// <summary>
        /// Builds a bracketed LIKE expression. Typing " o'neil " in the upper-casing box with
        /// Cliente chosen gives "[Cliente]LIKE '%ONEIL%'". Single quotes are stripped so the text
        /// cannot close the literal. Empty text yields LIKE '%%', which matches every row with a
        /// value in that column.
        /// </summary>
        private int filtrar_dgvListaPreVenta(string Columna, string texto, BindingSource Binding, DataGridView data)
        {
            int nroFiltros = 0;
            if (filtrador.DataSource == null)
            {
                nroFiltros = 0;
            }
            else
            {
                try
                {
                    string search_string = string.Empty;
                    search_string = "LIKE '%" + texto.Trim().Replace("'", "") + "%'";

                    if (search_string != string.Empty)
                    {
                        search_string = "[" + Columna + "]" + search_string;
                    }

                    Binding.Filter = search_string;
                    // The totals and the match count read dgvListaPreVenta.Rows, so they follow
                    // whichever rows the grid shows after this rebinding.
                    data.DataSource = Binding.DataSource;

                    // Count is the number of items that pass the filter, which is what
                    // AplicarFiltro checks for zero.
                    nroFiltros = Binding.Count;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show(e.Message);
                    nroFiltros = 0;
                }
            }
            return nroFiltros;
        }

        /// <summary>
        /// Puts formPreV into edit mode: only Actualizar and Cancelar stay enabled.
        /// </summary>
        private void InhabilitarBotonesBoleta()
        {
            formPreV.btnNuevo.Enabled = false;
            formPreV.btnBuscar.Enabled = false;
            formPreV.btnActualizar.Enabled = true;
            formPreV.btnCancelar.Enabled = true;
            formPreV.btnImprimir.Enabled = false;
            formPreV.btnRegresar.Enabled = false;
        }

        /// <summary>
        /// Sums MontoTotal separately for each currency over the rows the grid shows. Any Moneda
        /// other than exactly "DOLARES" counts as soles. Rows DOLARES 10.5, SOLES 20 and an empty
        /// Moneda with 5 give 10.50 and 25.00, two decimals in the current culture.
        /// </summary>
        private void CalcularMontoTotal()
        {
           double//TOTAL $
                 TotalDolares = 0,
                 //TOTAL S/.
                 TotalSoles = 0;

            int rows = dgvListaPreVenta.Rows.Count;

            if (rows > 0)
            {
                for (int i = 0; i <= rows - 1; i++)                
                {
                    if (Convert.ToString(dgvListaPreVenta["Moneda", i].Value) == "DOLARES")
                    {
                        TotalDolares = TotalDolares + Convert.ToDouble(dgvListaPreVenta["MontoTotal", i].Value);
                    }
                    else
                    {
                        TotalSoles = TotalSoles + Convert.ToDouble(dgvListaPreVenta["MontoTotal", i].Value);
                    }
                }
            }

            txtTotalDolar.Text = string.Format("{0:F}",TotalDolares);
            txtTotalSoles.Text = string.Format("{0:F}",TotalSoles);
        }

        private void ListarNroProductosEncontrados(){
        
            txtNroProd.Text = dgvListaPreVenta.Rows.Count + " COINCIDENCIAS DE " + nroTotalPreVentas;
        
        }
       
        #endregion

        #region "EVENTOS"
        /// <summary>
        /// The pickers are set to today as short-date text, so the first load covers only today.
        /// Load itself does not call CalcularMontoTotal.
        /// </summary>
        private void frmBuscarPreVenta_Load(object sender, EventArgs e)
        {
            try
            {
                this.dtpFecha.Text = DateTime.Now.ToShortDateString();
                this.dtpFechaFinal.Text = DateTime.Now.ToShortDateString();
                CargarListaPreVentas(dtpFecha.Text, dtpFechaFinal.Text, Convert.ToInt32(lblEmpleadoID.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CargarListaPreVentas(dtpFecha.Text, dtpFechaFinal.Text, Convert.ToInt32(lblEmpleadoID.Text));
                CalcularMontoTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFechaFinal_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CargarListaPreVentas(dtpFecha.Text, dtpFechaFinal.Text, Convert.ToInt32(lblEmpleadoID.Text));
                CalcularMontoTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMostrarAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes "0" in place of the start date. What that does to the range is decided by
                // ObtenerListaPreVentasEmitidas.
                CargarListaPreVentas("0", dtpFechaFinal.Text, Convert.ToInt32(lblEmpleadoID.Text));
                CalcularMontoTotal(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbListaAlmacen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                dgvListaPreVenta.DataSource = null;
                CargarListaPreVentas(dtpFecha.Text, dtpFechaFinal.Text, Convert.ToInt32(lblEmpleadoID.Text));
                CalcularMontoTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFiltrar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox picks the column: checked filters Nro, unchecked filters Cliente.
                // Totals and the count are then recomputed from the rows left.
                if (cbFiltroNro.Checked == true) AplicarFiltro("Nro");
                if (cbFiltroNro.Checked == false) AplicarFiltro("Cliente");
                CalcularMontoTotal();
                ListarNroProductosEncontrados();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cbFiltroNro_CheckedChanged(object sender, EventArgs e)
        {
            // When the box held text, clearing it raises TextChanged. That reapplies an empty
            // filter on the newly chosen column and brings back the rows that have a value in it.
            txtFiltrar.Text = "";
            txtFiltrar.Focus();
        }

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            try
            {
                VolverFormInvoco();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// lblUpdateCampos is a permission code. "0" only shows a warning; "02" and "012" open the
        /// row for editing; any other value does nothing. A double-click on the header has RowIndex
        /// -1 and returns early.
        /// </summary>
        private void dgvListaPreVenta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (lblUpdateCampos.Text == "0")
                {
                    MessageBox.Show("NO TIENE PERMISOS SUFICIENTES PARA EDITAR EL DOCUMENTO");
                }
                if (lblUpdateCampos.Text == "02" || lblUpdateCampos.Text == "012")
                {
                    if (e.RowIndex < 0)
                        return;

                    //ME PARO SOBRE EL ELEMENTO QUE HAGA DOBLE CLICK PARA OBTENER DATOS
                    int filaseleccionada = e.RowIndex;

                    formPreV.MdiParent = MdiParent;
                    formPreV.lblUpdateCampos.Text = this.lblUpdateCampos.Text;
                    // Nro goes into both the text box and the label.
                    formPreV.txtNroPreVenta.Text = Convert.ToString(dgvListaPreVenta["Nro", filaseleccionada].Value);
                    formPreV.lblNroPreVenta.Text = Convert.ToString(dgvListaPreVenta["Nro", filaseleccionada].Value);
                    formPreV.lblPreVentaID.Text = Convert.ToString(dgvListaPreVenta["PreVentaID", filaseleccionada].Value);
                    formPreV.dtpFechaEmision.Value = Convert.ToDateTime(dgvListaPreVenta["FecReg", filaseleccionada].Value);
                    formPreV.lblidAlmacen.Text = Convert.ToString(dgvListaPreVenta["DatosAlmacenID", filaseleccionada].Value);
                    formPreV.lblNameCargo.Text = lblNameC.Text;
                    formPreV.txtReciboIngreso.Text = Convert.ToString(dgvListaPreVenta["NroRecIngreso", filaseleccionada].Value);
                    formPreV.txtAcuentaXRecibo.Text = Convert.ToString(dgvListaPreVenta["MontoXRecibo", filaseleccionada].Value); 
                    //CARGANDO LOS DATOS DEL CLIENTE
                    formPreV.CargarCliente();
                    // The client is loaded from the row's ClienteID and IdDirecCliente, and the
                    // detail is loaded after the header labels have been filled.
                    formPreV.LlenarDatosCliente(Convert.ToInt32(dgvListaPreVenta["ClienteID", filaseleccionada].Value),Convert.ToInt32(dgvListaPreVenta["IdDirecCliente", filaseleccionada].Value));
                    formPreV.CargarDetallePreVenta();                            
                        
                    //********  FORMA CANJE ********
                    if (Convert.ToString(dgvListaPreVenta["CanjeXCliente", filaseleccionada].Value) == "SI")
                        formPreV.cbDejarCostoCero.Checked = true;
                    else
                        formPreV.cbDejarCostoCero.Checked = false;
                    //**************************** 
                       
                    formPreV.CalcularUtilidad(Convert.ToDouble(dgvListaPreVenta["Descuento", filaseleccionada].Value));


                    formPreV.cmbTipoMoneda.Text = Convert.ToString(dgvListaPreVenta["Moneda", filaseleccionada].Value);
                    formPreV.lblTazaRegistrada.Text = Convert.ToString(dgvListaPreVenta["TipoCambio", filaseleccionada].Value);
                    formPreV.txtTCambioComprob.Text = Convert.ToString(dgvListaPreVenta["TipoCambio", filaseleccionada].Value);
                    formPreV.cmbFormaPago.Text = Convert.ToString(dgvListaPreVenta["FormaPago", filaseleccionada].Value);
                    formPreV.habilitarFormaDePago(Convert.ToString(dgvListaPreVenta["FormaPago", filaseleccionada].Value));
                    // Only code "02" locks the payment-form combo; "012" leaves it editable.
                    if(lblUpdateCampos.Text == "02" )
                    formPreV.cmbFormaPago.Enabled = false;


                    formPreV.txtNroDias.Text = Convert.ToString(dgvListaPreVenta["NroDiaPlaso", filaseleccionada].Value);
                    formPreV.txtDescuento.Text = Convert.ToString(dgvListaPreVenta["Descuento", filaseleccionada].Value);
                    // Due date is the emission date plus NroDiaPlaso days, so 1 March plus 30
                    // gives 31 March. It depends on dtpFechaEmision having been set above.
                    formPreV.dtpFecVence.Value = formPreV.dtpFechaEmision.Value.AddDays(Convert.ToDouble(dgvListaPreVenta["NroDiaPlaso", filaseleccionada].Value));
                    formPreV.dtpFechaEmision.Enabled = true;
                    formPreV.txtPago.Text = Convert.ToString(dgvListaPreVenta["PagoCon", filaseleccionada].Value);
                    formPreV.txtEstadoPago.Text = Convert.ToString(dgvListaPreVenta["EstadoPago", filaseleccionada].Value);


                    formPreV.lblEmpleadoID.Text = lblEmpleadoID.Text;
                    formPreV.lblFormaPago.Text = lblFormaPago.Text;

                    formPreV.gbDatos.Enabled = true;
                    formPreV.lblEliminar.Text = lblEliminar.Text;
                    // Only the exact text "NO" disables deleting; any other value, including the
                    // default "0", enables it.
                    if (lblEliminar.Text == "NO")
                        formPreV.btnEliminar.Enabled = false;
                    else
                      formPreV.btnEliminar.Enabled = true;
                    // formPreV is a separate form with no owner, so closing this one leaves it
                    // open.
                    InhabilitarBotonesBoleta();
                    formPreV.Show();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
