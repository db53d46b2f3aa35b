/*
 * Displays a cost report in a Crystal Reports viewer. Before the form loads, a caller assigns the
 * static summary strings and CostReportDataTable. The Load handler then copies those strings into
 * the report's named text objects and binds the table as the report's data source. Because these
 * members are static, every instance shares them, and each keeps its last value until it is
 * overwritten.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Transport
{
    /// <summary>
    /// Cost report form.
    /// </summary>
    public class cost_report : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The sum_all_transport
        /// </summary>
        public static string sum_all_transport = "";
        /// <summary>
        /// The sum_all_cost
        /// </summary>
        public static string sum_all_cost = "";
        /// <summary>
        /// The sum_all_remain
        /// </summary>
        public static string sum_all_remain = "";
        /// <summary>
        /// The report_date
        /// </summary>
        public static string report_date = "";
        /// <summary>
        /// The report_cost_group
        /// </summary>
        public static string report_cost_group = "";
        /// <summary>
        /// The cost report data table
        /// </summary>
        public static DataTable CostReportDataTable;
        
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="cost_report"/> class.
        /// </summary>
        public cost_report()
        {
            //The InitializeComponent() call is required for Windows Form Designer support.
            InitializeComponent();
        }
        #endregion

        #region Load Event
        /// <summary>
        /// Handles the Load event of the cost_report control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cost_report_Load(object sender, EventArgs e)
        {
            //Instantiate a new DataSet.
            DataSet1 myDS = new DataSet1();

            //Instantiate our report.
            CR2 myReport = new CR2();            

            //Get a handle on the report's TextObjectVariables.
            CrystalDecisions.CrystalReports.Engine.TextObject all_transport = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_all_transport"];
            // Each text object is found by its name in the report definition. Renaming an object
            // in the report therefore requires the same change to the matching string here.
            CrystalDecisions.CrystalReports.Engine.TextObject all_cost = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_all_cost"];
            CrystalDecisions.CrystalReports.Engine.TextObject all_remain = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_all_remain"];
            CrystalDecisions.CrystalReports.Engine.TextObject report_date_text = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_report_date"];
            CrystalDecisions.CrystalReports.Engine.TextObject cost_group_name = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_cost_group_name"];

            //Fill the report's text objects from the static values.
            all_transport.Text = sum_all_transport;
            // A value the caller never set is still its initial empty string, so that text object
            // shows blank.
            all_cost.Text = sum_all_cost;
            all_remain.Text = sum_all_remain;
            report_date_text.Text = report_date;
            cost_group_name.Text = report_cost_group;
            
            //Add data to report.
            myReport.SetDataSource(CostReportDataTable);
            //Add the report to our reportviewer's source.
            crystalReportViewer1.ReportSource = myReport;            
        }
        #endregion

        #region btn_back_Click
        /// <summary>
        /// Handles the Click event of the btn_back control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_back_Click(object sender, EventArgs e)
        {
            // btn_back is also the form's CancelButton, so pressing Esc reaches this handler as
            // well.
            this.Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer adds components that need disposing;
            // the base class still disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btn_back = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 71);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(673, 514);
            this.crystalReportViewer1.TabIndex = 3;
            // 
            // btn_back
            // 
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_back.Image = global::Transport.Properties.Resources.arrow_left_icon;
            this.btn_back.Location = new System.Drawing.Point(3, 5);
            this.btn_back.Name = "btn_back";
            this.btn_back.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_back.Size = new System.Drawing.Size(125, 55);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "برگشت";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btn_back);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(673, 71);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // cost_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_back;
            this.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ClientSize = new System.Drawing.Size(673, 585);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cost_report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گـــــزارش هزینـــــه ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cost_report_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The viewer is docked to Fill and added before the Top-docked panel, so layout gives the
        /// panel its 71 pixels first and the viewer takes the rest.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The DialogResult of Cancel also closes the form when it is shown modally.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_back;
        /// <summary>
        /// Holds the back button in a strip along the top edge of the form.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        #endregion
    }
}
