namespace JalroZo
{
    partial class frmProvedor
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
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.pbCaptcha = new System.Windows.Forms.PictureBox();
            this.lblRazSocCopy = new System.Windows.Forms.Label();
            this.lblCodigoProvedor = new System.Windows.Forms.Label();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtSearchProv = new System.Windows.Forms.TextBox();
            this.txtRUCProv = new System.Windows.Forms.MaskedTextBox();
            this.lblRucCopy = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.txtNameProv = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCaptcha = new System.Windows.Forms.TextBox();
            this.btnConsultarDNI = new System.Windows.Forms.Button();
            this.btnConsultaRuc = new System.Windows.Forms.Button();
            this.txtRubro = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaProvedores = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnRegistrarProv = new System.Windows.Forms.Button();
            this.btnUpdateProv = new System.Windows.Forms.Button();
            this.bsFiltro = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProvedores)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(37, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "TELF / CEL:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(47, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "RUBRO:";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblMensaje.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMensaje.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMensaje.Location = new System.Drawing.Point(150, 81);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(324, 20);
            this.lblMensaje.TabIndex = 18;
            this.lblMensaje.Text = "OPTENIENDO VALIDADOR ESPERE...";
            this.lblMensaje.Visible = false;
            // 
            // pbCaptcha
            // 
            this.pbCaptcha.BackColor = System.Drawing.Color.Transparent;
            this.pbCaptcha.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbCaptcha.Location = new System.Drawing.Point(456, 68);
            this.pbCaptcha.Name = "pbCaptcha";
            this.pbCaptcha.Size = new System.Drawing.Size(130, 46);
            this.pbCaptcha.TabIndex = 16;
            this.pbCaptcha.TabStop = false;
            // 
            // lblRazSocCopy
            // 
            this.lblRazSocCopy.AutoSize = true;
            this.lblRazSocCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRazSocCopy.Location = new System.Drawing.Point(613, 25);
            this.lblRazSocCopy.Name = "lblRazSocCopy";
            this.lblRazSocCopy.Size = new System.Drawing.Size(0, 12);
            this.lblRazSocCopy.TabIndex = 8;
            this.lblRazSocCopy.Visible = false;
            // 
            // lblCodigoProvedor
            // 
            this.lblCodigoProvedor.AutoSize = true;
            this.lblCodigoProvedor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCodigoProvedor.Location = new System.Drawing.Point(312, 46);
            this.lblCodigoProvedor.Name = "lblCodigoProvedor";
            this.lblCodigoProvedor.Size = new System.Drawing.Size(0, 12);
            this.lblCodigoProvedor.TabIndex = 7;
            this.lblCodigoProvedor.Visible = false;
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // txtSearchProv
            // 
            this.txtSearchProv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchProv.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtSearchProv.Location = new System.Drawing.Point(98, 26);
            this.txtSearchProv.Name = "txtSearchProv";
            this.txtSearchProv.Size = new System.Drawing.Size(509, 20);
            this.txtSearchProv.TabIndex = 1;
            this.txtSearchProv.TextChanged += new System.EventHandler(this.txtSearchProv_TextChanged);
            // 
            // txtRUCProv
            // 
            this.txtRUCProv.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRUCProv.Location = new System.Drawing.Point(98, 68);
            this.txtRUCProv.Mask = "00000000000";
            this.txtRUCProv.Name = "txtRUCProv";
            this.txtRUCProv.RejectInputOnFirstFailure = true;
            this.txtRUCProv.Size = new System.Drawing.Size(100, 20);
            this.txtRUCProv.TabIndex = 9;
            this.txtRUCProv.Enter += new System.EventHandler(this.txtRUCProv_Enter);
            this.txtRUCProv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRUCProv_KeyPress);
            this.txtRUCProv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRUCProv_KeyDown);
            this.txtRUCProv.Leave += new System.EventHandler(this.txtRUCProv_Leave);
            // 
            // lblRucCopy
            // 
            this.lblRucCopy.AutoSize = true;
            this.lblRucCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRucCopy.Location = new System.Drawing.Point(639, 25);
            this.lblRucCopy.Name = "lblRucCopy";
            this.lblRucCopy.Size = new System.Drawing.Size(0, 12);
            this.lblRucCopy.TabIndex = 8;
            this.lblRucCopy.Visible = false;
            // 
            // txtDireccion
            // 
            this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtDireccion.Location = new System.Drawing.Point(98, 42);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(509, 20);
            this.txtDireccion.TabIndex = 1;
            this.txtDireccion.Enter += new System.EventHandler(this.txtDireccion_Enter);
            this.txtDireccion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDireccion_KeyPress);
            this.txtDireccion.Leave += new System.EventHandler(this.txtDireccion_Leave);
            // 
            // txtNameProv
            // 
            this.txtNameProv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameProv.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtNameProv.Location = new System.Drawing.Point(98, 18);
            this.txtNameProv.Name = "txtNameProv";
            this.txtNameProv.Size = new System.Drawing.Size(509, 20);
            this.txtNameProv.TabIndex = 1;
            this.txtNameProv.Enter += new System.EventHandler(this.txtNameProv_Enter);
            this.txtNameProv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameProv_KeyPress);
            this.txtNameProv.Leave += new System.EventHandler(this.txtNameProv_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(30, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "DIRECCION:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(39, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "RUC / DNI:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "RAZON SOCIAL:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblMensaje);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtCaptcha);
            this.groupBox3.Controls.Add(this.btnConsultarDNI);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.btnConsultaRuc);
            this.groupBox3.Controls.Add(this.pbCaptcha);
            this.groupBox3.Controls.Add(this.txtRubro);
            this.groupBox3.Controls.Add(this.txtTelefono);
            this.groupBox3.Controls.Add(this.txtRUCProv);
            this.groupBox3.Controls.Add(this.lblRucCopy);
            this.groupBox3.Controls.Add(this.lblRazSocCopy);
            this.groupBox3.Controls.Add(this.lblCodigoProvedor);
            this.groupBox3.Controls.Add(this.txtDireccion);
            this.groupBox3.Controls.Add(this.txtNameProv);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Enabled = false;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(6, 224);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(613, 149);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DATOS DE PROVEEDOR";
            // 
            // txtCaptcha
            // 
            this.txtCaptcha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaptcha.Enabled = false;
            this.txtCaptcha.Location = new System.Drawing.Point(367, 68);
            this.txtCaptcha.Name = "txtCaptcha";
            this.txtCaptcha.Size = new System.Drawing.Size(62, 18);
            this.txtCaptcha.TabIndex = 17;
            this.txtCaptcha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCaptcha.TextChanged += new System.EventHandler(this.txtCaptcha_TextChanged);
            this.txtCaptcha.Enter += new System.EventHandler(this.txtCaptcha_Enter);
            this.txtCaptcha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCaptcha_KeyPress);
            this.txtCaptcha.Leave += new System.EventHandler(this.txtCaptcha_Leave);
            // 
            // btnConsultarDNI
            // 
            this.btnConsultarDNI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultarDNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnConsultarDNI.ForeColor = System.Drawing.Color.IndianRed;
            this.btnConsultarDNI.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConsultarDNI.Location = new System.Drawing.Point(204, 68);
            this.btnConsultarDNI.Name = "btnConsultarDNI";
            this.btnConsultarDNI.Size = new System.Drawing.Size(157, 20);
            this.btnConsultarDNI.TabIndex = 15;
            this.btnConsultarDNI.Text = "CONSULTAR DNI (F11)";
            this.btnConsultarDNI.UseVisualStyleBackColor = true;
            this.btnConsultarDNI.Visible = false;
            this.btnConsultarDNI.Click += new System.EventHandler(this.btnConsultarDNI_Click);
            // 
            // btnConsultaRuc
            // 
            this.btnConsultaRuc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultaRuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnConsultaRuc.ForeColor = System.Drawing.Color.Green;
            this.btnConsultaRuc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConsultaRuc.Location = new System.Drawing.Point(204, 68);
            this.btnConsultaRuc.Name = "btnConsultaRuc";
            this.btnConsultaRuc.Size = new System.Drawing.Size(157, 20);
            this.btnConsultaRuc.TabIndex = 14;
            this.btnConsultaRuc.Text = "CONSULTAR RUC (F11)";
            this.btnConsultaRuc.UseVisualStyleBackColor = true;
            this.btnConsultaRuc.Visible = false;
            this.btnConsultaRuc.Click += new System.EventHandler(this.btnConsultaRuc_Click);
            // 
            // txtRubro
            // 
            this.txtRubro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRubro.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRubro.Location = new System.Drawing.Point(98, 94);
            this.txtRubro.Name = "txtRubro";
            this.txtRubro.Size = new System.Drawing.Size(352, 20);
            this.txtRubro.TabIndex = 1;
            this.txtRubro.Enter += new System.EventHandler(this.txtRubro_Enter);
            this.txtRubro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRubro_KeyPress);
            this.txtRubro.Leave += new System.EventHandler(this.txtRubro_Leave);
            // 
            // txtTelefono
            // 
            this.txtTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefono.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtTelefono.Location = new System.Drawing.Point(98, 120);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(352, 20);
            this.txtTelefono.TabIndex = 1;
            this.txtTelefono.Enter += new System.EventHandler(this.txtTelefono_Enter);
            this.txtTelefono.Leave += new System.EventHandler(this.txtTelefono_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaProvedores);
            this.groupBox2.Controls.Add(this.txtSearchProv);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(613, 212);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "BUSCAR PROVEEDOR";
            // 
            // dgvListaProvedores
            // 
            this.dgvListaProvedores.AllowUserToAddRows = false;
            this.dgvListaProvedores.AllowUserToDeleteRows = false;
            this.dgvListaProvedores.AllowUserToResizeColumns = false;
            this.dgvListaProvedores.AllowUserToResizeRows = false;
            this.dgvListaProvedores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaProvedores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvListaProvedores.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaProvedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaProvedores.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaProvedores.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaProvedores.Location = new System.Drawing.Point(98, 53);
            this.dgvListaProvedores.MultiSelect = false;
            this.dgvListaProvedores.Name = "dgvListaProvedores";
            this.dgvListaProvedores.ReadOnly = true;
            this.dgvListaProvedores.RowHeadersVisible = false;
            this.dgvListaProvedores.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.dgvListaProvedores.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaProvedores.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvListaProvedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaProvedores.Size = new System.Drawing.Size(509, 153);
            this.dgvListaProvedores.TabIndex = 2;
            this.dgvListaProvedores.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaProvedores_CellClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(13, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "RAZON SOCIAL:";
            // 
            // btnNuevo
            // 
            this.btnNuevo.BackgroundImage = global::JalroZo.Properties.Resources.nuevo;
            this.btnNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNuevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.ForeColor = System.Drawing.Color.Black;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNuevo.Location = new System.Drawing.Point(6, 20);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 42);
            this.btnNuevo.TabIndex = 57;
            this.btnNuevo.Text = "NUEVO\r\n(F2)";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundImage = global::JalroZo.Properties.Resources.buscar;
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.ForeColor = System.Drawing.Color.Black;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBuscar.Location = new System.Drawing.Point(6, 67);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 42);
            this.btnBuscar.TabIndex = 56;
            this.btnBuscar.Text = "BUSCAR\r\n(F3)";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnNuevo);
            this.groupBox4.Controls.Add(this.btnBuscar);
            this.groupBox4.Controls.Add(this.btnCancelar);
            this.groupBox4.Controls.Add(this.btnRegistrarProv);
            this.groupBox4.Controls.Add(this.btnUpdateProv);
            this.groupBox4.Location = new System.Drawing.Point(625, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(93, 366);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelar.Location = new System.Drawing.Point(6, 211);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 42);
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.Text = "Cancelar\r\n(F6)";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnRegistrarProv
            // 
            this.btnRegistrarProv.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnRegistrarProv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRegistrarProv.Enabled = false;
            this.btnRegistrarProv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRegistrarProv.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRegistrarProv.Location = new System.Drawing.Point(6, 115);
            this.btnRegistrarProv.Name = "btnRegistrarProv";
            this.btnRegistrarProv.Size = new System.Drawing.Size(80, 42);
            this.btnRegistrarProv.TabIndex = 19;
            this.btnRegistrarProv.Text = "Registrar\r\n(F4)";
            this.btnRegistrarProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegistrarProv.UseVisualStyleBackColor = true;
            this.btnRegistrarProv.Click += new System.EventHandler(this.btnRegistrarProv_Click);
            // 
            // btnUpdateProv
            // 
            this.btnUpdateProv.BackgroundImage = global::JalroZo.Properties.Resources.update;
            this.btnUpdateProv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdateProv.Enabled = false;
            this.btnUpdateProv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdateProv.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdateProv.Location = new System.Drawing.Point(6, 163);
            this.btnUpdateProv.Name = "btnUpdateProv";
            this.btnUpdateProv.Size = new System.Drawing.Size(80, 42);
            this.btnUpdateProv.TabIndex = 21;
            this.btnUpdateProv.Text = "Actualizar\r\n(F5)";
            this.btnUpdateProv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateProv.UseVisualStyleBackColor = true;
            this.btnUpdateProv.Click += new System.EventHandler(this.btnUpdateProv_Click);
            // 
            // frmProvedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(725, 378);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProvedor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROVEEDOR";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProvedor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProvedores)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.PictureBox pbCaptcha;
        private System.Windows.Forms.Label lblRazSocCopy;
        private System.Windows.Forms.Label lblCodigoProvedor;
        private System.Windows.Forms.ErrorProvider Error;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCaptcha;
        public System.Windows.Forms.Button btnConsultarDNI;
        public System.Windows.Forms.Button btnConsultaRuc;
        private System.Windows.Forms.TextBox txtRubro;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.MaskedTextBox txtRUCProv;
        private System.Windows.Forms.Label lblRucCopy;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.TextBox txtNameProv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvListaProvedores;
        private System.Windows.Forms.TextBox txtSearchProv;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Button btnNuevo;
        public System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnRegistrarProv;
        private System.Windows.Forms.Button btnUpdateProv;
        private System.Windows.Forms.BindingSource bsFiltro;
    }
}
