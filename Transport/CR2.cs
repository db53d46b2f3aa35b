using CrystalDecisions.CrystalReports.Engine;

namespace Transport
{
    /// <summary>
    /// The cost report: the text objects that cost_report_Load fills, above the cost rows.
    /// </summary>
    public class CR2 : ReportClass
    {
        public CR2()
        {
            DeclareTextObjects("txt_report_date", "txt_cost_group_name", "txt_all_transport", "txt_all_cost", "txt_all_remain");
        }
    }
}
