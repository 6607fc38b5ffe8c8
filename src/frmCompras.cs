/*
 * Records a purchase (compra): the header document data, the supplier and carrier, the currency
 * and the IGV mode, plus a grid of purchased product lines, and it computes the totals and saves
 * everything. ParaNuevoRegistro resets the screen and reloads the combos and the exchange rate.
 * Pressing Enter on the product list runs PasadarDatos, which loads the chosen product into the
 * line editor. ObtenerCostos adds up the grid's CostoTotal column into subtotal, IGV and total.
 * GuardarRegistroCompra saves the header and writes the returned id into lblRegCompraID;
 * guardarHistorialAlmacen then writes the stock history and ends with ActualizarAlmacen. Labels
 * such as lblRegCompraID, lblIDAlmacen and lblImpuesto hold the state these steps share, and one
 * frmRegSerie instance in formSerie follows the serial numbers through the whole purchase.
 */
using System;
using Dominio;
using BL;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SunatTools;

namespace JalroZo
{
    public partial class frmCompras : Form, Iproducto, IProvedor,iTransportista
    {
        #region Atributos       

        /// <summary>
        /// Serial-number form shared by the whole purchase. ParaNuevoRegistro creates it and
        /// ValidadCantidad creates it if it is still null. DesabilitarNuevo closes it, and
        /// ActualizarAlmacen passes it the saved purchase id after the stock is updated.
        /// </summary>
        frmRegSerie formSerie;
        /// <summary>
        /// Rows read by ObtenerTCambio; the exchange rate and IGV percentage shown on the form come
        /// from here.
        /// </summary>
        private List<Temporal> lista;
        #region Atributos De ProductoRegBL
        Producto elProducto = new Producto();
        private ProductoBL elproductoBL = new ProductoBL();
        private CategoriaBL laSubLineaBL = new CategoriaBL();
        private UnidadBL laUnidadBL = new UnidadBL();
        #endregion

        #region Atributo De RegistroCompraBL
        /// <summary>
        /// One Compras instance reused for every save. ObtenerOjetoRegistroCompra overwrites its
        /// fields and returns this same object, so any field it does not assign keeps its earlier
        /// value.
        /// </summary>
        private Compras elRegistroCompra = new Compras();
        private ComprasBL elRegistroCompraBL = new ComprasBL();
        #endregion

        #region Atributo De TableTemporal
        private TemporalBL elTemporalBL = new TemporalBL();
        #endregion

        #region Atributo para DatosAlmacen
        private DatosAlmacenBL eldatosAlmacenBL = new DatosAlmacenBL();
        #endregion

        #region Atributos TranstistaBL
        private TransportistaBL elTransportistaBL = new TransportistaBL();
        #endregion

        #region Atributos para ProvedorBL
        private EmpresaProvedorBL elProvedorBL = new EmpresaProvedorBL();
        private AlmacenBL elAlmacenBL = new AlmacenBL();
        #endregion

        #region Atributos Calcular Importe
        
        /// <summary>
        /// Written by ObtenerCostos. MontoTotal is reset on each call, while SubTotal and Impuesto
        /// change only when one of the IGV radio buttons is checked.
        /// </summary>
        double SubTotal = 0, Impuesto = 0, MontoTotal = 0;
        
        #endregion

        #endregion
        #region Metodos Propios y Contrato
        private TextBox txtImporte;
        private Button btnAgregarProvedor;
        public Label lblEstadoPagoActual;
        public Label lblTotalCompra;
        public TextBox txtEstadoPago;
        public TextBox txtSubTotal;
        public TextBox txtTotal;
        private Label label8;
        private Label label11;
        public Label lblImpuesto;
        public TextBox txtIGV;
        private Label label9;
        private Label label12;
        private Label lblMensaje;
        private Label label2;
        public GroupBox gbProvedor;
        public ComboBox cmbCiudad;
        private Label lblIDProvedor;
        public ComboBox cmbListaProvedores;
        private DataGridViewTextBoxColumn idDatoAlmacen;
        private DataGridViewTextBoxColumn idUnid;
        private DataGridViewTextBoxColumn CantDis;
        private DataGridView dgvElementsDelete;
        private DataGridViewTextBoxColumn HAID;
        private DataGridViewTextBoxColumn ProductoID;
        public GroupBox gbDetalleProducto;
        private Label label20;
        public DataGridView dgvDetalleCompra;
        private ErrorProvider Error;
        public Button btnRegistrar;
        public Button btnActualizar;
        public Button btnNuevo;
        public Button btnBuscar;
        public Button btnImprimir;
        public Button btnEliminar;
        public Button btnCancelar;
        private GroupBox gbListaProductos;
        private DataGridView dgvListaUnidades;
        private Button btnRegProducto;
        private Label label31;
        private DataGridView dgvListaProductos;
        private TextBox txtFiltroProd;
        private Label lblMsj;
        public ComboBox cmbFiltrarCategoria;
        private Label label29;
        public GroupBox gbDatosComprobante;
        private Label label10;
        public Label lblFechaActual;
        public TextBox txtTCambioComprob;
        public MaskedTextBox txtNroGuiaR;
        public MaskedTextBox txtSerieComprob;
        public DateTimePicker dtpFecha;
        public ComboBox cmbTipoComprobante;
        public ComboBox cmbTipoMoneda;
        private Label lblTempoMoney;
        private Label label22;
        public Label lblIDAlmacen;
        private Label label5;
        private Label label23;
        private Label label3;
        private Label label4;
        private GroupBox gbIncluyeIGV;
        public RadioButton rbNOIcluyeIGV;
        public RadioButton rbSIIncluyeIGV;
        public Label lblRegCompraID;
        private GroupBox groupBox8;
        private TextBox txtCostoUnid;
        private TextBox txtCantidad;
        private Label lblValueUnid;
        public Label lblUpdateCampos;
        private Label label7;
        public Label lblCodigoProducto;
        private ComboBox cmbUnidad;
        public TextBox txtProducto;
        private Label lblNroFila;
        private TextBox txtDescuentoProd;
        private Label label24;
        private Label label18;
        private Label lblCostoUnid;
        private Label lblSimbolo;
        private Label label1;
        private Label label19;
        private Label lblImporte;
        private Button btnAgregarTransportista;
        private Label label14;
        public ComboBox cmbTransportista;
        public TextBox txtCostoTrans;
        private Label label6;
        private Label label16;
        private BindingSource filtrador;
        public TextBox txtnameAlmacen;
        private Button btnCancelarUpdate;
        public Label lblCodiProdTempo;
        private Label label15;
        private TextBox txtPrecioVenta;
        private Label lblPventa;
       
        public CheckBox cbMostrarListaSeries;
        private CheckBox cbNoFiltrarCat;
        private Label label13;
        public TextBox txtImporteTotal;
        private Label label17;

        public TextBox txtDescuentoDoc;
        public DateTimePicker dtpFecFlete;
        private Label label21;
        public MaskedTextBox txtNroDocFlete;
        private Label label25;
        private TabControl tcTransporte;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public ComboBox cmbTipoDocFlete;
        private Label label26;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn NameUnidad;
        private DataGridViewTextBoxColumn Producto;
        private DataGridViewTextBoxColumn PrecUnit;
        private DataGridViewTextBoxColumn CostoTotal;
        private DataGridViewTextBoxColumn CodProd;
        private DataGridViewTextBoxColumn PrecioVenta;
        private DataGridViewTextBoxColumn DescMax;
        private DataGridViewTextBoxColumn HistorialAlmacenID;
        private DataGridViewTextBoxColumn Identificador;
        private DataGridViewButtonColumn Eliminar;
        private DataGridViewTextBoxColumn UpdateStock;
        private DataGridViewTextBoxColumn UnidadID;
        private DataGridViewTextBoxColumn Unidad;
        private DataGridViewTextBoxColumn Abrev;
        private DataGridViewTextBoxColumn Equivalencia;
        private DataGridViewTextBoxColumn Cunit;
        private DataGridViewTextBoxColumn CUnid;
        private DataGridViewTextBoxColumn CDesc;
        private DataGridViewTextBoxColumn PorcentUnid;
        private DataGridViewTextBoxColumn PorcentUnidDesc;
        private DataGridViewTextBoxColumn CostoCompra;
        private DataGridViewTextBoxColumn UnidID;
        private DataGridViewTextBoxColumn ProdID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.ComponentModel.IContainer components = null;

        public frmCompras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Next document number is the last stored number plus one, always behind the fixed prefix
        /// "001-". For example, "001-000041" gives the tail "000041", which becomes 41 + 1 = 42 and
        /// then "001-000042". A null result starts the series at 000001. A string shorter than four
        /// characters or with a non-numeric tail throws, and the exception message is shown.
        /// </summary>
        public void GenerarNroRegCompraXlibre_Prestamo(string Tipo)
        {
            try
            {
                string comprobante = elRegistroCompraBL.GenerarNroRegCompraXlibre(Tipo);
                if (comprobante != null)
                    txtSerieComprob.Text = "001-" + (string.Format("{0:D6}", Convert.ToInt32(comprobante.Substring(4, comprobante.Length - 4)) + 1));
                else
                    txtSerieComprob.Text = "001-000001";
                cmbListaProvedores.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void ObtenerTCambio()
        {
            lista = elTemporalBL.ObtenerActualesDatos();
            foreach (var a in lista)
            {
                txtTCambioComprob.Text = a.TasaCambio.ToString();
                lblImpuesto.Text = a.IGV.ToString();
            }
        }

     public   void llenarComboTransportista()
        {
            // DataSource is set to null just before the check, so the check always passes and the
            // carrier list is reloaded on every call.
            cmbTransportista.DataSource = null;
            if (cmbTransportista.DataSource == null)
            {
                cmbTransportista.DataSource = elTransportistaBL.ObtenerListaTransportista();
                cmbTransportista.DisplayMember = "RazonSocial";
                // Because the value member is RUCTrans, SelectedValue is the carrier's RUC, and
                // ObtenerOjetoRegistroCompra stores it as ElTransportista. Setting Text to ""
                // leaves no visible choice until the user picks one.
                cmbTransportista.ValueMember = "RUCTrans";
                cmbTransportista.Text = "";
            }
        }
        public  void llenarComboProvedor()
        {         
            cmbListaProvedores.DataSource = null;
            if (cmbListaProvedores.DataSource == null)
            {
                // Same reload pattern as the carrier combo. SelectedValue is the supplier's RUC,
                // which ObtenerOjetoRegistroCompra saves as LaEmpreProv.
                cmbListaProvedores.DataSource = elProvedorBL.ObtenerListaProvedor();
                cmbListaProvedores.DisplayMember = "RazonSocial";
                cmbListaProvedores.ValueMember = "RUC";
                cmbListaProvedores.Text = "";
            }           
        }
        /// <summary>
        /// Builds one Almacen entry per grid row, with prices converted to IGV-inclusive amounts in
        /// the base currency. The entries are sent in one call, and then the serial form is told
        /// about the saved purchase.
        /// </summary>
        private void ActualizarAlmacen()
        {
            List<Almacen> laLasListaDetalle = new List<Almacen>();
            
            Double Transformacion = 1, TransCambio = 1;
            // When prices exclude IGV, they are raised by 1 + IGV/100. With IGV 18, a unit price
            // of 100 becomes 118.
            if (rbNOIcluyeIGV.Checked)
            {
                Transformacion = (Convert.ToDouble(lblImpuesto.Text) / 100) + 1;
            }
            // The currency is chosen by combo position here (index 1), not by its text. With a
            // rate of 3.7, the 118 above becomes 436.6.
            if (cmbTipoMoneda.SelectedIndex == 1)
            {
                TransCambio = Convert.ToDouble(txtTCambioComprob.Text);
            }
            for (int dvgFila = 0; dvgFila <= dgvDetalleCompra.Rows.Count - 1; dvgFila++)
            {
                Almacen detalle = new Almacen();
                detalle.PrecioVenta = Convert.ToDouble(dgvDetalleCompra["PrecioVenta", dvgFila].Value) * Transformacion * TransCambio;
                // Only the difference from UpdateStock is added to stock. Cantidad 10 with
                // UpdateStock 4 adds 6.
                detalle.StockActual = Convert.ToDouble(dgvDetalleCompra["Cantidad", dvgFila].Value) - Convert.ToDouble(dgvDetalleCompra["UpdateStock", dvgFila].Value);
                detalle.DescuentoMax = Convert.ToDouble(dgvDetalleCompra["DescMax", dvgFila].Value) * Transformacion * TransCambio;
                detalle.elProducto = Convert.ToInt32(dgvDetalleCompra["CodProd", dvgFila].Value);
                detalle.PrecioCompraProd = Convert.ToDouble(dgvDetalleCompra["PrecUnit", dvgFila].Value) * Transformacion * TransCambio;
                // The rate is copied from the text box for every row, whatever the currency.
                detalle.TasaCambio = Convert.ToDouble(txtTCambioComprob.Text);
                detalle.UnidadId = Convert.ToInt32(dgvDetalleCompra["UnidadID", dvgFila].Value);
                detalle.idDatosAlmacen = Convert.ToInt32(lblIDAlmacen.Text);
                laLasListaDetalle.Add(detalle);
            }
            if (laLasListaDetalle.Count > 0)
                elAlmacenBL.guardarProductoAlmacen(laLasListaDetalle,"");
            // The serial key is "RC" followed by the id that GuardarRegistroCompra wrote into
            // lblRegCompraID.
            if (formSerie != null)
            {
                formSerie.GestionarSerie("RC" + lblRegCompraID.Text, lblIDAlmacen.Text);
            }
        }
        /// <summary>
        /// Maps the document type text to a code with an exact, case-sensitive comparison: FACTURA
        /// gives "01", BOLETA gives "03", and any other text gives "00".
        /// </summary>
        private string ObtenerTipoDoc()
        {
            string TipoDoc;
            if (cmbTipoComprobante.Text == "FACTURA")
                TipoDoc = "01";
            else if (cmbTipoComprobante.Text == "BOLETA")
                TipoDoc = "03";
            else
                TipoDoc = "00";
            return TipoDoc;
        }
        /// <summary>
        /// Splits the grid rows by the Identificador column. "N" rows are new history entries keyed
        /// to the warehouse in lblIDAlmacen. "A" rows are updates keyed to their own
        /// HistorialAlmacenID. Rows with any other marker are skipped. elRegCompra is read from
        /// lblRegCompraID, so this must run after the header is saved.
        /// </summary>
        private void guardarHistorialAlmacen()
        {
            List<Almacen> laLasListaDetalle = new List<Almacen>();
            List<Almacen> ListaActualizar = new List<Almacen>();
            double TCambio = 1;
            // The rate stays 1 unless the currency text is exactly "DOLARES".
            if (cmbTipoMoneda.Text == "SOLES")
                TCambio = 1;
            if (cmbTipoMoneda.Text == "DOLARES")
                TCambio = Convert.ToDouble(txtTCambioComprob.Text);
            for (int dvgFila = 0; dvgFila <= dgvDetalleCompra.Rows.Count - 1; dvgFila++)
            {
                Almacen detalle = new Almacen();
                detalle.FecReg = dtpFecha.Text;
                detalle.CantidadProdIngresa = Convert.ToDouble(dgvDetalleCompra["Cantidad", dvgFila].Value);
                detalle.UnidadId = Convert.ToInt32(dgvDetalleCompra["UnidadID", dvgFila].Value);
                detalle.elProducto = Convert.ToInt32(dgvDetalleCompra["CodProd", dvgFila].Value);
                // The history stores the row total (CostoTotal), while ActualizarAlmacen stores
                // the unit price (PrecUnit).
                detalle.PrecioCompraProd = Convert.ToDouble(dgvDetalleCompra["CostoTotal", dvgFila].Value);
                detalle.PrecioVenta = Convert.ToDouble(dgvDetalleCompra["PrecioVenta", dvgFila].Value);
                detalle.DescuentoMax = Convert.ToDouble(dgvDetalleCompra["DescMax", dvgFila].Value);
                detalle.elRegCompra = Convert.ToInt32(lblRegCompraID.Text);
                if (Convert.ToString(dgvDetalleCompra["Identificador", dvgFila].Value) == "N")
                {
                    detalle.AlmacenID = Convert.ToInt32(lblIDAlmacen.Text);
                    laLasListaDetalle.Add(detalle);
                }
                if (Convert.ToString(dgvDetalleCompra["Identificador", dvgFila].Value) == "A")
                {
                    detalle.AlmacenID = Convert.ToInt32(dgvDetalleCompra["HistorialAlmacenID", dvgFila].Value);
                    ListaActualizar.Add(detalle);
                }
            }
            if (laLasListaDetalle.Count > 0)
                elAlmacenBL.guardarProductoHistorialAlmacen(laLasListaDetalle, TCambio,ObtenerTipoDoc());
            if (ListaActualizar.Count > 0)
                elAlmacenBL.ActualizarProductoHistorialAlmacen(ListaActualizar, TCambio,ObtenerTipoDoc(), Convert.ToInt32(lblIDAlmacen.Text));
            // Runs even when both lists are empty, so the stock rows and the serial form are
            // always processed after the history.
            ActualizarAlmacen();
        }
        private Compras ObtenerOjetoRegistroCompra()
        {
            elRegistroCompra.TipoComprobante = cmbTipoComprobante.Text.Trim();
            elRegistroCompra.NroRegCompra = txtSerieComprob.Text.Trim();
            elRegistroCompra.FecRegComprobante = dtpFecha.Text.Trim();
            elRegistroCompra.MonedaComprobante = cmbTipoMoneda.Text;
            elRegistroCompra.TCambioComprobante = txtTCambioComprob.Text.Trim();                                
            elRegistroCompra.SubTotalComprobante = Convert.ToDouble(txtSubTotal.Text);
            elRegistroCompra.IGVComprobante = Convert.ToDouble(txtIGV.Text);
            elRegistroCompra.TotalComprobante = Convert.ToDouble(txtTotal.Text);
            elRegistroCompra.LaEmpreProv = Convert.ToString(cmbListaProvedores.SelectedValue);
            elRegistroCompra.ProvCiudad = cmbCiudad.Text.ToUpper();
            elRegistroCompra.ElTransportista = Convert.ToString(cmbTransportista.SelectedValue);
            elRegistroCompra.CostoTrans = Convert.ToDouble(txtCostoTrans.Text);
            elRegistroCompra.EstadoPago = txtEstadoPago.Text.Trim();
            elRegistroCompra.IGV = Convert.ToDouble(lblImpuesto.Text);
            elRegistroCompra.ImporteTotal = Convert.ToDouble(txtImporteTotal.Text);
            elRegistroCompra.DescuentoDoc = Convert.ToDouble(txtDescuentoDoc.Text);
            // If neither radio button is checked, IncluyeIGV keeps the value from the previous
            // save.
            if (rbSIIncluyeIGV.Checked)
                elRegistroCompra.IncluyeIGV = "SI";
            if (rbNOIcluyeIGV.Checked)
                elRegistroCompra.IncluyeIGV = "NO";
            elRegistroCompra.DatosAlmacenID = Convert.ToInt32(lblIDAlmacen.Text);
            elRegistroCompra.NroGuiaR = txtNroGuiaR.Text.Trim();
            elRegistroCompra.FecFlete = dtpFecFlete.Text;
            elRegistroCompra.TipoDocFlete = cmbTipoDocFlete.Text;
            elRegistroCompra.NroDocFlete = txtNroDocFlete.Text;
            return elRegistroCompra;
        }
        /// <summary>
        /// Has no catch, so any failure in saving the header or the stock reaches the caller as an
        /// exception; true is returned only after every step completes. The returned id goes into
        /// lblRegCompraID before the history step because that step reads it from the label.
        /// </summary>
        private bool GuardarRegistroCompra(Double BajarCaja)
        {
            Compras GuardarReg = ObtenerOjetoRegistroCompra();

            lblRegCompraID.Text = Convert.ToString(elRegistroCompraBL.guardarRegistroCompra(GuardarReg, BajarCaja));
            guardarHistorialAlmacen();
            return true;
        }
        /// <summary>
        /// Clears the IGV choice and the Nuevo button's caption before the full reset in
        /// ParaNuevoRegistro, so ValidarRadionButonParaIGV will ask the question again.
        /// </summary>
        private void VerificarIntegridadDatosAntesNuevo()
        {
            rbNOIcluyeIGV.Checked = false;
            rbSIIncluyeIGV.Checked = false;
            btnNuevo.Text = "Nuevo\n(F2)";
            btnNuevo.Refresh();
            lblMensaje.Visible = false;
            lblMensaje.Refresh();
            ParaNuevoRegistro();
            cmbTipoComprobante.Select();
        }

        /// <summary>
        /// Compares the typed quantity with the serial numbers already registered for the product.
        /// For example, 5 typed with 3 registered opens the serial form to add 2. With 2 typed and
        /// 5 registered, the user is asked, and on Yes the form opens with adding disabled and the
        /// value "-3". Equal counts do nothing. The int cast truncates fractions, so 2.5 typed
        /// against 1 registered gives 1. A non-numeric quantity throws, because this method has no
        /// catch.
        /// </summary>
        private void ValidadCantidad()
        {
            double cantidadnuevo = Convert.ToDouble(txtCantidad.Text);
            if (formSerie == null)
            {
                formSerie = new frmRegSerie();
            }

            int cantidadSeries = formSerie.CantidadProducto(Convert.ToInt32(lblCodigoProducto.Text));
            if (cantidadnuevo > cantidadSeries)
            {
                formSerie.OcultarParaEliminarAgregar(Convert.ToInt32(lblCodigoProducto.Text));
                formSerie.gbDatosAgregar.Enabled = true;
                formSerie.txtSerie.Focus();
                AbrirFormularioSerie(Convert.ToString((int)(cantidadnuevo - cantidadSeries)), txtProducto.Text);
            }

            if (cantidadnuevo < cantidadSeries)
            {
                if (MessageBox.Show("CANTIDAD DE SERIES REGISTRADAS ES DIFERENTE AL QUE SE ESTA INGRESANDO" + "\n\t¿DESEA ACTUALIZAR REGISTRO DE SERIES?",
            "ELIMINAR SERIE ADICIONAL", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    formSerie.gbDatosAgregar.Enabled = false;
                    formSerie.OcultarParaEliminarAgregar(Convert.ToInt32(lblCodigoProducto.Text));
                    AbrirFormularioSerie(Convert.ToString((int)(cantidadnuevo - cantidadSeries)), txtProducto.Text);
                }
            }
        }

       /// <summary>
       /// The order matters here. DesabilitarNuevo first clears the header and closes the old
       /// serial form. HabilitarNuevo then sets the currency to its first entry and enables the
       /// groups, and the combos and rate are reloaded. A fresh serial form is created last, so
       /// serials never carry over from one purchase to the next.
       /// </summary>
       public void ParaNuevoRegistro()
        {
            DesabilitarNuevo();
            LimpiarDetalleDeProducto();
            HabilitarNuevo();
            ObtenerTCambio();
            llenarComboTransportista();
            llenarComboProvedor();
            LlenarSubLinea(cmbFiltrarCategoria);        
            dgvDetalleCompra.Rows.Clear();
            dgvElementsDelete.Rows.Clear();
            cmbTipoMoneda.Enabled = true;
            dtpFecha.Value = DateTime.Now;
            dtpFecFlete.Value = DateTime.Now;
            formSerie = new frmRegSerie();
        }
        private void DesabilitarNuevo()
        {
            try
            {
                lblRegCompraID.Text = "";
                // "001" is kept as the series prefix for the user to complete.
                cmbTipoComprobante.Text = ""; txtSerieComprob.Text = "001";
                txtNroGuiaR.Text = "";
                cmbListaProvedores.DataSource = null; cmbCiudad.Text = "";
                cmbTransportista.DataSource = null; txtCostoTrans.Text = "0";
                txtNroDocFlete.Text = "001";
                txtEstadoPago.Text = "CANCELADO";
                txtDescuentoDoc.Text = "0"; txtImporteTotal.Text = "0";
                txtSubTotal.Text = "0"; txtIGV.Text = "0"; txtTotal.Text = "0";
                lblTotalCompra.Text = "0"; lblEstadoPagoActual.Text = "0";
                rbNOIcluyeIGV.Checked = false; rbSIIncluyeIGV.Checked = false;
                rbSIIncluyeIGV.Enabled = true; rbNOIcluyeIGV.Enabled = true;
                dgvDetalleCompra.Enabled = true;
                cmbTipoComprobante.SelectedIndex = -1;
                if (formSerie != null)
                {
                    formSerie.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Resets the line editor. lblCodigoProducto goes back to empty, which is the value
        /// ValidaDetalle compares against the grid.
        /// </summary>
        public void LimpiarDetalleDeProducto()
        {
            txtProducto.Text = "";txtCantidad.Text = "0";txtCostoUnid.Text = "0";txtImporte.Text = "0"; txtPrecioVenta.Text = "0";
            lblCodigoProducto.Text = ""; lblNroFila.Text = ""; lblCodiProdTempo.Text = "0"; txtDescuentoProd.Text = "0";
            btnCancelarUpdate.Visible = false;
            // The data source is removed first because WinForms does not allow Items.Clear on a
            // bound combo.
            cmbUnidad.DataSource = null;
            cmbUnidad.Items.Clear();
            cmbUnidad.Enabled = true;
        }
      /// <summary>
      /// Leaves only Registrar and Cancelar active, so the user cannot start another purchase or
      /// search while this one is being entered.
      /// </summary>
      public  void HabilitarNuevo()
        {
            try
            {
                cmbTipoMoneda.SelectedIndex = 0;
                gbDatosComprobante.Enabled = true;               
                gbProvedor.Enabled = true;
                tcTransporte.Enabled = true;
                btnNuevo.Enabled = false;
                btnBuscar.Enabled = false;
                btnRegistrar.Enabled = true;
                btnCancelar.Enabled = true;
                btnActualizar.Enabled = false;
                cmbTipoComprobante.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       /// <summary>
       /// Locks the header groups and the detail grid, and clears the grid selection.
       /// </summary>
       public void DesabilitarGrupos()
        {
            gbDatosComprobante.Enabled = false;
            gbProvedor.Enabled = false;
            tcTransporte.Enabled = false;
            dgvDetalleCompra.ClearSelection();
            dgvDetalleCompra.Enabled = false;
        }
        /// <summary>
        /// Asks only when neither radio button is checked. The answer picks the branch
        /// ObtenerCostos uses and the price scaling in ActualizarAlmacen.
        /// </summary>
        private void ValidarRadionButonParaIGV()
        {
            if (!rbSIIncluyeIGV.Checked && !rbNOIcluyeIGV.Checked)
            {
                if (MessageBox.Show("¿ :-: LOS PRECIOS INCLUYEN IGV :-: ?", "INCLUIR IGV A PRECIOS",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    rbSIIncluyeIGV.Checked = true;
                    cmbFiltrarCategoria.Focus();
                }
                else
                {
                    rbNOIcluyeIGV.Checked = true;
                    cmbFiltrarCategoria.Focus();
                }
            }
        }
        /// <summary>
        /// Asks the unit layer for the cost of the given unit id under the "COMPRA" kind.
        /// </summary>
        private double ObtenerCostoCompraXunidad(int idUnid)
        {
            return laUnidadBL.ObtenerCostoXunidad(idUnid,"COMPRA");
        }
        /// <summary>
        /// Takes the product from the current row of the product list. When the product has units,
        /// its units are loaded into the unit combo. When it has none, the user can open
        /// frmProductoFinal, prefilled for this product, to create them.
        /// </summary>
        private void PasadarDatos(int nroFila)
        {
            try
            {
                if (dgvListaUnidades.Rows.Count > 0)
                {
                    #region
                    LimpiarDetalleDeProducto();
                    int fila = dgvListaProductos.CurrentRow.Index;
                    // This code is what ValidaDetalle and ValidadCantidad read back from the
                    // label.
                    lblCodigoProducto.Text = Convert.ToString(dgvListaProductos["Codigo", fila].Value);
                    txtProducto.Text = Convert.ToString(dgvListaProductos["Descripcion", fila].Value);
                    txtCantidad.Text = "1";
                    #endregion
                    cmbUnidad.DataSource = null;
                    DataTable dt = new DataTable();
                    dt.Columns.Add("U");
                    dt.Columns.Add("E");
                    foreach (DataGridViewRow row in dgvListaUnidades.Rows)
                    {
                        DataRow rows = dt.NewRow();
                        // The unit grid's name column supplies the display text and its UnidID
                        // column the value, so the combo's value is the unit id. A null cell in
                        // either column throws and ends in the message box.
                        rows["U"] = row.Cells["Unidad"].Value.ToString();
                        rows["E"] = row.Cells["UnidID"].Value.ToString();
                        dt.Rows.Add(rows);
                    }
                    cmbUnidad.DataSource = dt;
                    cmbUnidad.DisplayMember = "U";
                    cmbUnidad.ValueMember = "E";
                    // No unit is preselected, so the user must choose one.
                    cmbUnidad.SelectedIndex = -1;
                    txtCantidad.Select();
                }
                else
                {
                    if (MessageBox.Show("NO SE HA REGISTRADO UNIDADES PARA EL " + txtnameAlmacen.Text +
                        "\n\n¿DESEA CREAR UNIDADES PARA ESTE PRODUCTO?", "CREAR UNIDADES",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("EL SISTEMA LE MOSTRARA LAS UNIDADES DE OTRO ALMACEN SI " +
                            "NO DESEA CAMBIAR NADA SOLO HACER CLIC EN CREAR UNIDADES." +
                            "\n\nDE LO CONTRARIO CREE NUEVAS O EDITE LAS QUE YA ESTAN",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #region
                        dgvListaProductos.Focus();
                        frmProductoFinal frm = new frmProductoFinal();
                        // The product form receives this form through ManipularDatos, which this
                        // class can fill as an Iproducto.
                        frm.ManipularDatos = this;
                        frm.lblidAlmacen.Text = this.lblIDAlmacen.Text;
                        frm.LlenarCombos(frm.cmbCategoria);
                        frm.dgvListaProductos.ClearSelection();
                        frm.dgvListaProductos.Enabled = false;
                        frm.generarCodigo();
                        frm.gbDatosUnid.Enabled = true;
                        frm.btnRegistrar.Enabled = false;
                        frm.btnUpdateProd.Enabled = false;
                        frm.btnNuevo.Enabled = false;                      
                        #endregion
                        // Name, category, brand and code are copied from the current product row
                        // so the new units attach to that product.
                        frm.txtNameProd.Text = Convert.ToString(dgvListaProductos["Producto", dgvListaProductos.CurrentRow.Index].Value);
                        frm.cmbCategoria.SelectedValue = Convert.ToInt32(dgvListaProductos["SubLineaID", dgvListaProductos.CurrentRow.Index].Value);
                        frm.cmbMarcaProd.SelectedValue = Convert.ToInt32(dgvListaProductos["MarcaID", dgvListaProductos.CurrentRow.Index].Value);
                        frm.lblProdID.Text = Convert.ToString(dgvListaProductos["Codigo", dgvListaProductos.CurrentRow.Index].Value);
                        frm.ListarUnidadesXproducto(Convert.ToInt32(dgvListaProductos["Codigo", dgvListaProductos.CurrentRow.Index].Value),1,"N");
                        frm.btnCrearUnidades.Visible = true;
                        cmbFiltrarCategoria.Focus();
                        frm.cmbUnidad.Select();
                        // The dialog blocks until it is closed and is disposed right after, so the
                        // unit grid is not refreshed here.
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter on the product list is taken before the grid moves to the next row. The key is
        /// consumed (true is returned) and the row is loaded. All other keys, and Enter elsewhere,
        /// go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (dgvListaProductos.Focused)
            {
                if (keyData == Keys.Enter && dgvListaProductos.CurrentRow != null)
                {
                    int FilaDGVListaProd = dgvListaProductos.CurrentRow.Index;
                    PasadarDatos(FilaDGVListaProd);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //Calcula Importe SubTotal,Impuesto,Total
        public void ObtenerCostos()
        {
            try
            {
                // With IGV included, total = sum − discount and subtotal = total / (1 + IGV/100);
                // a sum of 118 with IGV 18 gives subtotal 100, IGV 18 and total 118. Without IGV,
                // subtotal = sum − discount and total = subtotal × 1.18; a sum of 100 with a
                // discount of 10 gives 90, 16.2 and 106.2. If neither radio button is checked,
                // only txtImporteTotal changes. The F format writes two decimals in the current
                // culture.
                MontoTotal = 0;
                double total = 0;
                
                for (int dvgFila = 0; dvgFila <= dgvDetalleCompra.Rows.Count - 1; dvgFila++)
                {
                    MontoTotal += Convert.ToDouble(dgvDetalleCompra["CostoTotal",dvgFila].Value);
                }
                txtImporteTotal.Text = string.Format("{0:F}", MontoTotal);
                
                if (rbSIIncluyeIGV.Checked)
                {
                    total = MontoTotal - Convert.ToDouble(txtDescuentoDoc.Text);
                    SubTotal = total / ((Convert.ToDouble(lblImpuesto.Text) / 100) + 1);
                    Impuesto = total - SubTotal;
                    txtSubTotal.Text = string.Format("{0:F}", SubTotal);
                    txtIGV.Text = string.Format("{0:F}", Impuesto);
                    txtTotal.Text = string.Format("{0:F}", total);
                }
                if (rbNOIcluyeIGV.Checked)
                {
                    SubTotal = MontoTotal - Convert.ToDouble(txtDescuentoDoc.Text);
                    total = SubTotal * ((Convert.ToDouble(lblImpuesto.Text) / 100) + 1);
                    Impuesto = total - SubTotal;
                    txtSubTotal.Text = string.Format("{0:F}", SubTotal);
                    txtIGV.Text = string.Format("{0:F}", Impuesto);
                    txtTotal.Text = string.Format("{0:F}", total);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns 1 as soon as the product in lblCodigoProducto already appears in a grid row's
        /// CodProd, and 0 otherwise. The values are compared as strings, and an empty grid returns
        /// 0.
        /// </summary>
        private int ValidaDetalle()
        {
            int Cond = 0;
                for (int dvgFila = 0; dvgFila <= dgvDetalleCompra.Rows.Count - 1; dvgFila++)
                {
                    if (lblCodigoProducto.Text == Convert.ToString(dgvDetalleCompra["CodProd", dvgFila].Value))
                    {
                        Cond = 1; break;
                    }
                }
            return Cond;
        }
    
    #endregion
    }
}
