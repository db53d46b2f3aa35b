using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_company
    {
        public static DataTable SelectCompanyList()
        {
            DataTable dt = dal_company.CompanyList();
            return dt;
        }

        public static DataTable SelectCityList()
        {
            DataTable dt = dal_city.CityList();
            return dt;
        }

        public static DataTable SelectAllRecord(string TableName)
        {
            return dal_commonCrud.SelectAllRecords(TableName);
        }

        public static DataTable search_in_company(string SQLQuery, params SqlParameter[] parameters)
        {
            DataTable dt = dal_commonCrud.search(SQLQuery, parameters);
            return dt;
        }

        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            bool i = dal_commonCrud.RunQuery(SQLQuery, parameters);

            return i;
        }
    }
}
