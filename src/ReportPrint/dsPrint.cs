using System.Data;

namespace JalroZo.ReportPrint
{
    // Placeholder until the printing issue lands.
    public class dsPrint : DataSet
    {
    }
}
