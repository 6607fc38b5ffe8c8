using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroZo
{
    partial class frmPreVenta
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbSeries = new GroupBox();
            this.gbDatos = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.dgvListaClientes = new DataGridView();
            this.dgvListaDirecciones = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.CantidadProd = new DataGridViewTextBoxColumn();
            this.Unidad = new DataGridViewTextBoxColumn();
            this.NameProduc = new DataGridViewTextBoxColumn();
            this.PrecioUnitProd = new DataGridViewTextBoxColumn();
            this.Monto = new DataGridViewTextBoxColumn();
            this.StockActual = new DataGridViewTextBoxColumn();
            this.CodigoProducto = new DataGridViewTextBoxColumn();
            this.Identificador = new DataGridViewTextBoxColumn();
            this.Garantia = new DataGridViewTextBoxColumn();
            this.DeleteProd = new DataGridViewButtonColumn();
            this.Utilidad = new DataGridViewTextBoxColumn();
            this.UpdateStock = new DataGridViewTextBoxColumn();
            this.idUnidad = new DataGridViewTextBoxColumn();
            this.dgvDetallePreVenta = new DataGridView();
            this.cbMostrarAllSeries = new CheckBox();
            this.groupBox5 = new GroupBox();
            this.label24 = new Label();
            this.txtDescuento = new TextBox();
            this.label8 = new Label();
            this.lblMoneda2 = new Label();
            this.txtSubTotal = new TextBox();
            this.label11 = new Label();
            this.lblImpuesto = new Label();
            this.lblMoneda3 = new Label();
            this.txtIGV = new TextBox();
            this.label9 = new Label();
            this.lblMoneda1 = new Label();
            this.txtTotal = new TextBox();
            this.lblUtilidadTotal = new Label();
            this.label1 = new Label();
            this.txtNroPreVenta = new MaskedTextBox();
            this.label2 = new Label();
            this.dtpFechaEmision = new DateTimePicker();
            this.label5 = new Label();
            this.cmbTipoMoneda = new ComboBox();
            this.label10 = new Label();
            this.txtTCambioComprob = new TextBox();
            this.btnCalcularNuevoMonto = new Button();
            this.cbDejarCostoCero = new CheckBox();
            this.label7 = new Label();
            this.txtCliente = new TextBox();
            this.btnNuevoCliente = new Button();
            this.label6 = new Label();
            this.txtDNICliente = new TextBox();
            this.label4 = new Label();
            this.txtDirecCliente = new TextBox();
            this.label26 = new Label();
            this.txtDescripDoc = new TextBox();
            this.label22 = new Label();
            this.txtNroProforma = new TextBox();
            this.btnProforma = new Button();
            this.label15 = new Label();
            this.txtReciboIngreso = new TextBox();
            this.btnReciboIngreso = new Button();
            this.label20 = new Label();
            this.txtAcuentaXRecibo = new TextBox();
            this.btnAgregarProducto = new ToolStripButton();
            this.btnActualizarProducto = new ToolStripButton();
            this.btnCancelarUpdateProduc = new ToolStripButton();
            this.barraMenuProdServ = new ToolStrip();
            this.cbTodosMismaGarantia = new CheckBox();
            this.lblCodigoProducto = new Label();
            this.lblCodiProdTempo = new Label();
            this.lblNroFila = new Label();
            this.lblPrecioCompra = new Label();
            this.label19 = new Label();
            this.txtProducto = new TextBox();
            this.btnBuscarProducto = new Button();
            this.label3 = new Label();
            this.txtStockActual = new TextBox();
            this.label18 = new Label();
            this.txtCantidad = new TextBox();
            this.label25 = new Label();
            this.cmbUnidad = new ComboBox();
            this.label17 = new Label();
            this.txtPrecioVenta = new TextBox();
            this.label23 = new Label();
            this.txtGarantia = new MaskedTextBox();
            this.lblDescuento = new Label();
            this.lblDescuentoMax = new Label();
            this.label13 = new Label();
            this.cmbFormaPago = new ComboBox();
            this.label14 = new Label();
            this.txtNroDias = new TextBox();
            this.label16 = new Label();
            this.dtpFecVence = new DateTimePicker();
            this.label21 = new Label();
            this.txtPago = new TextBox();
            this.lblVueltoSaldo = new Label();
            this.txtVuelto = new TextBox();
            this.label12 = new Label();
            this.txtEstadoPago = new TextBox();
            this.groupBox9 = new GroupBox();
            this.groupBox8 = new GroupBox();
            this.lblCantidadSerie = new Label();
            this.lblidProdSerie = new Label();
            this.lblPrestamo = new Label();
            this.btnCerrarSerie = new Button();
            this.label28 = new Label();
            this.txtSerieFiltrar = new TextBox();
            this.dgvListaSerieActivas = new DataGridView();
            this.ProductoIDS = new DataGridViewTextBoxColumn();
            this.SerieD = new DataGridViewTextBoxColumn();
            this.SerieIDD = new DataGridViewTextBoxColumn();
            this.IdentificadorD = new DataGridViewTextBoxColumn();
            this.Eliminar = new DataGridViewButtonColumn();
            this.dgvListaSerieDesactivar = new DataGridView();
            this.btnNuevo = new Button();
            this.btnBuscar = new Button();
            this.btnGuardar = new Button();
            this.btnActualizar = new Button();
            this.btnCancelar = new Button();
            this.btnImprimir = new Button();
            this.btnEliminar = new Button();
            this.btnRegresar = new Button();
            this.lblMensaje = new Label();
            this.lblClienteID = new Label();
            this.lblIdDirec = new Label();
            this.lblPreVentaID = new Label();
            this.lblNroPreVenta = new Label();
            this.lblEmpleadoID = new Label();
            this.lblFormaPago = new Label();
            this.lblidAlmacen = new Label();
            this.lblNameCargo = new Label();
            this.lblUpdateCampos = new Label();
            this.lblEliminar = new Label();
            this.lblTazaRegistrada = new Label();
            this.lblCreditoMaxCliente = new Label();
            this.SerieID = new DataGridViewTextBoxColumn();
            this.dgvParaEliminar = new DataGridView();
            this.ProductoID = new DataGridViewTextBoxColumn();
            this.PreVentaID = new DataGridViewTextBoxColumn();
            this.Cantidad = new DataGridViewTextBoxColumn();
            this.UnidadID = new DataGridViewTextBoxColumn();
            this.dgvProductosEliminar = new DataGridView();
            this.Error = new ErrorProvider(this.components);
            this.filtrador = new BindingSource(this.components);
            this.filtradorClientes = new BindingSource(this.components);
            this.bsFiltroDirecCliente = new BindingSource(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.gbSeries.SuspendLayout();
            this.gbDatos.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.barraMenuProdServ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetallePreVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSerieActivas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSerieDesactivar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParaEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductosEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtradorClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroDirecCliente)).BeginInit();
            this.SuspendLayout();
            // gbSeries
            this.gbSeries.Controls.Add(this.groupBox9);
            this.gbSeries.Controls.Add(this.groupBox8);
            this.gbSeries.Controls.Add(this.lblCantidadSerie);
            this.gbSeries.Controls.Add(this.lblidProdSerie);
            this.gbSeries.Controls.Add(this.lblPrestamo);
            this.gbSeries.Controls.Add(this.btnCerrarSerie);
            this.gbSeries.Location = new Point(250, 150);
            this.gbSeries.Name = "gbSeries";
            this.gbSeries.Size = new Size(520, 260);
            this.gbSeries.Text = "SERIES DEL PRODUCTO";
            this.gbSeries.Visible = false;
            this.gbSeries.TabIndex = 1;
            // gbDatos
            this.gbDatos.Controls.Add(this.dgvListaClientes);
            this.gbDatos.Controls.Add(this.dgvListaDirecciones);
            this.gbDatos.Controls.Add(this.groupBox2);
            this.gbDatos.Controls.Add(this.groupBox6);
            this.gbDatos.Controls.Add(this.groupBox1);
            this.gbDatos.Controls.Add(this.dgvDetallePreVenta);
            this.gbDatos.Controls.Add(this.cbMostrarAllSeries);
            this.gbDatos.Controls.Add(this.groupBox5);
            this.gbDatos.Controls.Add(this.label24);
            this.gbDatos.Controls.Add(this.txtDescuento);
            this.gbDatos.Controls.Add(this.label8);
            this.gbDatos.Controls.Add(this.lblMoneda2);
            this.gbDatos.Controls.Add(this.txtSubTotal);
            this.gbDatos.Controls.Add(this.label11);
            this.gbDatos.Controls.Add(this.lblImpuesto);
            this.gbDatos.Controls.Add(this.lblMoneda3);
            this.gbDatos.Controls.Add(this.txtIGV);
            this.gbDatos.Controls.Add(this.label9);
            this.gbDatos.Controls.Add(this.lblMoneda1);
            this.gbDatos.Controls.Add(this.txtTotal);
            this.gbDatos.Controls.Add(this.lblUtilidadTotal);
            this.gbDatos.Location = new Point(5, 0);
            this.gbDatos.Name = "gbDatos";
            this.gbDatos.Size = new Size(960, 478);
            this.gbDatos.Text = "";
            this.gbDatos.TabIndex = 2;
            // groupBox4
            this.groupBox4.Controls.Add(this.btnNuevo);
            this.groupBox4.Controls.Add(this.btnBuscar);
            this.groupBox4.Controls.Add(this.btnGuardar);
            this.groupBox4.Controls.Add(this.btnActualizar);
            this.groupBox4.Controls.Add(this.btnCancelar);
            this.groupBox4.Controls.Add(this.btnImprimir);
            this.groupBox4.Controls.Add(this.btnEliminar);
            this.groupBox4.Controls.Add(this.btnRegresar);
            this.groupBox4.Controls.Add(this.lblMensaje);
            this.groupBox4.Controls.Add(this.lblClienteID);
            this.groupBox4.Controls.Add(this.lblIdDirec);
            this.groupBox4.Controls.Add(this.lblPreVentaID);
            this.groupBox4.Controls.Add(this.lblNroPreVenta);
            this.groupBox4.Controls.Add(this.lblEmpleadoID);
            this.groupBox4.Controls.Add(this.lblFormaPago);
            this.groupBox4.Controls.Add(this.lblidAlmacen);
            this.groupBox4.Controls.Add(this.lblNameCargo);
            this.groupBox4.Controls.Add(this.lblUpdateCampos);
            this.groupBox4.Controls.Add(this.lblEliminar);
            this.groupBox4.Controls.Add(this.lblTazaRegistrada);
            this.groupBox4.Controls.Add(this.lblCreditoMaxCliente);
            this.groupBox4.Controls.Add(this.dgvParaEliminar);
            this.groupBox4.Controls.Add(this.dgvProductosEliminar);
            this.groupBox4.Location = new Point(970, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(125, 478);
            this.groupBox4.Text = "";
            this.groupBox4.TabIndex = 3;
            // dgvListaClientes
            this.dgvListaClientes.AllowUserToAddRows = false;
            this.dgvListaClientes.AllowUserToDeleteRows = false;
            this.dgvListaClientes.BackgroundColor = Color.White;
            this.dgvListaClientes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaClientes.ColumnHeadersVisible = false;
            this.dgvListaClientes.Location = new Point(70, 73);
            this.dgvListaClientes.MultiSelect = false;
            this.dgvListaClientes.Name = "dgvListaClientes";
            this.dgvListaClientes.ReadOnly = true;
            this.dgvListaClientes.RowHeadersVisible = false;
            this.dgvListaClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaClientes.Size = new Size(300, 0);
            this.dgvListaClientes.Visible = false;
            this.dgvListaClientes.TabIndex = 1;
            this.dgvListaClientes.CellClick += new DataGridViewCellEventHandler(this.dgvListaClientes_CellClick);
            // dgvListaDirecciones
            this.dgvListaDirecciones.AllowUserToAddRows = false;
            this.dgvListaDirecciones.AllowUserToDeleteRows = false;
            this.dgvListaDirecciones.BackgroundColor = Color.White;
            this.dgvListaDirecciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaDirecciones.ColumnHeadersVisible = false;
            this.dgvListaDirecciones.Location = new Point(85, 99);
            this.dgvListaDirecciones.MultiSelect = false;
            this.dgvListaDirecciones.Name = "dgvListaDirecciones";
            this.dgvListaDirecciones.ReadOnly = true;
            this.dgvListaDirecciones.RowHeadersVisible = false;
            this.dgvListaDirecciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDirecciones.Size = new Size(290, 0);
            this.dgvListaDirecciones.Visible = false;
            this.dgvListaDirecciones.TabIndex = 2;
            this.dgvListaDirecciones.CellClick += new DataGridViewCellEventHandler(this.dgvListaDirecciones_CellClick);
            // groupBox2
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtNroPreVenta);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtpFechaEmision);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cmbTipoMoneda);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtTCambioComprob);
            this.groupBox2.Controls.Add(this.btnCalcularNuevoMonto);
            this.groupBox2.Controls.Add(this.cbDejarCostoCero);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtCliente);
            this.groupBox2.Controls.Add(this.btnNuevoCliente);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtDNICliente);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtDirecCliente);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.txtDescripDoc);
            this.groupBox2.Location = new Point(5, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(705, 100);
            this.groupBox2.Text = "DATOS DE LA NOTA DE VENTA";
            this.groupBox2.TabIndex = 3;
            // groupBox6
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.txtNroProforma);
            this.groupBox6.Controls.Add(this.btnProforma);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.txtReciboIngreso);
            this.groupBox6.Controls.Add(this.btnReciboIngreso);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.txtAcuentaXRecibo);
            this.groupBox6.Location = new Point(715, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(240, 100);
            this.groupBox6.Text = "PROFORMA / RECIBO DE INGRESO";
            this.groupBox6.TabIndex = 4;
            // groupBox1
            this.groupBox1.Controls.Add(this.barraMenuProdServ);
            this.groupBox1.Controls.Add(this.cbTodosMismaGarantia);
            this.groupBox1.Controls.Add(this.lblCodigoProducto);
            this.groupBox1.Controls.Add(this.lblCodiProdTempo);
            this.groupBox1.Controls.Add(this.lblNroFila);
            this.groupBox1.Controls.Add(this.lblPrecioCompra);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtProducto);
            this.groupBox1.Controls.Add(this.btnBuscarProducto);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtStockActual);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cmbUnidad);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtPrecioVenta);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtGarantia);
            this.groupBox1.Controls.Add(this.lblDescuento);
            this.groupBox1.Controls.Add(this.lblDescuentoMax);
            this.groupBox1.Location = new Point(5, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(950, 75);
            this.groupBox1.Text = "DETALLE DE PRODUCTO";
            this.groupBox1.TabIndex = 5;
            // CantidadProd
            this.CantidadProd.HeaderText = "CANT.";
            this.CantidadProd.Name = "CantidadProd";
            this.CantidadProd.Width = 50;
            // Unidad
            this.Unidad.HeaderText = "UNIDAD";
            this.Unidad.Name = "Unidad";
            this.Unidad.Width = 80;
            // NameProduc
            this.NameProduc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NameProduc.HeaderText = "PRODUCTO";
            this.NameProduc.Name = "NameProduc";
            // PrecioUnitProd
            this.PrecioUnitProd.HeaderText = "P. UNIT.";
            this.PrecioUnitProd.Name = "PrecioUnitProd";
            this.PrecioUnitProd.Width = 80;
            // Monto
            this.Monto.HeaderText = "IMPORTE";
            this.Monto.Name = "Monto";
            this.Monto.Width = 80;
            // StockActual
            this.StockActual.HeaderText = "STOCK";
            this.StockActual.Name = "StockActual";
            this.StockActual.Visible = false;
            // CodigoProducto
            this.CodigoProducto.HeaderText = "COD.";
            this.CodigoProducto.Name = "CodigoProducto";
            this.CodigoProducto.Visible = false;
            // Identificador
            this.Identificador.HeaderText = "IDENT.";
            this.Identificador.Name = "Identificador";
            this.Identificador.Visible = false;
            // Garantia
            this.Garantia.HeaderText = "GARANTIA";
            this.Garantia.Name = "Garantia";
            this.Garantia.Width = 70;
            // DeleteProd
            this.DeleteProd.HeaderText = "";
            this.DeleteProd.Name = "DeleteProd";
            this.DeleteProd.Width = 30;
            // Utilidad
            this.Utilidad.HeaderText = "UTILIDAD";
            this.Utilidad.Name = "Utilidad";
            this.Utilidad.Visible = false;
            // UpdateStock
            this.UpdateStock.HeaderText = "STOCK REG.";
            this.UpdateStock.Name = "UpdateStock";
            this.UpdateStock.Visible = false;
            // idUnidad
            this.idUnidad.HeaderText = "ID UNIDAD";
            this.idUnidad.Name = "idUnidad";
            this.idUnidad.Visible = false;
            // dgvDetallePreVenta
            this.dgvDetallePreVenta.Columns.AddRange(new DataGridViewColumn[] {this.CantidadProd, this.Unidad, this.NameProduc, this.PrecioUnitProd, this.Monto, this.StockActual, this.CodigoProducto, this.Identificador, this.Garantia, this.DeleteProd, this.Utilidad, this.UpdateStock, this.idUnidad});
            this.dgvDetallePreVenta.AllowUserToAddRows = false;
            this.dgvDetallePreVenta.AllowUserToDeleteRows = false;
            this.dgvDetallePreVenta.BackgroundColor = Color.White;
            this.dgvDetallePreVenta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetallePreVenta.Location = new Point(5, 190);
            this.dgvDetallePreVenta.MultiSelect = false;
            this.dgvDetallePreVenta.Name = "dgvDetallePreVenta";
            this.dgvDetallePreVenta.ReadOnly = true;
            this.dgvDetallePreVenta.RowHeadersVisible = false;
            this.dgvDetallePreVenta.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetallePreVenta.Size = new Size(950, 180);
            this.dgvDetallePreVenta.TabIndex = 6;
            this.dgvDetallePreVenta.CellContentClick += new DataGridViewCellEventHandler(this.dgvDetallePreVenta_CellContentClick);
            this.dgvDetallePreVenta.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDetallePreVenta_CellDoubleClick);
            // cbMostrarAllSeries
            this.cbMostrarAllSeries.AutoSize = true;
            this.cbMostrarAllSeries.Location = new Point(8, 374);
            this.cbMostrarAllSeries.Name = "cbMostrarAllSeries";
            this.cbMostrarAllSeries.Text = "MOSTRAR SERIES DEL PRODUCTO";
            this.cbMostrarAllSeries.UseVisualStyleBackColor = true;
            this.cbMostrarAllSeries.TabIndex = 7;
            this.cbMostrarAllSeries.CheckedChanged += new EventHandler(this.cbMostrarAllSeries_CheckedChanged);
            // groupBox5
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.cmbFormaPago);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txtNroDias);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.dtpFecVence);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtPago);
            this.groupBox5.Controls.Add(this.lblVueltoSaldo);
            this.groupBox5.Controls.Add(this.txtVuelto);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtEstadoPago);
            this.groupBox5.Location = new Point(5, 392);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(600, 80);
            this.groupBox5.Text = "FORMA DE PAGO";
            this.groupBox5.TabIndex = 8;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(615, 403);
            this.label24.Name = "label24";
            this.label24.Text = "DESCUENTO:";
            this.label24.TabIndex = 9;
            // txtDescuento
            this.txtDescuento.Location = new Point(700, 400);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Size = new Size(90, 20);
            this.txtDescuento.Text = "0";
            this.txtDescuento.TabIndex = 10;
            this.txtDescuento.Enter += new EventHandler(this.txtDescuento_Enter);
            this.txtDescuento.Leave += new EventHandler(this.txtDescuento_Leave);
            this.txtDescuento.TextChanged += new EventHandler(this.txtDescuento_TextChanged);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(615, 431);
            this.label8.Name = "label8";
            this.label8.Text = "SUB TOTAL:";
            this.label8.TabIndex = 11;
            // lblMoneda2
            this.lblMoneda2.AutoSize = true;
            this.lblMoneda2.Location = new Point(678, 431);
            this.lblMoneda2.Name = "lblMoneda2";
            this.lblMoneda2.Text = "S/.";
            this.lblMoneda2.TabIndex = 12;
            // txtSubTotal
            this.txtSubTotal.Location = new Point(700, 428);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.Size = new Size(90, 20);
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TabIndex = 13;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(800, 403);
            this.label11.Name = "label11";
            this.label11.Text = "I.G.V.";
            this.label11.TabIndex = 14;
            // lblImpuesto
            this.lblImpuesto.AutoSize = true;
            this.lblImpuesto.Location = new Point(838, 403);
            this.lblImpuesto.Name = "lblImpuesto";
            this.lblImpuesto.Text = "18%";
            this.lblImpuesto.TabIndex = 15;
            // lblMoneda3
            this.lblMoneda3.AutoSize = true;
            this.lblMoneda3.Location = new Point(868, 403);
            this.lblMoneda3.Name = "lblMoneda3";
            this.lblMoneda3.Text = "S/.";
            this.lblMoneda3.TabIndex = 16;
            // txtIGV
            this.txtIGV.Location = new Point(890, 400);
            this.txtIGV.Name = "txtIGV";
            this.txtIGV.ReadOnly = true;
            this.txtIGV.Size = new Size(65, 20);
            this.txtIGV.Text = "0";
            this.txtIGV.TabIndex = 17;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(800, 431);
            this.label9.Name = "label9";
            this.label9.Text = "TOTAL:";
            this.label9.TabIndex = 18;
            // lblMoneda1
            this.lblMoneda1.AutoSize = true;
            this.lblMoneda1.Location = new Point(868, 431);
            this.lblMoneda1.Name = "lblMoneda1";
            this.lblMoneda1.Text = "S/.";
            this.lblMoneda1.TabIndex = 19;
            // txtTotal
            this.txtTotal.Location = new Point(890, 428);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(65, 20);
            this.txtTotal.Text = "0";
            this.txtTotal.TabIndex = 20;
            // lblUtilidadTotal
            this.lblUtilidadTotal.AutoSize = true;
            this.lblUtilidadTotal.Location = new Point(800, 455);
            this.lblUtilidadTotal.Name = "lblUtilidadTotal";
            this.lblUtilidadTotal.Text = "0";
            this.lblUtilidadTotal.Visible = false;
            this.lblUtilidadTotal.TabIndex = 21;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Text = "NRO:";
            this.label1.TabIndex = 1;
            // txtNroPreVenta
            this.txtNroPreVenta.BackColor = Color.Cyan;
            this.txtNroPreVenta.Location = new Point(45, 17);
            this.txtNroPreVenta.Name = "txtNroPreVenta";
            this.txtNroPreVenta.Size = new Size(90, 20);
            this.txtNroPreVenta.TabIndex = 0;
            this.txtNroPreVenta.Enter += new EventHandler(this.txtNroPreVenta_Enter);
            this.txtNroPreVenta.Leave += new EventHandler(this.txtNroPreVenta_Leave);
            this.txtNroPreVenta.KeyPress += new KeyPressEventHandler(this.txtNroPreVenta_KeyPress);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(145, 20);
            this.label2.Name = "label2";
            this.label2.Text = "FECHA:";
            this.label2.TabIndex = 2;
            // dtpFechaEmision
            this.dtpFechaEmision.Format = DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new Point(190, 17);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new Size(95, 20);
            this.dtpFechaEmision.TabIndex = 3;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(295, 20);
            this.label5.Name = "label5";
            this.label5.Text = "MONEDA:";
            this.label5.TabIndex = 4;
            // cmbTipoMoneda
            this.cmbTipoMoneda.Items.AddRange(new object[] {"DOLARES", "SOLES"});
            this.cmbTipoMoneda.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoMoneda.FormattingEnabled = true;
            this.cmbTipoMoneda.Location = new Point(350, 17);
            this.cmbTipoMoneda.Name = "cmbTipoMoneda";
            this.cmbTipoMoneda.Size = new Size(85, 21);
            this.cmbTipoMoneda.TabIndex = 5;
            this.cmbTipoMoneda.Enter += new EventHandler(this.cmbTipoMoneda_Enter);
            this.cmbTipoMoneda.Leave += new EventHandler(this.cmbTipoMoneda_Leave);
            this.cmbTipoMoneda.SelectedIndexChanged += new EventHandler(this.cmbTipoMoneda_SelectedIndexChanged);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(445, 20);
            this.label10.Name = "label10";
            this.label10.Text = "T. CAMBIO:";
            this.label10.TabIndex = 6;
            // txtTCambioComprob
            this.txtTCambioComprob.Location = new Point(510, 17);
            this.txtTCambioComprob.Name = "txtTCambioComprob";
            this.txtTCambioComprob.Size = new Size(60, 20);
            this.txtTCambioComprob.TabIndex = 7;
            this.txtTCambioComprob.TextChanged += new EventHandler(this.txtTCambioComprob_TextChanged);
            this.txtTCambioComprob.KeyPress += new KeyPressEventHandler(this.txtTCambioComprob_KeyPress);
            // btnCalcularNuevoMonto
            this.btnCalcularNuevoMonto.Location = new Point(575, 14);
            this.btnCalcularNuevoMonto.Name = "btnCalcularNuevoMonto";
            this.btnCalcularNuevoMonto.Size = new Size(120, 25);
            this.btnCalcularNuevoMonto.Text = "CALCULAR NUEVO MONTO";
            this.btnCalcularNuevoMonto.UseVisualStyleBackColor = true;
            this.btnCalcularNuevoMonto.Visible = false;
            this.btnCalcularNuevoMonto.TabIndex = 8;
            this.btnCalcularNuevoMonto.Click += new EventHandler(this.btnCalcularNuevoMonto_Click);
            // cbDejarCostoCero
            this.cbDejarCostoCero.AutoSize = true;
            this.cbDejarCostoCero.Location = new Point(570, 47);
            this.cbDejarCostoCero.Name = "cbDejarCostoCero";
            this.cbDejarCostoCero.Text = "CANJE POR GARANTIA";
            this.cbDejarCostoCero.UseVisualStyleBackColor = true;
            this.cbDejarCostoCero.TabIndex = 9;
            this.cbDejarCostoCero.CheckedChanged += new EventHandler(this.cbDejarCostoCero_CheckedChanged);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 48);
            this.label7.Name = "label7";
            this.label7.Text = "CLIENTE:";
            this.label7.TabIndex = 10;
            // txtCliente
            this.txtCliente.CharacterCasing = CharacterCasing.Upper;
            this.txtCliente.Location = new Point(65, 45);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(300, 20);
            this.txtCliente.TabIndex = 11;
            this.txtCliente.Enter += new EventHandler(this.txtCliente_Enter);
            this.txtCliente.Leave += new EventHandler(this.txtCliente_Leave);
            this.txtCliente.TextChanged += new EventHandler(this.txtCliente_TextChanged);
            this.txtCliente.KeyDown += new KeyEventHandler(this.txtCliente_KeyDown);
            this.txtCliente.KeyPress += new KeyPressEventHandler(this.txtCliente_KeyPress);
            // btnNuevoCliente
            this.btnNuevoCliente.Location = new Point(370, 43);
            this.btnNuevoCliente.Name = "btnNuevoCliente";
            this.btnNuevoCliente.Size = new Size(30, 24);
            this.btnNuevoCliente.Text = "+";
            this.btnNuevoCliente.UseVisualStyleBackColor = true;
            this.btnNuevoCliente.TabIndex = 12;
            this.btnNuevoCliente.Click += new EventHandler(this.btnNuevoCliente_Click);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(410, 48);
            this.label6.Name = "label6";
            this.label6.Text = "RUC/DNI:";
            this.label6.TabIndex = 13;
            // txtDNICliente
            this.txtDNICliente.BackColor = Color.PaleGreen;
            this.txtDNICliente.Location = new Point(465, 45);
            this.txtDNICliente.Name = "txtDNICliente";
            this.txtDNICliente.ReadOnly = true;
            this.txtDNICliente.Size = new Size(95, 20);
            this.txtDNICliente.TabIndex = 14;
            this.txtDNICliente.KeyPress += new KeyPressEventHandler(this.txtDNICliente_KeyPress);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 74);
            this.label4.Name = "label4";
            this.label4.Text = "DIRECCION:";
            this.label4.TabIndex = 15;
            // txtDirecCliente
            this.txtDirecCliente.CharacterCasing = CharacterCasing.Upper;
            this.txtDirecCliente.Location = new Point(80, 71);
            this.txtDirecCliente.Name = "txtDirecCliente";
            this.txtDirecCliente.Size = new Size(290, 20);
            this.txtDirecCliente.TabIndex = 16;
            this.txtDirecCliente.Enter += new EventHandler(this.txtDirecCliente_Enter);
            this.txtDirecCliente.Leave += new EventHandler(this.txtDirecCliente_Leave);
            this.txtDirecCliente.TextChanged += new EventHandler(this.txtDirecCliente_TextChanged);
            this.txtDirecCliente.KeyDown += new KeyEventHandler(this.txtDirecCliente_KeyDown);
            this.txtDirecCliente.KeyPress += new KeyPressEventHandler(this.txtDirecCliente_KeyPress);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(380, 74);
            this.label26.Name = "label26";
            this.label26.Text = "DESCRIPCION:";
            this.label26.TabIndex = 17;
            // txtDescripDoc
            this.txtDescripDoc.CharacterCasing = CharacterCasing.Upper;
            this.txtDescripDoc.Location = new Point(460, 71);
            this.txtDescripDoc.Name = "txtDescripDoc";
            this.txtDescripDoc.Size = new Size(235, 20);
            this.txtDescripDoc.TabIndex = 18;
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new Point(8, 20);
            this.label22.Name = "label22";
            this.label22.Text = "PROFORMA:";
            this.label22.TabIndex = 1;
            // txtNroProforma
            this.txtNroProforma.Location = new Point(85, 17);
            this.txtNroProforma.Name = "txtNroProforma";
            this.txtNroProforma.ReadOnly = true;
            this.txtNroProforma.Size = new Size(120, 20);
            this.txtNroProforma.TabIndex = 2;
            // btnProforma
            this.btnProforma.Location = new Point(207, 15);
            this.btnProforma.Name = "btnProforma";
            this.btnProforma.Size = new Size(30, 24);
            this.btnProforma.Text = "...";
            this.btnProforma.UseVisualStyleBackColor = true;
            this.btnProforma.TabIndex = 3;
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(8, 48);
            this.label15.Name = "label15";
            this.label15.Text = "RECIBO:";
            this.label15.TabIndex = 4;
            // txtReciboIngreso
            this.txtReciboIngreso.Location = new Point(85, 45);
            this.txtReciboIngreso.Name = "txtReciboIngreso";
            this.txtReciboIngreso.ReadOnly = true;
            this.txtReciboIngreso.Size = new Size(120, 20);
            this.txtReciboIngreso.TabIndex = 5;
            // btnReciboIngreso
            this.btnReciboIngreso.Location = new Point(207, 43);
            this.btnReciboIngreso.Name = "btnReciboIngreso";
            this.btnReciboIngreso.Size = new Size(30, 24);
            this.btnReciboIngreso.Text = "...";
            this.btnReciboIngreso.UseVisualStyleBackColor = true;
            this.btnReciboIngreso.TabIndex = 6;
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 76);
            this.label20.Name = "label20";
            this.label20.Text = "A CUENTA:";
            this.label20.TabIndex = 7;
            // txtAcuentaXRecibo
            this.txtAcuentaXRecibo.Location = new Point(85, 73);
            this.txtAcuentaXRecibo.Name = "txtAcuentaXRecibo";
            this.txtAcuentaXRecibo.ReadOnly = true;
            this.txtAcuentaXRecibo.Size = new Size(80, 20);
            this.txtAcuentaXRecibo.Text = "0";
            this.txtAcuentaXRecibo.TabIndex = 8;
            // btnAgregarProducto
            this.btnAgregarProducto.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnAgregarProducto.Name = "btnAgregarProducto";
            this.btnAgregarProducto.Text = "AGREGAR";
            this.btnAgregarProducto.Click += new EventHandler(this.btnAgregarProducto_Click);
            // btnActualizarProducto
            this.btnActualizarProducto.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnActualizarProducto.Name = "btnActualizarProducto";
            this.btnActualizarProducto.Text = "ACTUALIZAR";
            this.btnActualizarProducto.Visible = false;
            this.btnActualizarProducto.Click += new EventHandler(this.btnActualizarProducto_Click);
            // btnCancelarUpdateProduc
            this.btnCancelarUpdateProduc.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnCancelarUpdateProduc.Name = "btnCancelarUpdateProduc";
            this.btnCancelarUpdateProduc.Text = "CANCELAR";
            this.btnCancelarUpdateProduc.Click += new EventHandler(this.btnCancelarUpdateProduc_Click);
            // barraMenuProdServ
            this.barraMenuProdServ.Items.AddRange(new ToolStripItem[] {this.btnAgregarProducto, this.btnActualizarProducto, this.btnCancelarUpdateProduc});
            this.barraMenuProdServ.Dock = DockStyle.None;
            this.barraMenuProdServ.GripStyle = ToolStripGripStyle.Hidden;
            this.barraMenuProdServ.Location = new Point(8, 12);
            this.barraMenuProdServ.Name = "barraMenuProdServ";
            this.barraMenuProdServ.Size = new Size(220, 25);
            this.barraMenuProdServ.TabIndex = 1;
            // cbTodosMismaGarantia
            this.cbTodosMismaGarantia.AutoSize = true;
            this.cbTodosMismaGarantia.Location = new Point(700, 47);
            this.cbTodosMismaGarantia.Name = "cbTodosMismaGarantia";
            this.cbTodosMismaGarantia.Text = "MISMA GARANTIA PARA TODOS";
            this.cbTodosMismaGarantia.UseVisualStyleBackColor = true;
            this.cbTodosMismaGarantia.TabIndex = 2;
            this.cbTodosMismaGarantia.CheckedChanged += new EventHandler(this.cbTodosMismaGarantia_CheckedChanged);
            // lblCodigoProducto
            this.lblCodigoProducto.AutoSize = true;
            this.lblCodigoProducto.Location = new Point(800, 20);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Text = "";
            this.lblCodigoProducto.Visible = false;
            this.lblCodigoProducto.TabIndex = 3;
            // lblCodiProdTempo
            this.lblCodiProdTempo.AutoSize = true;
            this.lblCodiProdTempo.Location = new Point(830, 20);
            this.lblCodiProdTempo.Name = "lblCodiProdTempo";
            this.lblCodiProdTempo.Text = "";
            this.lblCodiProdTempo.Visible = false;
            this.lblCodiProdTempo.TabIndex = 4;
            // lblNroFila
            this.lblNroFila.AutoSize = true;
            this.lblNroFila.Location = new Point(860, 20);
            this.lblNroFila.Name = "lblNroFila";
            this.lblNroFila.Text = "";
            this.lblNroFila.Visible = false;
            this.lblNroFila.TabIndex = 5;
            // lblPrecioCompra
            this.lblPrecioCompra.AutoSize = true;
            this.lblPrecioCompra.Location = new Point(890, 20);
            this.lblPrecioCompra.Name = "lblPrecioCompra";
            this.lblPrecioCompra.Text = "";
            this.lblPrecioCompra.Visible = false;
            this.lblPrecioCompra.TabIndex = 6;
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(235, 20);
            this.label19.Name = "label19";
            this.label19.Text = "PRODUCTO:";
            this.label19.TabIndex = 7;
            // txtProducto
            this.txtProducto.Location = new Point(300, 17);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.ReadOnly = true;
            this.txtProducto.Size = new Size(300, 20);
            this.txtProducto.TabIndex = 8;
            // btnBuscarProducto
            this.btnBuscarProducto.Location = new Point(605, 15);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new Size(80, 24);
            this.btnBuscarProducto.Text = "BUSCAR";
            this.btnBuscarProducto.UseVisualStyleBackColor = true;
            this.btnBuscarProducto.TabIndex = 9;
            this.btnBuscarProducto.Click += new EventHandler(this.btnBuscarProducto_Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(695, 20);
            this.label3.Name = "label3";
            this.label3.Text = "STOCK:";
            this.label3.TabIndex = 10;
            // txtStockActual
            this.txtStockActual.Location = new Point(740, 17);
            this.txtStockActual.Name = "txtStockActual";
            this.txtStockActual.ReadOnly = true;
            this.txtStockActual.Size = new Size(50, 20);
            this.txtStockActual.TabIndex = 11;
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(8, 48);
            this.label18.Name = "label18";
            this.label18.Text = "CANT.:";
            this.label18.TabIndex = 12;
            // txtCantidad
            this.txtCantidad.Location = new Point(50, 45);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Size(50, 20);
            this.txtCantidad.TabIndex = 13;
            this.txtCantidad.Enter += new EventHandler(this.txtCantidad_Enter);
            this.txtCantidad.Leave += new EventHandler(this.txtCantidad_Leave);
            this.txtCantidad.KeyPress += new KeyPressEventHandler(this.txtCantidad_KeyPress);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(110, 48);
            this.label25.Name = "label25";
            this.label25.Text = "UNIDAD:";
            this.label25.TabIndex = 14;
            // cmbUnidad
            this.cmbUnidad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnidad.FormattingEnabled = true;
            this.cmbUnidad.Location = new Point(165, 45);
            this.cmbUnidad.Name = "cmbUnidad";
            this.cmbUnidad.Size = new Size(110, 21);
            this.cmbUnidad.TabIndex = 15;
            this.cmbUnidad.SelectionChangeCommitted += new EventHandler(this.cmbUnidad_SelectionChangeCommitted);
            this.cmbUnidad.KeyDown += new KeyEventHandler(this.cmbUnidad_KeyDown);
            this.cmbUnidad.Enter += new EventHandler(this.cmbUnidad_Enter);
            this.cmbUnidad.Leave += new EventHandler(this.cmbUnidad_Leave);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new Point(285, 48);
            this.label17.Name = "label17";
            this.label17.Text = "PRECIO:";
            this.label17.TabIndex = 16;
            // txtPrecioVenta
            this.txtPrecioVenta.Location = new Point(335, 45);
            this.txtPrecioVenta.Name = "txtPrecioVenta";
            this.txtPrecioVenta.Size = new Size(70, 20);
            this.txtPrecioVenta.TabIndex = 17;
            this.txtPrecioVenta.Enter += new EventHandler(this.txtPrecioVenta_Enter);
            this.txtPrecioVenta.Leave += new EventHandler(this.txtPrecioVenta_Leave);
            this.txtPrecioVenta.TextChanged += new EventHandler(this.txtPrecioVenta_TextChanged);
            this.txtPrecioVenta.KeyPress += new KeyPressEventHandler(this.txtPrecioVenta_KeyPress);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new Point(415, 48);
            this.label23.Name = "label23";
            this.label23.Text = "GARANTIA:";
            this.label23.TabIndex = 18;
            // txtGarantia
            this.txtGarantia.Location = new Point(485, 45);
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new Size(40, 20);
            this.txtGarantia.TabIndex = 19;
            this.txtGarantia.Enter += new EventHandler(this.txtGarantia_Enter);
            this.txtGarantia.Leave += new EventHandler(this.txtGarantia_Leave);
            this.txtGarantia.KeyPress += new KeyPressEventHandler(this.txtGarantia_KeyPress);
            // lblDescuento
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Location = new Point(535, 48);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Text = "DSCTO. MAX.:";
            this.lblDescuento.TabIndex = 20;
            // lblDescuentoMax
            this.lblDescuentoMax.AutoSize = true;
            this.lblDescuentoMax.Location = new Point(615, 48);
            this.lblDescuentoMax.Name = "lblDescuentoMax";
            this.lblDescuentoMax.Text = "";
            this.lblDescuentoMax.TabIndex = 21;
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(8, 23);
            this.label13.Name = "label13";
            this.label13.Text = "FORMA PAGO:";
            this.label13.TabIndex = 1;
            // cmbFormaPago
            this.cmbFormaPago.Items.AddRange(new object[] {"CONTADO", "CREDITO"});
            this.cmbFormaPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFormaPago.FormattingEnabled = true;
            this.cmbFormaPago.Location = new Point(90, 20);
            this.cmbFormaPago.Name = "cmbFormaPago";
            this.cmbFormaPago.Size = new Size(100, 21);
            this.cmbFormaPago.TabIndex = 2;
            this.cmbFormaPago.SelectedIndexChanged += new EventHandler(this.cmbFormaPago_SelectedIndexChanged);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(200, 23);
            this.label14.Name = "label14";
            this.label14.Text = "NRO DIAS:";
            this.label14.TabIndex = 3;
            // txtNroDias
            this.txtNroDias.Location = new Point(265, 20);
            this.txtNroDias.Name = "txtNroDias";
            this.txtNroDias.Size = new Size(50, 20);
            this.txtNroDias.Text = "0";
            this.txtNroDias.TabIndex = 4;
            this.txtNroDias.TextChanged += new EventHandler(this.txtNroDias_TextChanged);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(325, 23);
            this.label16.Name = "label16";
            this.label16.Text = "VENCE:";
            this.label16.TabIndex = 5;
            // dtpFecVence
            this.dtpFecVence.Format = DateTimePickerFormat.Short;
            this.dtpFecVence.Location = new Point(375, 20);
            this.dtpFecVence.Name = "dtpFecVence";
            this.dtpFecVence.Size = new Size(100, 20);
            this.dtpFecVence.TabIndex = 6;
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new Point(8, 51);
            this.label21.Name = "label21";
            this.label21.Text = "PAGO CON:";
            this.label21.TabIndex = 7;
            // txtPago
            this.txtPago.Location = new Point(90, 48);
            this.txtPago.Name = "txtPago";
            this.txtPago.Size = new Size(100, 20);
            this.txtPago.Text = "0";
            this.txtPago.TabIndex = 8;
            this.txtPago.TextChanged += new EventHandler(this.txtPago_TextChanged);
            // lblVueltoSaldo
            this.lblVueltoSaldo.AutoSize = true;
            this.lblVueltoSaldo.Location = new Point(200, 51);
            this.lblVueltoSaldo.Name = "lblVueltoSaldo";
            this.lblVueltoSaldo.Text = "VUELTO:";
            this.lblVueltoSaldo.TabIndex = 9;
            // txtVuelto
            this.txtVuelto.Location = new Point(265, 48);
            this.txtVuelto.Name = "txtVuelto";
            this.txtVuelto.ReadOnly = true;
            this.txtVuelto.Size = new Size(100, 20);
            this.txtVuelto.Text = "0";
            this.txtVuelto.TabIndex = 10;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(375, 51);
            this.label12.Name = "label12";
            this.label12.Text = "ESTADO:";
            this.label12.TabIndex = 11;
            // txtEstadoPago
            this.txtEstadoPago.Location = new Point(430, 48);
            this.txtEstadoPago.Name = "txtEstadoPago";
            this.txtEstadoPago.ReadOnly = true;
            this.txtEstadoPago.Size = new Size(100, 20);
            this.txtEstadoPago.Text = "CANCELADO";
            this.txtEstadoPago.TabIndex = 12;
            // groupBox9
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.txtSerieFiltrar);
            this.groupBox9.Controls.Add(this.dgvListaSerieActivas);
            this.groupBox9.Location = new Point(8, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(250, 200);
            this.groupBox9.Text = "SERIES DISPONIBLES";
            this.groupBox9.TabIndex = 1;
            // groupBox8
            this.groupBox8.Controls.Add(this.dgvListaSerieDesactivar);
            this.groupBox8.Location = new Point(265, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(245, 200);
            this.groupBox8.Text = "SERIES ELEGIDAS";
            this.groupBox8.TabIndex = 2;
            // lblCantidadSerie
            this.lblCantidadSerie.AutoSize = true;
            this.lblCantidadSerie.Location = new Point(8, 228);
            this.lblCantidadSerie.Name = "lblCantidadSerie";
            this.lblCantidadSerie.Text = "0";
            this.lblCantidadSerie.TabIndex = 3;
            // lblidProdSerie
            this.lblidProdSerie.AutoSize = true;
            this.lblidProdSerie.Location = new Point(60, 228);
            this.lblidProdSerie.Name = "lblidProdSerie";
            this.lblidProdSerie.Text = "0";
            this.lblidProdSerie.TabIndex = 4;
            // lblPrestamo
            this.lblPrestamo.AutoSize = true;
            this.lblPrestamo.Location = new Point(250, 228);
            this.lblPrestamo.Name = "lblPrestamo";
            this.lblPrestamo.Text = "";
            this.lblPrestamo.TabIndex = 5;
            // btnCerrarSerie
            this.btnCerrarSerie.Location = new Point(420, 222);
            this.btnCerrarSerie.Name = "btnCerrarSerie";
            this.btnCerrarSerie.Size = new Size(90, 28);
            this.btnCerrarSerie.Text = "CERRAR";
            this.btnCerrarSerie.UseVisualStyleBackColor = true;
            this.btnCerrarSerie.Visible = false;
            this.btnCerrarSerie.TabIndex = 6;
            this.btnCerrarSerie.Click += new EventHandler(this.btnCerrarSerie_Click);
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new Point(8, 22);
            this.label28.Name = "label28";
            this.label28.Text = "FILTRAR:";
            this.label28.TabIndex = 1;
            // txtSerieFiltrar
            this.txtSerieFiltrar.CharacterCasing = CharacterCasing.Upper;
            this.txtSerieFiltrar.Location = new Point(65, 19);
            this.txtSerieFiltrar.Name = "txtSerieFiltrar";
            this.txtSerieFiltrar.Size = new Size(175, 20);
            this.txtSerieFiltrar.TabIndex = 2;
            this.txtSerieFiltrar.TextChanged += new EventHandler(this.txtSerieFiltrar_TextChanged);
            this.txtSerieFiltrar.KeyPress += new KeyPressEventHandler(this.txtSerieFiltrar_KeyPress);
            // dgvListaSerieActivas
            this.dgvListaSerieActivas.AllowUserToAddRows = false;
            this.dgvListaSerieActivas.AllowUserToDeleteRows = false;
            this.dgvListaSerieActivas.BackgroundColor = Color.White;
            this.dgvListaSerieActivas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaSerieActivas.Location = new Point(8, 45);
            this.dgvListaSerieActivas.MultiSelect = false;
            this.dgvListaSerieActivas.Name = "dgvListaSerieActivas";
            this.dgvListaSerieActivas.ReadOnly = true;
            this.dgvListaSerieActivas.RowHeadersVisible = false;
            this.dgvListaSerieActivas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaSerieActivas.Size = new Size(235, 145);
            this.dgvListaSerieActivas.TabIndex = 3;
            this.dgvListaSerieActivas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvListaSerieActivas_CellDoubleClick);
            // ProductoIDS
            this.ProductoIDS.HeaderText = "PRODUCTO";
            this.ProductoIDS.Name = "ProductoIDS";
            this.ProductoIDS.Visible = false;
            // SerieD
            this.SerieD.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SerieD.HeaderText = "SERIE";
            this.SerieD.Name = "SerieD";
            // SerieIDD
            this.SerieIDD.HeaderText = "ID SERIE";
            this.SerieIDD.Name = "SerieIDD";
            this.SerieIDD.Visible = false;
            // IdentificadorD
            this.IdentificadorD.HeaderText = "IDENT.";
            this.IdentificadorD.Name = "IdentificadorD";
            this.IdentificadorD.Visible = false;
            // Eliminar
            this.Eliminar.HeaderText = "";
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.Width = 30;
            // dgvListaSerieDesactivar
            this.dgvListaSerieDesactivar.Columns.AddRange(new DataGridViewColumn[] {this.ProductoIDS, this.SerieD, this.SerieIDD, this.IdentificadorD, this.Eliminar});
            this.dgvListaSerieDesactivar.AllowUserToAddRows = false;
            this.dgvListaSerieDesactivar.AllowUserToDeleteRows = false;
            this.dgvListaSerieDesactivar.BackgroundColor = Color.White;
            this.dgvListaSerieDesactivar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaSerieDesactivar.Location = new Point(8, 19);
            this.dgvListaSerieDesactivar.MultiSelect = false;
            this.dgvListaSerieDesactivar.Name = "dgvListaSerieDesactivar";
            this.dgvListaSerieDesactivar.ReadOnly = true;
            this.dgvListaSerieDesactivar.RowHeadersVisible = false;
            this.dgvListaSerieDesactivar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaSerieDesactivar.Size = new Size(230, 170);
            this.dgvListaSerieDesactivar.TabIndex = 1;
            this.dgvListaSerieDesactivar.CellContentClick += new DataGridViewCellEventHandler(this.dgvListaSerieDesactivar_CellContentClick);
            // btnNuevo
            this.btnNuevo.Location = new Point(10, 12);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(105, 50);
            this.btnNuevo.Text = "NUEVO\n(F2)";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.TabIndex = 1;
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            // btnBuscar
            this.btnBuscar.Location = new Point(10, 68);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(105, 50);
            this.btnBuscar.Text = "BUSCAR\n(F3)";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            // btnGuardar
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Location = new Point(10, 124);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(105, 50);
            this.btnGuardar.Text = "GUARDAR\n(F4)";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // btnActualizar
            this.btnActualizar.Enabled = false;
            this.btnActualizar.Location = new Point(10, 180);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new Size(105, 50);
            this.btnActualizar.Text = "ACTUALIZAR\n(F5)";
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.TabIndex = 4;
            this.btnActualizar.Click += new EventHandler(this.btnActualizar_Click);
            // btnCancelar
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Location = new Point(10, 236);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(105, 50);
            this.btnCancelar.Text = "CANCELAR\n(F6)";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // btnImprimir
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Location = new Point(10, 292);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(105, 50);
            this.btnImprimir.Text = "Imprimir\n(F7)";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // btnEliminar
            this.btnEliminar.Enabled = false;
            this.btnEliminar.Location = new Point(10, 348);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new Size(105, 50);
            this.btnEliminar.Text = "ELIMINAR";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.TabIndex = 7;
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            // btnRegresar
            this.btnRegresar.Location = new Point(10, 404);
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new Size(105, 50);
            this.btnRegresar.Text = "REGRESAR";
            this.btnRegresar.UseVisualStyleBackColor = true;
            this.btnRegresar.TabIndex = 8;
            this.btnRegresar.Click += new EventHandler(this.btnRegresar_Click);
            // lblMensaje
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.ForeColor = Color.Red;
            this.lblMensaje.Location = new Point(10, 460);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Text = "PROCESANDO...";
            this.lblMensaje.Visible = false;
            this.lblMensaje.TabIndex = 9;
            // lblClienteID
            this.lblClienteID.AutoSize = true;
            this.lblClienteID.Location = new Point(10, 400);
            this.lblClienteID.Name = "lblClienteID";
            this.lblClienteID.Text = "0";
            this.lblClienteID.Visible = false;
            this.lblClienteID.TabIndex = 10;
            // lblIdDirec
            this.lblIdDirec.AutoSize = true;
            this.lblIdDirec.Location = new Point(35, 400);
            this.lblIdDirec.Name = "lblIdDirec";
            this.lblIdDirec.Text = "0";
            this.lblIdDirec.Visible = false;
            this.lblIdDirec.TabIndex = 11;
            // lblPreVentaID
            this.lblPreVentaID.AutoSize = true;
            this.lblPreVentaID.Location = new Point(60, 400);
            this.lblPreVentaID.Name = "lblPreVentaID";
            this.lblPreVentaID.Text = "";
            this.lblPreVentaID.Visible = false;
            this.lblPreVentaID.TabIndex = 12;
            // lblNroPreVenta
            this.lblNroPreVenta.AutoSize = true;
            this.lblNroPreVenta.Location = new Point(85, 400);
            this.lblNroPreVenta.Name = "lblNroPreVenta";
            this.lblNroPreVenta.Text = "";
            this.lblNroPreVenta.Visible = false;
            this.lblNroPreVenta.TabIndex = 13;
            // lblEmpleadoID
            this.lblEmpleadoID.AutoSize = true;
            this.lblEmpleadoID.Location = new Point(10, 415);
            this.lblEmpleadoID.Name = "lblEmpleadoID";
            this.lblEmpleadoID.Text = "0";
            this.lblEmpleadoID.Visible = false;
            this.lblEmpleadoID.TabIndex = 14;
            // lblFormaPago
            this.lblFormaPago.AutoSize = true;
            this.lblFormaPago.Location = new Point(35, 415);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Text = "";
            this.lblFormaPago.Visible = false;
            this.lblFormaPago.TabIndex = 15;
            // lblidAlmacen
            this.lblidAlmacen.AutoSize = true;
            this.lblidAlmacen.Location = new Point(60, 415);
            this.lblidAlmacen.Name = "lblidAlmacen";
            this.lblidAlmacen.Text = "0";
            this.lblidAlmacen.Visible = false;
            this.lblidAlmacen.TabIndex = 16;
            // lblNameCargo
            this.lblNameCargo.AutoSize = true;
            this.lblNameCargo.Location = new Point(85, 415);
            this.lblNameCargo.Name = "lblNameCargo";
            this.lblNameCargo.Text = "";
            this.lblNameCargo.Visible = false;
            this.lblNameCargo.TabIndex = 17;
            // lblUpdateCampos
            this.lblUpdateCampos.AutoSize = true;
            this.lblUpdateCampos.Location = new Point(10, 430);
            this.lblUpdateCampos.Name = "lblUpdateCampos";
            this.lblUpdateCampos.Text = "0";
            this.lblUpdateCampos.Visible = false;
            this.lblUpdateCampos.TabIndex = 18;
            // lblEliminar
            this.lblEliminar.AutoSize = true;
            this.lblEliminar.Location = new Point(35, 430);
            this.lblEliminar.Name = "lblEliminar";
            this.lblEliminar.Text = "NO";
            this.lblEliminar.Visible = false;
            this.lblEliminar.TabIndex = 19;
            // lblTazaRegistrada
            this.lblTazaRegistrada.AutoSize = true;
            this.lblTazaRegistrada.Location = new Point(60, 430);
            this.lblTazaRegistrada.Name = "lblTazaRegistrada";
            this.lblTazaRegistrada.Text = "1";
            this.lblTazaRegistrada.Visible = false;
            this.lblTazaRegistrada.TabIndex = 20;
            // lblCreditoMaxCliente
            this.lblCreditoMaxCliente.AutoSize = true;
            this.lblCreditoMaxCliente.Location = new Point(85, 430);
            this.lblCreditoMaxCliente.Name = "lblCreditoMaxCliente";
            this.lblCreditoMaxCliente.Text = "0";
            this.lblCreditoMaxCliente.Visible = false;
            this.lblCreditoMaxCliente.TabIndex = 21;
            // SerieID
            this.SerieID.HeaderText = "SerieID";
            this.SerieID.Name = "SerieID";
            // dgvParaEliminar
            this.dgvParaEliminar.Columns.AddRange(new DataGridViewColumn[] {this.SerieID});
            this.dgvParaEliminar.AllowUserToAddRows = false;
            this.dgvParaEliminar.AllowUserToDeleteRows = false;
            this.dgvParaEliminar.BackgroundColor = Color.White;
            this.dgvParaEliminar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParaEliminar.Location = new Point(10, 400);
            this.dgvParaEliminar.MultiSelect = false;
            this.dgvParaEliminar.Name = "dgvParaEliminar";
            this.dgvParaEliminar.ReadOnly = true;
            this.dgvParaEliminar.RowHeadersVisible = false;
            this.dgvParaEliminar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvParaEliminar.Size = new Size(50, 60);
            this.dgvParaEliminar.Visible = false;
            this.dgvParaEliminar.TabIndex = 22;
            // ProductoID
            this.ProductoID.HeaderText = "ProductoID";
            this.ProductoID.Name = "ProductoID";
            // PreVentaID
            this.PreVentaID.HeaderText = "PreVentaID";
            this.PreVentaID.Name = "PreVentaID";
            // Cantidad
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            // UnidadID
            this.UnidadID.HeaderText = "UnidadID";
            this.UnidadID.Name = "UnidadID";
            // dgvProductosEliminar
            this.dgvProductosEliminar.Columns.AddRange(new DataGridViewColumn[] {this.ProductoID, this.PreVentaID, this.Cantidad, this.UnidadID});
            this.dgvProductosEliminar.AllowUserToAddRows = false;
            this.dgvProductosEliminar.AllowUserToDeleteRows = false;
            this.dgvProductosEliminar.BackgroundColor = Color.White;
            this.dgvProductosEliminar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductosEliminar.Location = new Point(65, 400);
            this.dgvProductosEliminar.MultiSelect = false;
            this.dgvProductosEliminar.Name = "dgvProductosEliminar";
            this.dgvProductosEliminar.ReadOnly = true;
            this.dgvProductosEliminar.RowHeadersVisible = false;
            this.dgvProductosEliminar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductosEliminar.Size = new Size(50, 60);
            this.dgvProductosEliminar.Visible = false;
            this.dgvProductosEliminar.TabIndex = 23;
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // filtrador
            // 
            // 
            // filtradorClientes
            // 
            // 
            // bsFiltroDirecCliente
            // 
            // 
            // frmPreVenta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1100, 480);
            this.Controls.Add(this.gbSeries);
            this.Controls.Add(this.gbDatos);
            this.Controls.Add(this.groupBox4);
            this.KeyPreview = true;
            this.Name = "frmPreVenta";
            this.Text = "NOTA DE VENTA";
            this.Load += new EventHandler(this.frmPreVenta_Load);
            this.KeyDown += new KeyEventHandler(this.frmPreVenta_KeyDown);
            this.barraMenuProdServ.ResumeLayout(false);
            this.barraMenuProdServ.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbDatos.ResumeLayout(false);
            this.gbDatos.PerformLayout();
            this.gbSeries.ResumeLayout(false);
            this.gbSeries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetallePreVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSerieActivas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaSerieDesactivar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParaEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductosEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtradorClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroDirecCliente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
