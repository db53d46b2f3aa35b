/*
 * Manages the cost records in a window. On load, the group combo box is filled with an extra "all
 * groups" first row, and fillGrid then loads the costs either unfiltered or through a
 * parameterised join query built from the group and date filters. The grid's bound DataTable and
 * its hidden id columns are the state the actions share. Edit copies the row's cells into
 * edit_cost's static fields, delete takes the cost id from column 2, and the report hands the
 * table to cost_report along with totals from bll_transport and bll_cost. New, edit and a
 * successful delete each call fillGrid again, so the grid is reloaded after every change.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FMessegeBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Transport.BLL;
using Transport.Properties;
using TextBoxtest;

namespace Transport
{
    /// <summary>
    /// Lists the costs, filtered by group and date range, opens edit_cost to add or edit one,
    /// deletes a cost after confirmation and opens the cost report for what is shown.
    /// </summary>
    public class cost : Office2007Form
    {
        public cost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the costs of the chosen group (index 0 is "all groups") and date range (both
        /// bounds inclusive, compared as text). A half-typed date gives the red message, shows
        /// nothing new and returns false.
        /// </summary>
        private bool fillGrid()
        {
            // The date boxes start as the mask "13__/__/__" and keep an underscore until every
            // digit is typed, so "1402/05/__" is refused. The check runs only in range mode, the
            // only mode that uses the dates.
            if (rdo_date_range.Checked && (txt_start_date.Text.Contains("_") || txt_end_date.Text.Contains("_")))
            {
                lblMessage.Text = "لطفاً تاریخ را صحیح وارد کنید";
                lblMessage.ForeColor = Color.Red;
                return false;
            }
            DataTable dataTable;
            // SelectedIndex is -1 before the combo has items and 0 for the inserted all-groups
            // row. In both cases, with all dates checked, no filter applies and the plain table
            // read is used.
            if (cmb_cost_group.SelectedIndex <= 0 && rdo_date_all.Checked)
            {
                dataTable = bll_cost.SelectAllRecord("tbl_cost");
            }
            else
            {
                // The columns of SelectAllRecords("tbl_cost"), so the grid keeps its layout.
                var query = "SELECT tbl_cost.cost_group_id, tbl_cost_group.cost_group_name, tbl_cost.cost_id, tbl_cost.cost_price, tbl_cost.cost_description, tbl_cost.cost_date  FROM tbl_cost_group INNER JOIN tbl_cost ON tbl_cost_group.cost_group_id = tbl_cost.cost_group_id WHERE 1=1";
                // WHERE 1=1 lets each filter below begin with AND, whichever filters are added.
                // The values go in as parameters, not into the query text.
                var parameters = new List<SqlParameter>();
                if (cmb_cost_group.SelectedIndex > 0)
                {
                    query += " AND tbl_cost.cost_group_id=@cost_group_id";
                    // SelectedValue is the chosen row's cost_group_id, because ValueMember is set
                    // to that column.
                    parameters.Add(new SqlParameter("@cost_group_id", cmb_cost_group.SelectedValue));
                }
                if (rdo_date_range.Checked)
                {
                    // Both bounds have the mask's fixed width, so character order follows date
                    // order. For example, "1402/03/10" lies between "1402/01/01" and "1402/06/31".
                    query += " AND tbl_cost.cost_date >= @start_date AND tbl_cost.cost_date <= @end_date";
                    parameters.Add(new SqlParameter("@start_date", txt_start_date.Text));
                    parameters.Add(new SqlParameter("@end_date", txt_end_date.Text));
                }
                dataTable = bll_cost.search_in_cost(query, parameters.ToArray());
            }
            // Binding replaces the grid's columns with the table's, so the index-based settings
            // below depend on both queries keeping this column order.
            dgv_cost.DataSource = dataTable;
            // 0 cost_group_id and 2 cost_id are hidden; edit and delete read them.
            dgv_cost.Columns[0].Visible = false;
            dgv_cost.Columns[1].HeaderText = "گروه";
            dgv_cost.Columns[2].Visible = false;
            dgv_cost.Columns[3].HeaderText = "مبلغ";
            // N0 shows no decimals and adds group separators, so 1250000 appears as 1,250,000 in a
            // culture that uses commas.
            dgv_cost.Columns[3].DefaultCellStyle.Format = "N0";
            dgv_cost.Columns[4].HeaderText = "توضیح";
            dgv_cost.Columns[5].HeaderText = "تاریخ";
            special_class.setRowNumber(dgv_cost);
            return true;
        }

        /// <summary>
        /// The "all groups" row goes in before binding, so it is always the first item.
        /// </summary>
        public void FillCostGroupComboBox()
        {
            DataTable dataTable = bll_cost.SelectCostGroupList();
            DataRow dr = dataTable.NewRow();
            dr["cost_group_id"] = 0;
            dr["cost_group_name"] = "همه گروه ها";
            dataTable.Rows.InsertAt(dr, 0);
            cmb_cost_group.DataSource = dataTable;
            cmb_cost_group.ValueMember = "cost_group_id";
            cmb_cost_group.DisplayMember = "cost_group_name";
        }

        private void cost_Load(object sender, EventArgs e)
        {
            // The combo is filled before fillGrid reads its selection. Because all dates is
            // checked by default, the first load takes the unfiltered path.
            FillCostGroupComboBox();
            fillGrid();
        }

        private void btn_filter_Click(object sender, EventArgs e)
        {
            // The result is ignored here, because a refused date has already put its message in
            // lblMessage and left the grid unchanged.
            fillGrid();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until edit_cost closes, so the reload shows a newly added cost.
            // The dialog opens in add mode only because btn_edit resets Is_Action_Edit.
            new edit_cost().ShowDialog();
            fillGrid();
        }

        /// <summary>
        /// edit_cost's statics are shared by every instance, so the edit mode is set back
        /// afterwards and masterform's "add cost" still adds.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when no row is selected, which the row count alone would not
            // catch.
            if (dgv_cost.Rows.Count > 0 && dgv_cost.CurrentRow != null)
            {
                var row = dgv_cost.CurrentRow;
                // The cell indexes follow fillGrid's column order, hidden ids included. The
                // statics must be set before the dialog is created.
                edit_cost.cost_group_id = row.Cells[0].Value.ToString();
                edit_cost.cost_id = row.Cells[2].Value.ToString();
                edit_cost.cost_price = row.Cells[3].Value.ToString();
                edit_cost.cost_description = row.Cells[4].Value.ToString();
                edit_cost.cost_date = row.Cells[5].Value.ToString();
                edit_cost.Is_Action_Edit = true;
                new edit_cost().ShowDialog();
                edit_cost.Is_Action_Edit = false;
                fillGrid();
            }
            else
            {
                lblMessage.Text = "لطفاً يک رکورد را براي ویرایش انتخاب کنيد";
                lblMessage.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The waybills' agency share and the costs of all groups for the same range (or all
        /// dates), their difference, and the rows the grid shows for the chosen group.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            // fillGrid both checks the dates and reloads the grid, so the table passed below
            // matches the current filters. A refused date stops the report.
            if (!fillGrid())
            {
                return;
            }
            var is_all_date = rdo_date_all.Checked;
            var sum_transport = bll_transport.SumOfTransport(txt_start_date.Text, txt_end_date.Text, is_all_date);
            var sum_cost = bll_cost.SumOfCost(txt_start_date.Text, txt_end_date.Text, is_all_date);
            cost_report.sum_all_transport = special_class.ToFormattedThousands(sum_transport.ToString());
            cost_report.sum_all_cost = special_class.ToFormattedThousands(sum_cost.ToString());
            // The difference is computed before formatting. For example, 5000000 - 1200000 =
            // 3800000, and the result is negative when costs exceed the transport sum.
            cost_report.sum_all_remain = special_class.ToFormattedThousands((sum_transport - sum_cost).ToString());
            cost_report.report_date = is_all_date ? "همه تاریخ ها" : "از " + txt_start_date.Text + " تا " + txt_end_date.Text;
            cost_report.report_cost_group = cmb_cost_group.Text;
            // The report receives the DataTable that fillGrid has just bound to the grid.
            cost_report.CostReportDataTable = (DataTable)dgv_cost.DataSource;
            new cost_report().ShowDialog();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // With an empty grid, nothing happens and no message is shown.
            if (dgv_cost.Rows.Count > 0)
            {
                try
                {
                    var cost_id = dgv_cost.CurrentRow.Cells[2].Value.ToString();
                    if (FarsiMessegeBox.Show("آیا از حذف اطلاعات این هزینه مطمئن هستید ؟", "تایید حذف اطلاعات", FMessegeBoxButtons.YesNo, FMessegeBoxIcons.Question) == DialogResult.Yes)
                    {
                        // The grid reloads only when RunQuery reports success, so after a failed
                        // delete the shown rows stay as they are.
                        var deleted = bll_cost.RunQuery("DELETE FROM tbl_cost WHERE cost_id=@cost_id", new SqlParameter("@cost_id", long.Parse(cost_id)));
                        if (deleted)
                        {
                            lblMessage.Text = "اطلاعات با موفقيت حذف شد";
                            lblMessage.ForeColor = Color.Green;
                            fillGrid();
                        }
                        else
                        {
                            lblMessage.Text = "خطا در حذف اطلاعات";
                            lblMessage.ForeColor = Color.Red;
                        }
                    }
                }
                catch (Exception)
                {
                    // This message is shown for any exception in the block: a missing current row,
                    // an id that long.Parse rejects, or an error from the delete call.
                    lblMessage.Text = "لطفاً يک رکورد را براي حذف انتخاب کنيد";
                    lblMessage.ForeColor = Color.Red;
                }
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// child control has focus.
        /// </summary>
        private void cost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the click, Load and KeyDown handlers. The form starts with
        /// all dates checked and both date boxes holding the unfilled mask.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            lblMessage = new LabelX();
            dgv_cost = new DataGridViewX();
            groupPanel1 = new GroupPanel();
            groupPanel2 = new GroupPanel();
            btn_new = new ButtonX();
            btn_edit = new ButtonX();
            btn_report = new ButtonX();
            btn_filter = new ButtonX();
            btn_back = new ButtonX();
            btn_delete = new ButtonX();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            cmb_cost_group = new ComboBox();
            rdo_date_all = new RadioButton();
            rdo_date_range = new RadioButton();
            txt_start_date = new TxtProNet();
            txt_end_date = new TxtProNet();
            dgv_cost.BeginInit();
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblMessage.ForeColor = Color.Red;
            lblMessage.Location = new Point(406, 485);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(384, 21);
            lblMessage.TabIndex = 101;
            dgv_cost.AllowUserToAddRows = false;
            dgv_cost.AllowUserToDeleteRows = false;
            dgv_cost.AllowUserToResizeRows = false;
            dgv_cost.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_cost.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_cost.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_cost.DefaultCellStyle = dataGridViewCellStyle;
            dgv_cost.GridColor = Color.FromArgb(208, 215, 229);
            dgv_cost.Location = new Point(0, 175);
            dgv_cost.MultiSelect = false;
            dgv_cost.Name = "dgv_cost";
            dgv_cost.ReadOnly = true;
            dgv_cost.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_cost.Size = new Size(795, 300);
            dgv_cost.TabIndex = 99;
            dgv_cost.TabStop = false;
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btn_new);
            groupPanel1.Controls.Add(btn_edit);
            groupPanel1.Controls.Add(btn_report);
            groupPanel1.Location = new Point(0, 3);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(795, 90);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.TabIndex = 0;
            groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(labelX1);
            groupPanel2.Controls.Add(cmb_cost_group);
            groupPanel2.Controls.Add(rdo_date_all);
            groupPanel2.Controls.Add(rdo_date_range);
            groupPanel2.Controls.Add(txt_start_date);
            groupPanel2.Controls.Add(labelX2);
            groupPanel2.Controls.Add(txt_end_date);
            groupPanel2.Controls.Add(btn_filter);
            groupPanel2.Location = new Point(0, 99);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(795, 70);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.TabIndex = 2;
            btn_new.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_new.ColorTable = eButtonColor.Flat;
            btn_new.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_new.Image = Resources.add_cost;
            btn_new.Location = new Point(598, 15);
            btn_new.Name = "btn_new";
            btn_new.RightToLeft = RightToLeft.No;
            btn_new.Size = new Size(169, 55);
            btn_new.Style = eDotNetBarStyle.Metro;
            btn_new.TabIndex = 0;
            btn_new.Text = "هزینه جدید";
            btn_new.Click += btn_new_Click;
            btn_edit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_edit.ColorTable = eButtonColor.Flat;
            btn_edit.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_edit.Image = Resources.Pencil_icon;
            btn_edit.Location = new Point(425, 15);
            btn_edit.Name = "btn_edit";
            btn_edit.RightToLeft = RightToLeft.No;
            btn_edit.Size = new Size(169, 55);
            btn_edit.Style = eDotNetBarStyle.Metro;
            btn_edit.TabIndex = 1;
            btn_edit.Text = "ویرایش";
            btn_edit.Click += btn_edit_Click;
            btn_report.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_report.ColorTable = eButtonColor.Flat;
            btn_report.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_report.Image = Resources.report;
            btn_report.Location = new Point(252, 15);
            btn_report.Name = "btn_report";
            btn_report.RightToLeft = RightToLeft.No;
            btn_report.Size = new Size(169, 55);
            btn_report.Style = eDotNetBarStyle.Metro;
            btn_report.TabIndex = 2;
            btn_report.Text = "گزارش";
            btn_report.Click += btn_report_Click;
            labelX1.Location = new Point(725, 14);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(50, 21);
            labelX1.TabIndex = 0;
            labelX1.Text = "گروه :";
            cmb_cost_group.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_cost_group.FormattingEnabled = true;
            cmb_cost_group.Location = new Point(560, 14);
            cmb_cost_group.Name = "cmb_cost_group";
            cmb_cost_group.Size = new Size(160, 21);
            cmb_cost_group.TabIndex = 1;
            rdo_date_all.AutoSize = true;
            rdo_date_all.Checked = true;
            rdo_date_all.Location = new Point(440, 16);
            rdo_date_all.Name = "rdo_date_all";
            rdo_date_all.Size = new Size(100, 17);
            rdo_date_all.TabIndex = 2;
            rdo_date_all.TabStop = true;
            rdo_date_all.Text = "همه تاریخ ها";
            rdo_date_range.AutoSize = true;
            rdo_date_range.Location = new Point(360, 16);
            rdo_date_range.Name = "rdo_date_range";
            rdo_date_range.Size = new Size(70, 17);
            rdo_date_range.TabIndex = 3;
            rdo_date_range.Text = "از تاریخ";
            txt_start_date.EnterToTab = true;
            txt_start_date.FocusBackColor = Color.Yellow;
            txt_start_date.FocusFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_start_date.FocusForeColor = Color.FromArgb(64, 64, 64);
            txt_start_date.FocusTextSelect = true;
            txt_start_date.Location = new Point(255, 14);
            txt_start_date.MaxLength = 20;
            txt_start_date.MessegeEmptyInFormRight = true;
            txt_start_date.Name = "txt_start_date";
            txt_start_date.RightToLeft = RightToLeft.No;
            txt_start_date.Size = new Size(95, 21);
            txt_start_date.TabIndex = 4;
            txt_start_date.Text = "13__/__/__";
            txt_start_date.TextAlign = HorizontalAlignment.Right;
            txt_start_date.TypeDateShamsi = true;
            labelX2.Location = new Point(225, 14);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(25, 21);
            labelX2.TabIndex = 5;
            labelX2.Text = "تا";
            txt_end_date.EnterToTab = true;
            txt_end_date.FocusBackColor = Color.Yellow;
            txt_end_date.FocusFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_end_date.FocusForeColor = Color.FromArgb(64, 64, 64);
            txt_end_date.FocusTextSelect = true;
            txt_end_date.Location = new Point(125, 14);
            txt_end_date.MaxLength = 20;
            txt_end_date.MessegeEmptyInFormRight = true;
            txt_end_date.Name = "txt_end_date";
            txt_end_date.RightToLeft = RightToLeft.No;
            txt_end_date.Size = new Size(95, 21);
            txt_end_date.TabIndex = 6;
            txt_end_date.Text = "13__/__/__";
            txt_end_date.TextAlign = HorizontalAlignment.Right;
            txt_end_date.TypeDateShamsi = true;
            btn_filter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_filter.ColorTable = eButtonColor.Flat;
            btn_filter.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_filter.Image = Resources.filterfilter;
            btn_filter.Location = new Point(6, 5);
            btn_filter.Name = "btn_filter";
            btn_filter.RightToLeft = RightToLeft.No;
            btn_filter.Size = new Size(110, 40);
            btn_filter.Style = eDotNetBarStyle.Metro;
            btn_filter.TabIndex = 7;
            btn_filter.Text = "فیلتر";
            btn_filter.Click += btn_filter_Click;
            btn_back.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_back.ColorTable = eButtonColor.Flat;
            btn_back.DialogResult = DialogResult.Cancel;
            btn_back.Image = Resources.arrow_left_icon;
            btn_back.Location = new Point(6, 514);
            btn_back.Name = "btn_back";
            btn_back.RightToLeft = RightToLeft.No;
            btn_back.Size = new Size(125, 55);
            btn_back.Style = eDotNetBarStyle.Metro;
            btn_back.TabIndex = 97;
            btn_back.TabStop = false;
            btn_back.Text = "برگشت";
            btn_back.Click += btn_back_Click;
            btn_delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_delete.ColorTable = eButtonColor.Flat;
            btn_delete.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_delete.Image = Resources.cross_icon;
            btn_delete.Location = new Point(666, 514);
            btn_delete.Name = "btn_delete";
            btn_delete.RightToLeft = RightToLeft.No;
            btn_delete.Size = new Size(125, 55);
            btn_delete.Style = eDotNetBarStyle.Metro;
            btn_delete.TabIndex = 1;
            btn_delete.TabStop = false;
            btn_delete.Text = "حذف";
            btn_delete.Click += btn_delete_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_back;
            CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            ClientSize = new Size(795, 572);
            Controls.Add(lblMessage);
            Controls.Add(dgv_cost);
            Controls.Add(btn_back);
            Controls.Add(btn_delete);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cost";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "هزینه ها";
            Load += cost_Load;
            KeyDown += cost_KeyDown;
            dgv_cost.EndInit();
            groupPanel1.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LabelX lblMessage;

        private DataGridViewX dgv_cost;

        ButtonX btn_back;

        ButtonX btn_delete;

        ButtonX btn_new;

        GroupPanel groupPanel1;

        GroupPanel groupPanel2;

        ButtonX btn_edit;

        ButtonX btn_report;

        ButtonX btn_filter;

        LabelX labelX1;

        LabelX labelX2;

        /// <summary>
        /// Index 0 is the all-groups row that FillCostGroupComboBox inserts.
        /// </summary>
        ComboBox cmb_cost_group;

        RadioButton rdo_date_all;

        RadioButton rdo_date_range;

        TxtProNet txt_start_date;

        TxtProNet txt_end_date;

        /// <summary>
        /// It is never assigned in this class, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
    }
}
