namespace JalroZo
{
    partial class frmBuscarRegCompra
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
            this.lblAlmaName = new System.Windows.Forms.Label();
            this.lblIdalmacen = new System.Windows.Forms.Label();
            this.lblUpdateCampos = new System.Windows.Forms.Label();
            this.dgvListaCompras = new System.Windows.Forms.DataGridView();
            this.btnRegresar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCompras)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ALMACEN:";
            // 
            // lblAlmaName
            // 
            this.lblAlmaName.AutoSize = true;
            this.lblAlmaName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlmaName.Location = new System.Drawing.Point(80, 15);
            this.lblAlmaName.Name = "lblAlmaName";
            this.lblAlmaName.Size = new System.Drawing.Size(10, 13);
            this.lblAlmaName.TabIndex = 1;
            // 
            // lblIdalmacen
            // 
            this.lblIdalmacen.Location = new System.Drawing.Point(400, 15);
            this.lblIdalmacen.Name = "lblIdalmacen";
            this.lblIdalmacen.Size = new System.Drawing.Size(10, 13);
            this.lblIdalmacen.TabIndex = 2;
            this.lblIdalmacen.Text = "0";
            this.lblIdalmacen.Visible = false;
            // 
            // lblUpdateCampos
            // 
            this.lblUpdateCampos.Location = new System.Drawing.Point(415, 15);
            this.lblUpdateCampos.Name = "lblUpdateCampos";
            this.lblUpdateCampos.Size = new System.Drawing.Size(10, 13);
            this.lblUpdateCampos.TabIndex = 3;
            this.lblUpdateCampos.Visible = false;
            // 
            // dgvListaCompras
            // 
            this.dgvListaCompras.AllowUserToAddRows = false;
            this.dgvListaCompras.AllowUserToDeleteRows = false;
            this.dgvListaCompras.Location = new System.Drawing.Point(12, 38);
            this.dgvListaCompras.MultiSelect = false;
            this.dgvListaCompras.Name = "dgvListaCompras";
            this.dgvListaCompras.ReadOnly = true;
            this.dgvListaCompras.RowHeadersVisible = false;
            this.dgvListaCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaCompras.Size = new System.Drawing.Size(680, 300);
            this.dgvListaCompras.TabIndex = 4;
            this.dgvListaCompras.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaCompras_CellDoubleClick);
            // 
            // btnRegresar
            // 
            this.btnRegresar.Image = global::JalroZo.Properties.Resources.Back;
            this.btnRegresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegresar.Location = new System.Drawing.Point(502, 346);
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new System.Drawing.Size(90, 30);
            this.btnRegresar.TabIndex = 5;
            this.btnRegresar.Text = "Regresar";
            this.btnRegresar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegresar.UseVisualStyleBackColor = true;
            this.btnRegresar.Click += new System.EventHandler(this.btnRegresar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(602, 346);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 30);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmBuscarRegCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 384);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAlmaName);
            this.Controls.Add(this.lblIdalmacen);
            this.Controls.Add(this.lblUpdateCampos);
            this.Controls.Add(this.dgvListaCompras);
            this.Controls.Add(this.btnRegresar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmBuscarRegCompra";
            this.Text = "BUSCAR REGISTRO DE COMPRA";
            this.Load += new System.EventHandler(this.frmBuscarRegCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaCompras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblAlmaName;
        public System.Windows.Forms.Label lblIdalmacen;
        public System.Windows.Forms.Label lblUpdateCampos;
        private System.Windows.Forms.DataGridView dgvListaCompras;
        public System.Windows.Forms.Button btnRegresar;
        public System.Windows.Forms.Button btnCancelar;
    }
}
