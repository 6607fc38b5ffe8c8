namespace JalroZo
{
    partial class frmEmpleado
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.btnUpdateEmpleado = new System.Windows.Forms.Button();
            this.pbCaptcha = new System.Windows.Forms.PictureBox();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.txtSueldo = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tcDatosEmpleado = new System.Windows.Forms.TabControl();
            this.tpEmpleado = new System.Windows.Forms.TabPage();
            this.cmbGradoInstruc = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCaptcha = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnConsultarDNI = new System.Windows.Forms.Button();
            this.lblEmpleadoID = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDNIEmple = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbListaAlmacen = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEstadoCivil = new System.Windows.Forms.ComboBox();
            this.txtNameEmple = new System.Windows.Forms.TextBox();
            this.cmbEstadoLaboral = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAdressEmple = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtProfesion = new System.Windows.Forms.TextBox();
            this.dtpFeNac = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tpConyugue = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCaptchaCon = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnConsultarDNICon = new System.Windows.Forms.Button();
            this.pbCon = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDNICon = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNameCon = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDirecCon = new System.Windows.Forms.TextBox();
            this.txtTelefCon = new System.Windows.Forms.TextBox();
            this.txtProfCon = new System.Windows.Forms.TextBox();
            this.dtpfecNacCon = new System.Windows.Forms.DateTimePicker();
            this.tpHijos = new System.Windows.Forms.TabPage();
            this.btnAgregarH = new System.Windows.Forms.Button();
            this.btnCanUpdH = new System.Windows.Forms.Button();
            this.lblNroFila = new System.Windows.Forms.Label();
            this.cmbEstadoCivilH = new System.Windows.Forms.ComboBox();
            this.dgvListaHijos = new System.Windows.Forms.DataGridView();
            this.label27 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtDNIHijo = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNameHijo = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDirecHijo = new System.Windows.Forms.TextBox();
            this.txtTelefH = new System.Windows.Forms.TextBox();
            this.txtProfH = new System.Windows.Forms.TextBox();
            this.dtpFecNacH = new System.Windows.Forms.DateTimePicker();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbTodos = new System.Windows.Forms.CheckBox();
            this.dgvListaEmpleado = new System.Windows.Forms.DataGridView();
            this.txtSearchEmple = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnNewEmpleado = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.filtrador = new System.Windows.Forms.BindingSource(this.components);
            this.NameH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DNIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FecNacH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoCivilH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DirecH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndenH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tcDatosEmpleado.SuspendLayout();
            this.tpEmpleado.SuspendLayout();
            this.tpConyugue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCon)).BeginInit();
            this.tpHijos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaHijos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaEmpleado)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNuevo
            // 
            this.btnNuevo.BackgroundImage = global::JalroZo.Properties.Resources.nuevo;
            this.btnNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNuevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNuevo.Location = new System.Drawing.Point(6, 12);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 42);
            this.btnNuevo.TabIndex = 28;
            this.btnNuevo.Text = "Nuevo\r\n(F2)";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(6, 204);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 42);
            this.btnCancelar.TabIndex = 26;
            this.btnCancelar.Text = "Cancelar\r\n(F6)";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundImage = global::JalroZo.Properties.Resources.buscar;
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBuscar.Location = new System.Drawing.Point(6, 60);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 42);
            this.btnBuscar.TabIndex = 29;
            this.btnBuscar.Text = "Buscar\r\n(F3)";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMensaje.Location = new System.Drawing.Point(221, 257);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(224, 20);
            this.lblMensaje.TabIndex = 18;
            this.lblMensaje.Text = "PROCESANDO ESPERE...";
            this.lblMensaje.Visible = false;
            // 
            // btnUpdateEmpleado
            // 
            this.btnUpdateEmpleado.BackgroundImage = global::JalroZo.Properties.Resources.update;
            this.btnUpdateEmpleado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdateEmpleado.Enabled = false;
            this.btnUpdateEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateEmpleado.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpdateEmpleado.Location = new System.Drawing.Point(6, 156);
            this.btnUpdateEmpleado.Name = "btnUpdateEmpleado";
            this.btnUpdateEmpleado.Size = new System.Drawing.Size(80, 42);
            this.btnUpdateEmpleado.TabIndex = 27;
            this.btnUpdateEmpleado.Text = "Actualizar\r\n(F5)";
            this.btnUpdateEmpleado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateEmpleado.UseVisualStyleBackColor = true;
            this.btnUpdateEmpleado.Click += new System.EventHandler(this.btnUpdateEmpleado_Click);
            // 
            // pbCaptcha
            // 
            this.pbCaptcha.BackColor = System.Drawing.Color.Transparent;
            this.pbCaptcha.Location = new System.Drawing.Point(435, 8);
            this.pbCaptcha.Name = "pbCaptcha";
            this.pbCaptcha.Size = new System.Drawing.Size(130, 46);
            this.pbCaptcha.TabIndex = 16;
            this.pbCaptcha.TabStop = false;
            // 
            // cmbArea
            // 
            this.cmbArea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbArea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(102, 159);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(221, 22);
            this.cmbArea.TabIndex = 8;
            this.cmbArea.Enter += new System.EventHandler(this.cmbArea_Enter);
            this.cmbArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbArea_KeyPress);
            this.cmbArea.Leave += new System.EventHandler(this.cmbArea_Leave);
            // 
            // txtSueldo
            // 
            this.txtSueldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSueldo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSueldo.Location = new System.Drawing.Point(102, 187);
            this.txtSueldo.Name = "txtSueldo";
            this.txtSueldo.Size = new System.Drawing.Size(221, 20);
            this.txtSueldo.TabIndex = 4;
            this.txtSueldo.Enter += new System.EventHandler(this.txtSueldo_Enter);
            this.txtSueldo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSueldo_KeyPress);
            this.txtSueldo.Leave += new System.EventHandler(this.txtSueldo_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tcDatosEmpleado);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 306);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DATOS DE EMPLEADO";
            // 
            // tcDatosEmpleado
            // 
            this.tcDatosEmpleado.Controls.Add(this.tpEmpleado);
            this.tcDatosEmpleado.Controls.Add(this.tpConyugue);
            this.tcDatosEmpleado.Controls.Add(this.tpHijos);
            this.tcDatosEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcDatosEmpleado.Location = new System.Drawing.Point(6, 19);
            this.tcDatosEmpleado.Name = "tcDatosEmpleado";
            this.tcDatosEmpleado.SelectedIndex = 0;
            this.tcDatosEmpleado.Size = new System.Drawing.Size(658, 273);
            this.tcDatosEmpleado.TabIndex = 20;
            // 
            // tpEmpleado
            // 
            this.tpEmpleado.Controls.Add(this.cmbGradoInstruc);
            this.tpEmpleado.Controls.Add(this.label1);
            this.tpEmpleado.Controls.Add(this.label6);
            this.tpEmpleado.Controls.Add(this.txtCaptcha);
            this.tpEmpleado.Controls.Add(this.label20);
            this.tpEmpleado.Controls.Add(this.btnConsultarDNI);
            this.tpEmpleado.Controls.Add(this.lblEmpleadoID);
            this.tpEmpleado.Controls.Add(this.pbCaptcha);
            this.tpEmpleado.Controls.Add(this.label3);
            this.tpEmpleado.Controls.Add(this.txtDNIEmple);
            this.tpEmpleado.Controls.Add(this.label5);
            this.tpEmpleado.Controls.Add(this.cmbListaAlmacen);
            this.tpEmpleado.Controls.Add(this.label4);
            this.tpEmpleado.Controls.Add(this.cmbEstadoCivil);
            this.tpEmpleado.Controls.Add(this.txtNameEmple);
            this.tpEmpleado.Controls.Add(this.cmbEstadoLaboral);
            this.tpEmpleado.Controls.Add(this.label8);
            this.tpEmpleado.Controls.Add(this.label13);
            this.tpEmpleado.Controls.Add(this.label9);
            this.tpEmpleado.Controls.Add(this.label11);
            this.tpEmpleado.Controls.Add(this.txtAdressEmple);
            this.tpEmpleado.Controls.Add(this.label2);
            this.tpEmpleado.Controls.Add(this.txtTelefono);
            this.tpEmpleado.Controls.Add(this.label12);
            this.tpEmpleado.Controls.Add(this.txtProfesion);
            this.tpEmpleado.Controls.Add(this.dtpFeNac);
            this.tpEmpleado.Controls.Add(this.txtSueldo);
            this.tpEmpleado.Controls.Add(this.dtpFechaInicio);
            this.tpEmpleado.Controls.Add(this.label10);
            this.tpEmpleado.Controls.Add(this.cmbArea);
            this.tpEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpEmpleado.Location = new System.Drawing.Point(4, 21);
            this.tpEmpleado.Name = "tpEmpleado";
            this.tpEmpleado.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmpleado.Size = new System.Drawing.Size(650, 248);
            this.tpEmpleado.TabIndex = 0;
            this.tpEmpleado.Text = "EMPLEADO";
            this.tpEmpleado.UseVisualStyleBackColor = true;
            // 
            // cmbGradoInstruc
            // 
            this.cmbGradoInstruc.FormattingEnabled = true;
            this.cmbGradoInstruc.Location = new System.Drawing.Point(431, 133);
            this.cmbGradoInstruc.Name = "cmbGradoInstruc";
            this.cmbGradoInstruc.Size = new System.Drawing.Size(198, 20);
            this.cmbGradoInstruc.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(46, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "NOMBRE:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(34, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "DIRECCION:";
            // 
            // txtCaptcha
            // 
            this.txtCaptcha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaptcha.Enabled = false;
            this.txtCaptcha.Location = new System.Drawing.Point(367, 33);
            this.txtCaptcha.Name = "txtCaptcha";
            this.txtCaptcha.Size = new System.Drawing.Size(62, 18);
            this.txtCaptcha.TabIndex = 17;
            this.txtCaptcha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCaptcha.TextChanged += new System.EventHandler(this.txtCaptcha_TextChanged);
            this.txtCaptcha.Enter += new System.EventHandler(this.txtCaptcha_Enter);
            this.txtCaptcha.Leave += new System.EventHandler(this.txtCaptcha_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(41, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "TELF / CEL.";
            // 
            // btnConsultarDNI
            // 
            this.btnConsultarDNI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultarDNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarDNI.ForeColor = System.Drawing.Color.IndianRed;
            this.btnConsultarDNI.Location = new System.Drawing.Point(201, 34);
            this.btnConsultarDNI.Name = "btnConsultarDNI";
            this.btnConsultarDNI.Size = new System.Drawing.Size(157, 20);
            this.btnConsultarDNI.TabIndex = 15;
            this.btnConsultarDNI.Text = "CONSULTAR DNI";
            this.btnConsultarDNI.UseVisualStyleBackColor = true;
            this.btnConsultarDNI.Visible = false;
            this.btnConsultarDNI.Click += new System.EventHandler(this.btnConsultarDNI_Click);
            // 
            // lblEmpleadoID
            // 
            this.lblEmpleadoID.AutoSize = true;
            this.lblEmpleadoID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpleadoID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblEmpleadoID.Location = new System.Drawing.Point(580, 35);
            this.lblEmpleadoID.Name = "lblEmpleadoID";
            this.lblEmpleadoID.Size = new System.Drawing.Size(0, 15);
            this.lblEmpleadoID.TabIndex = 0;
            this.lblEmpleadoID.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(329, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "OFICIO/PROFESION";
            // 
            // txtDNIEmple
            // 
            this.txtDNIEmple.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDNIEmple.Location = new System.Drawing.Point(102, 34);
            this.txtDNIEmple.Mask = "00000000";
            this.txtDNIEmple.Name = "txtDNIEmple";
            this.txtDNIEmple.Size = new System.Drawing.Size(93, 20);
            this.txtDNIEmple.TabIndex = 12;
            this.txtDNIEmple.Enter += new System.EventHandler(this.txtDNIEmple_Enter);
            this.txtDNIEmple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDNIEmple_KeyDown);
            this.txtDNIEmple.Leave += new System.EventHandler(this.txtDNIEmple_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(42, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "SUELDO S/";
            // 
            // cmbListaAlmacen
            // 
            this.cmbListaAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListaAlmacen.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbListaAlmacen.FormattingEnabled = true;
            this.cmbListaAlmacen.Items.AddRange(new object[] {
            "ACTIVO",
            "DESACTIVO"});
            this.cmbListaAlmacen.Location = new System.Drawing.Point(431, 214);
            this.cmbListaAlmacen.Name = "cmbListaAlmacen";
            this.cmbListaAlmacen.Size = new System.Drawing.Size(198, 22);
            this.cmbListaAlmacen.TabIndex = 11;
            this.cmbListaAlmacen.Enter += new System.EventHandler(this.cmbListaAlmacen_Enter);
            this.cmbListaAlmacen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbListaAlmacen_KeyDown);
            this.cmbListaAlmacen.Leave += new System.EventHandler(this.cmbListaAlmacen_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(43, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "FEC. NAC.";
            // 
            // cmbEstadoCivil
            // 
            this.cmbEstadoCivil.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEstadoCivil.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEstadoCivil.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEstadoCivil.FormattingEnabled = true;
            this.cmbEstadoCivil.Items.AddRange(new object[] {
            "SOLTERO",
            "CASADO",
            "DIVORCIADO",
            "CONVIVIENTE",
            "VIUDO"});
            this.cmbEstadoCivil.Location = new System.Drawing.Point(431, 160);
            this.cmbEstadoCivil.Name = "cmbEstadoCivil";
            this.cmbEstadoCivil.Size = new System.Drawing.Size(133, 22);
            this.cmbEstadoCivil.TabIndex = 11;
            this.cmbEstadoCivil.Enter += new System.EventHandler(this.cmbEstadoCivil_Enter);
            this.cmbEstadoCivil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstadoCivil_KeyDown);
            this.cmbEstadoCivil.Leave += new System.EventHandler(this.cmbEstadoCivil_Leave);
            // 
            // txtNameEmple
            // 
            this.txtNameEmple.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameEmple.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameEmple.Location = new System.Drawing.Point(102, 59);
            this.txtNameEmple.Name = "txtNameEmple";
            this.txtNameEmple.Size = new System.Drawing.Size(527, 20);
            this.txtNameEmple.TabIndex = 1;
            this.txtNameEmple.Enter += new System.EventHandler(this.txtNameEmple_Enter);
            this.txtNameEmple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameEmple_KeyPress);
            this.txtNameEmple.Leave += new System.EventHandler(this.txtNameEmple_Leave);
            // 
            // cmbEstadoLaboral
            // 
            this.cmbEstadoLaboral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoLaboral.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEstadoLaboral.FormattingEnabled = true;
            this.cmbEstadoLaboral.Items.AddRange(new object[] {
            "ACTIVO",
            "DESACTIVO"});
            this.cmbEstadoLaboral.Location = new System.Drawing.Point(102, 215);
            this.cmbEstadoLaboral.Name = "cmbEstadoLaboral";
            this.cmbEstadoLaboral.Size = new System.Drawing.Size(133, 22);
            this.cmbEstadoLaboral.TabIndex = 11;
            this.cmbEstadoLaboral.Enter += new System.EventHandler(this.cmbEstadoLaboral_Enter);
            this.cmbEstadoLaboral.Leave += new System.EventHandler(this.cmbEstadoLaboral_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(69, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "DNI :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(314, 137);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "GRADO INSTRUCCION:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(61, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "AREA:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(352, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "ESTADO CIVIL:";
            // 
            // txtAdressEmple
            // 
            this.txtAdressEmple.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdressEmple.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdressEmple.Location = new System.Drawing.Point(102, 84);
            this.txtAdressEmple.Name = "txtAdressEmple";
            this.txtAdressEmple.Size = new System.Drawing.Size(527, 20);
            this.txtAdressEmple.TabIndex = 3;
            this.txtAdressEmple.Enter += new System.EventHandler(this.txtAdressEmple_Enter);
            this.txtAdressEmple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdressEmple_KeyPress);
            this.txtAdressEmple.Leave += new System.EventHandler(this.txtAdressEmple_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(382, 218);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "TIENDA:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefono.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefono.Location = new System.Drawing.Point(102, 108);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(221, 20);
            this.txtTelefono.TabIndex = 4;
            this.txtTelefono.Enter += new System.EventHandler(this.txtTelefono_Enter);
            this.txtTelefono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefono_KeyPress);
            this.txtTelefono.Leave += new System.EventHandler(this.txtTelefono_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(4, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "ESTADO LABORAL:";
            // 
            // txtProfesion
            // 
            this.txtProfesion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProfesion.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfesion.Location = new System.Drawing.Point(431, 108);
            this.txtProfesion.Name = "txtProfesion";
            this.txtProfesion.Size = new System.Drawing.Size(198, 20);
            this.txtProfesion.TabIndex = 4;
            this.txtProfesion.Enter += new System.EventHandler(this.txtProfesion_Enter);
            this.txtProfesion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProfesion_KeyPress);
            this.txtProfesion.Leave += new System.EventHandler(this.txtProfesion_Leave);
            // 
            // dtpFeNac
            // 
            this.dtpFeNac.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFeNac.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFeNac.Location = new System.Drawing.Point(102, 133);
            this.dtpFeNac.Name = "dtpFeNac";
            this.dtpFeNac.Size = new System.Drawing.Size(112, 20);
            this.dtpFeNac.TabIndex = 10;
            this.dtpFeNac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFeNac_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(431, 186);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(133, 20);
            this.dtpFechaInicio.TabIndex = 10;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(352, 190);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "FECHA INICIO:";
            // 
            // tpConyugue
            // 
            this.tpConyugue.Controls.Add(this.label14);
            this.tpConyugue.Controls.Add(this.label15);
            this.tpConyugue.Controls.Add(this.txtCaptchaCon);
            this.tpConyugue.Controls.Add(this.label16);
            this.tpConyugue.Controls.Add(this.btnConsultarDNICon);
            this.tpConyugue.Controls.Add(this.pbCon);
            this.tpConyugue.Controls.Add(this.label17);
            this.tpConyugue.Controls.Add(this.txtDNICon);
            this.tpConyugue.Controls.Add(this.label19);
            this.tpConyugue.Controls.Add(this.txtNameCon);
            this.tpConyugue.Controls.Add(this.label21);
            this.tpConyugue.Controls.Add(this.txtDirecCon);
            this.tpConyugue.Controls.Add(this.txtTelefCon);
            this.tpConyugue.Controls.Add(this.txtProfCon);
            this.tpConyugue.Controls.Add(this.dtpfecNacCon);
            this.tpConyugue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpConyugue.Location = new System.Drawing.Point(4, 21);
            this.tpConyugue.Name = "tpConyugue";
            this.tpConyugue.Padding = new System.Windows.Forms.Padding(3);
            this.tpConyugue.Size = new System.Drawing.Size(650, 248);
            this.tpConyugue.TabIndex = 1;
            this.tpConyugue.Text = "CONYUGE";
            this.tpConyugue.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(46, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "NOMBRE:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(34, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "DIRECCION:";
            // 
            // txtCaptchaCon
            // 
            this.txtCaptchaCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaptchaCon.Enabled = false;
            this.txtCaptchaCon.Location = new System.Drawing.Point(367, 39);
            this.txtCaptchaCon.Name = "txtCaptchaCon";
            this.txtCaptchaCon.Size = new System.Drawing.Size(62, 18);
            this.txtCaptchaCon.TabIndex = 47;
            this.txtCaptchaCon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCaptchaCon.TextChanged += new System.EventHandler(this.txtCaptchaCon_TextChanged);
            this.txtCaptchaCon.Enter += new System.EventHandler(this.txtCaptchaCon_Enter);
            this.txtCaptchaCon.Leave += new System.EventHandler(this.txtCaptchaCon_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(41, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 12);
            this.label16.TabIndex = 24;
            this.label16.Text = "TELF / CEL.";
            // 
            // btnConsultarDNICon
            // 
            this.btnConsultarDNICon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultarDNICon.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarDNICon.ForeColor = System.Drawing.Color.IndianRed;
            this.btnConsultarDNICon.Location = new System.Drawing.Point(201, 40);
            this.btnConsultarDNICon.Name = "btnConsultarDNICon";
            this.btnConsultarDNICon.Size = new System.Drawing.Size(157, 20);
            this.btnConsultarDNICon.TabIndex = 45;
            this.btnConsultarDNICon.Text = "CONSULTAR DNI";
            this.btnConsultarDNICon.UseVisualStyleBackColor = true;
            this.btnConsultarDNICon.Visible = false;
            this.btnConsultarDNICon.Click += new System.EventHandler(this.btnConsultarDNICon_Click);
            // 
            // pbCon
            // 
            this.pbCon.BackColor = System.Drawing.Color.Transparent;
            this.pbCon.Location = new System.Drawing.Point(435, 14);
            this.pbCon.Name = "pbCon";
            this.pbCon.Size = new System.Drawing.Size(130, 46);
            this.pbCon.TabIndex = 46;
            this.pbCon.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(329, 118);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "OFICIO/PROFESION";
            // 
            // txtDNICon
            // 
            this.txtDNICon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDNICon.Location = new System.Drawing.Point(102, 40);
            this.txtDNICon.Mask = "00000000";
            this.txtDNICon.Name = "txtDNICon";
            this.txtDNICon.Size = new System.Drawing.Size(93, 20);
            this.txtDNICon.TabIndex = 44;
            this.txtDNICon.Enter += new System.EventHandler(this.txtDNICon_Enter);
            this.txtDNICon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDNICon_KeyDown);
            this.txtDNICon.Leave += new System.EventHandler(this.txtDNICon_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(43, 143);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 21;
            this.label19.Text = "FEC. NAC.";
            // 
            // txtNameCon
            // 
            this.txtNameCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameCon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameCon.Location = new System.Drawing.Point(102, 65);
            this.txtNameCon.Name = "txtNameCon";
            this.txtNameCon.Size = new System.Drawing.Size(526, 20);
            this.txtNameCon.TabIndex = 28;
            this.txtNameCon.Enter += new System.EventHandler(this.txtNameCon_Enter);
            this.txtNameCon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameCon_KeyPress);
            this.txtNameCon.Leave += new System.EventHandler(this.txtNameCon_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label21.Location = new System.Drawing.Point(69, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 12);
            this.label21.TabIndex = 23;
            this.label21.Text = "DNI :";
            // 
            // txtDirecCon
            // 
            this.txtDirecCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDirecCon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDirecCon.Location = new System.Drawing.Point(102, 90);
            this.txtDirecCon.Name = "txtDirecCon";
            this.txtDirecCon.Size = new System.Drawing.Size(526, 20);
            this.txtDirecCon.TabIndex = 29;
            this.txtDirecCon.Enter += new System.EventHandler(this.txtDirecCon_Enter);
            this.txtDirecCon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDirecCon_KeyPress);
            this.txtDirecCon.Leave += new System.EventHandler(this.txtDirecCon_Leave);
            // 
            // txtTelefCon
            // 
            this.txtTelefCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefCon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefCon.Location = new System.Drawing.Point(102, 114);
            this.txtTelefCon.Name = "txtTelefCon";
            this.txtTelefCon.Size = new System.Drawing.Size(221, 20);
            this.txtTelefCon.TabIndex = 32;
            this.txtTelefCon.Enter += new System.EventHandler(this.txtTelefCon_Enter);
            this.txtTelefCon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefCon_KeyPress);
            this.txtTelefCon.Leave += new System.EventHandler(this.txtTelefCon_Leave);
            // 
            // txtProfCon
            // 
            this.txtProfCon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProfCon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfCon.Location = new System.Drawing.Point(431, 114);
            this.txtProfCon.Name = "txtProfCon";
            this.txtProfCon.Size = new System.Drawing.Size(197, 20);
            this.txtProfCon.TabIndex = 30;
            this.txtProfCon.Enter += new System.EventHandler(this.txtProfCon_Enter);
            this.txtProfCon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProfCon_KeyPress);
            this.txtProfCon.Leave += new System.EventHandler(this.txtProfCon_Leave);
            // 
            // dtpfecNacCon
            // 
            this.dtpfecNacCon.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpfecNacCon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpfecNacCon.Location = new System.Drawing.Point(102, 139);
            this.dtpfecNacCon.Name = "dtpfecNacCon";
            this.dtpfecNacCon.Size = new System.Drawing.Size(112, 20);
            this.dtpfecNacCon.TabIndex = 40;
            // 
            // tpHijos
            // 
            this.tpHijos.Controls.Add(this.btnAgregarH);
            this.tpHijos.Controls.Add(this.btnCanUpdH);
            this.tpHijos.Controls.Add(this.lblNroFila);
            this.tpHijos.Controls.Add(this.cmbEstadoCivilH);
            this.tpHijos.Controls.Add(this.dgvListaHijos);
            this.tpHijos.Controls.Add(this.label27);
            this.tpHijos.Controls.Add(this.label18);
            this.tpHijos.Controls.Add(this.label22);
            this.tpHijos.Controls.Add(this.label23);
            this.tpHijos.Controls.Add(this.label24);
            this.tpHijos.Controls.Add(this.txtDNIHijo);
            this.tpHijos.Controls.Add(this.label25);
            this.tpHijos.Controls.Add(this.txtNameHijo);
            this.tpHijos.Controls.Add(this.label26);
            this.tpHijos.Controls.Add(this.txtDirecHijo);
            this.tpHijos.Controls.Add(this.txtTelefH);
            this.tpHijos.Controls.Add(this.txtProfH);
            this.tpHijos.Controls.Add(this.dtpFecNacH);
            this.tpHijos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpHijos.Location = new System.Drawing.Point(4, 21);
            this.tpHijos.Name = "tpHijos";
            this.tpHijos.Size = new System.Drawing.Size(650, 248);
            this.tpHijos.TabIndex = 2;
            this.tpHijos.Text = "HIJO(s)";
            this.tpHijos.UseVisualStyleBackColor = true;
            // 
            // btnAgregarH
            // 
            this.btnAgregarH.BackgroundImage = global::JalroZo.Properties.Resources.Agregar;
            this.btnAgregarH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAgregarH.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarH.Location = new System.Drawing.Point(611, 80);
            this.btnAgregarH.Name = "btnAgregarH";
            this.btnAgregarH.Size = new System.Drawing.Size(30, 28);
            this.btnAgregarH.TabIndex = 61;
            this.btnAgregarH.UseVisualStyleBackColor = true;
            this.btnAgregarH.Click += new System.EventHandler(this.btnAgregarH_Click);
            // 
            // btnCanUpdH
            // 
            this.btnCanUpdH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCanUpdH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCanUpdH.Image = global::JalroZo.Properties.Resources.cancelar;
            this.btnCanUpdH.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCanUpdH.Location = new System.Drawing.Point(611, 44);
            this.btnCanUpdH.Name = "btnCanUpdH";
            this.btnCanUpdH.Size = new System.Drawing.Size(30, 30);
            this.btnCanUpdH.TabIndex = 60;
            this.btnCanUpdH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCanUpdH.UseVisualStyleBackColor = true;
            this.btnCanUpdH.Visible = false;
            this.btnCanUpdH.Click += new System.EventHandler(this.btnCanUpdH_Click);
            // 
            // lblNroFila
            // 
            this.lblNroFila.AutoSize = true;
            this.lblNroFila.Location = new System.Drawing.Point(628, 17);
            this.lblNroFila.Name = "lblNroFila";
            this.lblNroFila.Size = new System.Drawing.Size(13, 12);
            this.lblNroFila.TabIndex = 59;
            this.lblNroFila.Text = "-1";
            this.lblNroFila.Visible = false;
            // 
            // cmbEstadoCivilH
            // 
            this.cmbEstadoCivilH.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEstadoCivilH.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEstadoCivilH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEstadoCivilH.FormattingEnabled = true;
            this.cmbEstadoCivilH.Items.AddRange(new object[] {
            "SOLTERO",
            "CASADO",
            "DIVORCIADO",
            "CONVIVIENTE",
            "VIUDO"});
            this.cmbEstadoCivilH.Location = new System.Drawing.Point(453, 38);
            this.cmbEstadoCivilH.Name = "cmbEstadoCivilH";
            this.cmbEstadoCivilH.Size = new System.Drawing.Size(138, 22);
            this.cmbEstadoCivilH.TabIndex = 58;
            this.cmbEstadoCivilH.Enter += new System.EventHandler(this.cmbEstadoCivilH_Enter);
            this.cmbEstadoCivilH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstadoCivilH_KeyDown);
            this.cmbEstadoCivilH.Leave += new System.EventHandler(this.cmbEstadoCivilH_Leave);
            // 
            // dgvListaHijos
            // 
            this.dgvListaHijos.AllowUserToAddRows = false;
            this.dgvListaHijos.AllowUserToDeleteRows = false;
            this.dgvListaHijos.AllowUserToResizeColumns = false;
            this.dgvListaHijos.AllowUserToResizeRows = false;
            this.dgvListaHijos.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaHijos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvListaHijos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameH,
            this.DNIH,
            this.FecNacH,
            this.EstadoCivilH,
            this.DirecH,
            this.TelefH,
            this.ProfH,
            this.ID,
            this.IndenH});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaHijos.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaHijos.Location = new System.Drawing.Point(69, 114);
            this.dgvListaHijos.Name = "dgvListaHijos";
            this.dgvListaHijos.ReadOnly = true;
            this.dgvListaHijos.RowHeadersVisible = false;
            this.dgvListaHijos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dgvListaHijos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaHijos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaHijos.Size = new System.Drawing.Size(572, 131);
            this.dgvListaHijos.TabIndex = 3;
            this.dgvListaHijos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaHijos_CellDoubleClick);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(374, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 12);
            this.label27.TabIndex = 57;
            this.label27.Text = "ESTADO CIVIL:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(13, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 12);
            this.label18.TabIndex = 49;
            this.label18.Text = "NOMBRE:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label22.Location = new System.Drawing.Point(1, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 12);
            this.label22.TabIndex = 50;
            this.label22.Text = "DIRECCION:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label23.Location = new System.Drawing.Point(8, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 12);
            this.label23.TabIndex = 48;
            this.label23.Text = "TELF / CEL.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label24.Location = new System.Drawing.Point(296, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 12);
            this.label24.TabIndex = 45;
            this.label24.Text = "OFICIO/PROFESION";
            // 
            // txtDNIHijo
            // 
            this.txtDNIHijo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDNIHijo.Location = new System.Drawing.Point(69, 38);
            this.txtDNIHijo.Mask = "00000000";
            this.txtDNIHijo.Name = "txtDNIHijo";
            this.txtDNIHijo.Size = new System.Drawing.Size(100, 20);
            this.txtDNIHijo.TabIndex = 56;
            this.txtDNIHijo.Enter += new System.EventHandler(this.txtDNIHijo_Enter);
            this.txtDNIHijo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDNIHijo_KeyPress);
            this.txtDNIHijo.Leave += new System.EventHandler(this.txtDNIHijo_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label25.Location = new System.Drawing.Point(187, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 46;
            this.label25.Text = "FEC. NAC.";
            // 
            // txtNameHijo
            // 
            this.txtNameHijo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameHijo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameHijo.Location = new System.Drawing.Point(69, 12);
            this.txtNameHijo.Name = "txtNameHijo";
            this.txtNameHijo.Size = new System.Drawing.Size(522, 20);
            this.txtNameHijo.TabIndex = 51;
            this.txtNameHijo.Enter += new System.EventHandler(this.txtNameHijo_Enter);
            this.txtNameHijo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameHijo_KeyPress);
            this.txtNameHijo.Leave += new System.EventHandler(this.txtNameHijo_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label26.Location = new System.Drawing.Point(36, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 12);
            this.label26.TabIndex = 47;
            this.label26.Text = "DNI :";
            // 
            // txtDirecHijo
            // 
            this.txtDirecHijo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDirecHijo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDirecHijo.Location = new System.Drawing.Point(69, 64);
            this.txtDirecHijo.Name = "txtDirecHijo";
            this.txtDirecHijo.Size = new System.Drawing.Size(522, 20);
            this.txtDirecHijo.TabIndex = 52;
            this.txtDirecHijo.Enter += new System.EventHandler(this.txtDirecHijo_Enter);
            this.txtDirecHijo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDirecHijo_KeyPress);
            this.txtDirecHijo.Leave += new System.EventHandler(this.txtDirecHijo_Leave);
            // 
            // txtTelefH
            // 
            this.txtTelefH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefH.Location = new System.Drawing.Point(69, 88);
            this.txtTelefH.Name = "txtTelefH";
            this.txtTelefH.Size = new System.Drawing.Size(221, 20);
            this.txtTelefH.TabIndex = 54;
            this.txtTelefH.Enter += new System.EventHandler(this.txtTelefH_Enter);
            this.txtTelefH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefH_KeyPress);
            this.txtTelefH.Leave += new System.EventHandler(this.txtTelefH_Leave);
            // 
            // txtProfH
            // 
            this.txtProfH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProfH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfH.Location = new System.Drawing.Point(398, 88);
            this.txtProfH.Name = "txtProfH";
            this.txtProfH.Size = new System.Drawing.Size(193, 20);
            this.txtProfH.TabIndex = 53;
            this.txtProfH.Enter += new System.EventHandler(this.txtProfH_Enter);
            this.txtProfH.Leave += new System.EventHandler(this.txtProfH_Leave);
            // 
            // dtpFecNacH
            // 
            this.dtpFecNacH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecNacH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecNacH.Location = new System.Drawing.Point(246, 38);
            this.dtpFecNacH.Name = "dtpFecNacH";
            this.dtpFecNacH.Size = new System.Drawing.Size(110, 20);
            this.dtpFecNacH.TabIndex = 55;
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbTodos);
            this.groupBox3.Controls.Add(this.dgvListaEmpleado);
            this.groupBox3.Controls.Add(this.txtSearchEmple);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Enabled = false;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(571, 253);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "BUSCAR EMPLEADO";
            // 
            // cbTodos
            // 
            this.cbTodos.AutoSize = true;
            this.cbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTodos.ForeColor = System.Drawing.Color.Black;
            this.cbTodos.Location = new System.Drawing.Point(490, 33);
            this.cbTodos.Name = "cbTodos";
            this.cbTodos.Size = new System.Drawing.Size(56, 16);
            this.cbTodos.TabIndex = 4;
            this.cbTodos.Text = "TODOS";
            this.cbTodos.UseVisualStyleBackColor = true;
            this.cbTodos.CheckedChanged += new System.EventHandler(this.cbTodos_CheckedChanged);
            // 
            // dgvListaEmpleado
            // 
            this.dgvListaEmpleado.AllowUserToAddRows = false;
            this.dgvListaEmpleado.AllowUserToDeleteRows = false;
            this.dgvListaEmpleado.AllowUserToResizeColumns = false;
            this.dgvListaEmpleado.AllowUserToResizeRows = false;
            this.dgvListaEmpleado.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaEmpleado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListaEmpleado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaEmpleado.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListaEmpleado.Location = new System.Drawing.Point(6, 52);
            this.dgvListaEmpleado.Name = "dgvListaEmpleado";
            this.dgvListaEmpleado.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaEmpleado.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvListaEmpleado.RowHeadersVisible = false;
            this.dgvListaEmpleado.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.dgvListaEmpleado.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvListaEmpleado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaEmpleado.Size = new System.Drawing.Size(540, 195);
            this.dgvListaEmpleado.TabIndex = 3;
            this.dgvListaEmpleado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaEmpleado_CellDoubleClick);
            // 
            // txtSearchEmple
            // 
            this.txtSearchEmple.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchEmple.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchEmple.Location = new System.Drawing.Point(70, 29);
            this.txtSearchEmple.Name = "txtSearchEmple";
            this.txtSearchEmple.Size = new System.Drawing.Size(414, 20);
            this.txtSearchEmple.TabIndex = 1;
            this.txtSearchEmple.TextChanged += new System.EventHandler(this.txtSearchEmple_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(6, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "EMPLEADO";
            // 
            // btnNewEmpleado
            // 
            this.btnNewEmpleado.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnNewEmpleado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNewEmpleado.Enabled = false;
            this.btnNewEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewEmpleado.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNewEmpleado.Location = new System.Drawing.Point(6, 108);
            this.btnNewEmpleado.Name = "btnNewEmpleado";
            this.btnNewEmpleado.Size = new System.Drawing.Size(80, 42);
            this.btnNewEmpleado.TabIndex = 25;
            this.btnNewEmpleado.Text = "Guardar\r\n(F4)";
            this.btnNewEmpleado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewEmpleado.UseVisualStyleBackColor = true;
            this.btnNewEmpleado.Click += new System.EventHandler(this.btnNewEmpleado_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnNuevo);
            this.groupBox1.Controls.Add(this.btnCancelar);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Controls.Add(this.btnUpdateEmpleado);
            this.groupBox1.Controls.Add(this.btnNewEmpleado);
            this.groupBox1.Location = new System.Drawing.Point(583, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(93, 253);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            // 
            // NameH
            // 
            this.NameH.HeaderText = "NOMBRE";
            this.NameH.Name = "NameH";
            this.NameH.ReadOnly = true;
            // 
            // DNIH
            // 
            this.DNIH.HeaderText = "DNI";
            this.DNIH.Name = "DNIH";
            this.DNIH.ReadOnly = true;
            // 
            // FecNacH
            // 
            this.FecNacH.HeaderText = "FEC. NAC.";
            this.FecNacH.Name = "FecNacH";
            this.FecNacH.ReadOnly = true;
            // 
            // EstadoCivilH
            // 
            this.EstadoCivilH.HeaderText = "ESTADO CIVIL";
            this.EstadoCivilH.Name = "EstadoCivilH";
            this.EstadoCivilH.ReadOnly = true;
            // 
            // DirecH
            // 
            this.DirecH.HeaderText = "DIRECCION";
            this.DirecH.Name = "DirecH";
            this.DirecH.ReadOnly = true;
            this.DirecH.Visible = false;
            // 
            // TelefH
            // 
            this.TelefH.HeaderText = "TELEFONO";
            this.TelefH.Name = "TelefH";
            this.TelefH.ReadOnly = true;
            // 
            // ProfH
            // 
            this.ProfH.HeaderText = "PROFESION";
            this.ProfH.Name = "ProfH";
            this.ProfH.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // IndenH
            // 
            this.IndenH.HeaderText = "IdenH";
            this.IndenH.Name = "IndenH";
            this.IndenH.ReadOnly = true;
            this.IndenH.Visible = false;
            // 
            // frmEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(681, 576);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpleado";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMPLEADO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmpleado_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tcDatosEmpleado.ResumeLayout(false);
            this.tpEmpleado.ResumeLayout(false);
            this.tpEmpleado.PerformLayout();
            this.tpConyugue.ResumeLayout(false);
            this.tpConyugue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCon)).EndInit();
            this.tpHijos.ResumeLayout(false);
            this.tpHijos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaHijos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaEmpleado)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filtrador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnUpdateEmpleado;
        private System.Windows.Forms.PictureBox pbCaptcha;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.TextBox txtSueldo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtCaptcha;
        public System.Windows.Forms.Button btnConsultarDNI;
        private System.Windows.Forms.MaskedTextBox txtDNIEmple;
        private System.Windows.Forms.ComboBox cmbListaAlmacen;
        private System.Windows.Forms.ComboBox cmbEstadoLaboral;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.TextBox txtAdressEmple;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNameEmple;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblEmpleadoID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider Error;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbTodos;
        private System.Windows.Forms.DataGridView dgvListaEmpleado;
        private System.Windows.Forms.TextBox txtSearchEmple;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnNewEmpleado;
        private System.Windows.Forms.BindingSource filtrador;
        private System.Windows.Forms.DateTimePicker dtpFeNac;
        private System.Windows.Forms.TextBox txtProfesion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbEstadoCivil;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbGradoInstruc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabControl tcDatosEmpleado;
        private System.Windows.Forms.TabPage tpEmpleado;
        private System.Windows.Forms.TabPage tpConyugue;
        private System.Windows.Forms.TabPage tpHijos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCaptchaCon;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Button btnConsultarDNICon;
        private System.Windows.Forms.PictureBox pbCon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox txtDNICon;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtNameCon;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtDirecCon;
        private System.Windows.Forms.TextBox txtTelefCon;
        private System.Windows.Forms.TextBox txtProfCon;
        private System.Windows.Forms.DateTimePicker dtpfecNacCon;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox txtDNIHijo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNameHijo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtDirecHijo;
        private System.Windows.Forms.TextBox txtTelefH;
        private System.Windows.Forms.TextBox txtProfH;
        private System.Windows.Forms.DateTimePicker dtpFecNacH;
        private System.Windows.Forms.ComboBox cmbEstadoCivilH;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridView dgvListaHijos;
        private System.Windows.Forms.Label lblNroFila;
        private System.Windows.Forms.Button btnAgregarH;
        public System.Windows.Forms.Button btnCanUpdH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DNIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn FecNacH;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoCivilH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DirecH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelefH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndenH;
    }
}
