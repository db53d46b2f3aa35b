/*
 * Static wrappers for cost-group data. Every call goes straight to dal_commonCrud with no state
 * kept, so callers get exactly the DAL's result.
 */
using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_cost_group
    {
        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

         /// <summary>
         /// Unlike RunQuery, this one passes only the query text to dal_commonCrud.search, with no
         /// SqlParameter values.
         /// </summary>
         public static DataTable search_in_cost_group(string SQLQuery)
        {
            return dal_commonCrud.search(SQLQuery);

        }

         public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
         {
             return dal_commonCrud.RunQuery(SQLQuery, parameters);
         }

         public static bool checkRecordExist(string tableName, string fieldName, string fieldValue)
        {
            return dal_commonCrud.checkRecordExists(tableName, fieldName, fieldValue);
        }
    }
}
