using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_cost
    {
        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            bool i = dal_commonCrud.RunQuery(SQLQuery, parameters);

            return i;
        }

        public static DataTable SelectCostGroupList()
        {
            DataTable dt = dal_cost_group.CostGroupList();
            return dt;
        }

        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

        public static DataTable search_in_cost(string SQLQuery, params SqlParameter[] parameters)
        {
            DataTable dt = dal_commonCrud.search(SQLQuery, parameters);
            return dt;

        }

         public static int SumOfCost(string start_date, string end_date, bool is_all_date)
        {
            int i = dal_cost.SumOfCost(start_date, end_date, is_all_date);
            return i;
        }
    }
}
