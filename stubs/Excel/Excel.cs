// Stands in for Excel through Microsoft.Office.Interop.Excel: ApplicationClass keeps the cells it
// is given (Cells[row, column] = value), and ActiveWorkbook.SaveCopyAs(path) writes them to that
// file as UTF-8 tab-separated text: one line a row from row 1 to the last row given, one field a
// column from column 1 to the last column given, empty where no value was given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> cells = new SortedDictionary<int, SortedDictionary<int, object>>();

        public ApplicationClass()
        {
            Workbooks = new Workbooks(this);
            Cells = new Range(this);
            Columns = new Range(this);
        }

        public ApplicationClass Application
        {
            get { return this; }
        }

        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }
        public Range Cells { get; private set; }
        public Range Columns { get; private set; }

        /// <summary>
        /// Does nothing in this stub, while Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit()
        {
        }

        internal object GetCell(int row, int column)
        {
            SortedDictionary<int, object> line;
            object value;
            return cells.TryGetValue(row, out line) && line.TryGetValue(column, out value) ? value : null;
        }

        internal void SetCell(int row, int column, object value)
        {
            SortedDictionary<int, object> line;
            if (!cells.TryGetValue(row, out line))
            {
                line = new SortedDictionary<int, object>();
                cells.Add(row, line);
            }
            line[column] = value;
        }

        internal string ToText()
        {
            int lastColumn = 0;
            int lastRow = 0;
            foreach (KeyValuePair<int, SortedDictionary<int, object>> line in cells)
            {
                lastRow = Math.Max(lastRow, line.Key);
                foreach (int column in line.Value.Keys)
                {
                    lastColumn = Math.Max(lastColumn, column);
                }
            }
            StringBuilder text = new StringBuilder();
            for (int row = 1; row <= lastRow; row++)
            {
                for (int column = 1; column <= lastColumn; column++)
                {
                    if (column > 1)
                    {
                        text.Append('\t');
                    }
                    text.Append(GetCell(row, column));
                }
                text.Append("\r\n");
            }
            return text.ToString();
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass application;

        internal Workbooks(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>
        /// The template argument is ignored here, while Excel uses it to choose the file or sheet
        /// type that the new workbook starts from.
        /// </summary>
        public Workbook Add(object template)
        {
            application.ActiveWorkbook = new Workbook(application);
            return application.ActiveWorkbook;
        }
    }

    public class Workbook
    {
        private readonly ApplicationClass application;

        internal Workbook(ApplicationClass application)
        {
            this.application = application;
        }

        public bool Saved { get; set; }

        public void SaveCopyAs(object filename)
        {
            File.WriteAllText(filename.ToString(), application.ToText(), Encoding.UTF8);
        }
    }

    /// <summary>The application's cells, indexed from 1; ColumnWidth is kept, not used.</summary>
    public class Range
    {
        private readonly ApplicationClass application;

        internal Range(ApplicationClass application)
        {
            this.application = application;
        }

        public object this[object row, object column]
        {
            // Gives the stored value, or null, where Excel's Cells indexer gives a Range object
            // for that cell.
            get { return application.GetCell(Convert.ToInt32(row), Convert.ToInt32(column)); }
            set { application.SetCell(Convert.ToInt32(row), Convert.ToInt32(column), value); }
        }

        public object ColumnWidth { get; set; }
    }
}
