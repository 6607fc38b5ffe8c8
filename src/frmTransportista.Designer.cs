namespace JalroZo
{
    partial class frmTransportista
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnNewTransp = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnUpdateTransp = new System.Windows.Forms.Button();
            this.txtRUCTransp = new System.Windows.Forms.MaskedTextBox();
            this.txtCaptcha = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRucAnterior = new System.Windows.Forms.Label();
            this.btnConsultarDNI = new System.Windows.Forms.Button();
            this.btnConsultaRuc = new System.Windows.Forms.Button();
            this.lblCodigoID = new System.Windows.Forms.Label();
            this.pbCaptcha = new System.Windows.Forms.PictureBox();
            this.txtMailTransp = new System.Windows.Forms.TextBox();
            this.txtPhoneTransp = new System.Windows.Forms.TextBox();
            this.txtAdressTransp = new System.Windows.Forms.TextBox();
            this.txtNameTrans = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvListaTrans = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtRazSocTransFiltrar = new System.Windows.Forms.TextBox();
            this.bsFiltroTrans = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTrans)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMensaje.Location = new System.Drawing.Point(149, 86);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(324, 20);
            this.lblMensaje.TabIndex = 18;
            this.lblMensaje.Text = "OPTENIENDO VALIDADOR ESPERE...";
            this.lblMensaje.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnNuevo);
            this.groupBox4.Controls.Add(this.btnBuscar);
            this.groupBox4.Controls.Add(this.btnNewTransp);
            this.groupBox4.Controls.Add(this.btnCancelar);
            this.groupBox4.Controls.Add(this.btnUpdateTransp);
            this.groupBox4.Location = new System.Drawing.Point(614, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(94, 470);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.AutoSize = true;
            this.btnNuevo.BackgroundImage = global::JalroZo.Properties.Resources.nuevo;
            this.btnNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNuevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnNuevo.ForeColor = System.Drawing.Color.Black;
            this.btnNuevo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNuevo.Location = new System.Drawing.Point(7, 20);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 42);
            this.btnNuevo.TabIndex = 57;
            this.btnNuevo.Text = "Nuevo\r\n(F2)";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoSize = true;
            this.btnBuscar.BackgroundImage = global::JalroZo.Properties.Resources.buscar;
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBuscar.ForeColor = System.Drawing.Color.Black;
            this.btnBuscar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBuscar.Location = new System.Drawing.Point(7, 68);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 42);
            this.btnBuscar.TabIndex = 56;
            this.btnBuscar.Text = "Buscar\r\n(F3)";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnNewTransp
            // 
            this.btnNewTransp.AutoSize = true;
            this.btnNewTransp.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnNewTransp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNewTransp.Enabled = false;
            this.btnNewTransp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewTransp.Location = new System.Drawing.Point(7, 116);
            this.btnNewTransp.Name = "btnNewTransp";
            this.btnNewTransp.Size = new System.Drawing.Size(80, 42);
            this.btnNewTransp.TabIndex = 13;
            this.btnNewTransp.Text = "Registrar\r\n(F4)";
            this.btnNewTransp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewTransp.UseVisualStyleBackColor = true;
            this.btnNewTransp.Click += new System.EventHandler(this.btnNewTransp_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoSize = true;
            this.btnCancelar.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(7, 212);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 42);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "Cancelar\r\n(F6)";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnUpdateTransp
            // 
            this.btnUpdateTransp.AutoSize = true;
            this.btnUpdateTransp.BackgroundImage = global::JalroZo.Properties.Resources.update;
            this.btnUpdateTransp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdateTransp.Enabled = false;
            this.btnUpdateTransp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateTransp.Location = new System.Drawing.Point(7, 164);
            this.btnUpdateTransp.Name = "btnUpdateTransp";
            this.btnUpdateTransp.Size = new System.Drawing.Size(80, 42);
            this.btnUpdateTransp.TabIndex = 15;
            this.btnUpdateTransp.Text = "Actualizar\r\n(F5)";
            this.btnUpdateTransp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateTransp.UseVisualStyleBackColor = true;
            this.btnUpdateTransp.Click += new System.EventHandler(this.btnUpdateTransp_Click);
            // 
            // txtRUCTransp
            // 
            this.txtRUCTransp.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRUCTransp.Location = new System.Drawing.Point(104, 54);
            this.txtRUCTransp.Mask = "99999999999";
            this.txtRUCTransp.Name = "txtRUCTransp";
            this.txtRUCTransp.Size = new System.Drawing.Size(93, 20);
            this.txtRUCTransp.TabIndex = 7;
            this.txtRUCTransp.Enter += new System.EventHandler(this.txtRUCTransp_Enter);
            this.txtRUCTransp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRUCTransp_KeyPress);
            this.txtRUCTransp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRUCTransp_KeyDown);
            this.txtRUCTransp.Leave += new System.EventHandler(this.txtRUCTransp_Leave);
            // 
            // txtCaptcha
            // 
            this.txtCaptcha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaptcha.Enabled = false;
            this.txtCaptcha.Location = new System.Drawing.Point(366, 54);
            this.txtCaptcha.Name = "txtCaptcha";
            this.txtCaptcha.Size = new System.Drawing.Size(62, 20);
            this.txtCaptcha.TabIndex = 17;
            this.txtCaptcha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCaptcha.TextChanged += new System.EventHandler(this.txtCaptcha_TextChanged);
            this.txtCaptcha.Enter += new System.EventHandler(this.txtCaptcha_Enter);
            this.txtCaptcha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCaptcha_KeyPress);
            this.txtCaptcha.Leave += new System.EventHandler(this.txtCaptcha_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMensaje);
            this.groupBox2.Controls.Add(this.txtRUCTransp);
            this.groupBox2.Controls.Add(this.txtCaptcha);
            this.groupBox2.Controls.Add(this.lblRucAnterior);
            this.groupBox2.Controls.Add(this.btnConsultarDNI);
            this.groupBox2.Controls.Add(this.btnConsultaRuc);
            this.groupBox2.Controls.Add(this.lblCodigoID);
            this.groupBox2.Controls.Add(this.pbCaptcha);
            this.groupBox2.Controls.Add(this.txtMailTransp);
            this.groupBox2.Controls.Add(this.txtPhoneTransp);
            this.groupBox2.Controls.Add(this.txtAdressTransp);
            this.groupBox2.Controls.Add(this.txtNameTrans);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 287);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(602, 189);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Registrar Nuevo Transportista";
            // 
            // lblRucAnterior
            // 
            this.lblRucAnterior.AutoSize = true;
            this.lblRucAnterior.Location = new System.Drawing.Point(580, 57);
            this.lblRucAnterior.Name = "lblRucAnterior";
            this.lblRucAnterior.Size = new System.Drawing.Size(16, 13);
            this.lblRucAnterior.TabIndex = 6;
            this.lblRucAnterior.Text = "...";
            this.lblRucAnterior.Visible = false;
            // 
            // btnConsultarDNI
            // 
            this.btnConsultarDNI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultarDNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarDNI.ForeColor = System.Drawing.Color.IndianRed;
            this.btnConsultarDNI.Location = new System.Drawing.Point(203, 54);
            this.btnConsultarDNI.Name = "btnConsultarDNI";
            this.btnConsultarDNI.Size = new System.Drawing.Size(157, 19);
            this.btnConsultarDNI.TabIndex = 15;
            this.btnConsultarDNI.Text = "CONSULTAR DNI (F11)";
            this.btnConsultarDNI.UseVisualStyleBackColor = true;
            this.btnConsultarDNI.Visible = false;
            this.btnConsultarDNI.Click += new System.EventHandler(this.btnConsultarDNI_Click);
            // 
            // btnConsultaRuc
            // 
            this.btnConsultaRuc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConsultaRuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultaRuc.ForeColor = System.Drawing.Color.Green;
            this.btnConsultaRuc.Location = new System.Drawing.Point(203, 54);
            this.btnConsultaRuc.Name = "btnConsultaRuc";
            this.btnConsultaRuc.Size = new System.Drawing.Size(157, 20);
            this.btnConsultaRuc.TabIndex = 14;
            this.btnConsultaRuc.Text = "CONSULTAR RUC (F11)";
            this.btnConsultaRuc.UseVisualStyleBackColor = true;
            this.btnConsultaRuc.Visible = false;
            this.btnConsultaRuc.Click += new System.EventHandler(this.btnConsultaRuc_Click);
            // 
            // lblCodigoID
            // 
            this.lblCodigoID.AutoSize = true;
            this.lblCodigoID.Location = new System.Drawing.Point(580, 32);
            this.lblCodigoID.Name = "lblCodigoID";
            this.lblCodigoID.Size = new System.Drawing.Size(16, 13);
            this.lblCodigoID.TabIndex = 6;
            this.lblCodigoID.Text = "...";
            this.lblCodigoID.Visible = false;
            // 
            // pbCaptcha
            // 
            this.pbCaptcha.BackColor = System.Drawing.Color.Transparent;
            this.pbCaptcha.Location = new System.Drawing.Point(433, 52);
            this.pbCaptcha.Name = "pbCaptcha";
            this.pbCaptcha.Size = new System.Drawing.Size(130, 46);
            this.pbCaptcha.TabIndex = 16;
            this.pbCaptcha.TabStop = false;
            // 
            // txtMailTransp
            // 
            this.txtMailTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMailTransp.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtMailTransp.Location = new System.Drawing.Point(105, 156);
            this.txtMailTransp.Name = "txtMailTransp";
            this.txtMailTransp.Size = new System.Drawing.Size(458, 20);
            this.txtMailTransp.TabIndex = 5;
            this.txtMailTransp.Enter += new System.EventHandler(this.txtMailTransp_Enter);
            this.txtMailTransp.Leave += new System.EventHandler(this.txtMailTransp_Leave);
            // 
            // txtPhoneTransp
            // 
            this.txtPhoneTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneTransp.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtPhoneTransp.Location = new System.Drawing.Point(104, 130);
            this.txtPhoneTransp.Name = "txtPhoneTransp";
            this.txtPhoneTransp.Size = new System.Drawing.Size(459, 20);
            this.txtPhoneTransp.TabIndex = 3;
            this.txtPhoneTransp.Enter += new System.EventHandler(this.txtPhoneTransp_Enter);
            this.txtPhoneTransp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneTransp_KeyPress);
            this.txtPhoneTransp.Leave += new System.EventHandler(this.txtPhoneTransp_Leave);
            // 
            // txtAdressTransp
            // 
            this.txtAdressTransp.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdressTransp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdressTransp.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtAdressTransp.Location = new System.Drawing.Point(104, 104);
            this.txtAdressTransp.Name = "txtAdressTransp";
            this.txtAdressTransp.Size = new System.Drawing.Size(459, 20);
            this.txtAdressTransp.TabIndex = 4;
            this.txtAdressTransp.Enter += new System.EventHandler(this.txtAdressTransp_Enter);
            this.txtAdressTransp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdressTransp_KeyPress);
            this.txtAdressTransp.Leave += new System.EventHandler(this.txtAdressTransp_Leave);
            // 
            // txtNameTrans
            // 
            this.txtNameTrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameTrans.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtNameTrans.Location = new System.Drawing.Point(105, 29);
            this.txtNameTrans.Name = "txtNameTrans";
            this.txtNameTrans.Size = new System.Drawing.Size(458, 20);
            this.txtNameTrans.TabIndex = 1;
            this.txtNameTrans.Enter += new System.EventHandler(this.txtNameTrans_Enter);
            this.txtNameTrans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNameTrans_KeyPress);
            this.txtNameTrans.Leave += new System.EventHandler(this.txtNameTrans_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(67, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "RUC :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(57, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "E-MAIL:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(41, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "TELEFONO:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(36, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "DIRECCION:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(19, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "RAZON SOCIAL:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(30, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "RAZON SOCIAL:";
            // 
            // dgvListaTrans
            // 
            this.dgvListaTrans.AllowUserToAddRows = false;
            this.dgvListaTrans.AllowUserToDeleteRows = false;
            this.dgvListaTrans.AllowUserToResizeColumns = false;
            this.dgvListaTrans.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvListaTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaTrans.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaTrans.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvListaTrans.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaTrans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaTrans.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListaTrans.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvListaTrans.Location = new System.Drawing.Point(12, 57);
            this.dgvListaTrans.Name = "dgvListaTrans";
            this.dgvListaTrans.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaTrans.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListaTrans.RowHeadersVisible = false;
            this.dgvListaTrans.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvListaTrans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaTrans.Size = new System.Drawing.Size(584, 211);
            this.dgvListaTrans.TabIndex = 3;
            this.dgvListaTrans.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaTrans_CellClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtRazSocTransFiltrar);
            this.groupBox3.Controls.Add(this.dgvListaTrans);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Enabled = false;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(602, 274);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Buscar Transportista";
            // 
            // txtRazSocTransFiltrar
            // 
            this.txtRazSocTransFiltrar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazSocTransFiltrar.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRazSocTransFiltrar.Location = new System.Drawing.Point(115, 28);
            this.txtRazSocTransFiltrar.Name = "txtRazSocTransFiltrar";
            this.txtRazSocTransFiltrar.Size = new System.Drawing.Size(481, 20);
            this.txtRazSocTransFiltrar.TabIndex = 4;
            this.txtRazSocTransFiltrar.TextChanged += new System.EventHandler(this.txtRazSocTransFiltrar_TextChanged);
            // 
            // frmTransportista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(714, 480);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransportista";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TRANSPORTISTA";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransportista_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptcha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTrans)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltroTrans)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Button btnNuevo;
        public System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnNewTransp;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnUpdateTransp;
        private System.Windows.Forms.MaskedTextBox txtRUCTransp;
        private System.Windows.Forms.TextBox txtCaptcha;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRucAnterior;
        public System.Windows.Forms.Button btnConsultarDNI;
        public System.Windows.Forms.Button btnConsultaRuc;
        private System.Windows.Forms.Label lblCodigoID;
        private System.Windows.Forms.PictureBox pbCaptcha;
        private System.Windows.Forms.TextBox txtMailTransp;
        private System.Windows.Forms.TextBox txtPhoneTransp;
        private System.Windows.Forms.TextBox txtAdressTransp;
        private System.Windows.Forms.TextBox txtNameTrans;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvListaTrans;
        private System.Windows.Forms.BindingSource bsFiltroTrans;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtRazSocTransFiltrar;
    }
}
