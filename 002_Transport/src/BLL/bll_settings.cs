using System.Data;
using Transport.DAL;

namespace Transport.BLL
{
    class bll_settings
    {
        public static DataTable Select_App_Settings()
        {

            return dal_settings.select_app_setting();

        }
        public static bool RunQuery(string SQLQuery)
        {
            bool i = dal_commonCrud.RunQuery(SQLQuery);

            return i;
        }
    }
}
