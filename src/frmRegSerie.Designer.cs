namespace JalroZo
{
    partial class frmRegSerie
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtProducto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lblCodigoProducto = new System.Windows.Forms.Label();
            this.lblRegSalIni = new System.Windows.Forms.Label();
            this.gbDatosAgregar = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGarantia = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.dgvSeries = new System.Windows.Forms.DataGridView();
            this.ProductoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NroSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GarantiaProvedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerieID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.gbDatosAgregar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PRODUCTO";
            // 
            // txtProducto
            // 
            this.txtProducto.Location = new System.Drawing.Point(90, 12);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.ReadOnly = true;
            this.txtProducto.Size = new System.Drawing.Size(330, 20);
            this.txtProducto.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "POR AGREGAR";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(90, 38);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(50, 20);
            this.txtCantidad.TabIndex = 3;
            this.txtCantidad.Text = "0";
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Location = new System.Drawing.Point(150, 41);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(10, 13);
            this.lblCodigoProducto.TabIndex = 4;
            this.lblCodigoProducto.Visible = false;
            // 
            // lblRegSalIni
            // 
            this.lblRegSalIni.Location = new System.Drawing.Point(165, 41);
            this.lblRegSalIni.Name = "lblRegSalIni";
            this.lblRegSalIni.Size = new System.Drawing.Size(10, 13);
            this.lblRegSalIni.TabIndex = 5;
            this.lblRegSalIni.Text = "0";
            this.lblRegSalIni.Visible = false;
            // 
            // gbDatosAgregar
            // 
            this.gbDatosAgregar.Controls.Add(this.label3);
            this.gbDatosAgregar.Controls.Add(this.txtSerie);
            this.gbDatosAgregar.Controls.Add(this.label4);
            this.gbDatosAgregar.Controls.Add(this.txtGarantia);
            this.gbDatosAgregar.Controls.Add(this.btnAgregar);
            this.gbDatosAgregar.Enabled = false;
            this.gbDatosAgregar.Location = new System.Drawing.Point(12, 64);
            this.gbDatosAgregar.Name = "gbDatosAgregar";
            this.gbDatosAgregar.Size = new System.Drawing.Size(408, 75);
            this.gbDatosAgregar.TabIndex = 6;
            this.gbDatosAgregar.TabStop = false;
            this.gbDatosAgregar.Text = "AGREGAR SERIE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "SERIE";
            // 
            // txtSerie
            // 
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Location = new System.Drawing.Point(80, 19);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(220, 20);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerie_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "GARANTIA";
            // 
            // txtGarantia
            // 
            this.txtGarantia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGarantia.Location = new System.Drawing.Point(80, 45);
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new System.Drawing.Size(220, 20);
            this.txtGarantia.TabIndex = 3;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(310, 17);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(90, 23);
            this.btnAgregar.TabIndex = 4;
            this.btnAgregar.Text = "AGREGAR";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // dgvSeries
            // 
            this.dgvSeries.AllowUserToAddRows = false;
            this.dgvSeries.AllowUserToDeleteRows = false;
            this.dgvSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductoID,
            this.NroSerie,
            this.GarantiaProvedor,
            this.SerieID});
            this.dgvSeries.Location = new System.Drawing.Point(12, 145);
            this.dgvSeries.MultiSelect = false;
            this.dgvSeries.Name = "dgvSeries";
            this.dgvSeries.ReadOnly = true;
            this.dgvSeries.RowHeadersVisible = false;
            this.dgvSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeries.Size = new System.Drawing.Size(408, 170);
            this.dgvSeries.TabIndex = 7;
            // 
            // ProductoID
            // 
            this.ProductoID.HeaderText = "ProductoID";
            this.ProductoID.Name = "ProductoID";
            this.ProductoID.Visible = false;
            // 
            // NroSerie
            // 
            this.NroSerie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NroSerie.HeaderText = "SERIE";
            this.NroSerie.Name = "NroSerie";
            // 
            // GarantiaProvedor
            // 
            this.GarantiaProvedor.HeaderText = "GARANTIA";
            this.GarantiaProvedor.Name = "GarantiaProvedor";
            this.GarantiaProvedor.Width = 150;
            // 
            // SerieID
            // 
            this.SerieID.HeaderText = "SerieID";
            this.SerieID.Name = "SerieID";
            this.SerieID.Visible = false;
            // 
            // btnQuitar
            // 
            this.btnQuitar.Location = new System.Drawing.Point(12, 321);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(90, 23);
            this.btnQuitar.TabIndex = 8;
            this.btnQuitar.Text = "QUITAR";
            this.btnQuitar.UseVisualStyleBackColor = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(330, 321);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(90, 23);
            this.btnAceptar.TabIndex = 9;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmRegSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 353);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtProducto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.lblCodigoProducto);
            this.Controls.Add(this.lblRegSalIni);
            this.Controls.Add(this.gbDatosAgregar);
            this.Controls.Add(this.dgvSeries);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegSerie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERIES DEL PRODUCTO";
            this.gbDatosAgregar.ResumeLayout(false);
            this.gbDatosAgregar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtProducto;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtCantidad;
        public System.Windows.Forms.Label lblCodigoProducto;
        public System.Windows.Forms.Label lblRegSalIni;
        public System.Windows.Forms.GroupBox gbDatosAgregar;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtGarantia;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.DataGridView dgvSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn GarantiaProvedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerieID;
        private System.Windows.Forms.Button btnQuitar;
        private System.Windows.Forms.Button btnAceptar;
    }
}
