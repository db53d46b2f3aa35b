/*
 * Lists every cost group's id and name from tbl_cost_group as a DataTable, using the shared
 * connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Transport.DAL
{
    class dal_cost_group
    {
        /// <summary>
        /// cost_group_list
        /// </summary>
        public static DataTable CostGroupList()
        {
            string sqlQuery = "SELECT cost_group_id,cost_group_name FROM tbl_cost_group";
            try
            {
                SqlConnection myConnection = new SqlConnection(dal_config.connection_string);
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sqlQuery;
                myCommand.Connection = myConnection;
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                // Fill opens and closes the connection on its own, and its one result table is
                // returned.
                myDataAdapter.Fill(myDataSet, "CostGroupTable");
                return myDataSet.Tables[0];
            }
            catch (Exception)
            {
                // Any failure is swallowed and returned as null, with no message shown.
                return null;
            }
        }
    }
}
