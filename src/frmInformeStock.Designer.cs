namespace JalroZo
{
    partial class frmInformeStock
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaStock = new System.Windows.Forms.DataGridView();
            this.lblIdAlmacen = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaStock)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaStock);
            this.groupBox1.Controls.Add(this.lblIdAlmacen);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(702, 418);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stock de Productos del Almacen";
            // 
            // dgvListaStock
            // 
            this.dgvListaStock.AllowUserToAddRows = false;
            this.dgvListaStock.AllowUserToDeleteRows = false;
            this.dgvListaStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaStock.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaStock.Name = "dgvListaStock";
            this.dgvListaStock.ReadOnly = true;
            this.dgvListaStock.RowHeadersVisible = false;
            this.dgvListaStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaStock.TabIndex = 0;
            // 
            // lblIdAlmacen
            // 
            this.lblIdAlmacen.AutoSize = true;
            this.lblIdAlmacen.Name = "lblIdAlmacen";
            this.lblIdAlmacen.Text = "0";
            this.lblIdAlmacen.Visible = false;
            // 
            // frmInformeStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(714, 430);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frmInformeStock";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORME DE STOCK";
            this.Load += new System.EventHandler(this.frmInformeStock_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaStock)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvListaStock;
        public System.Windows.Forms.Label lblIdAlmacen;
    }
}
