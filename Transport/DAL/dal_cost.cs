/*
 * Totals cost_price in tbl_cost and returns the result as an int, either across all rows or within
 * an inclusive cost_date range. Connection and query errors propagate to the caller. A conversion
 * that throws InvalidCastException shows a message and gives 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FMessegeBox;

namespace Transport.DAL
{
    class dal_cost
    {
        /// <summary>
        /// Sums the of cost.
        /// </summary>
        /// <param name="start_date">The start_date.</param>
        /// <param name="end_date">The end_date.</param>
        /// <param name="is_all_date">The is_all_date.</param>
        /// <returns></returns>
        public static int SumOfCost(string start_date, string end_date, bool is_all_date)
        {
            SqlConnection SqlConn = new SqlConnection();
            SqlConn.ConnectionString = dal_config.connection_string;
            SqlCommand SqlCom = new SqlCommand();
            SqlCom.Connection = SqlConn;
            SqlCom.CommandType = CommandType.Text;
            string SQLQuery = "";
            // With is_all_date set, start_date and end_date are ignored entirely and no parameters
            // are added.
            if (is_all_date)
            {
                SQLQuery = "SELECT SUM(cost_price) FROM tbl_cost ";
            }
            else
            {
                SQLQuery = "SELECT SUM(cost_price) FROM tbl_cost WHERE cost_date >= @start_date AND cost_date <= @end_date";
                // A null bound is sent as an empty string. Both bounds are inclusive because the
                // query uses >= and <=.
                SqlCom.Parameters.AddWithValue("@start_date", start_date ?? "");
                SqlCom.Parameters.AddWithValue("@end_date", end_date ?? "");
            }
            SqlCom.CommandText = SQLQuery;
            if (SqlConn.State != ConnectionState.Open)
            {
                SqlConn.Open();
            }
            object sum_of_cost;
            try
            {
                sum_of_cost = SqlCom.ExecuteScalar();
            }
            finally
            {
                // Closes the connection even when ExecuteScalar throws; that exception still
                // propagates after the close.
                if (SqlConn.State != ConnectionState.Closed)
                {
                    SqlConn.Close();
                }
            }
            int int_sum_of_cost = 0;
            try
            {
                // SUM over zero matching rows yields NULL, which arrives as DBNull and leaves the
                // result at 0. A decimal sum is rounded to the nearest even integer, so 10.5
                // becomes 10.
                if (sum_of_cost != DBNull.Value)
                {
                    int_sum_of_cost = Convert.ToInt32(sum_of_cost);
                }
            }
            catch (InvalidCastException)
            {
                FarsiMessegeBox.Show("عدد تبدیل نمی شود");
                int_sum_of_cost = 0;
            }
            return int_sum_of_cost;
        }
    }
}
