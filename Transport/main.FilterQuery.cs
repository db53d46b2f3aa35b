using System.Data.SqlClient;

using System.Windows.Forms;
using DevComponents.DotNetBar;  
using FMessegeBox;


namespace Transport
{
    public partial class main : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Static, so every main window shares these six slots; unset slots stay null. By
        /// position: 0 direction, 1 payment, 2 company, 3 entry-date range, 4 waybill-date range,
        /// 5 text search.
        /// </summary>
        static string[] FilterQuery = new string[6];

        public delegate void _searchOnTransport();

       
        
    }
}
