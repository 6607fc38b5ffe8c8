using System;
using System.Windows.Forms;

namespace JalroZo
{
    partial class frmCompras
    {
        #region Métodos generados por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbDatosComprobante = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTipoComprobante = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSerieComprob = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNroGuiaR = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbTipoMoneda = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTCambioComprob = new System.Windows.Forms.TextBox();
            this.gbIncluyeIGV = new System.Windows.Forms.GroupBox();
            this.rbSIIncluyeIGV = new System.Windows.Forms.RadioButton();
            this.rbNOIcluyeIGV = new System.Windows.Forms.RadioButton();
            this.lblTempoMoney = new System.Windows.Forms.Label();
            this.lblFechaActual = new System.Windows.Forms.Label();
            this.gbProvedor = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbListaProvedores = new System.Windows.Forms.ComboBox();
            this.btnAgregarProvedor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCiudad = new System.Windows.Forms.ComboBox();
            this.lblIDProvedor = new System.Windows.Forms.Label();
            this.tcTransporte = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTransportista = new System.Windows.Forms.ComboBox();
            this.btnAgregarTransportista = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCostoTrans = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbTipoDocFlete = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpFecFlete = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNroDocFlete = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtnameAlmacen = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEstadoPago = new System.Windows.Forms.TextBox();
            this.lblIDAlmacen = new System.Windows.Forms.Label();
            this.lblRegCompraID = new System.Windows.Forms.Label();
            this.lblUpdateCampos = new System.Windows.Forms.Label();
            this.lblEstadoPagoActual = new System.Windows.Forms.Label();
            this.lblTotalCompra = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRegistrar = new System.Windows.Forms.Button();
            this.btnActualizar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.gbListaProductos = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbFiltrarCategoria = new System.Windows.Forms.ComboBox();
            this.cbNoFiltrarCat = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtFiltroProd = new System.Windows.Forms.TextBox();
            this.btnRegProducto = new System.Windows.Forms.Button();
            this.dgvListaProductos = new System.Windows.Forms.DataGridView();
            this.dgvListaUnidades = new System.Windows.Forms.DataGridView();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.cbMostrarListaSeries = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUnidad = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCostoUnid = new System.Windows.Forms.Label();
            this.txtCostoUnid = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblImporte = new System.Windows.Forms.Label();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblPventa = new System.Windows.Forms.Label();
            this.txtPrecioVenta = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDescuentoProd = new System.Windows.Forms.TextBox();
            this.btnCancelarUpdate = new System.Windows.Forms.Button();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.lblValueUnid = new System.Windows.Forms.Label();
            this.lblNroFila = new System.Windows.Forms.Label();
            this.lblCodiProdTempo = new System.Windows.Forms.Label();
            this.gbDetalleProducto = new System.Windows.Forms.GroupBox();
            this.dgvDetalleCompra = new System.Windows.Forms.DataGridView();
            this.dgvElementsDelete = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.txtImporteTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescuentoDoc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIGV = new System.Windows.Forms.TextBox();
            this.lblMsj = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblImpuesto = new System.Windows.Forms.Label();
            this.lblSimbolo = new System.Windows.Forms.Label();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistorialAlmacenID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Identificador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eliminar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.UpdateStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idUnid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDatoAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abrev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Equivalencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUnid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentUnid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentUnidDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostoCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.filtrador = new System.Windows.Forms.BindingSource(this.components);
            this.gbDatosComprobante.SuspendLayout();
            this.gbIncluyeIGV.SuspendLayout();
            this.gbProvedor.SuspendLayout();
            this.tcTransporte.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbListaProductos.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gbDetalleProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElementsDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDatosComprobante
            // 
            this.gbDatosComprobante.Controls.Add(this.label3);
            this.gbDatosComprobante.Controls.Add(this.cmbTipoComprobante);
            this.gbDatosComprobante.Controls.Add(this.label4);
            this.gbDatosComprobante.Controls.Add(this.txtSerieComprob);
            this.gbDatosComprobante.Controls.Add(this.label5);
            this.gbDatosComprobante.Controls.Add(this.txtNroGuiaR);
            this.gbDatosComprobante.Controls.Add(this.label23);
            this.gbDatosComprobante.Controls.Add(this.dtpFecha);
            this.gbDatosComprobante.Controls.Add(this.label22);
            this.gbDatosComprobante.Controls.Add(this.cmbTipoMoneda);
            this.gbDatosComprobante.Controls.Add(this.label10);
            this.gbDatosComprobante.Controls.Add(this.txtTCambioComprob);
            this.gbDatosComprobante.Controls.Add(this.gbIncluyeIGV);
            this.gbDatosComprobante.Controls.Add(this.lblTempoMoney);
            this.gbDatosComprobante.Controls.Add(this.lblFechaActual);
            this.gbDatosComprobante.Enabled = false;
            this.gbDatosComprobante.Location = new System.Drawing.Point(6, 4);
            this.gbDatosComprobante.Name = "gbDatosComprobante";
            this.gbDatosComprobante.Size = new System.Drawing.Size(430, 100);
            this.gbDatosComprobante.TabIndex = 0;
            this.gbDatosComprobante.TabStop = false;
            this.gbDatosComprobante.Text = "DATOS DEL COMPROBANTE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "TIPO COMPROB.";
            // 
            // cmbTipoComprobante
            // 
            this.cmbTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComprobante.FormattingEnabled = true;
            this.cmbTipoComprobante.Items.AddRange(new object[] {
            "FACTURA",
            "BOLETA"});
            this.cmbTipoComprobante.Location = new System.Drawing.Point(90, 18);
            this.cmbTipoComprobante.Name = "cmbTipoComprobante";
            this.cmbTipoComprobante.Size = new System.Drawing.Size(110, 21);
            this.cmbTipoComprobante.TabIndex = 2;
            this.cmbTipoComprobante.Enter += new System.EventHandler(this.cmbTipoComprobante_Enter);
            this.cmbTipoComprobante.Leave += new System.EventHandler(this.cmbTipoComprobante_Leave);
            this.cmbTipoComprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoComprobante_KeyDown);
            this.cmbTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cmbTipoComprobante_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "NRO. COMPROB.";
            // 
            // txtSerieComprob
            // 
            this.txtSerieComprob.Location = new System.Drawing.Point(300, 18);
            this.txtSerieComprob.Name = "txtSerieComprob";
            this.txtSerieComprob.Size = new System.Drawing.Size(120, 20);
            this.txtSerieComprob.TabIndex = 4;
            this.txtSerieComprob.Enter += new System.EventHandler(this.txtSerieComprob_Enter);
            this.txtSerieComprob.Leave += new System.EventHandler(this.txtSerieComprob_Leave);
            this.txtSerieComprob.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerieComprob_KeyPress);
            this.txtSerieComprob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMascara_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "GUIA REMISION";
            // 
            // txtNroGuiaR
            // 
            this.txtNroGuiaR.Location = new System.Drawing.Point(90, 44);
            this.txtNroGuiaR.Name = "txtNroGuiaR";
            this.txtNroGuiaR.Size = new System.Drawing.Size(110, 20);
            this.txtNroGuiaR.TabIndex = 6;
            this.txtNroGuiaR.Enter += new System.EventHandler(this.txtNroGuiaR_Enter);
            this.txtNroGuiaR.Leave += new System.EventHandler(this.txtNroGuiaR_Leave);
            this.txtNroGuiaR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNroGuiaR_KeyPress);
            this.txtNroGuiaR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMascara_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(210, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 13);
            this.label23.TabIndex = 7;
            this.label23.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(300, 44);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(120, 20);
            this.dtpFecha.TabIndex = 8;
            this.dtpFecha.ValueChanged += new System.EventHandler(this.dtpFecha_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 73);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "MONEDA";
            // 
            // cmbTipoMoneda
            // 
            this.cmbTipoMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoMoneda.FormattingEnabled = true;
            this.cmbTipoMoneda.Items.AddRange(new object[] {
            "SOLES",
            "DOLARES"});
            this.cmbTipoMoneda.Location = new System.Drawing.Point(90, 70);
            this.cmbTipoMoneda.Name = "cmbTipoMoneda";
            this.cmbTipoMoneda.Size = new System.Drawing.Size(110, 21);
            this.cmbTipoMoneda.TabIndex = 10;
            this.cmbTipoMoneda.Enter += new System.EventHandler(this.cmbTipoMoneda_Enter);
            this.cmbTipoMoneda.Leave += new System.EventHandler(this.cmbTipoMoneda_Leave);
            this.cmbTipoMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoMoneda_KeyDown);
            this.cmbTipoMoneda.SelectedIndexChanged += new System.EventHandler(this.cmbTipoMoneda_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(210, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "T. CAMBIO";
            // 
            // txtTCambioComprob
            // 
            this.txtTCambioComprob.ReadOnly = true;
            this.txtTCambioComprob.Location = new System.Drawing.Point(300, 70);
            this.txtTCambioComprob.Name = "txtTCambioComprob";
            this.txtTCambioComprob.Size = new System.Drawing.Size(45, 20);
            this.txtTCambioComprob.TabIndex = 12;
            this.txtTCambioComprob.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTCambioComprob_KeyPress);
            this.txtTCambioComprob.Leave += new System.EventHandler(this.txtTCambioComprob_Leave);
            // 
            // gbIncluyeIGV
            // 
            this.gbIncluyeIGV.Controls.Add(this.rbSIIncluyeIGV);
            this.gbIncluyeIGV.Controls.Add(this.rbNOIcluyeIGV);
            this.gbIncluyeIGV.Location = new System.Drawing.Point(348, 56);
            this.gbIncluyeIGV.Name = "gbIncluyeIGV";
            this.gbIncluyeIGV.Size = new System.Drawing.Size(78, 42);
            this.gbIncluyeIGV.TabIndex = 13;
            this.gbIncluyeIGV.TabStop = false;
            this.gbIncluyeIGV.Text = "¿IGV?";
            // 
            // rbSIIncluyeIGV
            // 
            this.rbSIIncluyeIGV.AutoSize = true;
            this.rbSIIncluyeIGV.Location = new System.Drawing.Point(4, 18);
            this.rbSIIncluyeIGV.Name = "rbSIIncluyeIGV";
            this.rbSIIncluyeIGV.Size = new System.Drawing.Size(36, 17);
            this.rbSIIncluyeIGV.TabIndex = 14;
            this.rbSIIncluyeIGV.Text = "SI";
            this.rbSIIncluyeIGV.CheckedChanged += new System.EventHandler(this.rbSIIncluyeIGV_CheckedChanged);
            // 
            // rbNOIcluyeIGV
            // 
            this.rbNOIcluyeIGV.AutoSize = true;
            this.rbNOIcluyeIGV.Location = new System.Drawing.Point(40, 18);
            this.rbNOIcluyeIGV.Name = "rbNOIcluyeIGV";
            this.rbNOIcluyeIGV.Size = new System.Drawing.Size(36, 17);
            this.rbNOIcluyeIGV.TabIndex = 15;
            this.rbNOIcluyeIGV.Text = "NO";
            this.rbNOIcluyeIGV.CheckedChanged += new System.EventHandler(this.rbNOIcluyeIGV_CheckedChanged);
            // 
            // lblTempoMoney
            // 
            this.lblTempoMoney.Visible = false;
            this.lblTempoMoney.Location = new System.Drawing.Point(6, 90);
            this.lblTempoMoney.Name = "lblTempoMoney";
            this.lblTempoMoney.Size = new System.Drawing.Size(10, 13);
            this.lblTempoMoney.TabIndex = 16;
            this.lblTempoMoney.Text = "";
            // 
            // lblFechaActual
            // 
            this.lblFechaActual.Visible = false;
            this.lblFechaActual.Location = new System.Drawing.Point(20, 90);
            this.lblFechaActual.Name = "lblFechaActual";
            this.lblFechaActual.Size = new System.Drawing.Size(10, 13);
            this.lblFechaActual.TabIndex = 17;
            this.lblFechaActual.Text = "0";
            // 
            // gbProvedor
            // 
            this.gbProvedor.Controls.Add(this.label2);
            this.gbProvedor.Controls.Add(this.cmbListaProvedores);
            this.gbProvedor.Controls.Add(this.btnAgregarProvedor);
            this.gbProvedor.Controls.Add(this.label6);
            this.gbProvedor.Controls.Add(this.cmbCiudad);
            this.gbProvedor.Controls.Add(this.lblIDProvedor);
            this.gbProvedor.Enabled = false;
            this.gbProvedor.Location = new System.Drawing.Point(6, 106);
            this.gbProvedor.Name = "gbProvedor";
            this.gbProvedor.Size = new System.Drawing.Size(430, 72);
            this.gbProvedor.TabIndex = 18;
            this.gbProvedor.TabStop = false;
            this.gbProvedor.Text = "PROVEEDOR";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "PROVEEDOR";
            // 
            // cmbListaProvedores
            // 
            this.cmbListaProvedores.FormattingEnabled = true;
            this.cmbListaProvedores.Location = new System.Drawing.Point(90, 18);
            this.cmbListaProvedores.Name = "cmbListaProvedores";
            this.cmbListaProvedores.Size = new System.Drawing.Size(290, 21);
            this.cmbListaProvedores.TabIndex = 20;
            this.cmbListaProvedores.Enter += new System.EventHandler(this.cmbListaProvedores_Enter);
            this.cmbListaProvedores.Leave += new System.EventHandler(this.cmbListaProvedores_Leave);
            this.cmbListaProvedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbListaProvedores_KeyDown);
            // 
            // btnAgregarProvedor
            // 
            this.btnAgregarProvedor.UseVisualStyleBackColor = true;
            this.btnAgregarProvedor.Location = new System.Drawing.Point(385, 17);
            this.btnAgregarProvedor.Name = "btnAgregarProvedor";
            this.btnAgregarProvedor.Size = new System.Drawing.Size(30, 23);
            this.btnAgregarProvedor.TabIndex = 21;
            this.btnAgregarProvedor.Text = "+";
            this.btnAgregarProvedor.Click += new System.EventHandler(this.btnAgregarProvedor_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "CIUDAD";
            // 
            // cmbCiudad
            // 
            this.cmbCiudad.FormattingEnabled = true;
            this.cmbCiudad.Items.AddRange(new object[] {
            "LIMA",
            "AREQUIPA",
            "TRUJILLO",
            "CHICLAYO",
            "PIURA",
            "CUSCO"});
            this.cmbCiudad.Location = new System.Drawing.Point(90, 44);
            this.cmbCiudad.Name = "cmbCiudad";
            this.cmbCiudad.Size = new System.Drawing.Size(150, 21);
            this.cmbCiudad.TabIndex = 23;
            this.cmbCiudad.Enter += new System.EventHandler(this.cmbCiudad_Enter);
            this.cmbCiudad.Leave += new System.EventHandler(this.cmbCiudad_Leave);
            this.cmbCiudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCiudad_KeyDown);
            // 
            // lblIDProvedor
            // 
            this.lblIDProvedor.Visible = false;
            this.lblIDProvedor.Location = new System.Drawing.Point(250, 47);
            this.lblIDProvedor.Name = "lblIDProvedor";
            this.lblIDProvedor.Size = new System.Drawing.Size(10, 13);
            this.lblIDProvedor.TabIndex = 24;
            this.lblIDProvedor.Text = "";
            // 
            // tcTransporte
            // 
            this.tcTransporte.Controls.Add(this.tabPage1);
            this.tcTransporte.Controls.Add(this.tabPage2);
            this.tcTransporte.Enabled = false;
            this.tcTransporte.SelectedIndex = 0;
            this.tcTransporte.Location = new System.Drawing.Point(442, 4);
            this.tcTransporte.Name = "tcTransporte";
            this.tcTransporte.Size = new System.Drawing.Size(290, 100);
            this.tcTransporte.TabIndex = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.cmbTransportista);
            this.tabPage1.Controls.Add(this.btnAgregarTransportista);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtCostoTrans);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(282, 74);
            this.tabPage1.TabIndex = 26;
            this.tabPage1.Text = "TRANSPORTE";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "TRANSPORTISTA";
            // 
            // cmbTransportista
            // 
            this.cmbTransportista.FormattingEnabled = true;
            this.cmbTransportista.Location = new System.Drawing.Point(6, 22);
            this.cmbTransportista.Name = "cmbTransportista";
            this.cmbTransportista.Size = new System.Drawing.Size(230, 21);
            this.cmbTransportista.TabIndex = 28;
            this.cmbTransportista.Enter += new System.EventHandler(this.cmbTransportista_Enter);
            this.cmbTransportista.Leave += new System.EventHandler(this.cmbTransportista_Leave);
            this.cmbTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTransportista_KeyDown);
            // 
            // btnAgregarTransportista
            // 
            this.btnAgregarTransportista.UseVisualStyleBackColor = true;
            this.btnAgregarTransportista.Location = new System.Drawing.Point(240, 21);
            this.btnAgregarTransportista.Name = "btnAgregarTransportista";
            this.btnAgregarTransportista.Size = new System.Drawing.Size(30, 23);
            this.btnAgregarTransportista.TabIndex = 29;
            this.btnAgregarTransportista.Text = "+";
            this.btnAgregarTransportista.Click += new System.EventHandler(this.btnAgregarTransportista_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "COSTO FLETE";
            // 
            // txtCostoTrans
            // 
            this.txtCostoTrans.Location = new System.Drawing.Point(100, 49);
            this.txtCostoTrans.Name = "txtCostoTrans";
            this.txtCostoTrans.Size = new System.Drawing.Size(80, 20);
            this.txtCostoTrans.TabIndex = 31;
            this.txtCostoTrans.Text = "0";
            this.txtCostoTrans.Enter += new System.EventHandler(this.txtCostoTrans_Enter);
            this.txtCostoTrans.Leave += new System.EventHandler(this.txtCostoTrans_Leave);
            this.txtCostoTrans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoTrans_KeyPress);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.cmbTipoDocFlete);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtNroDocFlete);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(282, 74);
            this.tabPage2.TabIndex = 32;
            this.tabPage2.Text = "DOC. FLETE";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 13);
            this.label26.TabIndex = 33;
            this.label26.Text = "TIPO DOC.";
            // 
            // cmbTipoDocFlete
            // 
            this.cmbTipoDocFlete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocFlete.FormattingEnabled = true;
            this.cmbTipoDocFlete.Items.AddRange(new object[] {
            "FACTURA",
            "BOLETA"});
            this.cmbTipoDocFlete.Location = new System.Drawing.Point(80, 5);
            this.cmbTipoDocFlete.Name = "cmbTipoDocFlete";
            this.cmbTipoDocFlete.Size = new System.Drawing.Size(120, 21);
            this.cmbTipoDocFlete.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(740, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 13);
            this.label21.TabIndex = 35;
            this.label21.Text = "FEC. FLETE";
            // 
            // dtpFecFlete
            // 
            this.dtpFecFlete.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecFlete.Location = new System.Drawing.Point(830, 59);
            this.dtpFecFlete.Name = "dtpFecFlete";
            this.dtpFecFlete.Size = new System.Drawing.Size(100, 20);
            this.dtpFecFlete.TabIndex = 36;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "NRO. DOC.";
            // 
            // txtNroDocFlete
            // 
            this.txtNroDocFlete.Location = new System.Drawing.Point(80, 33);
            this.txtNroDocFlete.Name = "txtNroDocFlete";
            this.txtNroDocFlete.Size = new System.Drawing.Size(120, 20);
            this.txtNroDocFlete.TabIndex = 38;
            this.txtNroDocFlete.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNroDocFlete_KeyPress);
            this.txtNroDocFlete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMascara_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(740, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "ALMACEN";
            // 
            // txtnameAlmacen
            // 
            this.txtnameAlmacen.ReadOnly = true;
            this.txtnameAlmacen.Location = new System.Drawing.Point(830, 7);
            this.txtnameAlmacen.Name = "txtnameAlmacen";
            this.txtnameAlmacen.Size = new System.Drawing.Size(200, 20);
            this.txtnameAlmacen.TabIndex = 40;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(740, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 41;
            this.label17.Text = "ESTADO PAGO";
            // 
            // txtEstadoPago
            // 
            this.txtEstadoPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstadoPago.Location = new System.Drawing.Point(830, 33);
            this.txtEstadoPago.Name = "txtEstadoPago";
            this.txtEstadoPago.Size = new System.Drawing.Size(100, 20);
            this.txtEstadoPago.TabIndex = 42;
            // 
            // lblIDAlmacen
            // 
            this.lblIDAlmacen.Visible = false;
            this.lblIDAlmacen.Location = new System.Drawing.Point(940, 36);
            this.lblIDAlmacen.Name = "lblIDAlmacen";
            this.lblIDAlmacen.Size = new System.Drawing.Size(10, 13);
            this.lblIDAlmacen.TabIndex = 43;
            this.lblIDAlmacen.Text = "0";
            // 
            // lblRegCompraID
            // 
            this.lblRegCompraID.Visible = false;
            this.lblRegCompraID.Location = new System.Drawing.Point(955, 36);
            this.lblRegCompraID.Name = "lblRegCompraID";
            this.lblRegCompraID.Size = new System.Drawing.Size(10, 13);
            this.lblRegCompraID.TabIndex = 44;
            this.lblRegCompraID.Text = "";
            // 
            // lblUpdateCampos
            // 
            this.lblUpdateCampos.Visible = false;
            this.lblUpdateCampos.Location = new System.Drawing.Point(970, 36);
            this.lblUpdateCampos.Name = "lblUpdateCampos";
            this.lblUpdateCampos.Size = new System.Drawing.Size(10, 13);
            this.lblUpdateCampos.TabIndex = 45;
            this.lblUpdateCampos.Text = "";
            // 
            // lblEstadoPagoActual
            // 
            this.lblEstadoPagoActual.Visible = false;
            this.lblEstadoPagoActual.Location = new System.Drawing.Point(985, 36);
            this.lblEstadoPagoActual.Name = "lblEstadoPagoActual";
            this.lblEstadoPagoActual.Size = new System.Drawing.Size(10, 13);
            this.lblEstadoPagoActual.TabIndex = 46;
            this.lblEstadoPagoActual.Text = "0";
            // 
            // lblTotalCompra
            // 
            this.lblTotalCompra.Visible = false;
            this.lblTotalCompra.Location = new System.Drawing.Point(1000, 36);
            this.lblTotalCompra.Name = "lblTotalCompra";
            this.lblTotalCompra.Size = new System.Drawing.Size(10, 13);
            this.lblTotalCompra.TabIndex = 47;
            this.lblTotalCompra.Text = "0";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMensaje.Visible = false;
            this.lblMensaje.Location = new System.Drawing.Point(740, 86);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(200, 16);
            this.lblMensaje.TabIndex = 48;
            this.lblMensaje.Text = "PROCESANDO ESPERE...";
            // 
            // btnNuevo
            // 
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Location = new System.Drawing.Point(1048, 4);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(85, 40);
            this.btnNuevo.TabIndex = 49;
            this.btnNuevo.Text = "Nuevo\r\n(F2)";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Location = new System.Drawing.Point(1048, 48);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 40);
            this.btnBuscar.TabIndex = 50;
            this.btnBuscar.Text = "Buscar\r\n(F3)";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Enabled = false;
            this.btnRegistrar.UseVisualStyleBackColor = true;
            this.btnRegistrar.Location = new System.Drawing.Point(1048, 92);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(85, 40);
            this.btnRegistrar.TabIndex = 51;
            this.btnRegistrar.Text = "Registrar\r\n(F4)";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // btnActualizar
            // 
            this.btnActualizar.Enabled = false;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Location = new System.Drawing.Point(1048, 136);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(85, 40);
            this.btnActualizar.TabIndex = 52;
            this.btnActualizar.Text = "Actualizar\r\n(F5)";
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Enabled = false;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Location = new System.Drawing.Point(1048, 180);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(85, 40);
            this.btnEliminar.TabIndex = 53;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Enabled = false;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Location = new System.Drawing.Point(1048, 224);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 40);
            this.btnCancelar.TabIndex = 54;
            this.btnCancelar.Text = "Cancelar\r\n(F6)";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Enabled = false;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Location = new System.Drawing.Point(1048, 268);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(85, 40);
            this.btnImprimir.TabIndex = 55;
            this.btnImprimir.Text = "Imprimir";
            // 
            // gbListaProductos
            // 
            this.gbListaProductos.Controls.Add(this.label29);
            this.gbListaProductos.Controls.Add(this.cmbFiltrarCategoria);
            this.gbListaProductos.Controls.Add(this.cbNoFiltrarCat);
            this.gbListaProductos.Controls.Add(this.label31);
            this.gbListaProductos.Controls.Add(this.txtFiltroProd);
            this.gbListaProductos.Controls.Add(this.btnRegProducto);
            this.gbListaProductos.Controls.Add(this.dgvListaProductos);
            this.gbListaProductos.Controls.Add(this.dgvListaUnidades);
            this.gbListaProductos.Location = new System.Drawing.Point(6, 180);
            this.gbListaProductos.Name = "gbListaProductos";
            this.gbListaProductos.Size = new System.Drawing.Size(430, 300);
            this.gbListaProductos.TabIndex = 56;
            this.gbListaProductos.TabStop = false;
            this.gbListaProductos.Text = "LISTA DE PRODUCTOS";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 57;
            this.label29.Text = "CATEGORIA";
            // 
            // cmbFiltrarCategoria
            // 
            this.cmbFiltrarCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltrarCategoria.FormattingEnabled = true;
            this.cmbFiltrarCategoria.Location = new System.Drawing.Point(80, 18);
            this.cmbFiltrarCategoria.Name = "cmbFiltrarCategoria";
            this.cmbFiltrarCategoria.Size = new System.Drawing.Size(160, 21);
            this.cmbFiltrarCategoria.TabIndex = 58;
            this.cmbFiltrarCategoria.Enter += new System.EventHandler(this.cmbFiltrarCategoria_Enter);
            this.cmbFiltrarCategoria.Leave += new System.EventHandler(this.cmbFiltrarCategoria_Leave);
            this.cmbFiltrarCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFiltrarCategoria_KeyDown);
            // 
            // cbNoFiltrarCat
            // 
            this.cbNoFiltrarCat.AutoSize = true;
            this.cbNoFiltrarCat.Location = new System.Drawing.Point(248, 20);
            this.cbNoFiltrarCat.Name = "cbNoFiltrarCat";
            this.cbNoFiltrarCat.Size = new System.Drawing.Size(175, 17);
            this.cbNoFiltrarCat.TabIndex = 59;
            this.cbNoFiltrarCat.Text = "NO FILTRAR X CATEGORIA";
            this.cbNoFiltrarCat.CheckedChanged += new System.EventHandler(this.cbNoFiltrarCat_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(50, 13);
            this.label31.TabIndex = 60;
            this.label31.Text = "BUSCAR";
            // 
            // txtFiltroProd
            // 
            this.txtFiltroProd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltroProd.Location = new System.Drawing.Point(80, 44);
            this.txtFiltroProd.Name = "txtFiltroProd";
            this.txtFiltroProd.Size = new System.Drawing.Size(250, 20);
            this.txtFiltroProd.TabIndex = 61;
            this.txtFiltroProd.TextChanged += new System.EventHandler(this.txtFiltroProd_TextChanged);
            this.txtFiltroProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltroProd_KeyPress);
            this.txtFiltroProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltroProd_KeyDown);
            this.txtFiltroProd.Enter += new System.EventHandler(this.txtFiltroProd_Enter);
            // 
            // btnRegProducto
            // 
            this.btnRegProducto.UseVisualStyleBackColor = true;
            this.btnRegProducto.Location = new System.Drawing.Point(335, 42);
            this.btnRegProducto.Name = "btnRegProducto";
            this.btnRegProducto.Size = new System.Drawing.Size(85, 23);
            this.btnRegProducto.TabIndex = 62;
            this.btnRegProducto.Text = "NUEVO PROD.";
            this.btnRegProducto.Click += new System.EventHandler(this.btnRegProducto_Click);
            // 
            // dgvListaProductos
            // 
            this.dgvListaProductos.AllowUserToAddRows = false;
            this.dgvListaProductos.AllowUserToDeleteRows = false;
            this.dgvListaProductos.ReadOnly = true;
            this.dgvListaProductos.MultiSelect = false;
            this.dgvListaProductos.RowHeadersVisible = false;
            this.dgvListaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaProductos.Location = new System.Drawing.Point(6, 70);
            this.dgvListaProductos.Name = "dgvListaProductos";
            this.dgvListaProductos.Size = new System.Drawing.Size(418, 144);
            this.dgvListaProductos.TabIndex = 63;
            this.dgvListaProductos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProductos_CellEnter);
            this.dgvListaProductos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProductos_CellDoubleClick);
            // 
            // dgvListaUnidades
            // 
            this.dgvListaUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Unidad,
            this.Abrev,
            this.Equivalencia,
            this.Cunit,
            this.CUnid,
            this.CDesc,
            this.PorcentUnid,
            this.PorcentUnidDesc,
            this.CostoCompra,
            this.UnidID,
            this.ProdID,
            this.dataGridViewTextBoxColumn1});
            this.dgvListaUnidades.AllowUserToAddRows = false;
            this.dgvListaUnidades.AllowUserToDeleteRows = false;
            this.dgvListaUnidades.ReadOnly = true;
            this.dgvListaUnidades.MultiSelect = false;
            this.dgvListaUnidades.RowHeadersVisible = false;
            this.dgvListaUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaUnidades.Location = new System.Drawing.Point(6, 218);
            this.dgvListaUnidades.Name = "dgvListaUnidades";
            this.dgvListaUnidades.Size = new System.Drawing.Size(418, 76);
            this.dgvListaUnidades.TabIndex = 64;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.txtProducto);
            this.groupBox8.Controls.Add(this.cbMostrarListaSeries);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.txtCantidad);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.cmbUnidad);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.lblCostoUnid);
            this.groupBox8.Controls.Add(this.txtCostoUnid);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.lblImporte);
            this.groupBox8.Controls.Add(this.txtImporte);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.lblPventa);
            this.groupBox8.Controls.Add(this.txtPrecioVenta);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.txtDescuentoProd);
            this.groupBox8.Controls.Add(this.btnCancelarUpdate);
            this.groupBox8.Controls.Add(this.lblCodigoProducto);
            this.groupBox8.Controls.Add(this.lblValueUnid);
            this.groupBox8.Controls.Add(this.lblNroFila);
            this.groupBox8.Controls.Add(this.lblCodiProdTempo);
            this.groupBox8.Location = new System.Drawing.Point(442, 106);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(600, 100);
            this.groupBox8.TabIndex = 65;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "DETALLE DEL PRODUCTO";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 66;
            this.label24.Text = "PRODUCTO";
            // 
            // txtProducto
            // 
            this.txtProducto.ReadOnly = true;
            this.txtProducto.Location = new System.Drawing.Point(75, 18);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Size = new System.Drawing.Size(410, 20);
            this.txtProducto.TabIndex = 67;
            // 
            // cbMostrarListaSeries
            // 
            this.cbMostrarListaSeries.AutoSize = true;
            this.cbMostrarListaSeries.Location = new System.Drawing.Point(495, 20);
            this.cbMostrarListaSeries.Name = "cbMostrarListaSeries";
            this.cbMostrarListaSeries.Size = new System.Drawing.Size(90, 17);
            this.cbMostrarListaSeries.TabIndex = 68;
            this.cbMostrarListaSeries.Text = "VER SERIES";
            this.cbMostrarListaSeries.CheckedChanged += new System.EventHandler(this.cbMostrarListaSeries_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 69;
            this.label18.Text = "CANTIDAD";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(75, 44);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(55, 20);
            this.txtCantidad.TabIndex = 70;
            this.txtCantidad.Text = "0";
            this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
            this.txtCantidad.Leave += new System.EventHandler(this.txtCantidad_Leave);
            this.txtCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidad_KeyPress);
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "UNIDAD";
            // 
            // cmbUnidad
            // 
            this.cmbUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidad.FormattingEnabled = true;
            this.cmbUnidad.Location = new System.Drawing.Point(190, 44);
            this.cmbUnidad.Name = "cmbUnidad";
            this.cmbUnidad.Size = new System.Drawing.Size(110, 21);
            this.cmbUnidad.TabIndex = 72;
            this.cmbUnidad.Enter += new System.EventHandler(this.cmbUnidad_Enter);
            this.cmbUnidad.Leave += new System.EventHandler(this.cmbUnidad_Leave);
            this.cmbUnidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnidad_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 73;
            this.label19.Text = "COSTO UNIT.";
            // 
            // lblCostoUnid
            // 
            this.lblCostoUnid.AutoSize = true;
            this.lblCostoUnid.Location = new System.Drawing.Point(385, 47);
            this.lblCostoUnid.Name = "lblCostoUnid";
            this.lblCostoUnid.Size = new System.Drawing.Size(25, 13);
            this.lblCostoUnid.TabIndex = 74;
            this.lblCostoUnid.Text = "S/.";
            // 
            // txtCostoUnid
            // 
            this.txtCostoUnid.Location = new System.Drawing.Point(410, 44);
            this.txtCostoUnid.Name = "txtCostoUnid";
            this.txtCostoUnid.Size = new System.Drawing.Size(75, 20);
            this.txtCostoUnid.TabIndex = 75;
            this.txtCostoUnid.Text = "0";
            this.txtCostoUnid.Enter += new System.EventHandler(this.txtCostoUnid_Enter);
            this.txtCostoUnid.Leave += new System.EventHandler(this.txtCostoUnid_Leave);
            this.txtCostoUnid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoUnid_KeyPress);
            this.txtCostoUnid.TextChanged += new System.EventHandler(this.txtCostoUnid_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 76;
            this.label15.Text = "IMPORTE";
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(58, 73);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(25, 13);
            this.lblImporte.TabIndex = 77;
            this.lblImporte.Text = "S/.";
            // 
            // txtImporte
            // 
            this.txtImporte.Location = new System.Drawing.Point(80, 70);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(70, 20);
            this.txtImporte.TabIndex = 78;
            this.txtImporte.Text = "0";
            this.txtImporte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImporte_KeyPress);
            this.txtImporte.TextChanged += new System.EventHandler(this.txtImporte_TextChanged);
            this.txtImporte.Enter += new System.EventHandler(this.txtImporte_Enter);
            this.txtImporte.Leave += new System.EventHandler(this.txtImporte_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(160, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 79;
            this.label13.Text = "P. VENTA";
            // 
            // lblPventa
            // 
            this.lblPventa.AutoSize = true;
            this.lblPventa.Location = new System.Drawing.Point(215, 73);
            this.lblPventa.Name = "lblPventa";
            this.lblPventa.Size = new System.Drawing.Size(25, 13);
            this.lblPventa.TabIndex = 80;
            this.lblPventa.Text = "S/.";
            // 
            // txtPrecioVenta
            // 
            this.txtPrecioVenta.Location = new System.Drawing.Point(240, 70);
            this.txtPrecioVenta.Name = "txtPrecioVenta";
            this.txtPrecioVenta.Size = new System.Drawing.Size(65, 20);
            this.txtPrecioVenta.TabIndex = 81;
            this.txtPrecioVenta.Text = "0";
            this.txtPrecioVenta.Enter += new System.EventHandler(this.txtPrecioVenta_Enter);
            this.txtPrecioVenta.Leave += new System.EventHandler(this.txtPrecioVenta_Leave);
            this.txtPrecioVenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecioVenta_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(315, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 82;
            this.label20.Text = "DSCTO. MAX.";
            // 
            // txtDescuentoProd
            // 
            this.txtDescuentoProd.Location = new System.Drawing.Point(410, 70);
            this.txtDescuentoProd.Name = "txtDescuentoProd";
            this.txtDescuentoProd.Size = new System.Drawing.Size(75, 20);
            this.txtDescuentoProd.TabIndex = 83;
            this.txtDescuentoProd.Text = "0";
            this.txtDescuentoProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescuentoProd_KeyPress);
            this.txtDescuentoProd.Enter += new System.EventHandler(this.txtDescuentoProd_Enter);
            this.txtDescuentoProd.Leave += new System.EventHandler(this.txtDescuentoProd_Leave);
            // 
            // btnCancelarUpdate
            // 
            this.btnCancelarUpdate.UseVisualStyleBackColor = true;
            this.btnCancelarUpdate.Visible = false;
            this.btnCancelarUpdate.Location = new System.Drawing.Point(495, 68);
            this.btnCancelarUpdate.Name = "btnCancelarUpdate";
            this.btnCancelarUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarUpdate.TabIndex = 84;
            this.btnCancelarUpdate.Text = "CANCELAR";
            this.btnCancelarUpdate.Click += new System.EventHandler(this.btnCancelarUpdate_Click);
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Visible = false;
            this.lblCodigoProducto.Location = new System.Drawing.Point(495, 47);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(10, 13);
            this.lblCodigoProducto.TabIndex = 85;
            this.lblCodigoProducto.Text = "";
            // 
            // lblValueUnid
            // 
            this.lblValueUnid.Visible = false;
            this.lblValueUnid.Location = new System.Drawing.Point(510, 47);
            this.lblValueUnid.Name = "lblValueUnid";
            this.lblValueUnid.Size = new System.Drawing.Size(10, 13);
            this.lblValueUnid.TabIndex = 86;
            this.lblValueUnid.Text = "";
            // 
            // lblNroFila
            // 
            this.lblNroFila.Visible = false;
            this.lblNroFila.Location = new System.Drawing.Point(525, 47);
            this.lblNroFila.Name = "lblNroFila";
            this.lblNroFila.Size = new System.Drawing.Size(10, 13);
            this.lblNroFila.TabIndex = 87;
            this.lblNroFila.Text = "";
            // 
            // lblCodiProdTempo
            // 
            this.lblCodiProdTempo.Visible = false;
            this.lblCodiProdTempo.Location = new System.Drawing.Point(540, 47);
            this.lblCodiProdTempo.Name = "lblCodiProdTempo";
            this.lblCodiProdTempo.Size = new System.Drawing.Size(10, 13);
            this.lblCodiProdTempo.TabIndex = 88;
            this.lblCodiProdTempo.Text = "0";
            // 
            // gbDetalleProducto
            // 
            this.gbDetalleProducto.Controls.Add(this.dgvDetalleCompra);
            this.gbDetalleProducto.Controls.Add(this.dgvElementsDelete);
            this.gbDetalleProducto.Location = new System.Drawing.Point(442, 208);
            this.gbDetalleProducto.Name = "gbDetalleProducto";
            this.gbDetalleProducto.Size = new System.Drawing.Size(600, 230);
            this.gbDetalleProducto.TabIndex = 89;
            this.gbDetalleProducto.TabStop = false;
            this.gbDetalleProducto.Text = "DETALLE DE LA COMPRA";
            // 
            // dgvDetalleCompra
            // 
            this.dgvDetalleCompra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cantidad,
            this.NameUnidad,
            this.Producto,
            this.PrecUnit,
            this.CostoTotal,
            this.CodProd,
            this.PrecioVenta,
            this.DescMax,
            this.HistorialAlmacenID,
            this.Identificador,
            this.Eliminar,
            this.UpdateStock,
            this.UnidadID});
            this.dgvDetalleCompra.AllowUserToAddRows = false;
            this.dgvDetalleCompra.AllowUserToDeleteRows = false;
            this.dgvDetalleCompra.ReadOnly = true;
            this.dgvDetalleCompra.MultiSelect = false;
            this.dgvDetalleCompra.RowHeadersVisible = false;
            this.dgvDetalleCompra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalleCompra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalleCompra.Location = new System.Drawing.Point(6, 16);
            this.dgvDetalleCompra.Name = "dgvDetalleCompra";
            this.dgvDetalleCompra.Size = new System.Drawing.Size(588, 208);
            this.dgvDetalleCompra.TabIndex = 90;
            this.dgvDetalleCompra.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalleCompra_CellDoubleClick);
            this.dgvDetalleCompra.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalleCompra_CellContentClick);
            // 
            // dgvElementsDelete
            // 
            this.dgvElementsDelete.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HAID,
            this.ProductoID,
            this.CantDis,
            this.idUnid,
            this.idDatoAlmacen});
            this.dgvElementsDelete.AllowUserToAddRows = false;
            this.dgvElementsDelete.Visible = false;
            this.dgvElementsDelete.Location = new System.Drawing.Point(6, 180);
            this.dgvElementsDelete.Name = "dgvElementsDelete";
            this.dgvElementsDelete.Size = new System.Drawing.Size(300, 40);
            this.dgvElementsDelete.TabIndex = 91;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(442, 442);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 92;
            this.label8.Text = "IMPORTE";
            // 
            // txtImporteTotal
            // 
            this.txtImporteTotal.ReadOnly = true;
            this.txtImporteTotal.Location = new System.Drawing.Point(442, 458);
            this.txtImporteTotal.Name = "txtImporteTotal";
            this.txtImporteTotal.Size = new System.Drawing.Size(100, 20);
            this.txtImporteTotal.TabIndex = 93;
            this.txtImporteTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(560, 442);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 94;
            this.label9.Text = "DSCTO.";
            // 
            // txtDescuentoDoc
            // 
            this.txtDescuentoDoc.Location = new System.Drawing.Point(560, 458);
            this.txtDescuentoDoc.Name = "txtDescuentoDoc";
            this.txtDescuentoDoc.Size = new System.Drawing.Size(100, 20);
            this.txtDescuentoDoc.TabIndex = 95;
            this.txtDescuentoDoc.Text = "0";
            this.txtDescuentoDoc.Enter += new System.EventHandler(this.txtDescuentoDoc_Enter);
            this.txtDescuentoDoc.Leave += new System.EventHandler(this.txtDescuentoDoc_Leave);
            this.txtDescuentoDoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescuentoDoc_KeyPress);
            this.txtDescuentoDoc.TextChanged += new System.EventHandler(this.txtDescuentoDoc_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(678, 442);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 96;
            this.label11.Text = "SUB TOTAL";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.Location = new System.Drawing.Point(678, 458);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(100, 20);
            this.txtSubTotal.TabIndex = 97;
            this.txtSubTotal.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(796, 442);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 98;
            this.label12.Text = "IGV";
            // 
            // txtIGV
            // 
            this.txtIGV.ReadOnly = true;
            this.txtIGV.Location = new System.Drawing.Point(796, 458);
            this.txtIGV.Name = "txtIGV";
            this.txtIGV.Size = new System.Drawing.Size(100, 20);
            this.txtIGV.TabIndex = 99;
            this.txtIGV.Text = "0";
            // 
            // lblMsj
            // 
            this.lblMsj.AutoSize = true;
            this.lblMsj.Location = new System.Drawing.Point(914, 442);
            this.lblMsj.Name = "lblMsj";
            this.lblMsj.Size = new System.Drawing.Size(60, 13);
            this.lblMsj.TabIndex = 100;
            this.lblMsj.Text = "TOTAL";
            // 
            // txtTotal
            // 
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Location = new System.Drawing.Point(914, 458);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 101;
            this.txtTotal.Text = "0";
            // 
            // lblImpuesto
            // 
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Location = new System.Drawing.Point(826, 442);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Size = new System.Drawing.Size(30, 13);
            this.lblImpuesto.TabIndex = 102;
            this.lblImpuesto.Text = "0";
            // 
            // lblSimbolo
            // 
            this.lblSimbolo.AutoSize = true;
            this.lblSimbolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSimbolo.Location = new System.Drawing.Point(959, 442);
            this.lblSimbolo.Name = "lblSimbolo";
            this.lblSimbolo.Size = new System.Drawing.Size(30, 13);
            this.lblSimbolo.TabIndex = 103;
            this.lblSimbolo.Text = "S/.";
            // 
            // Cantidad
            // 
            this.Cantidad.HeaderText = "CANT.";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.Width = 45;
            // 
            // NameUnidad
            // 
            this.NameUnidad.HeaderText = "UNIDAD";
            this.NameUnidad.Name = "NameUnidad";
            this.NameUnidad.Width = 60;
            // 
            // Producto
            // 
            this.Producto.HeaderText = "PRODUCTO";
            this.Producto.Name = "Producto";
            this.Producto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // PrecUnit
            // 
            this.PrecUnit.HeaderText = "P. UNIT.";
            this.PrecUnit.Name = "PrecUnit";
            this.PrecUnit.Width = 60;
            // 
            // CostoTotal
            // 
            this.CostoTotal.HeaderText = "COSTO TOTAL";
            this.CostoTotal.Name = "CostoTotal";
            this.CostoTotal.Width = 70;
            // 
            // CodProd
            // 
            this.CodProd.HeaderText = "CodProd";
            this.CodProd.Name = "CodProd";
            this.CodProd.Visible = false;
            // 
            // PrecioVenta
            // 
            this.PrecioVenta.HeaderText = "P. VENTA";
            this.PrecioVenta.Name = "PrecioVenta";
            this.PrecioVenta.Width = 60;
            // 
            // DescMax
            // 
            this.DescMax.HeaderText = "DSCTO. MAX.";
            this.DescMax.Name = "DescMax";
            this.DescMax.Width = 70;
            // 
            // HistorialAlmacenID
            // 
            this.HistorialAlmacenID.HeaderText = "HistorialAlmacenID";
            this.HistorialAlmacenID.Name = "HistorialAlmacenID";
            this.HistorialAlmacenID.Visible = false;
            // 
            // Identificador
            // 
            this.Identificador.HeaderText = "Identificador";
            this.Identificador.Name = "Identificador";
            this.Identificador.Visible = false;
            // 
            // Eliminar
            // 
            this.Eliminar.HeaderText = "";
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.Width = 30;
            // 
            // UpdateStock
            // 
            this.UpdateStock.HeaderText = "UpdateStock";
            this.UpdateStock.Name = "UpdateStock";
            this.UpdateStock.Visible = false;
            // 
            // UnidadID
            // 
            this.UnidadID.HeaderText = "UnidadID";
            this.UnidadID.Name = "UnidadID";
            this.UnidadID.Visible = false;
            // 
            // HAID
            // 
            this.HAID.HeaderText = "HAID";
            this.HAID.Name = "HAID";
            // 
            // ProductoID
            // 
            this.ProductoID.HeaderText = "ProductoID";
            this.ProductoID.Name = "ProductoID";
            // 
            // CantDis
            // 
            this.CantDis.HeaderText = "CantDis";
            this.CantDis.Name = "CantDis";
            // 
            // idUnid
            // 
            this.idUnid.HeaderText = "idUnid";
            this.idUnid.Name = "idUnid";
            // 
            // idDatoAlmacen
            // 
            this.idDatoAlmacen.HeaderText = "idDatoAlmacen";
            this.idDatoAlmacen.Name = "idDatoAlmacen";
            // 
            // Unidad
            // 
            this.Unidad.HeaderText = "UNIDAD";
            this.Unidad.Name = "Unidad";
            // 
            // Abrev
            // 
            this.Abrev.HeaderText = "ABREV.";
            this.Abrev.Name = "Abrev";
            // 
            // Equivalencia
            // 
            this.Equivalencia.HeaderText = "EQUIV.";
            this.Equivalencia.Name = "Equivalencia";
            // 
            // Cunit
            // 
            this.Cunit.HeaderText = "Cunit";
            this.Cunit.Name = "Cunit";
            this.Cunit.Visible = false;
            // 
            // CUnid
            // 
            this.CUnid.HeaderText = "P. VENTA";
            this.CUnid.Name = "CUnid";
            // 
            // CDesc
            // 
            this.CDesc.HeaderText = "CDesc";
            this.CDesc.Name = "CDesc";
            this.CDesc.Visible = false;
            // 
            // PorcentUnid
            // 
            this.PorcentUnid.HeaderText = "PorcentUnid";
            this.PorcentUnid.Name = "PorcentUnid";
            this.PorcentUnid.Visible = false;
            // 
            // PorcentUnidDesc
            // 
            this.PorcentUnidDesc.HeaderText = "PorcentUnidDesc";
            this.PorcentUnidDesc.Name = "PorcentUnidDesc";
            this.PorcentUnidDesc.Visible = false;
            // 
            // CostoCompra
            // 
            this.CostoCompra.HeaderText = "COSTO COMPRA";
            this.CostoCompra.Name = "CostoCompra";
            // 
            // UnidID
            // 
            this.UnidID.HeaderText = "UnidID";
            this.UnidID.Name = "UnidID";
            this.UnidID.Visible = false;
            // 
            // ProdID
            // 
            this.ProdID.HeaderText = "ProdID";
            this.ProdID.Name = "ProdID";
            this.ProdID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Identificador";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // frmCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 484);
            this.Controls.Add(this.gbDatosComprobante);
            this.Controls.Add(this.gbProvedor);
            this.Controls.Add(this.tcTransporte);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.dtpFecFlete);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtnameAlmacen);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtEstadoPago);
            this.Controls.Add(this.lblIDAlmacen);
            this.Controls.Add(this.lblRegCompraID);
            this.Controls.Add(this.lblUpdateCampos);
            this.Controls.Add(this.lblEstadoPagoActual);
            this.Controls.Add(this.lblTotalCompra);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.btnActualizar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.gbListaProductos);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gbDetalleProducto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtImporteTotal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDescuentoDoc);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSubTotal);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtIGV);
            this.Controls.Add(this.lblMsj);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblImpuesto);
            this.Controls.Add(this.lblSimbolo);
            this.KeyPreview = true;
            this.Name = "frmCompras";
            this.Text = "REGISTRO DE COMPRAS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompras_KeyDown);
            this.gbDatosComprobante.ResumeLayout(false);
            this.gbDatosComprobante.PerformLayout();
            this.gbIncluyeIGV.ResumeLayout(false);
            this.gbIncluyeIGV.PerformLayout();
            this.gbProvedor.ResumeLayout(false);
            this.gbProvedor.PerformLayout();
            this.tcTransporte.ResumeLayout(false);
            this.tcTransporte.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbListaProductos.ResumeLayout(false);
            this.gbListaProductos.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gbDetalleProducto.ResumeLayout(false);
            this.gbDetalleProducto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElementsDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void txtTCambioComprob_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetter(e.KeyChar) || char.IsSeparator(e.KeyChar))//impide el paso de letras y espacios
                   {
                       e.Handled = true;
                   }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtTCambioComprob_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtTCambioComprob.Text == "")//si no hay ningún dato
                {
                    MessageBox.Show("Valor Incorrecto");//mensaje de valor incorrecto
                    txtTCambioComprob.Focus();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        // A voucher type chosen proposes the next free number of that type.
        private void cmbTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoComprobante.SelectedIndex >= 0)
                GenerarNroRegCompraXlibre_Prestamo(cmbTipoComprobante.Text);
        }

        // Under Mono a masked box never raises KeyPress: Enter is taken here and handed to the box's
        // KeyPress handler (SuppressKeyPress keeps Windows from running it twice).
        private void txtMascara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                KeyPressEventArgs enter = new KeyPressEventArgs((char)Keys.Return);
                if (sender == txtSerieComprob) txtSerieComprob_KeyPress(sender, enter);
                if (sender == txtNroGuiaR) txtNroGuiaR_KeyPress(sender, enter);
                if (sender == txtNroDocFlete) txtNroDocFlete_KeyPress(sender, enter);
            }
        }

        private void txtDescuentoDoc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
          
        }

        private void txtCostoUnid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                AnalizarDetalleParVenta();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void txtDescuentoDoc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((txtDescuentoDoc.Text != "") && (Convert.ToDouble(txtDescuentoDoc.Text)>=0) && (dgvDetalleCompra.Rows.Count>0))
                {
                    ObtenerCostos();
                }
                else
                {
                    txtDescuentoDoc.Text = "0";
                    txtDescuentoDoc.SelectAll();
                    ObtenerCostos();
                }
            }
            catch (Exception ex)
            {
                txtDescuentoDoc.Text = "0";
                ObtenerCostos();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
