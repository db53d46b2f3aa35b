/*
 * Reads company data into DataTables for callers. One method runs whatever SELECT text it is
 * handed, and the other lists company ids and names. Both use the shared connection string and
 * turn any exception into null without showing a message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Transport.DAL
{
    class dal_company
    {
        /// <summary>
        /// selecteds the company details.
        /// </summary>
        /// <param name="sqlQuery">The SQL query.</param>
        /// <returns></returns>
        public static DataTable selectedCompanyDetails(string sqlQuery)
        {
            // sqlQuery is executed verbatim as text, so the caller decides the whole statement,
            // including its columns and filters.
            try
            {
                SqlConnection myConnection = new SqlConnection(dal_config.connection_string);

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sqlQuery;
                myCommand.Connection = myConnection;
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);

                DataSet myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet, "CompanyTable");
                return myDataSet.Tables[0];

            }
            catch (Exception)
            {
                // Errors are discarded here, so a null result is the only sign that the query
                // failed.
                return null;
            }
        }

        public static DataTable CompanyList()
        {
            string sqlQuery = "SELECT company_id,company_name FROM tbl_company ";
            try
            {
                SqlConnection myConnection = new SqlConnection(dal_config.connection_string);
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sqlQuery;
                myCommand.Connection = myConnection;
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet, "CompanyTable");
                // The adapter opens and closes the connection itself, and the single SELECT yields
                // the set's only table.
                return myDataSet.Tables[0];
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
