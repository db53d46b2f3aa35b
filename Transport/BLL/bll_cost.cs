/*
 * Static pass-through layer for cost data. Each method hands its arguments unchanged to a DAL
 * class and returns that class's result. It adds no checks and keeps no state.
 */
using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_cost
    {
        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.RunQuery(SQLQuery, parameters);
        }

        public static DataTable SelectCostGroupList()
        {
            return dal_cost_group.CostGroupList();
        }

        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

        public static DataTable search_in_cost(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.search(SQLQuery, parameters);

        }

         /// <summary>
         /// The date strings and the flag reach dal_cost.SumOfCost as given, so how is_all_date
         /// affects the dates is decided there.
         /// </summary>
         public static int SumOfCost(string start_date, string end_date, bool is_all_date)
        {
            return dal_cost.SumOfCost(start_date, end_date, is_all_date);
        }
    }
}
