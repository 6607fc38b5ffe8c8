namespace JalroZo
{
    partial class frmTienda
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNameTienda = new System.Windows.Forms.TextBox();
            this.txtRUCTienda = new System.Windows.Forms.TextBox();
            this.txtAdressTienda = new System.Windows.Forms.TextBox();
            this.txtPhoneTienda = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvListaTienda = new System.Windows.Forms.DataGridView();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTienda)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnNuevo);
            this.groupBox4.Controls.Add(this.btnGuardar);
            this.groupBox4.Controls.Add(this.btnCancelar);
            this.groupBox4.Location = new System.Drawing.Point(614, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(94, 347);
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
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackgroundImage = global::JalroZo.Properties.Resources.guardar;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Location = new System.Drawing.Point(7, 68);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 42);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "Registrar";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackgroundImage = global::JalroZo.Properties.Resources.cerra_SS;
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Location = new System.Drawing.Point(7, 116);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 42);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNameTienda);
            this.groupBox2.Controls.Add(this.txtRUCTienda);
            this.groupBox2.Controls.Add(this.txtAdressTienda);
            this.groupBox2.Controls.Add(this.txtPhoneTienda);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Enabled = false;
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 213);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(602, 140);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Registrar Nueva Tienda";
            // 
            // txtNameTienda
            // 
            this.txtNameTienda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameTienda.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtNameTienda.Location = new System.Drawing.Point(105, 29);
            this.txtNameTienda.Name = "txtNameTienda";
            this.txtNameTienda.Size = new System.Drawing.Size(458, 20);
            this.txtNameTienda.TabIndex = 1;
            // 
            // txtRUCTienda
            // 
            this.txtRUCTienda.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRUCTienda.Location = new System.Drawing.Point(105, 55);
            this.txtRUCTienda.MaxLength = 11;
            this.txtRUCTienda.Name = "txtRUCTienda";
            this.txtRUCTienda.Size = new System.Drawing.Size(93, 20);
            this.txtRUCTienda.TabIndex = 2;
            // 
            // txtAdressTienda
            // 
            this.txtAdressTienda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdressTienda.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtAdressTienda.Location = new System.Drawing.Point(105, 81);
            this.txtAdressTienda.Name = "txtAdressTienda";
            this.txtAdressTienda.Size = new System.Drawing.Size(458, 20);
            this.txtAdressTienda.TabIndex = 3;
            // 
            // txtPhoneTienda
            // 
            this.txtPhoneTienda.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtPhoneTienda.Location = new System.Drawing.Point(105, 107);
            this.txtPhoneTienda.Name = "txtPhoneTienda";
            this.txtPhoneTienda.Size = new System.Drawing.Size(458, 20);
            this.txtPhoneTienda.TabIndex = 4;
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
            this.label2.Text = "RUC:";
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvListaTienda);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(602, 200);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tiendas Registradas";
            // 
            // dgvListaTienda
            // 
            this.dgvListaTienda.AllowUserToAddRows = false;
            this.dgvListaTienda.AllowUserToDeleteRows = false;
            this.dgvListaTienda.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvListaTienda.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaTienda.Location = new System.Drawing.Point(12, 20);
            this.dgvListaTienda.Name = "dgvListaTienda";
            this.dgvListaTienda.ReadOnly = true;
            this.dgvListaTienda.RowHeadersVisible = false;
            this.dgvListaTienda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaTienda.Size = new System.Drawing.Size(584, 174);
            this.dgvListaTienda.TabIndex = 2;
            // 
            // frmTienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(714, 359);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTienda";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TIENDA";
            this.Load += new System.EventHandler(this.frmTienda_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaTienda)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNameTienda;
        private System.Windows.Forms.TextBox txtRUCTienda;
        private System.Windows.Forms.TextBox txtAdressTienda;
        private System.Windows.Forms.TextBox txtPhoneTienda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvListaTienda;
    }
}
