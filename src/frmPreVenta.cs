/*
 * Builds a pre-sale note in a Windows form. Product lines are held in dgvDetallePreVenta and
 * series numbers are moved from an active list to a chosen list. A product is priced from its unit
 * data by CalcularCostos_x_Unidad, which passes the figures to Analizar_PrecioVenta_SegunMoneda to
 * fill txtPrecioVenta. AgregarProductoLista or ActualizarProductoDetalleLista then writes the grid
 * row and calls CalcularMonto, CalcularUtilidad and CalcularVuelto to refresh the totals, tax,
 * profit and change. State is shared through fields such as IGV, TasaCambio and Moneda and through
 * labels such as lblNroFila and lblPreVentaID, so these must be set before any price or total is
 * computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Dominio;
using BL;
using System.Resources;
using LibReniec;
namespace JalroZo
{
    public partial class frmPreVenta : Form, Interfaz
    {
        /// <summary>
        /// Last count stored by CantidadProducto; if a count fails, the earlier value is returned.
        /// </summary>
        private int cantidad;
        private int IDPre;
        /// <summary>
        /// Tax percentage that CalcularMonto uses to split the tax out of the gross; a value of 0
        /// makes SubTotal equal the gross.
        /// </summary>
        private double IGV;
        /// <summary>
        /// Tax part of the last total, written only by CalcularMonto.
        /// </summary>
        private double Impuesto;
        private List<Temporal> lista;
        /// <summary>
        /// Currency of the product being priced, compared only with "DOLARES" and "SOLES" in
        /// Analizar_PrecioVenta_SegunMoneda.
        /// </summary>
        private string Moneda;
        /// <summary>
        /// Sum of the Monto column before the discount, rebuilt from zero on each CalcularMonto
        /// call.
        /// </summary>
        private double MontoTotal;
        private int res;
        private bool respuesta;
        /// <summary>
        /// Net amount before tax from the last CalcularMonto call.
        /// </summary>
        private double SubTotal;
        /// <summary>
        /// Exchange rate that multiplies purchase costs and the maximum discount, and divides
        /// dollar prices on one pricing path.
        /// </summary>
        private double TasaCambio;
        private GroupBox groupBox8;
        public DataGridView dgvListaSerieDesactivar;
        private DataGridViewTextBoxColumn ProductoIDS;
        private DataGridViewTextBoxColumn SerieD;
        private DataGridViewTextBoxColumn SerieIDD;
        private DataGridViewTextBoxColumn IdentificadorD;
        private DataGridViewButtonColumn Eliminar;
        /// <summary>
        /// Index of the grid row being edited; an empty text means a new line is being added, and
        /// only then is the price recomputed.
        /// </summary>
        private Label lblNroFila;
        public DataGridView dgvListaSerieActivas;
        public Label lblCantidadSerie;
        public Label lblPrestamo;
        public Label lblidProdSerie;
        private GroupBox groupBox9;
        public TextBox txtSerieFiltrar;
        private Label label28;
        private DataGridViewTextBoxColumn SerieID;
        private Label lblClienteID;
        public Label lblMensaje;
        /// <summary>
        /// Grid whose SerieID column is read when series are reactivated for an "Update".
        /// </summary>
        private DataGridView dgvParaEliminar;
        private TextBox txtCliente;
        private Button btnNuevoCliente;
        public GroupBox gbDatos;
        public DataGridView dgvListaClientes;
        public TextBox txtDNICliente;
        private Label label7;
        public TextBox txtDirecCliente;
        private Label label6;
        private Label label4;
        public Label lblEliminar;
        public Label lblUpdateCampos;
        public Label lblTazaRegistrada;
        private GroupBox gbSeries;
        private Button btnCerrarSerie;
        public Label lblNameCargo;
        public Label lblidAlmacen;
        public TextBox txtDescuento;
        public Label lblFormaPago;
        private Label lblDescuento;
        public Label lblEmpleadoID;
        private Label label24;
        public MaskedTextBox txtNroPreVenta;
        private Label lblMoneda3;
        private Label lblMoneda2;
        private Label lblMoneda1;
        private GroupBox groupBox6;
        public TextBox txtReciboIngreso;
        public Button btnReciboIngreso;
        public TextBox txtNroProforma;
        private Button btnProforma;
        public DateTimePicker dtpFechaEmision;
        private GroupBox groupBox2;
        public TextBox txtAcuentaXRecibo;
        private Label label22;
        private Label label15;
        public DateTimePicker dtpFecVence;
        public TextBox txtEstadoPago;
        private Label label20;
        public ComboBox cmbFormaPago;
        public TextBox txtVuelto;
        public TextBox txtPago;
        private Label lblVueltoSaldo;
        private Label label21;
        private Label label14;
        public TextBox txtNroDias;
        private Label label12;
        private Label label13;
        private Label label16;
        public TextBox txtTCambioComprob;
        private Label label10;
        public ComboBox cmbTipoMoneda;
        private Label label1;
        private Label label2;
        private Label label5;
        public TextBox txtTotal;
        public TextBox txtIGV;
        private Label label11;
        public TextBox txtSubTotal;
        private Label lblImpuesto;
        private Label label8;
        private Label label9;
        public Label lblNroPreVenta;
        /// <summary>
        /// Empty for a note not yet saved; this decides whether editing a line enables Guardar or
        /// Actualizar.
        /// </summary>
        public Label lblPreVentaID;
        public GroupBox groupBox5;
        private Button btnCalcularNuevoMonto;
        private DataGridView dgvProductosEliminar;
        private DataGridViewTextBoxColumn ProductoID;
        private DataGridViewTextBoxColumn PreVentaID;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn UnidadID;
        private CheckBox cbMostrarAllSeries;
        private GroupBox groupBox1;
        private ComboBox cmbUnidad;
        private Label label25;
        private MaskedTextBox txtGarantia;
        private Label label23;
        private CheckBox cbTodosMismaGarantia;
        private Label lblDescuentoMax;
        /// <summary>
        /// Empty or "0" prices a product from its unit data; any other value takes the price of the
        /// grid's current row.
        /// </summary>
        private Label lblCodiProdTempo;
        private Label lblCreditoMaxCliente;
        private ToolStrip barraMenuProdServ;
        private ToolStripButton btnAgregarProducto;
        private ToolStripButton btnActualizarProducto;
        private ToolStripButton btnCancelarUpdateProduc;
        private Label lblCodigoProducto;
        private Button btnBuscarProducto;
        private TextBox txtProducto;
        private Label label19;
        private Label label3;
        private Label label18;
        private Label label17;
        private TextBox txtStockActual;
        private TextBox txtPrecioVenta;
        private TextBox txtCantidad;
        private Label lblPrecioCompra;
        public DataGridView dgvDetallePreVenta;
        private DataGridViewTextBoxColumn CantidadProd;
        private DataGridViewTextBoxColumn Unidad;
        private DataGridViewTextBoxColumn NameProduc;
        private DataGridViewTextBoxColumn PrecioUnitProd;
        private DataGridViewTextBoxColumn Monto;
        private DataGridViewTextBoxColumn StockActual;
        private DataGridViewTextBoxColumn CodigoProducto;
        private DataGridViewTextBoxColumn Identificador;
        private DataGridViewTextBoxColumn Garantia;
        private DataGridViewButtonColumn DeleteProd;
        private DataGridViewTextBoxColumn Utilidad;
        private DataGridViewTextBoxColumn UpdateStock;
        private DataGridViewTextBoxColumn idUnidad;
        private ErrorProvider Error;
        private GroupBox groupBox4;
        public Button btnEliminar;
        private Label lblUtilidadTotal;
        public Button btnNuevo;
        public Button btnGuardar;
        public Button btnImprimir;
        public Button btnCancelar;
        public Button btnBuscar;
        public Button btnActualizar;
        private PrintDocument printDocument1;
        private BindingSource filtrador;
        private BindingSource filtradorClientes;
        public Button btnRegresar;
        public CheckBox cbDejarCostoCero;
        private Label label26;
        public TextBox txtDescripDoc;
        private DataGridView dgvListaDirecciones;
        private BindingSource bsFiltroDirecCliente;
        private Label lblIdDirec;
        /// <summary>
        /// Business-layer objects are created once with the form and reused by every call.
        /// </summary>
        private AlmacenBL elAlmacenBL = new AlmacenBL();
        private ClienteBL elCLienteBl = new ClienteBL();
        private PreVenta.DetallePreVenta elDetallePreventa = new PreVenta.DetallePreVenta();
        private TemporalBL elTemporalBL = new TemporalBL();
        private PreVenta laPreVenta = new PreVenta();
        private PreVentaBL laPreVentaBL = new PreVentaBL();
        private ProformaBL laProformaBL = new ProformaBL();
        private Serie laSerie = new Serie();
        private SerieBL laSerieBL = new SerieBL();
        private UnidadBL laUnidadBl = new UnidadBL();
        private IContainer components = null;

        public frmPreVenta()
        {
            InitializeComponent();
        }

        public void ActivarMenu(bool Opcion)
        {
        }

        /// <summary>
        /// Reactivates series through laSerieBL.ActivarSerieVendida. With "Update" the IDs come
        /// from every row of dgvParaEliminar; with "Eliminar" they come from
        /// dgvListaSerieDesactivar. The method returns true for these two values even when the grid
        /// is empty and no call is made. Any other value returns false and changes nothing.
        /// </summary>
        public bool ActivarSeriesDesactivasPorVenta(string Identificador)
        {
            bool estado = false;
            List<Serie> ListSerieActivar_x_PreVenta = new List<Serie>();
            List<Serie> ListSerieActivar_x_UnDetallePVenta = new List<Serie>();
            if (Identificador == "Update")
            {
                if (dgvParaEliminar.Rows.Count > 0)
                {
                    for (int s = 0; s <= dgvParaEliminar.Rows.Count - 1; s++)
                    {
                        // Convert.ToInt32 turns a null cell into 0, so a blank SerieID cell still
                        // adds a series with ID 0.
                        Serie laSerie = new Serie()
                        {
                            SerieID = Convert.ToInt32(dgvParaEliminar["SerieID", s].Value)
                        };
                        ListSerieActivar_x_PreVenta.Add(laSerie);
                    }
                }
                estado = true;
            }
            if (Identificador == "Eliminar")
            {
                if (dgvListaSerieDesactivar.Rows.Count > 0)
                {
                    for (int s = 0; s <= dgvListaSerieDesactivar.Rows.Count - 1; s++)
                    {
                        Serie laSerie = new Serie()
                        {
                            SerieID = Convert.ToInt32(dgvListaSerieDesactivar["SerieIDD", s].Value)
                        };
                        ListSerieActivar_x_UnDetallePVenta.Add(laSerie);
                    }
                }
                estado = true;
            }
            // Each list is sent only when it has entries, so an empty grid causes no
            // business-layer call.
            if (ListSerieActivar_x_PreVenta.Count > 0)
            {
                laSerieBL.ActivarSerieVendida(ListSerieActivar_x_PreVenta);
            }
            if (ListSerieActivar_x_UnDetallePVenta.Count > 0)
            {
                laSerieBL.ActivarSerieVendida(ListSerieActivar_x_UnDetallePVenta);
            }
            return estado;
        }

        /// <summary>
        /// Saves the edited header and then processes the detail lines with "Update". Exceptions
        /// from either call reach the caller, and a normal run always returns true. The local
        /// laPreVenta hides the field of the same name.
        /// </summary>
        private bool ActualizarPreVenta()
        {
            PreVenta laPreVenta = ObtenerObjeto();

            // A new note number is passed only when the typed one differs from the loaded one;
            // otherwise an empty string goes in its place.
            if (txtNroPreVenta.Text !=lblNroPreVenta.Text)
            {
                laPreVentaBL.ActualizarPreVenta(laPreVenta, Convert.ToInt32(lblPreVentaID.Text), txtNroPreVenta.Text);
            }
            else
            {
                laPreVentaBL.ActualizarPreVenta(laPreVenta,  Convert.ToInt32(lblPreVentaID.Text), "");
            }
            EliminarProductosRegistradosDetallePreVenta("Update");
            return true;
        }

        /// <summary>
        /// Rewrites the row at lblNroFila from the entry fields once VerificarListaProductoRepetido
        /// reports no repeat. Any conversion failure jumps to the catch, which shows the message
        /// and leaves the cells already written in place.
        /// </summary>
        private void ActualizarProductoDetalleLista()
        {
            try
            {
                if (VerificarListaProductoRepetido() == 0)//VerificarProducto si existe no lo agrega a la lista
                {
                    int fila;
                    // Short-circuit evaluation means the price is parsed only after it is known to
                    // be non-empty, and this path needs a price above zero.
                    if (cbDejarCostoCero.Checked == false && txtPrecioVenta.Text != "" && Convert.ToDouble(txtPrecioVenta.Text) > 0)
                    {
                        fila = Convert.ToInt32(lblNroFila.Text);
                        // Line amount is price times quantity: 12.50 × 4 gives 50.00, stored as
                        // formatted text.
                        double montoVenta = Convert.ToDouble(txtPrecioVenta.Text) * Convert.ToDouble(txtCantidad.Text);
                        double precioVentaUnit = Convert.ToDouble(txtPrecioVenta.Text);
                        dgvDetallePreVenta["NameProduc", fila].Value = txtProducto.Text;
                        dgvDetallePreVenta["StockActual", fila].Value = txtStockActual.Text;
                        dgvDetallePreVenta["CantidadProd", fila].Value = txtCantidad.Text;
                        dgvDetallePreVenta["Unidad", fila].Value = cmbUnidad.Text;
                        dgvDetallePreVenta["PrecioUnitProd", fila].Value = string.Format("{0:F}", precioVentaUnit);
                        dgvDetallePreVenta["Garantia", fila].Value = txtGarantia.Text;
                        dgvDetallePreVenta["CodigoProducto", fila].Value = lblCodigoProducto.Text;
                        dgvDetallePreVenta["Monto", fila].Value = string.Format("{0:F}", montoVenta);
                        // A row marked "R" or "A" becomes "A"; every other row is marked "N".
                        if (Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "R" || Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "A")
                        {
                            dgvDetallePreVenta["Identificador", fila].Value = "A";
                        }
                        else
                        {
                            dgvDetallePreVenta["Identificador", fila].Value = "N";
                        }
                        dgvDetallePreVenta["Utilidad", fila].Value = VerificarUtilidad();
                        dgvDetallePreVenta["idUnidad", fila].Value = Convert.ToInt32(cmbUnidad.SelectedValue);
                        // A discount is applied only when its text is non-empty and not negative;
                        // otherwise totals and profit are computed with 0.
                        if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) >= 0)
                        {
                            CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                            CalcularUtilidad(Convert.ToDouble(txtDescuento.Text));
                        }
                        else
                        {
                            CalcularMonto(0);
                            CalcularUtilidad(0);
                        }
                        CalcularVuelto();
                        ValidadCantidad(Convert.ToInt32(lblCodigoProducto.Text));
                        LimpiarCamposDetallePreVenta();
                        dgvDetallePreVenta.Enabled = true;
                        btnAgregarProducto.Visible = true;
                        btnActualizarProducto.Visible = false;
                        btnBuscarProducto.Enabled = true;
                        cmbFormaPago.Select();
                    }
                    // With cbDejarCostoCero checked, a non-empty price is enough, including zero.
                    // Unlike the path above, this one does not recompute totals, profit or change.
                    if (cbDejarCostoCero.Checked == true && txtPrecioVenta.Text != "")
                    {
                        fila = Convert.ToInt32(lblNroFila.Text);
                        double montoVenta = Convert.ToDouble(txtPrecioVenta.Text) * Convert.ToDouble(txtCantidad.Text);
                        double precioVentaUnit = Convert.ToDouble(txtPrecioVenta.Text);
                        dgvDetallePreVenta["NameProduc", fila].Value = txtProducto.Text;
                        dgvDetallePreVenta["StockActual", fila].Value = txtStockActual.Text;
                        dgvDetallePreVenta["CantidadProd", fila].Value = txtCantidad.Text;
                        dgvDetallePreVenta["Unidad", fila].Value = cmbUnidad.Text;
                        dgvDetallePreVenta["PrecioUnitProd", fila].Value = string.Format("{0:F}", precioVentaUnit);
                        dgvDetallePreVenta["Garantia", fila].Value = txtGarantia.Text;
                        dgvDetallePreVenta["CodigoProducto", fila].Value = lblCodigoProducto.Text;
                        dgvDetallePreVenta["Monto", fila].Value = string.Format("{0:F}", montoVenta);
                        if (Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "R" || Convert.ToString(dgvDetallePreVenta["Identificador", fila].Value) == "A")
                        {
                            dgvDetallePreVenta["Identificador", fila].Value = "A";
                        }
                        else
                        {
                            dgvDetallePreVenta["Identificador", fila].Value = "N";
                        }
                        dgvDetallePreVenta["Utilidad", fila].Value = VerificarUtilidad();
                        dgvDetallePreVenta["idUnidad", fila].Value = Convert.ToInt32(cmbUnidad.SelectedValue);
                        ValidadCantidad(Convert.ToInt32(lblCodigoProducto.Text));
                        LimpiarCamposDetallePreVenta();
                        dgvDetallePreVenta.Enabled = true;
                        btnAgregarProducto.Visible = true;
                        btnActualizarProducto.Visible = false;
                        btnBuscarProducto.Enabled = true;
                        cmbFormaPago.Select();
                    }
                    // Runs whenever no repeat was found, whichever path above wrote the row.
                    if (lblPreVentaID.Text =="")
                    {
                        btnGuardar.Enabled = true;
                    }
                    else
                    {
                        btnActualizar.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("El Producto ya se encuentra en la lista ?");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
      
        /// <summary>
        /// Appends a new line to dgvDetallePreVenta, recomputes totals, and then opens series
        /// selection for the product just added.
        /// </summary>
        private void AgregarProductoLista()
        {
            try
            {
                if (VerificarListaProductoRepetido() == 0)//VerificarProducto si existe no lo agrega a la lista
                {
                
                    double miCantidad = Convert.ToDouble(txtCantidad.Text);
                    double montoVenta = Convert.ToDouble(txtPrecioVenta.Text) * miCantidad;
                    // Values follow the column order CantidadProd, Unidad, NameProduc,
                    // PrecioUnitProd, Monto, StockActual, CodigoProducto, Identificador, Garantia,
                    // DeleteProd, Utilidad, UpdateStock, idUnidad. A new line enters with
                    // Identificador "N".
                    dgvDetallePreVenta.Rows.Add(miCantidad, cmbUnidad.Text, txtProducto.Text, string.Format("{0:F}", Convert.ToDouble(txtPrecioVenta.Text)), string.Format("{0:F}", montoVenta), txtStockActual.Text, lblCodigoProducto.Text, "N", txtGarantia.Text, "E", VerificarUtilidad(), "0", Convert.ToInt32(cmbUnidad.SelectedValue));
                    if (txtDescuento.Text != "" && Convert.ToDouble(txtDescuento.Text) >= 0)
                    {
                        CalcularMonto(Convert.ToDouble(txtDescuento.Text));
                        CalcularUtilidad(Convert.ToDouble(txtDescuento.Text));
                    }
                    else
                    {
                        CalcularMonto(0);
                        CalcularUtilidad(0);
                    }
                    CalcularVuelto();
                    btnBuscarProducto.Focus();
                    cbMostrarAllSeries.Enabled=true;
                    // The product ID and quantity are copied to lblidProdSerie and
                    // lblCantidadSerie so that later series picking is tied to this line. This
                    // happens before the entry fields are cleared.
                    CargarSeriePorProducto(Convert.ToInt32(lblCodigoProducto.Text));
                    lblidProdSerie.Text = lblCodigoProducto.Text;
                    lblCantidadSerie.Text = txtCantidad.Text.Trim();
                    txtSerieFiltrar.ReadOnly = false;
                    txtSerieFiltrar.Focus();
                    LimpiarCamposDetallePreVenta();
                }
                else
                {
                    MessageBox.Show("El Producto ya se encuentra en la lista ?");
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Sets txtPrecioVenta, lblPrecioCompra and lblDescuentoMax by comparing the product
        /// currency with the sale currency. It acts only while a new line is being added, when
        /// lblNroFila is empty. If Moneda is neither value, PrecioVen stays empty and the parse at
        /// the end throws to the caller.
        /// </summary>
        public void Analizar_PrecioVenta_SegunMoneda(double PrecioVenta, double PrecioCompra,double DescuenMax)
        {
            if (lblNroFila.Text == "")
            {
                string PrecioVen = "";
                // The sale currency is the one chosen in cmbTipoMoneda; for a dollar sale
                // txtTCambioComprob holds the rate that prices are divided by.
                if (Moneda == "DOLARES" && cmbTipoMoneda.Text == "SOLES")//producto en dolares venta en soles
                {
                    if (MessageBox.Show("El producto fue registrado en DOLARES pero la Venta es en SOLES\n¿Desea Convertirlo en SOLES?", "Conversion de Moneda", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Answering Yes keeps the given price and converts the cost with
                        // TasaCambio. Answering No divides the price by TasaCambio: 35 at a rate
                        // of 3.5 gives 10.00.
                        PrecioVen = string.Format("{0:F}", Math.Round(PrecioVenta, 3));
                        // The trailing 4 has no placeholder in the format, so it does not affect
                        // the text.
                        lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra * TasaCambio), 4);
                        lblDescuentoMax.Text = string.Format("{0:F}", DescuenMax);
                    }
                    else
                    {
                        PrecioVen = string.Format("{0:F}", Math.Round((PrecioVenta / TasaCambio), 2));
                        lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra), 4);
                        lblDescuentoMax.Text = string.Format("{0:F}", (DescuenMax/TasaCambio));
                    }
                }
                if (Moneda == "SOLES" && cmbTipoMoneda.Text != "SOLES")//producto en soles venta en dolares
                {
                    if (MessageBox.Show("El producto fue registrado en SOLES pero la Venta es en DOLARES\n¿Desea Convertirlo en DOLARES?", "Conversion de Moneda", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Answering Yes divides by the rate typed on the receipt: 35 / 3.5 gives
                        // 10.00. Answering No keeps the price and multiplies the cost by
                        // TasaCambio.
                        PrecioVen = string.Format("{0:F}", Math.Round((PrecioVenta / Convert.ToDouble(txtTCambioComprob.Text)), 2));
                        lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra), 4);
                        lblDescuentoMax.Text = string.Format("{0:F}", (DescuenMax/Convert.ToDouble(txtTCambioComprob.Text)));
                    }
                    else
                    {
                        PrecioVen = string.Format("{0:F}", Math.Round((PrecioVenta), 2));
                        lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra * TasaCambio), 4);
                        lblDescuentoMax.Text = string.Format("{0:F}", DescuenMax);
                    }
                }
                // When both are in dollars, the price is still divided by the receipt rate with no
                // prompt.
                if (Moneda == "DOLARES" && cmbTipoMoneda.Text != "SOLES")//los dos productos estan en dolares
                {
                    PrecioVen = string.Format("{0:F}", Math.Round((PrecioVenta / Convert.ToDouble(txtTCambioComprob.Text)), 2));
                    lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra), 4);
                    lblDescuentoMax.Text = string.Format("{0:F}", (DescuenMax / Convert.ToDouble(txtTCambioComprob.Text)));
                }
                if (Moneda == "SOLES" && cmbTipoMoneda.Text == "SOLES")
                {
                    PrecioVen = string.Format("{0:F}", Math.Round(PrecioVenta, 2));
                    lblPrecioCompra.Text = string.Format("{0:F}", Convert.ToDecimal(PrecioCompra * TasaCambio), 4);
                    lblDescuentoMax.Text = string.Format("{0:F}", Math.Round(DescuenMax, 2));
                }
                // PrecioVen is already formatted text. Below 1 it is copied as it stands;
                // otherwise it is parsed again and rounded to two places.
                if (Convert.ToDouble(PrecioVen) < 1)
                {
                    txtPrecioVenta.Text = string.Format("{0:F}", PrecioVen);
                }
                else
                    txtPrecioVenta.Text = string.Format("{0:F}", Math.Round(Convert.ToDouble(PrecioVen), 2));
            }
        }

        /// <summary>
        /// Colours the filter box red when the filter call returns 0 and white for any other
        /// result.
        /// </summary>
        private void AplicarFiltro()
        {
            if (filtrar_dgvListaSerieActivas("SERIE", txtSerieFiltrar.Text.Trim(), filtrador, dgvListaSerieActivas) == 0)
            {
                txtSerieFiltrar.BackColor = Color.Red;
            }
            else
            {
                txtSerieFiltrar.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Moves the series at numfila from the active grid to the chosen grid. The new row gets
        /// "N" in IdentificadorD and "V" in the Eliminar column. Removing the row shifts every
        /// later index down by one.
        /// </summary>
        private void BajarSerie(int numfila)
        {
            if (dgvListaSerieDesactivar.Rows.Count > 0)
            {
                // When rows are already chosen, VerificarLista must accept the series; otherwise
                // nothing moves. The product ID is then taken from the active row itself.
                if (VerificarLista(dgvListaSerieActivas["SERIE", numfila].Value.ToString()))
                {
                    dgvListaSerieDesactivar.Rows.Add(
                             dgvListaSerieActivas["ProductoID", numfila].Value,
                             dgvListaSerieActivas["SERIE", numfila].Value,
                             dgvListaSerieActivas["SerieID", numfila].Value,
                             "N",
                             "V"
                        );
                    dgvListaSerieActivas.Rows.RemoveAt(numfila);
                    VerificarCantidadSerieIngresa();
                }
            }
            else
            {
                // For the first chosen series, the product ID comes from lblidProdSerie instead of
                // the row.
                dgvListaSerieDesactivar.Rows.Add(
                        lblidProdSerie.Text,
                        dgvListaSerieActivas["SERIE", numfila].Value,
                        dgvListaSerieActivas["SerieID", numfila].Value,
                        "N",
                        "V"
                   );
                dgvListaSerieActivas.Rows.RemoveAt(numfila);
                VerificarCantidadSerieIngresa();
            }
        }

        /// <summary>
        /// Joins the SerieD values (column 1) of chosen rows whose ProductoIDS (column 0) matches.
        /// Each match is put in front, so rows A then B give "S/N: B / A / ". With no match the
        /// result is an empty string. A null series cell in a matching row throws.
        /// </summary>
        private string BuscarSeries(int ProduID)
        {
            string Cadena = "";
            int NroFilas = dgvListaSerieDesactivar.Rows.Count;
            for (int i = 0; i <= NroFilas - 1; i++)
            {
                if (ProduID == Convert.ToInt32(dgvListaSerieDesactivar[0, i].Value))
                {
                    Cadena = dgvListaSerieDesactivar[1, i].Value.ToString() + " / " + Cadena;
                }
            }
            if (Cadena == "")
            {
                return Cadena;
            }
            else
                return "S/N: " + Cadena;

        }

        /// <summary>
        /// Reprices every line from the registered rate to the current one and returns the number
        /// of rows handled. The cost part of each line, its price minus its Utilidad, stays fixed.
        /// </summary>
        private int CalcularCostoProductoNuevoTaza(double TazaRegistrada,double TazaActual)
        {
            int nroFilas = 0;
            for (int i = 0; i <= dgvDetallePreVenta.Rows.Count-1;i++)
            {
                double Costo = 0;
                int cantComprada = 0;
                double precioCost_sin_Benef = 0;             
                // Example: price 100, profit 20, registered rate 3.5, current rate 3.0. The cost
                // part is 80, Costo is 350 and the new price is 116.67. The Monto is that price
                // times the quantity, and the profit becomes 116.67 - 80 = 36.67.
                precioCost_sin_Benef = Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", i].Value) - Convert.ToDouble(dgvDetallePreVenta["Utilidad", i].Value);
                Costo = Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", i].Value) * TazaRegistrada;               
                cantComprada = Convert.ToInt32(dgvDetallePreVenta["CantidadProd", i].Value);
                // Division is in double, so a current rate of 0 gives an infinite price instead of
                // an exception.
                dgvDetallePreVenta["PrecioUnitProd", i].Value = string.Format("{0:F}", Costo / TazaActual);                          
                // The amount is built from the rounded price text read back from the cell, not
                // from the unrounded quotient.
                dgvDetallePreVenta["Monto", i].Value = string.Format("{0:F}", (Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", i].Value) * cantComprada));
                dgvDetallePreVenta["Utilidad", i].Value = string.Format("{0:F}",(Costo / TazaActual - precioCost_sin_Benef));
                // A stored line that is repriced is updated when the note is saved.
                if (Convert.ToString(dgvDetallePreVenta["Identificador", i].Value) == "R")
                    dgvDetallePreVenta["Identificador", i].Value = "A";
                nroFilas= nroFilas+1;
            }            
            return nroFilas;
        }

        /// <summary>
        /// Loads unit pricing for the product in the warehouse given by lblidAlmacen and passes the
        /// result to Analizar_PrecioVenta_SegunMoneda. NameUnidad is read as the unit price,
        /// NameAbrevUnid as the unit cost and RendimientoUnid as the yield. Each list entry
        /// overwrites the last one, so only the final entry counts.
        /// </summary>
        public void CalcularCostos_x_Unidad(int UnidID,int idProd)
        {
            try
            {           
                List<Unidad> Lista = laUnidadBl.ObtenerCosto_x_Rendimiento(UnidID,idProd,Convert.ToInt32(lblidAlmacen.Text));
                double precU_Venta = 0;
                double precU_Compra = 0;
                double descuentoMax = 0;
                foreach (Unidad a in Lista)
                {
                    if (lblNroFila.Text == "")
                    {
                        txtPrecioVenta.Text = "";
                    }
                    // A yield above 1 prices the whole pack as yield × unit price. Otherwise the
                    // unit price is used as it is, and the ProductoID value is taken as the
                    // maximum discount.
                    if (Convert.ToInt32(a.RendimientoUnid) > 1)
                    {                     
                        precU_Venta = (Convert.ToDouble(a.RendimientoUnid) * Convert.ToDouble(a.NameUnidad));
                        // descuentoMax is the maximum discount passed on as DescuenMax. With a
                        // yield of 12, a price of 2 and 10 percent, it is 24 - 2.4 = 21.6, then
                        // multiplied by TasaCambio.
                        descuentoMax = Math.Round((precU_Venta - (precU_Venta * (a.PorcentajeDescuento / 100))) * TasaCambio, 3);
                    }
                    else
                    {
                        precU_Venta = Convert.ToDouble(a.NameUnidad);
                        descuentoMax = Convert.ToDouble(a.ProductoID);                       
                    }
                    // Purchase cost is unit cost times yield: 1.5 × 12 gives 18.
                    precU_Compra = Convert.ToDouble(a.NameAbrevUnid) * Convert.ToDouble(a.RendimientoUnid);      
                }
                // An empty list or a zero cost leaves precU_Compra at 0. The price box is then
                // locked at "0.0" and an error message is shown.
                if (precU_Compra > 0)
                {
                    txtPrecioVenta.Enabled = true;
                    if (lblCodiProdTempo.Text == "" || lblCodiProdTempo.Text == "0")
                    {
                        Analizar_PrecioVenta_SegunMoneda(precU_Venta, precU_Compra,descuentoMax);                       
                    }
                    else
                    {
                        // A null CurrentRow throws here, and the catch below reports it.
                        Analizar_PrecioVenta_SegunMoneda(Convert.ToDouble(dgvDetallePreVenta["PrecioUnitProd", dgvDetallePreVenta.CurrentRow.Index].Value), precU_Compra, descuentoMax);
                    }
                }
                else
                {
                    txtPrecioVenta.Text = "0.0";
                    txtPrecioVenta.Enabled = false;
                    MessageBox.Show("DATOS DE PRECIO(s) INCORRECTOS VUELVA A INTENTARLO");
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
               
        /// <summary>
        /// Totals every line amount, subtracts the discount, splits off tax with IGV, and writes
        /// the subtotal, tax and total boxes. For example, lines of 100 and 28 with a discount of
        /// 10 give a gross of 118.
        /// </summary>
        public void CalcularMonto(double Descuento)
        {
            MontoTotal = 0;
            for (int i = 0; i <= dgvDetallePreVenta.Rows.Count - 1; i++)
            {
                MontoTotal = MontoTotal + Convert.ToDouble(dgvDetallePreVenta["Monto", i].Value);
            }
            double ImpXDesc = MontoTotal - Descuento;
            // SubTotal is the net amount before tax. With a gross of 118 and an IGV of 18, it is
            // 118 / 1.18 = 100.
            SubTotal = ImpXDesc / ((IGV / 100) + 1);
            // Impuesto is the tax part of the gross. With the same numbers it is 118 - 100 = 18.
            Impuesto = ImpXDesc - SubTotal;
            txtSubTotal.Text = string.Format("{0:F}", SubTotal);
            txtIGV.Text = string.Format("{0:F}", Impuesto);
            txtTotal.Text = string.Format("{0:F}", ImpXDesc);

            // For "CONTADO" the amount still due goes into txtPago; any other payment form puts it
            // into txtVuelto. A total of 118 with 18 paid on account gives 100. txtAcuentaXRecibo
            // must hold a number.
            if (cmbFormaPago.Text == "CONTADO")
            {
                txtPago.Text = string.Format("{0:F}", ImpXDesc-Convert.ToDouble(txtAcuentaXRecibo.Text));
            }
            else
            {
                txtVuelto.Text = string.Format("{0:F}",ImpXDesc- Convert.ToDouble(txtAcuentaXRecibo.Text));
            }
        }

        /// <summary>
        /// Profit shown is the sum of the Utilidad column minus the discount: 30 + 6.67 - 10 gives
        /// 26.67. An empty grid shows the negative discount.
        /// </summary>
        public void CalcularUtilidad(double Descuento)
        {
            double MontoUtilidad = 0;
            int NroFilas = dgvDetallePreVenta.Rows.Count;
            for (int i = 0; i <= NroFilas - 1; i++)
            {
                MontoUtilidad = MontoUtilidad + Convert.ToDouble(dgvDetallePreVenta["Utilidad", i].Value);
            }
            lblUtilidadTotal.Text = string.Format("{0:F}", (MontoUtilidad - Descuento));
        }

        /// <summary>
        /// Compares the unit price with the purchase price from elAlmacenBL. A higher price returns
        /// (price - cost) × quantity as text, so (15 - 12) × 4 gives "12.00". A zero cost or a
        /// lower price returns "0". A price exactly equal to a positive cost matches neither check
        /// and returns an empty string.
        /// </summary>
        public string CalcularUtilidadXProdcuto(int idProducto,int Cantidad, double PrecioUnit)
        {
            string utilidad = "";
            double montoCompra = elAlmacenBL.PrecioCompra(idProducto);
            if (montoCompra > 0 && PrecioUnit > montoCompra)
            {
                utilidad = string.Format("{0:F}", ((PrecioUnit - montoCompra) * Cantidad));
            }
            if (montoCompra == 0 || PrecioUnit < montoCompra)
            {
                utilidad = "0";
            }
            return utilidad;
        }
               
        /// <summary>
        /// Works from the total minus the amount paid on account. Both boxes are parsed first, so
        /// both must hold numbers even on paths that change nothing.
        /// </summary>
        private void CalcularVuelto()
        {         
            double TotalImporte = Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(txtAcuentaXRecibo.Text);
            // The check is on text, so a total shown as "0.00" does not count as "0". For
            // "CONTADO" the change is payment minus amount due: paying 150 against 118 with 18 on
            // account gives 50.
            if (txtTotal.Text != "0" && txtPago.Text != "" && cmbFormaPago.Text == "CONTADO")
            {
                txtVuelto.Text = String.Format("{0:F}", Convert.ToDouble(txtPago.Text) - TotalImporte);
            }
            else
                if (txtTotal.Text != "0" && txtPago.Text != "" && cmbFormaPago.Text == "CREDITO")
            {
                txtVuelto.Text = String.Format("{0:F}", TotalImporte - Convert.ToDouble(txtPago.Text));
                if (Convert.ToDouble(txtVuelto.Text) == 0)
                {
                    txtEstadoPago.Text = "CANCELADO";
                }
                else
                {
                    txtEstadoPago.Text = "PENDIENTE";
                }
            }
            else
                if (txtPago.Text == "" && cmbFormaPago.Text == "CREDITO")
            {
                txtVuelto.Text = String.Format("{0:F}", TotalImporte);
                if (Convert.ToDouble(txtVuelto.Text) == 0)
                {
                    txtEstadoPago.Text = "CANCELADO";
                }
                else
                {
                    txtEstadoPago.Text = "PENDIENTE";
                }
            }
        }

        /// <summary>
        /// Counts chosen series for a product; with an empty grid the count is zero.
        /// </summary>
        public int CantidadProducto(int CodProd)
        {
            try
            {
                int Cont = 0;
                for (int i = 0; i <= dgvListaSerieDesactivar.Rows.Count - 1; i++)
                {
                    // Convert.ToInt32 turns a blank product cell into 0, so such rows are counted
                    // only for product 0.
                    if (Convert.ToInt32(dgvListaSerieDesactivar["ProductoIDS", i].Value) == CodProd)
                    {
                        Cont++;
                    }
                }
                cantidad = Cont;
            }
            catch (Exception es)
            {
                // After a failure the message is shown and the previous stored count is returned.
                MessageBox.Show(es.Message);
            }
            return cantidad;
        }        
    }
}
