/*
 * Reads every row of tbl_app_settings into a DataTable using the shared connection string.
 */
using System.Data;
using System.Data.SqlClient;

namespace Transport.DAL
{
    class dal_settings
    {
        /// <summary>
        /// select_app_setting
        /// </summary>
        public static DataTable select_app_setting()
        {
            SqlConnection SqlConn = new SqlConnection(dal_config.connection_string);
            SqlCommand SqlCom = new SqlCommand("SELECT * FROM tbl_app_settings", SqlConn);
            SqlDataAdapter SqlDA = new SqlDataAdapter(SqlCom);
            DataSet SqlDS = new DataSet();
            // Fill sits outside the try block, so connection or query errors propagate to the
            // caller instead of producing null. Fill also closes the connection it opened.
            SqlDA.Fill(SqlDS);
            DataTable MyDT = new DataTable();
            if (SqlConn.State != ConnectionState.Closed)
                SqlConn.Close();
            try
            {
                MyDT = SqlDS.Tables[0];
            }
            catch (SqlException)
            {
                return null;
            }
            return MyDT;
        }
    }
}
