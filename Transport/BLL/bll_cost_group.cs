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

         public static DataTable search_in_company(string SQLQuery)
        {
            DataTable dt = dal_commonCrud.search(SQLQuery);
            return dt;

        }

         public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
         {
             bool i = dal_commonCrud.RunQuery(SQLQuery, parameters);

             return i;
         }

         public static bool checkRecordExist(string tableName, string fieldName, string fieldValue)
        {
            bool b = dal_commonCrud.checkRecordExists(tableName, fieldName, fieldValue);
            return b;
        }
    }
}
