namespace JalroZo
{
    partial class frmOcurrencias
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
            this.lblNameCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFecActualManto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFecNueva = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOcurrencia = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblidManto = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "CLIENTE:";
            //
            // lblNameCliente
            //
            this.lblNameCliente.AutoSize = true;
            this.lblNameCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNameCliente.Location = new System.Drawing.Point(110, 15);
            this.lblNameCliente.Name = "lblNameCliente";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "FEC. ACTUAL:";
            //
            // lblFecActualManto
            //
            this.lblFecActualManto.AutoSize = true;
            this.lblFecActualManto.Location = new System.Drawing.Point(110, 41);
            this.lblFecActualManto.Name = "lblFecActualManto";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Text = "NUEVA FECHA:";
            //
            // dtpFecNueva
            //
            this.dtpFecNueva.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecNueva.Location = new System.Drawing.Point(110, 65);
            this.dtpFecNueva.Name = "dtpFecNueva";
            this.dtpFecNueva.Size = new System.Drawing.Size(95, 20);
            this.dtpFecNueva.TabIndex = 0;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Text = "OCURRENCIA:";
            //
            // txtOcurrencia
            //
            this.txtOcurrencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOcurrencia.Location = new System.Drawing.Point(110, 92);
            this.txtOcurrencia.MaxLength = 300;
            this.txtOcurrencia.Multiline = true;
            this.txtOcurrencia.Name = "txtOcurrencia";
            this.txtOcurrencia.Size = new System.Drawing.Size(290, 80);
            this.txtOcurrencia.TabIndex = 1;
            //
            // btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(110, 182);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 25);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            //
            // lblidManto
            //
            this.lblidManto.Name = "lblidManto";
            this.lblidManto.Visible = false;
            //
            // frmOcurrencias
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 220);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNameCliente);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFecActualManto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFecNueva);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOcurrencia);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.lblidManto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOcurrencias";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OCURRENCIA x MANTENIMIENTO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblNameCliente;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblFecActualManto;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtpFecNueva;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOcurrencia;
        private System.Windows.Forms.Button btnGuardar;
        public System.Windows.Forms.Label lblidManto;
    }
}
