namespace JalroZo
{
    partial class frmReportes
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
            this.CRVReporte = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // CRVReporte
            // 
            this.CRVReporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRVReporte.Location = new System.Drawing.Point(0, 0);
            this.CRVReporte.Name = "CRVReporte";
            this.CRVReporte.Size = new System.Drawing.Size(800, 600);
            this.CRVReporte.TabIndex = 0;
            // 
            // frmReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.CRVReporte);
            this.Name = "frmReportes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE";
            this.ResumeLayout(false);
        }

        public CrystalDecisions.Windows.Forms.CrystalReportViewer CRVReporte;
    }
}
