// Stand-in for SAP Crystal Reports (CrystalDecisions.*), a report engine and viewer that can't be
// had here: the document keeps the data set it is given and the viewer lists its rows as text.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        // The report file path; the file is not read.
        public string FileName { get; private set; }

        // The data set handed to SetDataSource.
        public DataSet DataSource { get; private set; }

        public void Load(string path) { FileName = path; }

        public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }

        public void Dispose() { DataSource = null; }
    }
}

namespace CrystalDecisions.Shared
{
    // Only here so that the namespace exists.
    internal static class Placeholder { }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    // Shows, in a read-only text box, every table of the report's data set: a title line, the
    // column names and one line per row, the values separated by " | ".
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox texto = new TextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            Dock = DockStyle.Fill;
            texto.Multiline = true;
            texto.ReadOnly = true;
            texto.ScrollBars = ScrollBars.Both;
            texto.WordWrap = false;
            texto.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            texto.Dock = DockStyle.Fill;
            Controls.Add(texto);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; texto.Text = Listar(value as ReportDocument); }
        }

        private static string Listar(ReportDocument documento)
        {
            if (documento == null || documento.DataSource == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (DataTable tabla in documento.DataSource.Tables)
            {
                sb.AppendLine("== " + tabla.TableName + " ==");
                string[] celdas = new string[tabla.Columns.Count];
                for (int c = 0; c < celdas.Length; c++) celdas[c] = tabla.Columns[c].ColumnName;
                sb.AppendLine(string.Join(" | ", celdas));
                foreach (DataRow fila in tabla.Rows)
                {
                    for (int c = 0; c < celdas.Length; c++) celdas[c] = Convert.ToString(fila[c]);
                    sb.AppendLine(string.Join(" | ", celdas));
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }
    }
}
