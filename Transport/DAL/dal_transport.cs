/*
 * Computes the total agency portion of transport records, across all records or within a date
 * range, using a new connection per call and returning 0 when there is no sum.
 */
using System;
using System.Data.SqlClient;

namespace Transport.DAL
{
    class dal_transport
    {
        /// <summary>
        /// Returns the sum of the agency portion of transports, for all dates or for the given date range
        /// </summary>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <param name="is_all_date"></param>
        /// <returns></returns>
        public static int SumOfTransport(string start_date, string end_date, bool is_all_date)
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = dal_config.connection_string;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = System.Data.CommandType.Text;

            string sql = "";
            // When is_all_date is true, the dates are ignored and no parameters are added;
            // otherwise both bounds are inclusive, and a null bound is sent as DBNull, which
            // matches no rows.
            if (is_all_date)
            {
                sql = "SELECT SUM(agency_portion) FROM tbl_transport";
            }
            else
            {
                sql = @"SELECT SUM(agency_portion) FROM tbl_transport WHERE transport_date >= @start_date AND transport_date <= @end_date";
                cmd.Parameters.AddWithValue("@start_date", (object)start_date ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@end_date", (object)end_date ?? DBNull.Value);
            }

            cmd.CommandText = sql;

            if (con.State != System.Data.ConnectionState.Open)
            {
                con.Open();
            } 

            int result = 0;
            object val;
            try
            {
                val = cmd.ExecuteScalar();
            }
            finally
            {
                // Closing in finally releases the connection even when ExecuteScalar throws, and
                // the exception still reaches the caller.
                if (con.State != System.Data.ConnectionState.Closed)
                {
                    con.Close();
                }
            }
            // SUM over zero matching rows returns NULL, which arrives as DBNull, so result stays
            // 0.
            if (val != null && val != DBNull.Value)
            {
                try
                {
                    result = Convert.ToInt32(val.ToString());

                }
                catch (InvalidCastException) { result = 0; }
            }
          
            return result;
        }

    }
}
