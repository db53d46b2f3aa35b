/*
 * General data-access helpers that share the connection string from dal_config. RunQuery executes
 * a parameterized INSERT, UPDATE or DELETE and reports whether any row changed. SelectAllRecords
 * turns a table key into a fixed view or join query and filters it through one LIKE pattern.
 * search runs caller-written SQL with caller-supplied parameters. checkRecordExists tests whether
 * a row matches one field value. The first three show any exception in a message box and return
 * false or null, while checkRecordExists lets exceptions reach its caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Transport.DAL
{
    class dal_commonCrud
    {

        /// <summary>
        /// Returns true only when at least one row was affected. An UPDATE whose WHERE matches
        /// nothing gives 0, and any exception also gives false, so a false result alone does not
        /// say which case happened.
        /// </summary>
        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            SqlConnection myConnection = new SqlConnection(dal_config.connection_string);
            try
            {
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = SQLQuery;
                myCommand.Connection = myConnection;
                myCommand.Parameters.AddRange(parameters);
                int affectedRows;
                if (myConnection.State == ConnectionState.Closed)
                {
                    myConnection.Open();
                }
                // ExecuteNonQuery returns -1 for statements other than INSERT, UPDATE and DELETE,
                // and that value also ends up as false.
                affectedRows = myCommand.ExecuteNonQuery();
                if (affectedRows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
            finally
            {
                // Runs after the return and after the catch alike, so the connection is closed on
                // every path.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                }
            }
        }

        /// <summary>
        /// TableName only selects one of the fixed queries below. A name that matches none leaves
        /// SQLQuery empty, Fill then throws, and the catch turns that into a message box and null.
        /// </summary>
        public static DataTable SelectAllRecords(string TableName, string SearchText = "")
        {
            string SQLQuery = "";
            if (TableName == "tbl_transport_in")
            {
                SQLQuery = "SELECT * FROM view_select_all_transport_in";
            }
            if (TableName == "tbl_transport_out")
            {
                SQLQuery = "SELECT * FROM view_select_all_transport_out";
            }
            if (TableName == "tbl_transport")
            {
                SQLQuery = "SELECT * FROM view_select_all_transport";
            }
            if (TableName == "tbl_transport_fast_search")
            {
                // The CASE expressions map the code '1' to one display label and any other value
                // to the second. The LEFT JOINs keep transports that have no matching company or
                // city, and those rows get null names.
                SQLQuery = "SELECT transport_id, CASE (transport_type) WHEN '1' THEN 'ورودی' ELSE 'خروجی' END as transport_type, CASE (peyment_type) WHEN '1' THEN 'نقدی' ELSE 'پس کرایه' END AS peyment_type,tbl_transport.company_id,company_name,tbl_city.city_id,tbl_city.city_name,transport_number,transport_date,transport_weight,transport_total_price,transport_price,agency_portion,transport_description,is_city_agency,current_agency_portion_price FROM (tbl_transport LEFT JOIN tbl_company ON tbl_company.company_id = tbl_transport.company_id) LEFT JOIN tbl_city ON  tbl_city.city_id = tbl_transport.city_id ";

                // Every listed column is tested against the same pattern. The WHERE clause sees
                // the stored type codes rather than the CASE labels, because SQL Server evaluates
                // WHERE before SELECT aliases exist.
                SQLQuery += " WHERE transport_id like @search OR transport_type like @search OR peyment_type like @search OR company_name like @search OR transport_number like @search OR transport_date like @search OR transport_weight like @search OR transport_total_price like @search OR transport_price like @search OR agency_portion like @search OR transport_description like @search";
            }
            if (TableName == "tbl_company")
            {
                SQLQuery = "SELECT tbl_company.company_id, tbl_city.city_id,tbl_city.city_name, tbl_company.company_name, tbl_company.company_address, tbl_company.company_tel1, tbl_company.company_tel2, tbl_company.company_max_fix_weight, tbl_company.company_base_price, tbl_company.company_addition_price, tbl_company.company_agency_portion,tbl_company.company_max_fix_weight2, tbl_company.company_base_price2, tbl_company.company_addition_price2, tbl_company.company_agency_portion2 FROM tbl_city INNER JOIN tbl_company ON tbl_city.city_id = tbl_company.company_city_id;";
            }
            if (TableName == "tbl_cost")
            {
                SQLQuery = "SELECT tbl_cost.cost_group_id, tbl_cost_group.cost_group_name, tbl_cost.cost_id, tbl_cost.cost_price, tbl_cost.cost_description, tbl_cost.cost_date  FROM tbl_cost_group INNER JOIN tbl_cost ON tbl_cost_group.cost_group_id = tbl_cost.cost_group_id;";
            }
            if (TableName == "tbl_city")
            {
                SQLQuery = "SELECT * FROM tbl_city";
            }
            if (TableName == "tbl_cost_group")
            {
                SQLQuery = "SELECT * FROM tbl_cost_group";
            }
            try
            {
                SqlConnection myConnection = new SqlConnection(dal_config.connection_string);
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = SQLQuery;
                myCommand.Connection = myConnection;
                // The parameter is added for every query, and queries that never mention @search
                // simply leave it unused. For example, SearchText "12" becomes "%12%", which
                // matches any row where a listed column contains "12". The default empty text
                // gives "%%", which matches every non-null value.
                myCommand.Parameters.AddWithValue("@search", "%" + SearchText + "%");
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet, "ExportedTable");
                return myDataSet.Tables[0];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Runs the given SQL text exactly as written, binding the parameters the caller built. The
        /// new SqlCommand defaults to CommandType.Text, and any error becomes a message box and
        /// null.
        /// </summary>
        public static DataTable search(string SQLQuery, params SqlParameter[] parameters)
        {
            try
            {
                SqlConnection my_connection = new SqlConnection(dal_config.connection_string);
                SqlCommand my_command = new SqlCommand(SQLQuery, my_connection);
                my_command.Parameters.AddRange(parameters);
                SqlDataAdapter my_data_adapter = new SqlDataAdapter(my_command);
                DataSet my_data_set = new DataSet();
                my_data_adapter.Fill(my_data_set, "SearchResult");
                return my_data_set.Tables[0];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
        }
        
        public static bool checkRecordExists(string targetTable, string fieldName, string fieldValue)
        {
            string SQLQuery = string.Format("SELECT * FROM {0} Where {1}=@fieldValue", targetTable, fieldName);
            SqlConnection my_connection = new SqlConnection(dal_config.connection_string);
            SqlCommand my_command = new SqlCommand(SQLQuery, my_connection);
            my_command.Parameters.AddWithValue("@fieldValue", fieldValue);
            SqlDataAdapter my_data_adapter = new SqlDataAdapter(my_command);
            DataSet my_data_set = new DataSet();
            my_data_adapter.Fill(my_data_set, "SearchResult");
            // Several matching rows still give just true; only zero rows gives false.
            if (my_data_set.Tables["SearchResult"].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
