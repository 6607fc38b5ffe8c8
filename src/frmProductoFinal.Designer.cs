namespace JalroZo
{
    partial class frmProductoFinal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductoFinal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblidAlmacen = new System.Windows.Forms.Label();
            this.dgvListaProductos = new System.Windows.Forms.DataGridView();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbFiltrarCategoria = new System.Windows.Forms.ComboBox();
            this.gbListaProductos = new System.Windows.Forms.GroupBox();
            this.cbNoFiltrarCat = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnUpdateProd = new System.Windows.Forms.Button();
            this.txtCodigo = new System.Windows.Forms.MaskedTextBox();
            this.txtStockMinProd = new System.Windows.Forms.MaskedTextBox();
            this.cmbCategoria = new System.Windows.Forms.ComboBox();
            this.lblUpdateNameProd = new System.Windows.Forms.Label();
            this.lblUpdateCodigo = new System.Windows.Forms.Label();
            this.gbDatosProd = new System.Windows.Forms.GroupBox();
            this.btnRegresar = new System.Windows.Forms.Button();
            this.btnGenerarCodigo = new System.Windows.Forms.Button();
            this.btnMoreCaracteristicas = new System.Windows.Forms.Button();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnRegistrar = new System.Windows.Forms.Button();
            this.cmbMarcaProd = new System.Windows.Forms.ComboBox();
            this.lblSublinea = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMarca = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNameProd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.gbDatosUnid = new System.Windows.Forms.GroupBox();
            this.dgvMasCaracteristicas = new System.Windows.Forms.DataGridView();
            this.NroItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdenCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblNumFilaUpdate = new System.Windows.Forms.Label();
            this.cmbUnidad = new System.Windows.Forms.ComboBox();
            this.btnCalcelarUpdateUnidad = new System.Windows.Forms.Button();
            this.dgvListaUnidades = new System.Windows.Forms.DataGridView();
            this.Unidadcmb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rendimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abrev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idProd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Identificador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eliminar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtRendimiento = new System.Windows.Forms.TextBox();
            this.lblOtraUnidId = new System.Windows.Forms.Label();
            this.lblProdID = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.filtrador = new System.Windows.Forms.BindingSource(this.components);
            this.btnCrearUnidades = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProductos)).BeginInit();
            this.gbListaProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.gbDatosProd.SuspendLayout();
            this.gbDatosUnid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.SuspendLayout();
            // 
            // lblidAlmacen
            // 
            this.lblidAlmacen.AutoSize = true;
            this.lblidAlmacen.Location = new System.Drawing.Point(21, 21);
            this.lblidAlmacen.Name = "lblidAlmacen";
            this.lblidAlmacen.Size = new System.Drawing.Size(10, 12);
            this.lblidAlmacen.TabIndex = 59;
            this.lblidAlmacen.Text = "0";
            this.lblidAlmacen.Visible = false;
            // 
            // dgvListaProductos
            // 
            this.dgvListaProductos.AllowUserToAddRows = false;
            this.dgvListaProductos.AllowUserToDeleteRows = false;
            this.dgvListaProductos.AllowUserToResizeColumns = false;
            this.dgvListaProductos.AllowUserToResizeRows = false;
            this.dgvListaProductos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaProductos.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvListaProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaProductos.Location = new System.Drawing.Point(69, 59);
            this.dgvListaProductos.MultiSelect = false;
            this.dgvListaProductos.Name = "dgvListaProductos";
            this.dgvListaProductos.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaProductos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvListaProductos.RowHeadersVisible = false;
            this.dgvListaProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaProductos.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvListaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaProductos.Size = new System.Drawing.Size(454, 174);
            this.dgvListaProductos.TabIndex = 2;
            this.dgvListaProductos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProductos_CellClick);
            this.dgvListaProductos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProductos_CellEnter);
            // 
            // txtFiltro
            // 
            this.txtFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtFiltro.Location = new System.Drawing.Point(69, 38);
            this.txtFiltro.MaxLength = 70;
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(246, 18);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "NOMBRE";
            // 
            // cmbFiltrarCategoria
            // 
            this.cmbFiltrarCategoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFiltrarCategoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFiltrarCategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cmbFiltrarCategoria.FormattingEnabled = true;
            this.cmbFiltrarCategoria.Location = new System.Drawing.Point(69, 16);
            this.cmbFiltrarCategoria.Name = "cmbFiltrarCategoria";
            this.cmbFiltrarCategoria.Size = new System.Drawing.Size(246, 20);
            this.cmbFiltrarCategoria.TabIndex = 4;
            this.cmbFiltrarCategoria.SelectionChangeCommitted += new System.EventHandler(this.cmbFiltrarCategoria_SelectionChangeCommitted);
            this.cmbFiltrarCategoria.Enter += new System.EventHandler(this.cmbFiltrarCategoria_Enter);
            this.cmbFiltrarCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFiltrarCategoria_KeyDown);
            this.cmbFiltrarCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFiltrarCategoria_KeyPress);
            this.cmbFiltrarCategoria.Leave += new System.EventHandler(this.cmbFiltrarCategoria_Leave);
            // 
            // gbListaProductos
            // 
            this.gbListaProductos.Controls.Add(this.cbNoFiltrarCat);
            this.gbListaProductos.Controls.Add(this.dgvListaProductos);
            this.gbListaProductos.Controls.Add(this.txtFiltro);
            this.gbListaProductos.Controls.Add(this.label3);
            this.gbListaProductos.Controls.Add(this.cmbFiltrarCategoria);
            this.gbListaProductos.Controls.Add(this.label10);
            this.gbListaProductos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.gbListaProductos.Location = new System.Drawing.Point(7, 6);
            this.gbListaProductos.Name = "gbListaProductos";
            this.gbListaProductos.Size = new System.Drawing.Size(533, 242);
            this.gbListaProductos.TabIndex = 51;
            this.gbListaProductos.TabStop = false;
            this.gbListaProductos.Text = "LISTA DE PRODUCTOS";
            // 
            // cbNoFiltrarCat
            // 
            this.cbNoFiltrarCat.AutoSize = true;
            this.cbNoFiltrarCat.Location = new System.Drawing.Point(321, 18);
            this.cbNoFiltrarCat.Name = "cbNoFiltrarCat";
            this.cbNoFiltrarCat.Size = new System.Drawing.Size(160, 16);
            this.cbNoFiltrarCat.TabIndex = 5;
            this.cbNoFiltrarCat.Text = "NO FILTRAR POR CATEGORIA";
            this.cbNoFiltrarCat.UseVisualStyleBackColor = true;
            this.cbNoFiltrarCat.CheckedChanged += new System.EventHandler(this.cbNoFiltrarCat_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(2, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "CATEGORIA";
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // btnUpdateProd
            // 
            this.btnUpdateProd.BackgroundImage = global::JalroZo.Properties.Resources.update;
            this.btnUpdateProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdateProd.Enabled = false;
            this.btnUpdateProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnUpdateProd.ForeColor = System.Drawing.Color.Green;
            this.btnUpdateProd.Location = new System.Drawing.Point(346, 66);
            this.btnUpdateProd.Name = "btnUpdateProd";
            this.btnUpdateProd.Size = new System.Drawing.Size(96, 35);
            this.btnUpdateProd.TabIndex = 40;
            this.btnUpdateProd.Text = "ACTUALIZAR\r\n(F5)";
            this.btnUpdateProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateProd.UseVisualStyleBackColor = true;
            this.btnUpdateProd.Click += new System.EventHandler(this.btnUpdateProd_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.BackColor = System.Drawing.Color.Cyan;
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.txtCodigo.Location = new System.Drawing.Point(84, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(121, 18);
            this.txtCodigo.TabIndex = 28;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
            // 
            // txtStockMinProd
            // 
            this.txtStockMinProd.BackColor = System.Drawing.Color.Cyan;
            this.txtStockMinProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtStockMinProd.Location = new System.Drawing.Point(84, 103);
            this.txtStockMinProd.Mask = "999";
            this.txtStockMinProd.Name = "txtStockMinProd";
            this.txtStockMinProd.Size = new System.Drawing.Size(46, 18);
            this.txtStockMinProd.TabIndex = 28;
            this.txtStockMinProd.Text = "2";
            this.txtStockMinProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStockMinProd.Enter += new System.EventHandler(this.txtStockMinProd_Enter);
            this.txtStockMinProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockMinProd_KeyPress);
            this.txtStockMinProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockMinProd_KeyDown);
            this.txtStockMinProd.Leave += new System.EventHandler(this.txtStockMinProd_Leave);
            // 
            // cmbCategoria
            // 
            this.cmbCategoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cmbCategoria.FormattingEnabled = true;
            this.cmbCategoria.Location = new System.Drawing.Point(84, 58);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.Size = new System.Drawing.Size(170, 20);
            this.cmbCategoria.TabIndex = 4;
            this.cmbCategoria.Enter += new System.EventHandler(this.cmbCategoria_Enter);
            this.cmbCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCategoria_KeyDown);
            this.cmbCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCategoria_KeyPress);
            this.cmbCategoria.Leave += new System.EventHandler(this.cmbCategoria_Leave);
            // 
            // lblUpdateNameProd
            // 
            this.lblUpdateNameProd.AutoSize = true;
            this.lblUpdateNameProd.Location = new System.Drawing.Point(365, 41);
            this.lblUpdateNameProd.Name = "lblUpdateNameProd";
            this.lblUpdateNameProd.Size = new System.Drawing.Size(0, 12);
            this.lblUpdateNameProd.TabIndex = 58;
            this.lblUpdateNameProd.Visible = false;
            // 
            // lblUpdateCodigo
            // 
            this.lblUpdateCodigo.AutoSize = true;
            this.lblUpdateCodigo.Location = new System.Drawing.Point(370, 21);
            this.lblUpdateCodigo.Name = "lblUpdateCodigo";
            this.lblUpdateCodigo.Size = new System.Drawing.Size(0, 12);
            this.lblUpdateCodigo.TabIndex = 57;
            this.lblUpdateCodigo.Visible = false;
            // 
            // gbDatosProd
            // 
            this.gbDatosProd.Controls.Add(this.btnRegresar);
            this.gbDatosProd.Controls.Add(this.btnGenerarCodigo);
            this.gbDatosProd.Controls.Add(this.btnMoreCaracteristicas);
            this.gbDatosProd.Controls.Add(this.txtDescripcion);
            this.gbDatosProd.Controls.Add(this.lblidAlmacen);
            this.gbDatosProd.Controls.Add(this.lblUpdateNameProd);
            this.gbDatosProd.Controls.Add(this.lblUpdateCodigo);
            this.gbDatosProd.Controls.Add(this.btnNuevo);
            this.gbDatosProd.Controls.Add(this.btnRegistrar);
            this.gbDatosProd.Controls.Add(this.btnUpdateProd);
            this.gbDatosProd.Controls.Add(this.txtCodigo);
            this.gbDatosProd.Controls.Add(this.txtStockMinProd);
            this.gbDatosProd.Controls.Add(this.cmbCategoria);
            this.gbDatosProd.Controls.Add(this.cmbMarcaProd);
            this.gbDatosProd.Controls.Add(this.lblSublinea);
            this.gbDatosProd.Controls.Add(this.label9);
            this.gbDatosProd.Controls.Add(this.lblMarca);
            this.gbDatosProd.Controls.Add(this.label8);
            this.gbDatosProd.Controls.Add(this.label1);
            this.gbDatosProd.Controls.Add(this.label2);
            this.gbDatosProd.Controls.Add(this.label4);
            this.gbDatosProd.Controls.Add(this.txtNameProd);
            this.gbDatosProd.Controls.Add(this.label5);
            this.gbDatosProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.gbDatosProd.ForeColor = System.Drawing.Color.Blue;
            this.gbDatosProd.Location = new System.Drawing.Point(7, 278);
            this.gbDatosProd.Name = "gbDatosProd";
            this.gbDatosProd.Size = new System.Drawing.Size(533, 155);
            this.gbDatosProd.TabIndex = 49;
            this.gbDatosProd.TabStop = false;
            this.gbDatosProd.Text = "DETALLE PRODUCTO";
            // 
            // btnRegresar
            // 
            this.btnRegresar.BackColor = System.Drawing.Color.Teal;
            this.btnRegresar.FlatAppearance.BorderSize = 0;
            this.btnRegresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegresar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnRegresar.ForeColor = System.Drawing.Color.White;
            this.btnRegresar.Image = ((System.Drawing.Image)(resources.GetObject("btnRegresar.Image")));
            this.btnRegresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegresar.Location = new System.Drawing.Point(489, 20);
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new System.Drawing.Size(34, 37);
            this.btnRegresar.TabIndex = 114;
            this.btnRegresar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegresar.UseVisualStyleBackColor = false;
            this.btnRegresar.Click += new System.EventHandler(this.btnRegresar_Click);
            // 
            // btnGenerarCodigo
            // 
            this.btnGenerarCodigo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerarCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnGenerarCodigo.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnGenerarCodigo.Location = new System.Drawing.Point(213, 17);
            this.btnGenerarCodigo.Name = "btnGenerarCodigo";
            this.btnGenerarCodigo.Size = new System.Drawing.Size(118, 20);
            this.btnGenerarCodigo.TabIndex = 62;
            this.btnGenerarCodigo.Text = "GENERAR CODIGO";
            this.btnGenerarCodigo.UseVisualStyleBackColor = true;
            this.btnGenerarCodigo.Click += new System.EventHandler(this.btnGenerarCodigo_Click);
            // 
            // btnMoreCaracteristicas
            // 
            this.btnMoreCaracteristicas.BackColor = System.Drawing.Color.Coral;
            this.btnMoreCaracteristicas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoreCaracteristicas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnMoreCaracteristicas.ForeColor = System.Drawing.Color.Black;
            this.btnMoreCaracteristicas.Location = new System.Drawing.Point(337, 125);
            this.btnMoreCaracteristicas.Name = "btnMoreCaracteristicas";
            this.btnMoreCaracteristicas.Size = new System.Drawing.Size(166, 23);
            this.btnMoreCaracteristicas.TabIndex = 61;
            this.btnMoreCaracteristicas.Text = "+ CARACTERISTICAS  (F7)";
            this.btnMoreCaracteristicas.UseVisualStyleBackColor = false;
            this.btnMoreCaracteristicas.Click += new System.EventHandler(this.btnMoreCaracteristicas_Click);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(84, 127);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(247, 18);
            this.txtDescripcion.TabIndex = 60;
            this.txtDescripcion.Enter += new System.EventHandler(this.txtDescripcion_Enter);
            this.txtDescripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescripcion_KeyPress);
            this.txtDescripcion.Leave += new System.EventHandler(this.txtDescripcion_Leave);
            // 
            // btnNuevo
            // 
            this.btnNuevo.BackgroundImage = global::JalroZo.Properties.Resources.nuevo;
            this.btnNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNuevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnNuevo.ForeColor = System.Drawing.Color.Green;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNuevo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNuevo.Location = new System.Drawing.Point(346, 22);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(96, 35);
            this.btnNuevo.TabIndex = 56;
            this.btnNuevo.Text = "NUEVO\r\n(F2)";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnRegistrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRegistrar.Enabled = false;
            this.btnRegistrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnRegistrar.ForeColor = System.Drawing.Color.Green;
            this.btnRegistrar.Location = new System.Drawing.Point(443, 66);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(84, 35);
            this.btnRegistrar.TabIndex = 38;
            this.btnRegistrar.Text = "GUARDAR\r\n(F4)";
            this.btnRegistrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegistrar.UseVisualStyleBackColor = true;
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // cmbMarcaProd
            // 
            this.cmbMarcaProd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMarcaProd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMarcaProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cmbMarcaProd.FormattingEnabled = true;
            this.cmbMarcaProd.Location = new System.Drawing.Point(84, 81);
            this.cmbMarcaProd.Name = "cmbMarcaProd";
            this.cmbMarcaProd.Size = new System.Drawing.Size(170, 20);
            this.cmbMarcaProd.TabIndex = 5;
            this.cmbMarcaProd.Enter += new System.EventHandler(this.cmbMarcaProd_Enter);
            this.cmbMarcaProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarcaProd_KeyDown);
            this.cmbMarcaProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMarcaProd_KeyPress);
            this.cmbMarcaProd.Leave += new System.EventHandler(this.cmbMarcaProd_Leave);
            // 
            // lblSublinea
            // 
            this.lblSublinea.AutoSize = true;
            this.lblSublinea.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblSublinea.ForeColor = System.Drawing.Color.Red;
            this.lblSublinea.Location = new System.Drawing.Point(255, 62);
            this.lblSublinea.Name = "lblSublinea";
            this.lblSublinea.Size = new System.Drawing.Size(0, 12);
            this.lblSublinea.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(21, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "CATEGORIA";
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMarca.ForeColor = System.Drawing.Color.Red;
            this.lblMarca.Location = new System.Drawing.Point(255, 85);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(0, 12);
            this.lblMarca.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(40, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "MARCA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "DESCRIPCION";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "STOCK MIN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(38, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "CODIGO";
            // 
            // txtNameProd
            // 
            this.txtNameProd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtNameProd.Location = new System.Drawing.Point(84, 38);
            this.txtNameProd.MaxLength = 70;
            this.txtNameProd.Name = "txtNameProd";
            this.txtNameProd.Size = new System.Drawing.Size(247, 18);
            this.txtNameProd.TabIndex = 1;
            this.txtNameProd.Enter += new System.EventHandler(this.txtNameProd_Enter);
            this.txtNameProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameProd_KeyPress);
            this.txtNameProd.Leave += new System.EventHandler(this.txtNameProd_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(35, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "MODELO";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(148, 255);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(224, 20);
            this.lblMensaje.TabIndex = 5;
            this.lblMensaje.Text = "PROCESANDO ESPERE...";
            this.lblMensaje.Visible = false;
            // 
            // gbDatosUnid
            // 
            this.gbDatosUnid.Controls.Add(this.dgvMasCaracteristicas);
            this.gbDatosUnid.Controls.Add(this.lblNumFilaUpdate);
            this.gbDatosUnid.Controls.Add(this.btnCrearUnidades);
            this.gbDatosUnid.Controls.Add(this.cmbUnidad);
            this.gbDatosUnid.Controls.Add(this.btnCalcelarUpdateUnidad);
            this.gbDatosUnid.Controls.Add(this.dgvListaUnidades);
            this.gbDatosUnid.Controls.Add(this.txtRendimiento);
            this.gbDatosUnid.Controls.Add(this.lblOtraUnidId);
            this.gbDatosUnid.Controls.Add(this.lblProdID);
            this.gbDatosUnid.Controls.Add(this.label7);
            this.gbDatosUnid.Controls.Add(this.label12);
            this.gbDatosUnid.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.gbDatosUnid.Location = new System.Drawing.Point(7, 439);
            this.gbDatosUnid.Name = "gbDatosUnid";
            this.gbDatosUnid.Size = new System.Drawing.Size(533, 147);
            this.gbDatosUnid.TabIndex = 52;
            this.gbDatosUnid.TabStop = false;
            this.gbDatosUnid.Text = "UNIDADES";
            // 
            // dgvMasCaracteristicas
            // 
            this.dgvMasCaracteristicas.AllowUserToAddRows = false;
            this.dgvMasCaracteristicas.AllowUserToDeleteRows = false;
            this.dgvMasCaracteristicas.AllowUserToResizeColumns = false;
            this.dgvMasCaracteristicas.AllowUserToResizeRows = false;
            this.dgvMasCaracteristicas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMasCaracteristicas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvMasCaracteristicas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMasCaracteristicas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NroItem,
            this.Descripcion,
            this.IdenCar,
            this.idCar,
            this.Delete});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMasCaracteristicas.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMasCaracteristicas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.dgvMasCaracteristicas.Location = new System.Drawing.Point(292, 70);
            this.dgvMasCaracteristicas.MultiSelect = false;
            this.dgvMasCaracteristicas.Name = "dgvMasCaracteristicas";
            this.dgvMasCaracteristicas.RowHeadersVisible = false;
            this.dgvMasCaracteristicas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMasCaracteristicas.Size = new System.Drawing.Size(241, 69);
            this.dgvMasCaracteristicas.TabIndex = 62;
            this.dgvMasCaracteristicas.Visible = false;
            this.dgvMasCaracteristicas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasCaracteristicas_CellContentClick);
            this.dgvMasCaracteristicas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasCaracteristicas_CellEndEdit);
            this.dgvMasCaracteristicas.Leave += new System.EventHandler(this.dgvMasCaracteristicas_Leave);
            // 
            // NroItem
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.NroItem.DefaultCellStyle = dataGridViewCellStyle12;
            this.NroItem.HeaderText = "NRO";
            this.NroItem.Name = "NroItem";
            this.NroItem.ReadOnly = true;
            this.NroItem.Width = 40;
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "DESCRIPCION";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Width = 155;
            // 
            // IdenCar
            // 
            this.IdenCar.HeaderText = "IdenCar";
            this.IdenCar.Name = "IdenCar";
            this.IdenCar.Visible = false;
            // 
            // idCar
            // 
            this.idCar.HeaderText = "idCar";
            this.idCar.Name = "idCar";
            this.idCar.Visible = false;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Width = 25;
            // 
            // lblNumFilaUpdate
            // 
            this.lblNumFilaUpdate.AutoSize = true;
            this.lblNumFilaUpdate.Location = new System.Drawing.Point(375, 19);
            this.lblNumFilaUpdate.Name = "lblNumFilaUpdate";
            this.lblNumFilaUpdate.Size = new System.Drawing.Size(0, 12);
            this.lblNumFilaUpdate.TabIndex = 30;
            this.lblNumFilaUpdate.Visible = false;
            // 
            // cmbUnidad
            // 
            this.cmbUnidad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnidad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cmbUnidad.FormattingEnabled = true;
            this.cmbUnidad.Location = new System.Drawing.Point(54, 18);
            this.cmbUnidad.Name = "cmbUnidad";
            this.cmbUnidad.Size = new System.Drawing.Size(108, 20);
            this.cmbUnidad.TabIndex = 29;
            this.cmbUnidad.Enter += new System.EventHandler(this.cmbUnidad_Enter);
            this.cmbUnidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnidad_KeyDown);
            this.cmbUnidad.Leave += new System.EventHandler(this.cmbUnidad_Leave);
            // 
            // btnCalcelarUpdateUnidad
            // 
            this.btnCalcelarUpdateUnidad.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCalcelarUpdateUnidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcelarUpdateUnidad.Location = new System.Drawing.Point(338, 13);
            this.btnCalcelarUpdateUnidad.Name = "btnCalcelarUpdateUnidad";
            this.btnCalcelarUpdateUnidad.Size = new System.Drawing.Size(31, 28);
            this.btnCalcelarUpdateUnidad.TabIndex = 3;
            this.btnCalcelarUpdateUnidad.UseVisualStyleBackColor = true;
            this.btnCalcelarUpdateUnidad.Visible = false;
            this.btnCalcelarUpdateUnidad.Click += new System.EventHandler(this.btnCalcelarUpdateUnidad_Click);
            // 
            // dgvListaUnidades
            // 
            this.dgvListaUnidades.AllowUserToAddRows = false;
            this.dgvListaUnidades.AllowUserToDeleteRows = false;
            this.dgvListaUnidades.AllowUserToResizeColumns = false;
            this.dgvListaUnidades.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.MintCream;
            this.dgvListaUnidades.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvListaUnidades.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvListaUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvListaUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Unidadcmb,
            this.Rendimiento,
            this.Abrev,
            this.UnidID,
            this.idProd,
            this.Identificador,
            this.Eliminar});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaUnidades.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvListaUnidades.EnableHeadersVisualStyles = false;
            this.dgvListaUnidades.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaUnidades.Location = new System.Drawing.Point(54, 44);
            this.dgvListaUnidades.MultiSelect = false;
            this.dgvListaUnidades.Name = "dgvListaUnidades";
            this.dgvListaUnidades.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvListaUnidades.RowHeadersVisible = false;
            this.dgvListaUnidades.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvListaUnidades.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvListaUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaUnidades.Size = new System.Drawing.Size(334, 95);
            this.dgvListaUnidades.TabIndex = 2;
            this.dgvListaUnidades.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaUnidades_CellContentClick);
            this.dgvListaUnidades.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaUnidades_CellDoubleClick);
            // 
            // Unidadcmb
            // 
            this.Unidadcmb.HeaderText = "UNIDAD";
            this.Unidadcmb.Name = "Unidadcmb";
            this.Unidadcmb.ReadOnly = true;
            this.Unidadcmb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unidadcmb.Width = 185;
            // 
            // Rendimiento
            // 
            dataGridViewCellStyle18.NullValue = null;
            this.Rendimiento.DefaultCellStyle = dataGridViewCellStyle18;
            this.Rendimiento.HeaderText = "RENDIMIENTO";
            this.Rendimiento.Name = "Rendimiento";
            this.Rendimiento.ReadOnly = true;
            this.Rendimiento.ToolTipText = "Rendimiento x Unidad";
            // 
            // Abrev
            // 
            this.Abrev.HeaderText = "Abreviado";
            this.Abrev.Name = "Abrev";
            this.Abrev.ReadOnly = true;
            this.Abrev.Visible = false;
            // 
            // UnidID
            // 
            this.UnidID.HeaderText = "UnidID";
            this.UnidID.Name = "UnidID";
            this.UnidID.ReadOnly = true;
            this.UnidID.Visible = false;
            // 
            // idProd
            // 
            this.idProd.HeaderText = "idProd";
            this.idProd.Name = "idProd";
            this.idProd.ReadOnly = true;
            this.idProd.Visible = false;
            // 
            // Identificador
            // 
            this.Identificador.HeaderText = "Identificador";
            this.Identificador.Name = "Identificador";
            this.Identificador.ReadOnly = true;
            this.Identificador.Visible = false;
            // 
            // Eliminar
            // 
            this.Eliminar.HeaderText = "";
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.ReadOnly = true;
            this.Eliminar.Width = 25;
            // 
            // txtRendimiento
            // 
            this.txtRendimiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRendimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtRendimiento.Location = new System.Drawing.Point(256, 19);
            this.txtRendimiento.Name = "txtRendimiento";
            this.txtRendimiento.Size = new System.Drawing.Size(60, 18);
            this.txtRendimiento.TabIndex = 1;
            this.txtRendimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRendimiento.Enter += new System.EventHandler(this.txtRendimiento_Enter);
            this.txtRendimiento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRendimiento_KeyPress);
            this.txtRendimiento.Leave += new System.EventHandler(this.txtRendimiento_Leave);
            // 
            // lblOtraUnidId
            // 
            this.lblOtraUnidId.AutoSize = true;
            this.lblOtraUnidId.Location = new System.Drawing.Point(503, 23);
            this.lblOtraUnidId.Name = "lblOtraUnidId";
            this.lblOtraUnidId.Size = new System.Drawing.Size(0, 12);
            this.lblOtraUnidId.TabIndex = 0;
            // 
            // lblProdID
            // 
            this.lblProdID.AutoSize = true;
            this.lblProdID.Location = new System.Drawing.Point(21, 58);
            this.lblProdID.Name = "lblProdID";
            this.lblProdID.Size = new System.Drawing.Size(10, 12);
            this.lblProdID.TabIndex = 0;
            this.lblProdID.Text = "0";
            this.lblProdID.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(170, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "RENDIMINETO";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(3, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "UNIDAD";
            // 
            // btnCrearUnidades
            // 
            this.btnCrearUnidades.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCrearUnidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrearUnidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnCrearUnidades.ForeColor = System.Drawing.Color.Black;
            this.btnCrearUnidades.Location = new System.Drawing.Point(375, 16);
            this.btnCrearUnidades.Name = "btnCrearUnidades";
            this.btnCrearUnidades.Size = new System.Drawing.Size(148, 23);
            this.btnCrearUnidades.TabIndex = 61;
            this.btnCrearUnidades.Text = "CREAR UNIDADES";
            this.btnCrearUnidades.UseVisualStyleBackColor = false;
            this.btnCrearUnidades.Visible = false;
            this.btnCrearUnidades.Click += new System.EventHandler(this.btnCrearUnidades_Click);
            // 
            // frmProductoFinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(546, 585);
            this.ControlBox = false;
            this.Controls.Add(this.gbDatosUnid);
            this.Controls.Add(this.gbListaProductos);
            this.Controls.Add(this.gbDatosProd);
            this.Controls.Add(this.lblMensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductoFinal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRODUCTO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductoFinal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProductos)).EndInit();
            this.gbListaProductos.ResumeLayout(false);
            this.gbListaProductos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.gbDatosProd.ResumeLayout(false);
            this.gbDatosProd.PerformLayout();
            this.gbDatosUnid.ResumeLayout(false);
            this.gbDatosUnid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblidAlmacen;
        public System.Windows.Forms.DataGridView dgvListaProductos;
        public System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmbFiltrarCategoria;
        private System.Windows.Forms.GroupBox gbListaProductos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ErrorProvider Error;
        private System.Windows.Forms.GroupBox gbDatosProd;
        private System.Windows.Forms.Label lblUpdateNameProd;
        private System.Windows.Forms.Label lblUpdateCodigo;
        public System.Windows.Forms.Button btnNuevo;
        public System.Windows.Forms.Button btnRegistrar;
        private System.Windows.Forms.Label lblMensaje;
        public System.Windows.Forms.Button btnUpdateProd;
        public System.Windows.Forms.MaskedTextBox txtCodigo;
        public System.Windows.Forms.MaskedTextBox txtStockMinProd;
        public System.Windows.Forms.ComboBox cmbCategoria;
        public System.Windows.Forms.ComboBox cmbMarcaProd;
        private System.Windows.Forms.Label lblSublinea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtNameProd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource filtrador;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMoreCaracteristicas;
        public System.Windows.Forms.GroupBox gbDatosUnid;
        private System.Windows.Forms.Label lblNumFilaUpdate;
        public System.Windows.Forms.ComboBox cmbUnidad;
        private System.Windows.Forms.Button btnCalcelarUpdateUnidad;
        private System.Windows.Forms.DataGridView dgvListaUnidades;
        private System.Windows.Forms.TextBox txtRendimiento;
        private System.Windows.Forms.Label lblOtraUnidId;
        public System.Windows.Forms.Label lblProdID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dgvMasCaracteristicas;
        private System.Windows.Forms.Button btnGenerarCodigo;
        public System.Windows.Forms.Button btnRegresar;
        private System.Windows.Forms.CheckBox cbNoFiltrarCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdenCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCar;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidadcmb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rendimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Abrev;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnidID;
        private System.Windows.Forms.DataGridViewTextBoxColumn idProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Identificador;
        private System.Windows.Forms.DataGridViewButtonColumn Eliminar;
        public System.Windows.Forms.Button btnCrearUnidades;
    }
}
