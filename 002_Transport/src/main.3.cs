using System.Data.SqlClient;

using System.Windows.Forms;
using DevComponents.DotNetBar;  
using FMessegeBox;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using TxtProNetV3;


namespace Transport
{
    public partial class main : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Static, so every main window shares these six slots; unset slots stay null.
        /// </summary>
        static string[] FilterQuery = new string[6];

        public delegate void _searchOnTransport();

       
        
    }
}
