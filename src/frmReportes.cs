using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace JalroZo
{
    // Placeholder until the printing issue lands.
    public partial class frmReportes : Form
    {
        public CrystalReportViewer CRVReporte = new CrystalReportViewer();
    }
}
