namespace JalroZo
{
    partial class frmBuscarPreVenta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbFiltroNro = new System.Windows.Forms.CheckBox();
            this.lblEliminar = new System.Windows.Forms.Label();
            this.txtNroProd = new System.Windows.Forms.TextBox();
            this.lblUpdateCampos = new System.Windows.Forms.Label();
            this.cmbListaAlmacen = new System.Windows.Forms.ComboBox();
            this.txtTotalSoles = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNameAlma = new System.Windows.Forms.Label();
            this.txtTotalDolar = new System.Windows.Forms.TextBox();
            this.lblNameC = new System.Windows.Forms.Label();
            this.lblFormaPago = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaPreVenta = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblEmpleadoID = new System.Windows.Forms.Label();
            this.txtFiltrar = new System.Windows.Forms.TextBox();
            this.dtpFechaFinal = new System.Windows.Forms.DateTimePicker();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.btnRegresar = new System.Windows.Forms.Button();
            this.btnMostrarAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.filtrador = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPreVenta)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.SuspendLayout();
            // 
            // cbFiltroNro
            // 
            this.cbFiltroNro.AutoSize = true;
            this.cbFiltroNro.Location = new System.Drawing.Point(566, 45);
            this.cbFiltroNro.Name = "cbFiltroNro";
            this.cbFiltroNro.Size = new System.Drawing.Size(79, 17);
            this.cbFiltroNro.TabIndex = 22;
            this.cbFiltroNro.Text = "Filtrar x Nro";
            this.cbFiltroNro.UseVisualStyleBackColor = true;
            this.cbFiltroNro.CheckedChanged += new System.EventHandler(this.cbFiltroNro_CheckedChanged);
            // 
            // lblEliminar
            // 
            this.lblEliminar.AutoSize = true;
            this.lblEliminar.Location = new System.Drawing.Point(673, 52);
            this.lblEliminar.Name = "lblEliminar";
            this.lblEliminar.Size = new System.Drawing.Size(13, 13);
            this.lblEliminar.TabIndex = 18;
            this.lblEliminar.Text = "0";
            this.lblEliminar.Visible = false;
            // 
            // txtNroProd
            // 
            this.txtNroProd.BackColor = System.Drawing.Color.Gold;
            this.txtNroProd.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNroProd.Location = new System.Drawing.Point(579, 10);
            this.txtNroProd.Name = "txtNroProd";
            this.txtNroProd.ReadOnly = true;
            this.txtNroProd.Size = new System.Drawing.Size(158, 20);
            this.txtNroProd.TabIndex = 13;
            this.txtNroProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUpdateCampos
            // 
            this.lblUpdateCampos.AutoSize = true;
            this.lblUpdateCampos.Location = new System.Drawing.Point(654, 52);
            this.lblUpdateCampos.Name = "lblUpdateCampos";
            this.lblUpdateCampos.Size = new System.Drawing.Size(13, 13);
            this.lblUpdateCampos.TabIndex = 17;
            this.lblUpdateCampos.Text = "0";
            this.lblUpdateCampos.Visible = false;
            // 
            // cmbListaAlmacen
            // 
            this.cmbListaAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListaAlmacen.Enabled = false;
            this.cmbListaAlmacen.FormattingEnabled = true;
            this.cmbListaAlmacen.Location = new System.Drawing.Point(59, 45);
            this.cmbListaAlmacen.Name = "cmbListaAlmacen";
            this.cmbListaAlmacen.Size = new System.Drawing.Size(160, 21);
            this.cmbListaAlmacen.TabIndex = 20;
            this.cmbListaAlmacen.SelectionChangeCommitted += new System.EventHandler(this.cmbListaAlmacen_SelectionChangeCommitted);
            // 
            // txtTotalSoles
            // 
            this.txtTotalSoles.BackColor = System.Drawing.Color.PaleGreen;
            this.txtTotalSoles.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalSoles.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSoles.Location = new System.Drawing.Point(600, 409);
            this.txtTotalSoles.Name = "txtTotalSoles";
            this.txtTotalSoles.ReadOnly = true;
            this.txtTotalSoles.Size = new System.Drawing.Size(137, 20);
            this.txtTotalSoles.TabIndex = 12;
            this.txtTotalSoles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 412);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Total $:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Almacen";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(542, 412);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Total S/.:";
            // 
            // lblNameAlma
            // 
            this.lblNameAlma.AutoSize = true;
            this.lblNameAlma.Location = new System.Drawing.Point(675, 30);
            this.lblNameAlma.Name = "lblNameAlma";
            this.lblNameAlma.Size = new System.Drawing.Size(13, 13);
            this.lblNameAlma.TabIndex = 19;
            this.lblNameAlma.Text = "0";
            this.lblNameAlma.Visible = false;
            // 
            // txtTotalDolar
            // 
            this.txtTotalDolar.BackColor = System.Drawing.Color.PaleGreen;
            this.txtTotalDolar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalDolar.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDolar.Location = new System.Drawing.Point(399, 409);
            this.txtTotalDolar.Name = "txtTotalDolar";
            this.txtTotalDolar.ReadOnly = true;
            this.txtTotalDolar.Size = new System.Drawing.Size(137, 20);
            this.txtTotalDolar.TabIndex = 12;
            this.txtTotalDolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNameC
            // 
            this.lblNameC.AutoSize = true;
            this.lblNameC.Location = new System.Drawing.Point(653, 29);
            this.lblNameC.Name = "lblNameC";
            this.lblNameC.Size = new System.Drawing.Size(13, 13);
            this.lblNameC.TabIndex = 18;
            this.lblNameC.Text = "0";
            this.lblNameC.Visible = false;
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.AutoSize = true;
            this.lblFormaPago.Location = new System.Drawing.Point(673, 13);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(13, 13);
            this.lblFormaPago.TabIndex = 13;
            this.lblFormaPago.Text = "0";
            this.lblFormaPago.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNroProd);
            this.groupBox2.Controls.Add(this.txtTotalSoles);
            this.groupBox2.Controls.Add(this.txtTotalDolar);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dgvListaPreVenta);
            this.groupBox2.Location = new System.Drawing.Point(7, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(743, 436);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lista de Boletas";
            // 
            // dgvListaPreVenta
            // 
            this.dgvListaPreVenta.AllowUserToAddRows = false;
            this.dgvListaPreVenta.AllowUserToDeleteRows = false;
            this.dgvListaPreVenta.AllowUserToResizeColumns = false;
            this.dgvListaPreVenta.AllowUserToResizeRows = false;
            this.dgvListaPreVenta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaPreVenta.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaPreVenta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaPreVenta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaPreVenta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaPreVenta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaPreVenta.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaPreVenta.Location = new System.Drawing.Point(6, 33);
            this.dgvListaPreVenta.MultiSelect = false;
            this.dgvListaPreVenta.Name = "dgvListaPreVenta";
            this.dgvListaPreVenta.ReadOnly = true;
            this.dgvListaPreVenta.RowHeadersVisible = false;
            this.dgvListaPreVenta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvListaPreVenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaPreVenta.Size = new System.Drawing.Size(731, 370);
            this.dgvListaPreVenta.TabIndex = 0;
            this.dgvListaPreVenta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaPreVenta_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cbFiltroNro);
            this.groupBox1.Controls.Add(this.lblEliminar);
            this.groupBox1.Controls.Add(this.lblUpdateCampos);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbListaAlmacen);
            this.groupBox1.Controls.Add(this.lblNameAlma);
            this.groupBox1.Controls.Add(this.lblNameC);
            this.groupBox1.Controls.Add(this.lblFormaPago);
            this.groupBox1.Controls.Add(this.lblEmpleadoID);
            this.groupBox1.Controls.Add(this.txtFiltrar);
            this.groupBox1.Controls.Add(this.dtpFechaFinal);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.btnRegresar);
            this.groupBox1.Controls.Add(this.btnMostrarAll);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(743, 71);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // lblEmpleadoID
            // 
            this.lblEmpleadoID.AutoSize = true;
            this.lblEmpleadoID.Location = new System.Drawing.Point(654, 13);
            this.lblEmpleadoID.Name = "lblEmpleadoID";
            this.lblEmpleadoID.Size = new System.Drawing.Size(13, 13);
            this.lblEmpleadoID.TabIndex = 13;
            this.lblEmpleadoID.Text = "0";
            this.lblEmpleadoID.Visible = false;
            // 
            // txtFiltrar
            // 
            this.txtFiltrar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltrar.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFiltrar.Location = new System.Drawing.Point(277, 45);
            this.txtFiltrar.Name = "txtFiltrar";
            this.txtFiltrar.Size = new System.Drawing.Size(283, 20);
            this.txtFiltrar.TabIndex = 12;
            this.txtFiltrar.TextChanged += new System.EventHandler(this.txtFiltrar_TextChanged);
            // 
            // dtpFechaFinal
            // 
            this.dtpFechaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFinal.Location = new System.Drawing.Point(229, 19);
            this.dtpFechaFinal.Name = "dtpFechaFinal";
            this.dtpFechaFinal.Size = new System.Drawing.Size(113, 20);
            this.dtpFechaFinal.TabIndex = 11;
            this.dtpFechaFinal.ValueChanged += new System.EventHandler(this.dtpFechaFinal_ValueChanged);
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(59, 19);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(113, 20);
            this.dtpFecha.TabIndex = 11;
            this.dtpFecha.ValueChanged += new System.EventHandler(this.dtpFecha_ValueChanged);
            // 
            // btnRegresar
            // 
            this.btnRegresar.BackgroundImage = global::JalroZo.Properties.Resources.Back;
            this.btnRegresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRegresar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRegresar.Location = new System.Drawing.Point(692, 13);
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new System.Drawing.Size(45, 45);
            this.btnRegresar.TabIndex = 10;
            this.btnRegresar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRegresar.UseVisualStyleBackColor = true;
            this.btnRegresar.Visible = false;
            this.btnRegresar.Click += new System.EventHandler(this.btnRegresar_Click);
            // 
            // btnMostrarAll
            // 
            this.btnMostrarAll.BackColor = System.Drawing.Color.Gold;
            this.btnMostrarAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMostrarAll.Location = new System.Drawing.Point(396, 19);
            this.btnMostrarAll.Name = "btnMostrarAll";
            this.btnMostrarAll.Size = new System.Drawing.Size(164, 23);
            this.btnMostrarAll.TabIndex = 8;
            this.btnMostrarAll.Text = "Mostrar Todos las Pre-Ventas";
            this.btnMostrarAll.UseVisualStyleBackColor = false;
            this.btnMostrarAll.Click += new System.EventHandler(this.btnMostrarAll_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Hasta :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Cliente :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Desde :";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(254, 240);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(244, 24);
            this.lblMensaje.TabIndex = 19;
            this.lblMensaje.Text = "PROCESANDO ESPERE....";
            this.lblMensaje.Visible = false;
            // 
            // frmBuscarPreVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(752, 518);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscarPreVenta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BUSCAR NOTA DE VENTA";
            this.Load += new System.EventHandler(this.frmBuscarPreVenta_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaPreVenta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbFiltroNro;
        private System.Windows.Forms.BindingSource filtrador;
        public System.Windows.Forms.Label lblEliminar;
        private System.Windows.Forms.TextBox txtNroProd;
        public System.Windows.Forms.Label lblUpdateCampos;
        public System.Windows.Forms.ComboBox cmbListaAlmacen;
        private System.Windows.Forms.TextBox txtTotalSoles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblNameAlma;
        private System.Windows.Forms.TextBox txtTotalDolar;
        public System.Windows.Forms.Label lblNameC;
        public System.Windows.Forms.Label lblFormaPago;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvListaPreVenta;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label lblEmpleadoID;
        private System.Windows.Forms.TextBox txtFiltrar;
        private System.Windows.Forms.DateTimePicker dtpFechaFinal;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        public System.Windows.Forms.Button btnRegresar;
        private System.Windows.Forms.Button btnMostrarAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMensaje;
    }
}
