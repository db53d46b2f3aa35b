/*
 * Passes each request straight to the data-access classes and returns their result unchanged,
 * adding no checks of its own. The SQL text and parameters that the forms build are forwarded as
 * given, so the caller decides both the query and its parameter values.
 */
using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_company
    {
        public static DataTable SelectCompanyList()
        {
            return dal_company.CompanyList();
        }

        public static DataTable SelectCityList()
        {
            return dal_city.CityList();
        }

        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

        public static DataTable search_in_company(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.search(SQLQuery, parameters);
        }

        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.RunQuery(SQLQuery, parameters);
        }
    }
}
