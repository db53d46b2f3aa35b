// Stands in for the Crystal Reports runtime (namespaces CrystalDecisions.CrystalReports.Engine and
// CrystalDecisions.Windows.Forms): a report is a set of named text objects and a data source, and
// CrystalReportViewer shows them: a label "name: text" for each text object, above a read-only
// grid of the data source's rows.
//
// A report class of the program declares its text objects in its constructor:
//
//     public class CR2 : ReportClass
//     {
//         public CR2()
//         {
//             DeclareTextObjects("txt_all_transport", "txt_all_cost");
//         }
//     }
//
// after which ReportDefinition.ReportObjects["txt_all_cost"] is a TextObject whose Text the caller
// sets. Asking for a name that was not declared throws KeyNotFoundException.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public string Name { get; internal set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    /// <summary>The report's objects in the order declared, found by name.</summary>
    public class ReportObjects : List<ReportObject>
    {
        public ReportObject this[string name]
        {
            get
            {
                ReportObject found = Find(o => o.Name == name);
                if (found == null)
                {
                    throw new KeyNotFoundException("The report has no object named " + name);
                }
                return found;
            }
        }
    }

    public class ReportDefinition
    {
        public ReportDefinition()
        {
            ReportObjects = new ReportObjects();
        }

        public ReportObjects ReportObjects { get; private set; }
    }

    public class ReportDocument
    {
        public ReportDocument()
        {
            ReportDefinition = new ReportDefinition();
        }

        public ReportDefinition ReportDefinition { get; private set; }

        /// <summary>The rows the report shows.</summary>
        public DataTable DataSource { get; private set; }

        /// <summary>Declares the report's text objects, each with empty text.</summary>
        protected void DeclareTextObjects(params string[] names)
        {
            foreach (string name in names)
            {
                ReportDefinition.ReportObjects.Add(new TextObject { Name = name, Text = "" });
            }
        }

        public void SetDataSource(DataTable table)
        {
            DataSource = table;
        }

        /// <summary>A data set's first table is the report's data.</summary>
        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Shows the report given as ReportSource: its text objects, then its rows.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly FlowLayoutPanel texts = new FlowLayoutPanel();
        private readonly DataGridView rows = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            texts.Dock = DockStyle.Top;
            texts.AutoSize = true;
            texts.FlowDirection = FlowDirection.TopDown;
            texts.WrapContents = false;
            rows.Dock = DockStyle.Fill;
            rows.ReadOnly = true;
            rows.AllowUserToAddRows = false;
            rows.AllowUserToDeleteRows = false;
            Controls.Add(rows);
            Controls.Add(texts);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                texts.Controls.Clear();
                ReportDocument report = value as ReportDocument;
                rows.DataSource = report != null ? report.DataSource : null;
                if (report == null)
                {
                    return;
                }
                foreach (ReportObject item in report.ReportDefinition.ReportObjects)
                {
                    TextObject text = item as TextObject;
                    if (text != null)
                    {
                        texts.Controls.Add(new Label { AutoSize = true, Text = text.Name + ": " + text.Text });
                    }
                }
            }
        }
    }
}
