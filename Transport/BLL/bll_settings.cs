/*
 * Forwards settings reads to dal_settings and writes to the shared dal_commonCrud.RunQuery, with
 * nothing added.
 */
using System.Data;
using System.Data.SqlClient;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_settings
    {
        public static DataTable Select_App_Settings()
        {

            return dal_settings.select_app_setting();

        }
        public static bool RunQuery(string SQLQuery, params SqlParameter[] parameters)
        {
            return dal_commonCrud.RunQuery(SQLQuery, parameters);
        }
    }
}
