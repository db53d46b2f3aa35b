namespace Transport
{
    /// <summary>
    /// Lists incoming waybills: transport_out with the incoming view, type '1' and
    /// transport_in_edit for a new waybill.
    /// </summary>
    public class transport_in : transport_out
    {
        public transport_in()
        {
            table_name = "tbl_transport_in";
            transport_type = "1";
            btn_new.Text = "بارنامه ورودی جدید";
            Text = "بارنامه های ورودی";
        }
    }
}
