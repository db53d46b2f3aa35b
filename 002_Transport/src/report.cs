using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Transport
{
    /// <summary>
    /// Waybill report form: main.btn_showreport_Click sets the totals and the rows before opening it.
    /// </summary>
    public class report : DevComponents.DotNetBar.Office2007Form
    {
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
        public static DataTable ReportDataTable;

        public report()
        {
            InitializeComponent();
        }

        private void report_Load(object sender, EventArgs e)
        {
            CR_transport myReport = new CR_transport();
            //Fill the report's text objects from the static values.
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_all_transport"]).Text = all_trasport;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_in_transport"]).Text = in_trasport;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_out_transport"]).Text = out_trasport;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_date"]).Text = transport_date;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_company"]).Text = transport_company;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_peyment_pre_count"]).Text = peyment_pre_count;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_peyment_next_count"]).Text = peyment_next_count;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_weight"]).Text = transport_weight;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_total_price"]).Text = transport_total_price;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_debt"]).Text = transport_debt;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_credit"]).Text = transport_credit;
            ((CrystalDecisions.CrystalReports.Engine.TextObject)myReport.ReportDefinition.ReportObjects["txt_transport_remain"]).Text = transport_remain;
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
        private System.ComponentModel.IContainer components = null;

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
            // report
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
            this.Name = "report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گـــــزارش بارنامه ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.report_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.DotNetBar.ButtonX btn_back;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        #endregion
    }
}
