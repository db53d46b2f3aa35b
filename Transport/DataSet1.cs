using System.Data;

namespace Transport
{
    /// <summary>
    /// The DataSet that cost_report_Load creates for the cost report.
    /// </summary>
    public class DataSet1 : DataSet
    {
    }
}
