using System.Windows.Forms;

namespace JalroZo
{
    /// <summary>The report viewer: frmPreVenta sets CRVReporte's ReportSource to the sale note's report and shows it modally.</summary>
    public partial class frmReportes : Form
    {
        public frmReportes()
        {
            InitializeComponent();
        }
    }
}
