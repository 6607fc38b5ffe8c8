namespace JalroZo
{
    partial class frmCliente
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
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNameCliente = new System.Windows.Forms.TextBox();
            this.txtRUCCliente = new System.Windows.Forms.TextBox();
            this.txtAdressCliente = new System.Windows.Forms.TextBox();
            this.txtPhoneCliente = new System.Windows.Forms.TextBox();
            this.txtUrbanizacion = new System.Windows.Forms.TextBox();
            this.txtDepartamento = new System.Windows.Forms.TextBox();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtFiltrar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvListaCliente = new System.Windows.Forms.DataGridView();
            this.colRUCDNI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsFiltroCliente = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnNuevo);
            this.groupBox4.Controls.Add(this.btnBuscar);
            this.groupBox4.Controls.Add(this.btnGuardar);
            this.groupBox4.Controls.Add(this.btnCancelar);
            this.groupBox4.Location = new System.Drawing.Point(614, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(94, 473);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.BackgroundImage = global::JalroZo.Properties.Resources.nuevo;
            this.btnNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNuevo.Location = new System.Drawing.Point(7, 20);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 42);
            this.btnNuevo.TabIndex = 1;
            this.btnNuevo.Text = "Nuevo\r\n(F2)";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundImage = global::JalroZo.Properties.Resources.buscar;
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.Location = new System.Drawing.Point(7, 68);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 42);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar\r\n(F3)";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Location = new System.Drawing.Point(7, 116);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 42);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "Registrar\r\n(F4)";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Location = new System.Drawing.Point(7, 164);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 42);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar\r\n(F6)";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNameCliente);
            this.groupBox2.Controls.Add(this.txtRUCCliente);
            this.groupBox2.Controls.Add(this.txtAdressCliente);
            this.groupBox2.Controls.Add(this.txtPhoneCliente);
            this.groupBox2.Controls.Add(this.txtUrbanizacion);
            this.groupBox2.Controls.Add(this.txtDepartamento);
            this.groupBox2.Controls.Add(this.txtReferencia);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Enabled = false;
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 287);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(602, 192);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Registrar Nuevo Cliente";
            // 
            // txtNameCliente
            // 
            this.txtNameCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameCliente.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtNameCliente.Location = new System.Drawing.Point(105, 29);
            this.txtNameCliente.Name = "txtNameCliente";
            this.txtNameCliente.Size = new System.Drawing.Size(458, 20);
            this.txtNameCliente.TabIndex = 1;
            // 
            // txtRUCCliente
            // 
            this.txtRUCCliente.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRUCCliente.Location = new System.Drawing.Point(105, 55);
            this.txtRUCCliente.MaxLength = 11;
            this.txtRUCCliente.Name = "txtRUCCliente";
            this.txtRUCCliente.Size = new System.Drawing.Size(93, 20);
            this.txtRUCCliente.TabIndex = 2;
            // 
            // txtAdressCliente
            // 
            this.txtAdressCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdressCliente.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtAdressCliente.Location = new System.Drawing.Point(105, 81);
            this.txtAdressCliente.Name = "txtAdressCliente";
            this.txtAdressCliente.Size = new System.Drawing.Size(458, 20);
            this.txtAdressCliente.TabIndex = 3;
            // 
            // txtPhoneCliente
            // 
            this.txtPhoneCliente.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtPhoneCliente.Location = new System.Drawing.Point(105, 107);
            this.txtPhoneCliente.Name = "txtPhoneCliente";
            this.txtPhoneCliente.Size = new System.Drawing.Size(458, 20);
            this.txtPhoneCliente.TabIndex = 4;
            // 
            // txtUrbanizacion
            // 
            this.txtUrbanizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUrbanizacion.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtUrbanizacion.Location = new System.Drawing.Point(105, 133);
            this.txtUrbanizacion.Name = "txtUrbanizacion";
            this.txtUrbanizacion.Size = new System.Drawing.Size(200, 20);
            this.txtUrbanizacion.TabIndex = 5;
            // 
            // txtDepartamento
            // 
            this.txtDepartamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartamento.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtDepartamento.Location = new System.Drawing.Point(413, 133);
            this.txtDepartamento.Name = "txtDepartamento";
            this.txtDepartamento.Size = new System.Drawing.Size(150, 20);
            this.txtDepartamento.TabIndex = 6;
            // 
            // txtReferencia
            // 
            this.txtReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtReferencia.Location = new System.Drawing.Point(105, 159);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(458, 20);
            this.txtReferencia.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(19, 33);
            this.label1.Name = "label1";
            this.label1.Text = "NOMBRE:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(19, 59);
            this.label2.Name = "label2";
            this.label2.Text = "RUC - DNI:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(19, 85);
            this.label3.Name = "label3";
            this.label3.Text = "DIRECCION:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(19, 111);
            this.label4.Name = "label4";
            this.label4.Text = "TELEFONO:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(19, 137);
            this.label6.Name = "label6";
            this.label6.Text = "URB. / BARRIO:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(320, 137);
            this.label7.Name = "label7";
            this.label7.Text = "DEPARTAMENTO:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(19, 163);
            this.label8.Name = "label8";
            this.label8.Text = "REFERENCIA:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtFiltrar);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.dgvListaCliente);
            this.groupBox3.Enabled = false;
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(602, 274);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Buscar Cliente";
            // 
            // txtFiltrar
            // 
            this.txtFiltrar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFiltrar.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtFiltrar.Location = new System.Drawing.Point(115, 28);
            this.txtFiltrar.Name = "txtFiltrar";
            this.txtFiltrar.Size = new System.Drawing.Size(481, 20);
            this.txtFiltrar.TabIndex = 1;
            this.txtFiltrar.TextChanged += new System.EventHandler(this.txtFiltrar_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(30, 32);
            this.label5.Name = "label5";
            this.label5.Text = "CLIENTE:";
            // 
            // dgvListaCliente
            // 
            this.dgvListaCliente.AllowUserToAddRows = false;
            this.dgvListaCliente.AllowUserToDeleteRows = false;
            this.dgvListaCliente.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRUCDNI,
            this.colCliente});
            this.dgvListaCliente.Location = new System.Drawing.Point(12, 57);
            this.dgvListaCliente.Name = "dgvListaCliente";
            this.dgvListaCliente.ReadOnly = true;
            this.dgvListaCliente.RowHeadersVisible = false;
            this.dgvListaCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaCliente.Size = new System.Drawing.Size(584, 211);
            this.dgvListaCliente.TabIndex = 2;
            // 
            // colRUCDNI
            // 
            this.colRUCDNI.DataPropertyName = "RUC-DNI";
            this.colRUCDNI.HeaderText = "RUC-DNI";
            this.colRUCDNI.Name = "RUC-DNI";
            this.colRUCDNI.ReadOnly = true;
            this.colRUCDNI.Width = 100;
            // 
            // colCliente
            // 
            this.colCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCliente.DataPropertyName = "Cliente";
            this.colCliente.HeaderText = "CLIENTE";
            this.colCliente.Name = "Cliente";
            this.colCliente.ReadOnly = true;
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(714, 485);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCliente";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLIENTE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCliente_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroCliente)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnBuscar;
        public System.Windows.Forms.Button btnGuardar;
        public System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtNameCliente;
        public System.Windows.Forms.TextBox txtRUCCliente;
        public System.Windows.Forms.TextBox txtAdressCliente;
        private System.Windows.Forms.TextBox txtPhoneCliente;
        private System.Windows.Forms.TextBox txtUrbanizacion;
        private System.Windows.Forms.TextBox txtDepartamento;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.TextBox txtFiltrar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvListaCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRUCDNI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.BindingSource bsFiltroCliente;
    }
}
