using CrystalDecisions.CrystalReports.Engine;

namespace Transport
{
    /// <summary>
    /// The waybill report: the totals that report_Load fills, over the rows of its data source.
    /// </summary>
    public class CR_transport : ReportClass
    {
        public CR_transport()
        {
            DeclareTextObjects("txt_all_transport", "txt_in_transport", "txt_out_transport", "txt_transport_date", "txt_transport_company", "txt_peyment_pre_count", "txt_peyment_next_count", "txt_transport_weight", "txt_transport_total_price", "txt_transport_debt", "txt_transport_credit", "txt_transport_remain");
        }
    }
}
