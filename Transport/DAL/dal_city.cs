/*
 * Loads every city's id and name from tbl_city into a DataTable, building its connection from the
 * shared string in dal_config.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Transport.DAL
{
    class dal_city
    {
        /// <summary>
        /// city_list
        /// </summary>
        public static DataTable CityList()
        {
            string sqlQuery = "SELECT city_id,city_name FROM tbl_city";
            try
            {
                SqlConnection myConnection = new SqlConnection(dal_config.connection_string);
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sqlQuery;
                myCommand.Connection = myConnection;
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                // Fill opens the closed connection and closes it again when done, so no explicit
                // Open or Close is needed; the single query yields the set's only table, hence
                // Tables[0].
                myDataAdapter.Fill(myDataSet, "CityTable");
                return myDataSet.Tables[0];
            }
            catch (Exception e)
            {
                // Any failure is shown to the user and turned into null, so callers must check the
                // result before binding it.
                MessageBox.Show(e.ToString());
                return null;
            }
        }
    }
}
