namespace JalroZo
{
    partial class frmNextManto
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbNoFiltrarXdepartamento = new System.Windows.Forms.CheckBox();
            this.cbNoFiltrar = new System.Windows.Forms.CheckBox();
            this.cmbDepartamento = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTipoManto = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpFecFin = new System.Windows.Forms.DateTimePicker();
            this.btnCargarLista = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFecInicio = new System.Windows.Forms.DateTimePicker();
            this.txtNameClienteFiltro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbNextManto15 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.dgvListaMantos = new System.Windows.Forms.DataGridView();
            this.filtrador = new System.Windows.Forms.BindingSource(this.components);
            this.btnCambiarEstado = new System.Windows.Forms.Button();
            this.btnDatosAdicionales = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbHabilitarTodos = new System.Windows.Forms.CheckBox();
            this.clbListaFiltroMostrar = new System.Windows.Forms.CheckedListBox();
            this.btnBloquearCliente = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaMantos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbNoFiltrarXdepartamento);
            this.groupBox1.Controls.Add(this.cbNoFiltrar);
            this.groupBox1.Controls.Add(this.cmbDepartamento);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbTipoManto);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtpFecFin);
            this.groupBox1.Controls.Add(this.btnCargarLista);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpFecInicio);
            this.groupBox1.Controls.Add(this.txtNameClienteFiltro);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(939, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DATOS PARA FILTRAR";
            // 
            // cbNoFiltrarXdepartamento
            // 
            this.cbNoFiltrarXdepartamento.AutoSize = true;
            this.cbNoFiltrarXdepartamento.Location = new System.Drawing.Point(381, 74);
            this.cbNoFiltrarXdepartamento.Name = "cbNoFiltrarXdepartamento";
            this.cbNoFiltrarXdepartamento.Size = new System.Drawing.Size(168, 16);
            this.cbNoFiltrarXdepartamento.TabIndex = 23;
            this.cbNoFiltrarXdepartamento.Text = "NO FILTRAR x DEPARTAMENTO";
            this.cbNoFiltrarXdepartamento.UseVisualStyleBackColor = true;
            this.cbNoFiltrarXdepartamento.CheckedChanged += new System.EventHandler(this.cbNoFiltrarXdepartamento_CheckedChanged);
            // 
            // cbNoFiltrar
            // 
            this.cbNoFiltrar.AutoSize = true;
            this.cbNoFiltrar.Location = new System.Drawing.Point(381, 47);
            this.cbNoFiltrar.Name = "cbNoFiltrar";
            this.cbNoFiltrar.Size = new System.Drawing.Size(158, 16);
            this.cbNoFiltrar.TabIndex = 23;
            this.cbNoFiltrar.Text = "NO FILTRAR x TIPO SERVICIO";
            this.cbNoFiltrar.UseVisualStyleBackColor = true;
            this.cbNoFiltrar.CheckedChanged += new System.EventHandler(this.cbNoFiltrar_CheckedChanged);
            // 
            // cmbDepartamento
            // 
            this.cmbDepartamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDepartamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartamento.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDepartamento.FormattingEnabled = true;
            this.cmbDepartamento.Location = new System.Drawing.Point(124, 71);
            this.cmbDepartamento.Name = "cmbDepartamento";
            this.cmbDepartamento.Size = new System.Drawing.Size(251, 22);
            this.cmbDepartamento.TabIndex = 22;
            this.cmbDepartamento.SelectionChangeCommitted += new System.EventHandler(this.cmbDepartamento_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(31, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "DEPARTAMENTO:";
            // 
            // cmbTipoManto
            // 
            this.cmbTipoManto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTipoManto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoManto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoManto.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoManto.FormattingEnabled = true;
            this.cmbTipoManto.Location = new System.Drawing.Point(124, 44);
            this.cmbTipoManto.Name = "cmbTipoManto";
            this.cmbTipoManto.Size = new System.Drawing.Size(251, 22);
            this.cmbTipoManto.TabIndex = 22;
            this.cmbTipoManto.SelectionChangeCommitted += new System.EventHandler(this.cmbTipoManto_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(26, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "TIPO DE SERVICIO:";
            // 
            // dtpFecFin
            // 
            this.dtpFecFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecFin.Location = new System.Drawing.Point(241, 18);
            this.dtpFecFin.Name = "dtpFecFin";
            this.dtpFecFin.Size = new System.Drawing.Size(95, 20);
            this.dtpFecFin.TabIndex = 4;
            this.dtpFecFin.ValueChanged += new System.EventHandler(this.dtpFecFin_ValueChanged);
            // 
            // btnCargarLista
            // 
            this.btnCargarLista.BackColor = System.Drawing.Color.Yellow;
            this.btnCargarLista.Location = new System.Drawing.Point(639, 55);
            this.btnCargarLista.Name = "btnCargarLista";
            this.btnCargarLista.Size = new System.Drawing.Size(292, 23);
            this.btnCargarLista.TabIndex = 3;
            this.btnCargarLista.Text = "CARGAR LISTA";
            this.btnCargarLista.UseVisualStyleBackColor = false;
            this.btnCargarLista.Click += new System.EventHandler(this.btnCargarLista_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(587, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "CLIENTE:";
            // 
            // dtpFecInicio
            // 
            this.dtpFecInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecInicio.Location = new System.Drawing.Point(124, 18);
            this.dtpFecInicio.Name = "dtpFecInicio";
            this.dtpFecInicio.Size = new System.Drawing.Size(95, 20);
            this.dtpFecInicio.TabIndex = 4;
            this.dtpFecInicio.ValueChanged += new System.EventHandler(this.dtpFecInicio_ValueChanged);
            // 
            // txtNameClienteFiltro
            // 
            this.txtNameClienteFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameClienteFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameClienteFiltro.Location = new System.Drawing.Point(639, 84);
            this.txtNameClienteFiltro.Name = "txtNameClienteFiltro";
            this.txtNameClienteFiltro.Size = new System.Drawing.Size(292, 18);
            this.txtNameClienteFiltro.TabIndex = 1;
            this.txtNameClienteFiltro.TextChanged += new System.EventHandler(this.txtNameClienteFiltro_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(225, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Y";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "PROX. MANTTO  ENTRE:";
            // 
            // cbNextManto15
            // 
            this.cbNextManto15.AutoSize = true;
            this.cbNextManto15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNextManto15.ForeColor = System.Drawing.Color.Red;
            this.cbNextManto15.Location = new System.Drawing.Point(211, 546);
            this.cbNextManto15.Name = "cbNextManto15";
            this.cbNextManto15.Size = new System.Drawing.Size(221, 16);
            this.cbNextManto15.TabIndex = 2;
            this.cbNextManto15.Text = "RESALTAR MANT. MENOR A 30 DIAS";
            this.cbNextManto15.UseVisualStyleBackColor = true;
            this.cbNextManto15.CheckedChanged += new System.EventHandler(this.cbNextManto15_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMensaje);
            this.groupBox2.Controls.Add(this.dgvListaMantos);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(208, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(737, 420);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LISTA DE CLIENTES";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.Red;
            this.lblMensaje.Location = new System.Drawing.Point(241, 151);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(224, 20);
            this.lblMensaje.TabIndex = 5;
            this.lblMensaje.Text = "PROCESANDO ESPERE...";
            this.lblMensaje.Visible = false;
            // 
            // dgvListaMantos
            // 
            this.dgvListaMantos.AllowUserToAddRows = false;
            this.dgvListaMantos.AllowUserToDeleteRows = false;
            this.dgvListaMantos.AllowUserToResizeColumns = false;
            this.dgvListaMantos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvListaMantos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaMantos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaMantos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvListaMantos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaMantos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaMantos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaMantos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListaMantos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaMantos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaMantos.Location = new System.Drawing.Point(3, 14);
            this.dgvListaMantos.MultiSelect = false;
            this.dgvListaMantos.Name = "dgvListaMantos";
            this.dgvListaMantos.ReadOnly = true;
            this.dgvListaMantos.RowHeadersVisible = false;
            this.dgvListaMantos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvListaMantos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaMantos.Size = new System.Drawing.Size(731, 403);
            this.dgvListaMantos.TabIndex = 4;
            // 
            // btnCambiarEstado
            // 
            this.btnCambiarEstado.BackColor = System.Drawing.Color.Red;
            this.btnCambiarEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCambiarEstado.ForeColor = System.Drawing.Color.White;
            this.btnCambiarEstado.Location = new System.Drawing.Point(453, 543);
            this.btnCambiarEstado.Name = "btnCambiarEstado";
            this.btnCambiarEstado.Size = new System.Drawing.Size(136, 23);
            this.btnCambiarEstado.TabIndex = 2;
            this.btnCambiarEstado.Text = "CAMBIAR DE ESTADO";
            this.btnCambiarEstado.UseVisualStyleBackColor = false;
            this.btnCambiarEstado.Click += new System.EventHandler(this.btnCambiarEstado_Click);
            // 
            // btnDatosAdicionales
            // 
            this.btnDatosAdicionales.BackColor = System.Drawing.Color.Green;
            this.btnDatosAdicionales.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDatosAdicionales.ForeColor = System.Drawing.Color.White;
            this.btnDatosAdicionales.Location = new System.Drawing.Point(737, 543);
            this.btnDatosAdicionales.Name = "btnDatosAdicionales";
            this.btnDatosAdicionales.Size = new System.Drawing.Size(205, 23);
            this.btnDatosAdicionales.TabIndex = 2;
            this.btnDatosAdicionales.Text = "OCURRENCIA x MANTENIMIENTO";
            this.btnDatosAdicionales.UseVisualStyleBackColor = false;
            this.btnDatosAdicionales.Click += new System.EventHandler(this.btnDatosAdicionales_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbHabilitarTodos);
            this.groupBox3.Controls.Add(this.clbListaFiltroMostrar);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(6, 120);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(196, 420);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FILTRO PARA MOSTRAR";
            // 
            // cbHabilitarTodos
            // 
            this.cbHabilitarTodos.AutoSize = true;
            this.cbHabilitarTodos.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHabilitarTodos.ForeColor = System.Drawing.Color.Red;
            this.cbHabilitarTodos.Location = new System.Drawing.Point(6, 160);
            this.cbHabilitarTodos.Name = "cbHabilitarTodos";
            this.cbHabilitarTodos.Size = new System.Drawing.Size(62, 20);
            this.cbHabilitarTodos.TabIndex = 1;
            this.cbHabilitarTodos.Text = "Todos";
            this.cbHabilitarTodos.UseVisualStyleBackColor = true;
            this.cbHabilitarTodos.CheckedChanged += new System.EventHandler(this.cbHabilitarTodos_CheckedChanged);
            // 
            // clbListaFiltroMostrar
            // 
            this.clbListaFiltroMostrar.CheckOnClick = true;
            this.clbListaFiltroMostrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbListaFiltroMostrar.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbListaFiltroMostrar.FormattingEnabled = true;
            this.clbListaFiltroMostrar.Items.AddRange(new object[] {
            "Fecha Ultimo Mant.",
            "Fecha Próximo Mant.",
            "Dirección",
            "Teléfono",
            "Urb. / Barrio",
            "Referencia",
            "Monto Cobrado Anterior",
            "Tipo Trabajo",
            "Ocurrencia"});
            this.clbListaFiltroMostrar.Location = new System.Drawing.Point(3, 14);
            this.clbListaFiltroMostrar.Name = "clbListaFiltroMostrar";
            this.clbListaFiltroMostrar.Size = new System.Drawing.Size(190, 403);
            this.clbListaFiltroMostrar.TabIndex = 0;
            this.clbListaFiltroMostrar.SelectedIndexChanged += new System.EventHandler(this.clbListaFiltroMostrar_SelectedIndexChanged);
            // 
            // btnBloquearCliente
            // 
            this.btnBloquearCliente.BackColor = System.Drawing.Color.Blue;
            this.btnBloquearCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBloquearCliente.ForeColor = System.Drawing.Color.White;
            this.btnBloquearCliente.Location = new System.Drawing.Point(595, 543);
            this.btnBloquearCliente.Name = "btnBloquearCliente";
            this.btnBloquearCliente.Size = new System.Drawing.Size(136, 23);
            this.btnBloquearCliente.TabIndex = 2;
            this.btnBloquearCliente.Text = "BLOQUEAR CLIENTE";
            this.btnBloquearCliente.UseVisualStyleBackColor = false;
            this.btnBloquearCliente.Click += new System.EventHandler(this.btnBloquearCliente_Click);
            // 
            // frmNextManto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(949, 572);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnDatosAdicionales);
            this.Controls.Add(this.btnBloquearCliente);
            this.Controls.Add(this.cbNextManto15);
            this.Controls.Add(this.btnCambiarEstado);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MinimizeBox = false;
            this.Name = "frmNextManto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORME DE PROXIMOS MANTENIMIENTOS";
            this.Load += new System.EventHandler(this.frmNextManto_Load);
            this.Resize += new System.EventHandler(this.frmNextManto_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaMantos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNameClienteFiltro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbNextManto15;
        private System.Windows.Forms.DataGridView dgvListaMantos;
        private System.Windows.Forms.BindingSource filtrador;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnCargarLista;
        private System.Windows.Forms.DateTimePicker dtpFecFin;
        private System.Windows.Forms.DateTimePicker dtpFecInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private BL.MantoBL elMantoBL = new BL.MantoBL();
        private System.Windows.Forms.Button btnCambiarEstado;
        private BL.ClienteBL elClienteBL = new BL.ClienteBL();
        private System.Windows.Forms.Button btnDatosAdicionales;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox clbListaFiltroMostrar;
        private System.Windows.Forms.CheckBox cbHabilitarTodos;
        private System.Windows.Forms.Button btnBloquearCliente;
        private System.Windows.Forms.ComboBox cmbTipoManto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbNoFiltrar;
        private System.Windows.Forms.ComboBox cmbDepartamento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbNoFiltrarXdepartamento;
    }
}
