/*
 * Shows the waybill report in a Crystal Reports viewer. Callers fill the static summary strings
 * and ReportDataTable, then open the form. On Load a fresh CR_transport is built, each string is
 * copied into its matching text object, the table becomes the data source and the viewer is
 * pointed at the report. Because these values are static, they are shared by all instances and
 * carry over from one opening to the next until they are overwritten.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Transport
{
    /// <summary>
    /// Waybill report form: main.btn_showreport_Click sets the totals and the rows before opening it.
    /// </summary>
    public class report : Office2007Form
    {
        /// <summary>
        /// All of these are display text, already formatted by the caller; one that was never set
        /// shows as empty because each starts as "".
        /// </summary>
        public static string all_trasport = "";
        public static string in_trasport = "";
        public static string out_trasport = "";
        public static string transport_date = "";
        public static string transport_company = "";
        public static string peyment_pre_count = "";
        public static string peyment_next_count = "";
        public static string transport_weight = "";
        public static string transport_total_price = "";
        public static string transport_debt = "";
        public static string transport_credit = "";
        public static string transport_remain = "";
        /// <summary>
        /// Rows for the report body; it starts null and is passed to SetDataSource as it is.
        /// </summary>
        public static DataTable ReportDataTable;

        public report()
        {
            InitializeComponent();
        }

        private void report_Load(object sender, EventArgs e)
        {
            // Each load builds a new report object, so the layout always shows the current static
            // values and none left over from an earlier load.
            CR_transport myReport = new CR_transport();
            //Fill the report's text objects from the static values.
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_all_transport"]).Text = all_trasport;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_in_transport"]).Text = in_trasport;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_out_transport"]).Text = out_trasport;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_date"]).Text = transport_date;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_company"]).Text = transport_company;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_peyment_pre_count"]).Text = peyment_pre_count;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_peyment_next_count"]).Text = peyment_next_count;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_weight"]).Text = transport_weight;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_total_price"]).Text = transport_total_price;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_debt"]).Text = transport_debt;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_credit"]).Text = transport_credit;
            ((TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_remain"]).Text = transport_remain;
            // The texts are set and the data bound before the viewer receives the report, so its
            // first render already shows both.
            myReport.SetDataSource(ReportDataTable);
            crystalReportViewer1.ReportSource = myReport;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.btn_back = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 71);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new Size(673, 514);
            this.crystalReportViewer1.TabIndex = 3;
            this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_back.DialogResult = DialogResult.Cancel;
            this.btn_back.Image = Properties.Resources.arrow_left_icon;
            this.btn_back.Location = new Point(3, 5);
            this.btn_back.Name = "btn_back";
            this.btn_back.RightToLeft = RightToLeft.No;
            this.btn_back.Size = new Size(125, 55);
            this.btn_back.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "برگشت";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btn_back);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(673, 71);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_back;
            this.CaptionFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ClientSize = new Size(673, 585);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گـــــزارش بارنامه ها";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.report_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The panel is added to Controls after the viewer, so it docks first at the top and the
        /// viewer's Fill takes the space left below it.
        /// </summary>
        private CrystalReportViewer crystalReportViewer1;
        private ButtonX btn_back;
        private GroupPanel groupPanel1;
        #endregion
    }
}
