/*
 * Holds one waybill's values as static strings, so there is a single copy for the whole program
 * and every reader sees whatever was copied in last. Numbers, dates and flags are all kept as text
 * that readers must parse themselves.
 */
namespace Transport
{
    /// <summary>
    /// The waybill row that main.Fill_EditTransport_Properties copies out of its grid.
    /// </summary>
    public static class edit_trasport
    {
        public static string transport_id { get; set; }

        public static string transport_type { get; set; }

        public static string peyment_type { get; set; }

        public static string company_id { get; set; }

        public static string city_id { get; set; }

        public static string transport_number { get; set; }

        public static string transport_date { get; set; }

        public static string transport_weight { get; set; }

        public static string transport_total_price { get; set; }

        public static string transport_price { get; set; }

        public static string agency_portion { get; set; }

        public static string description { get; set; }

        public static string is_city_agency { get; set; }
    }
}
