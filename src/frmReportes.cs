using System.Windows.Forms;

namespace JalroZo
{
    /// <summary>Shows a report: whoever opens it hands the document to CRVReporte.ReportSource, then ShowDialog.</summary>
    public partial class frmReportes : Form
    {
        public frmReportes()
        {
            InitializeComponent();
        }
    }
}
