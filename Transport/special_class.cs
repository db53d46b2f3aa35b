using System.Globalization;
using System.Windows.Forms;

namespace Transport
{
    class special_class
    {
        /// <summary>
        /// Writes each row's number, from 1, in its row header.
        /// </summary>
        public static void setRowNumber(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.HeaderCell.Value = (row.Index + 1).ToString();
            }
        }

        /// <summary>
        /// Groups the digits of a whole number by thousands: "1250000" gives "1,250,000". Text
        /// that is not a whole number is returned as it is.
        /// </summary>
        public static string ToFormattedThousands(string number)
        {
            long value;
            if (long.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString("#,0", CultureInfo.InvariantCulture);
            }
            return number;
        }
    }
}
