/*
 * Static wrappers for transport records, shaped like bll_cost: every method returns the DAL result
 * as it comes.
 */
using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_transport
    {
        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.RunQuery(SQLQuery, parameters);
        }

        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

        /// <summary>
        /// Takes only query text, so no SqlParameter values reach dal_commonCrud.search.
        /// </summary>
        public static DataTable search_in_transport(string SQLQuery)
        {
            return dal_commonCrud.search(SQLQuery);

        }
        /// <summary>
        /// The date strings and the flag pass unchanged to dal_transport.SumOfTransport.
        /// </summary>
        public static int SumOfTransport(string start_date, string end_date, bool is_all_date)
        {
            return dal_transport.SumOfTransport(start_date, end_date, is_all_date);
        }
        
    }
}
