/*
 * Lists waybill records of one transport type in a read-only grid, shows the selected row's fields
 * in labels under it, and lets the user search, delete, or open an entry dialog. On load, and on
 * activation when flag is set, fillGrid binds all rows of table_name. Enter in the search box
 * either reloads everything or runs a LIKE query limited to transport_type. Each cell move refills
 * the detail labels from the current row by column position, so the column order is shared between
 * both data sources and setLabelsContent. Deletion uses the id last copied into a hidden label,
 * asks for confirmation, deletes, and reloads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FMessegeBox;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Transport.BLL;
using Transport.Properties;

namespace Transport
{
    /// <summary>
    /// Serves as the list view and also receives reload requests from the entry dialogs it opens,
    /// through the flag property.
    /// </summary>
    public class transport_out : Office2007Form
    {
        /// <summary>
        /// Table name passed to bll_transport.SelectAllRecord in fillGrid. The search builds its
        /// own query on tbl_transport and does not use this field.
        /// </summary>
        protected string table_name = "tbl_transport_out";

        /// <summary>
        /// Type code compared as a string. The search filter matches tbl_transport.transport_type
        /// against it, and btn_new opens transport_in_edit for "1" and transport_out_edit for any
        /// other value, so "2" opens the out dialog. Being protected, a derived form can replace
        /// it.
        /// </summary>
        protected string transport_type = "2";

        public transport_out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reload request read by the Activated handler. The entry dialog is handed this form
        /// through isUpdateGridRequire, and setting flag to true makes the next activation reload
        /// the grid once.
        /// </summary>
        public bool flag
        {
            get
            {
                return isGridUpdateRequired;
            }
            set
            {
                isGridUpdateRequired = value;
            }
        }

        /// <summary>
        /// Rebinds the grid to every record returned for table_name and hides twelve columns by
        /// index. Hidden columns still hold values, and setLabelsContent reads them. The indexes
        /// assume at least 21 columns in the same order as the search query's SELECT list.
        /// </summary>
        private void fillGrid()
        {
            var dataTable = bll_transport.SelectAllRecord(table_name);
            dgv_transport.DataSource = dataTable;
            dgv_transport.Columns[0].Visible = false;
            dgv_transport.Columns[3].Visible = false;
            dgv_transport.Columns[8].Visible = false;
            dgv_transport.Columns[12].Visible = false;
            dgv_transport.Columns[13].Visible = false;
            dgv_transport.Columns[14].Visible = false;
            dgv_transport.Columns[15].Visible = false;
            dgv_transport.Columns[16].Visible = false;
            dgv_transport.Columns[17].Visible = false;
            dgv_transport.Columns[18].Visible = false;
            dgv_transport.Columns[19].Visible = false;
            dgv_transport.Columns[20].Visible = false;
            special_class.setRowNumber(dgv_transport);
        }

        /// <summary>
        /// Labels are cleared first because the new binding may leave no current row to describe.
        /// The SELECT list fixes the positions that setLabelsContent reads. For example,
        /// transport_total_price is cell 7, transport_weight is cell 12, and
        /// transport_current_agency_portion is cell 20.
        /// </summary>
        private void searchOnTransport()
        {
            clearAllLabels();
            // A quote in the search text is doubled so it stays inside the SQL literal. The same
            // text fills all four LIKE patterns, and % or _ typed by the user still act as LIKE
            // wildcards. Only rows of this list's transport_type are listed.
            var filter = string.Format(" WHERE (  company_name like '%{0}%' OR transport_number like '%{0}%' OR transport_date like '%{0}%' OR trasport_import_date like '%{0}%' ) AND tbl_transport.transport_type='{1}'  ", txt_search.Text.Replace("'", "''"), transport_type);
            var query = "SELECT tbl_transport.transport_id as [شناسه],tbl_transport.transport_date as [تاریخ بارنامه],tbl_transport.transport_number as [شماره بارنامه],tbl_transport.company_id as [شناسه شرکت],tbl_company.company_name as [شرکت],CASE (peyment_type) WHEN '1' THEN 'نقدی' ELSE 'پس کرایه' END AS [نوع پرداخت],CASE (transport_type) WHEN '1' THEN 'ورودی' ELSE 'خروجی' END  as [نوع بارنامه],tbl_transport.transport_total_price as [مبلغ بارنامه],tbl_transport.city_id as [کد شهر],tbl_transport.agency_portion as [سهم نمایندگی],tbl_transport.transport_company_portion as [سهم شرکت],tbl_transport.trasport_import_date as [تاریخ ثبت],tbl_transport.transport_weight as [وزن],tbl_transport.transport_price as [کرایه حمل],tbl_transport.transport_description as [توضیحات],tbl_transport.is_city_agency as [آیا نماینده شهرستان است؟],tbl_transport.current_agency_portion_price as [سهم کنونی نماینده شهرستان],tbl_transport.transport_current_max_fix_weight as [حداکثر وزن قیمت ثابت],tbl_transport.transport_current_base_price as [قیمت پایه برای وزن ثابت],tbl_transport.transport_current_addition_price as [قیمت برای هر کیلو بار اضافه],tbl_transport.transport_current_agency_portion as [سهم شرکت برای ارسال شهرستان]  FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id " + filter;
            // The whole statement goes to bll_transport.search_in_transport, and the table it
            // returns is bound directly to the grid.
            var dataTable = bll_transport.search_in_transport(query);
            dgv_transport.DataSource = dataTable;
            // The new source brings every column back, so fillGrid's hidden ones are hidden again.
            foreach (int i in new[] { 0, 3, 8, 12, 13, 14, 15, 16, 17, 18, 19, 20 }) { dgv_transport.Columns[i].Visible = false; }
            special_class.setRowNumber(dgv_transport);
        }

        /// <summary>
        /// Resets fifteen detail labels to "---". lbl_transport_id is not among them, so it keeps
        /// the last id copied from the grid.
        /// </summary>
        private void clearAllLabels()
        {
            lbl_transport_type.Text = "---";
            lbl_transport_peyment.Text = "---";
            lbl_transport_number.Text = "---";
            lbl_transport_date.Text = "---";
            lbl_transport_weight.Text = "---";
            lbl_transport_total_price.Text = "---";
            lbl_transport_agency_portion.Text = "---";
            lbl_transport_description.Text = "---";
            lbl_transport_import_date.Text = "---";
            lbl_transport_max_weight.Text = "---";
            lbl_transport_base_price.Text = "---";
            lbl_transport_addition_weight.Text = "---";
            lbl_transport_comany_agency_portion.Text = "---";
            lbl_transport_company_portion.Text = "---";
            lbl_company_name.Text = "---";
        }

        /// <summary>
        /// Copies the current row into the labels by cell position, passing the money cells through
        /// special_class.ToFormattedThousands. Any exception, such as a null CurrentRow or a null
        /// cell Value, is caught and leaves the fifteen labels at "---", even when some of them
        /// were already filled.
        /// </summary>
        private void setLabelsContent()
        {
            try
            {
                clearAllLabels();
                if (dgv_transport.Rows.Count > 0)
                {
                    // The id is written first, into a hidden label. btn_delete takes the record to
                    // delete from this label, not from the grid.
                    lbl_transport_id.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[0].Value.ToString();
                    lbl_transport_type.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[6].Value.ToString();
                    lbl_transport_peyment.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[5].Value.ToString();
                    lbl_company_name.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[4].Value.ToString();
                    lbl_transport_number.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[2].Value.ToString();
                    lbl_transport_date.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[1].Value.ToString();
                    lbl_transport_weight.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[12].Value.ToString();
                    lbl_transport_total_price.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[7].Value.ToString());
                    lbl_transport_agency_portion.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[9].Value.ToString());
                    lbl_transport_description.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[14].Value.ToString();
                    lbl_transport_import_date.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[11].Value.ToString();
                    lbl_transport_max_weight.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[17].Value.ToString();
                    lbl_transport_base_price.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[18].Value.ToString());
                    lbl_transport_addition_weight.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[19].Value.ToString());
                    lbl_transport_comany_agency_portion.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[20].Value.ToString());
                    lbl_transport_company_portion.Text = special_class.ToFormattedThousands(dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[10].Value.ToString());
                }
                else
                {
                    clearAllLabels();
                }
                if (dgv_transport.Rows.Count < 1)
                {
                    clearAllLabels();
                }
            }
            catch (Exception)
            {
                clearAllLabels();
            }
        }

        /// <summary>
        /// Binds the full list once when the form loads. Later reloads come from Activated, a
        /// successful delete, or Enter on an empty search box.
        /// </summary>
        private void transport_out_Load(object sender, EventArgs e)
        {
            fillGrid();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Both dialogs receive this form as isUpdateGridRequire. ShowDialog blocks until the
            // dialog closes, and focus then returns here, so Activated can act on a flag the
            // dialog set.
            var form = transport_type == "1" ? new transport_in_edit() : new transport_out_edit();
            form.isUpdateGridRequire = this;
            form.ShowDialog();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Any exception inside, including from the id
        /// parse or from the data layer, ends in the red select-a-record message.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dgv_transport.Rows.Count > 0)
            {
                try
                {
                    var transport_id = lbl_transport_id.Text;
                    if (FarsiMessegeBox.Show("آیا از حذف اطلاعات این بارنامه مطمئن هستید ؟", "تایید حذف اطلاعات", FMessegeBoxButtons.YesNo, FMessegeBoxIcons.Question) == DialogResult.Yes)
                    {
                        // The id is parsed to a long before it is joined into the SQL. A
                        // non-numeric label text, such as the designer text the label starts with,
                        // throws here and no query runs.
                        var query = "DELETE FROM tbl_transport WHERE transport_id=" + long.Parse(transport_id);
                        // RunQuery's bool result chooses between a green message followed by a
                        // reload, and a red message with the grid left unchanged.
                        var deleted = bll_transport.RunQuery(query);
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
                    lblMessage.Text = "لطفاً يک رکورد را براي حذف انتخاب کنيد";
                    lblMessage.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Clears the flag after reloading, so each request causes exactly one reload no matter how
        /// often the form is activated afterwards.
        /// </summary>
        private void transport_out_Activated(object sender, EventArgs e)
        {
            if (flag)
            {
                fillGrid();
                flag = false;
            }
        }

        private void dgv_transport_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            setLabelsContent();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so these keys reach the form even
        /// while the grid or search box has focus. Escape closes the form, and F3 moves focus to
        /// the search box.
        /// </summary>
        private void transport_out_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F3)
            {
                txt_search.Focus();
            }
        }

        private void dgv_transport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// N0 shows digit groups and no decimals; for example, 2500000 appears as 2,500,000 under a
        /// culture whose group separator is a comma. Columns 7, 9 and 10 are the total price,
        /// agency portion and company portion in the search layout.
        /// </summary>
        private void dgv_transport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgv_transport.Columns[10].DefaultCellStyle.Format = "N0";
            dgv_transport.Columns[7].DefaultCellStyle.Format = "N0";
            dgv_transport.Columns[9].DefaultCellStyle.Format = "N0";
        }

        /// <summary>
        /// Enter on an empty box reloads the full table through fillGrid. Any other text, even a
        /// single space, runs searchOnTransport.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.Equals(txt_search.Text, string.Empty))
                {
                    fillGrid();
                }
                else
                {
                    searchOnTransport();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls and wires their events. The grid is read-only, selects whole
        /// rows, allows one selection and no user-added rows, so CurrentRow is the one selected
        /// record. Its CellEnter event drives setLabelsContent. CancelButton is btn_back, and
        /// txt_search is capped at 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            lbl_company_name = new LabelX();
            labelX20 = new LabelX();
            lbl_transport_comany_agency_portion = new LabelX();
            lbl_transport_addition_weight = new LabelX();
            lbl_transport_base_price = new LabelX();
            lbl_transport_max_weight = new LabelX();
            lbl_transport_description = new LabelX();
            lbl_transport_import_date = new LabelX();
            lbl_transport_company_portion = new LabelX();
            lbl_transport_agency_portion = new LabelX();
            lbl_transport_total_price = new LabelX();
            lbl_transport_weight = new LabelX();
            lbl_transport_date = new LabelX();
            lbl_transport_number = new LabelX();
            lbl_transport_peyment = new LabelX();
            lbl_transport_type = new LabelX();
            labelX16 = new LabelX();
            labelX15 = new LabelX();
            labelX13 = new LabelX();
            labelX14 = new LabelX();
            labelX11 = new LabelX();
            labelX12 = new LabelX();
            labelX6 = new LabelX();
            labelX7 = new LabelX();
            labelX8 = new LabelX();
            labelX10 = new LabelX();
            labelX5 = new LabelX();
            labelX4 = new LabelX();
            labelX3 = new LabelX();
            labelX1 = new LabelX();
            lblMessage = new LabelX();
            lbl_transport_id = new LabelX();
            dgv_transport = new DataGridViewX();
            labelX18 = new LabelX();
            labelX17 = new LabelX();
            lbl_contact_id = new LabelX();
            txt_search = new TextBoxX();
            txt_tel = new TextBoxX();
            labelX9 = new LabelX();
            labelX2 = new LabelX();
            groupPanel2 = new GroupPanel();
            groupPanel1 = new GroupPanel();
            btn_new = new ButtonX();
            btn_back = new ButtonX();
            btn_delete = new ButtonX();
            dgv_transport.BeginInit();
            groupPanel2.SuspendLayout();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            lbl_company_name.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_company_name.BackColor = Color.Transparent;
            lbl_company_name.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_company_name.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_company_name.Location = new Point(631, 66);
            lbl_company_name.Margin = new Padding(6, 3, 6, 3);
            lbl_company_name.Name = "lbl_company_name";
            lbl_company_name.RightToLeft = RightToLeft.Yes;
            lbl_company_name.Size = new Size(82, 21);
            lbl_company_name.TabIndex = 32;
            lbl_company_name.Text = "نام شرکت";
            labelX20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX20.BackColor = Color.Transparent;
            labelX20.BackgroundStyle.CornerType = eCornerType.Square;
            labelX20.Location = new Point(714, 66);
            labelX20.Margin = new Padding(6, 3, 6, 3);
            labelX20.Name = "labelX20";
            labelX20.RightToLeft = RightToLeft.Yes;
            labelX20.Size = new Size(56, 21);
            labelX20.TabIndex = 31;
            labelX20.Text = "شرکت :";
            lbl_transport_comany_agency_portion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_comany_agency_portion.BackColor = Color.Transparent;
            lbl_transport_comany_agency_portion.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_comany_agency_portion.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_comany_agency_portion.Location = new Point(6, 66);
            lbl_transport_comany_agency_portion.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_comany_agency_portion.Name = "lbl_transport_comany_agency_portion";
            lbl_transport_comany_agency_portion.RightToLeft = RightToLeft.Yes;
            lbl_transport_comany_agency_portion.Size = new Size(82, 21);
            lbl_transport_comany_agency_portion.TabIndex = 30;
            lbl_transport_comany_agency_portion.Text = "سهم نمایندگی شهرستان";
            lbl_transport_addition_weight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_addition_weight.BackColor = Color.Transparent;
            lbl_transport_addition_weight.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_addition_weight.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_addition_weight.Location = new Point(6, 45);
            lbl_transport_addition_weight.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_addition_weight.Name = "lbl_transport_addition_weight";
            lbl_transport_addition_weight.RightToLeft = RightToLeft.Yes;
            lbl_transport_addition_weight.Size = new Size(82, 21);
            lbl_transport_addition_weight.TabIndex = 29;
            lbl_transport_addition_weight.Text = "مبلغ وزن اضافه";
            lbl_transport_base_price.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_base_price.BackColor = Color.Transparent;
            lbl_transport_base_price.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_base_price.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_base_price.Location = new Point(6, 24);
            lbl_transport_base_price.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_base_price.Name = "lbl_transport_base_price";
            lbl_transport_base_price.RightToLeft = RightToLeft.Yes;
            lbl_transport_base_price.Size = new Size(82, 21);
            lbl_transport_base_price.TabIndex = 28;
            lbl_transport_base_price.Text = "قیمت پایه";
            lbl_transport_max_weight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_max_weight.BackColor = Color.Transparent;
            lbl_transport_max_weight.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_max_weight.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_max_weight.Location = new Point(6, 3);
            lbl_transport_max_weight.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_max_weight.Name = "lbl_transport_max_weight";
            lbl_transport_max_weight.RightToLeft = RightToLeft.Yes;
            lbl_transport_max_weight.Size = new Size(82, 21);
            lbl_transport_max_weight.TabIndex = 27;
            lbl_transport_max_weight.Text = "حداکثر وزن";
            lbl_transport_description.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_description.BackColor = Color.Transparent;
            lbl_transport_description.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_description.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_description.Location = new Point(274, 45);
            lbl_transport_description.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_description.Name = "lbl_transport_description";
            lbl_transport_description.RightToLeft = RightToLeft.Yes;
            lbl_transport_description.Size = new Size(82, 21);
            lbl_transport_description.TabIndex = 26;
            lbl_transport_description.Text = "توضیحات بارنامه";
            lbl_transport_import_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_import_date.BackColor = Color.Transparent;
            lbl_transport_import_date.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_import_date.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_import_date.Location = new Point(274, 24);
            lbl_transport_import_date.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_import_date.Name = "lbl_transport_import_date";
            lbl_transport_import_date.RightToLeft = RightToLeft.Yes;
            lbl_transport_import_date.Size = new Size(82, 21);
            lbl_transport_import_date.TabIndex = 25;
            lbl_transport_import_date.Text = "تاریخ ثبت بارنامه";
            lbl_transport_company_portion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_company_portion.BackColor = Color.Transparent;
            lbl_transport_company_portion.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_company_portion.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_company_portion.Location = new Point(445, 66);
            lbl_transport_company_portion.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_company_portion.Name = "lbl_transport_company_portion";
            lbl_transport_company_portion.RightToLeft = RightToLeft.Yes;
            lbl_transport_company_portion.Size = new Size(82, 21);
            lbl_transport_company_portion.TabIndex = 24;
            lbl_transport_company_portion.Text = "سهم شرکت";
            lbl_transport_agency_portion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_agency_portion.BackColor = Color.Transparent;
            lbl_transport_agency_portion.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_agency_portion.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_agency_portion.Location = new Point(445, 45);
            lbl_transport_agency_portion.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_agency_portion.Name = "lbl_transport_agency_portion";
            lbl_transport_agency_portion.RightToLeft = RightToLeft.Yes;
            lbl_transport_agency_portion.Size = new Size(82, 21);
            lbl_transport_agency_portion.TabIndex = 23;
            lbl_transport_agency_portion.Text = "سهم نمایندگی";
            lbl_transport_total_price.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_total_price.BackColor = Color.Transparent;
            lbl_transport_total_price.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_total_price.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_total_price.Location = new Point(445, 24);
            lbl_transport_total_price.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_total_price.Name = "lbl_transport_total_price";
            lbl_transport_total_price.RightToLeft = RightToLeft.Yes;
            lbl_transport_total_price.Size = new Size(82, 21);
            lbl_transport_total_price.TabIndex = 22;
            lbl_transport_total_price.Text = "مبلغ کل بارنامه";
            lbl_transport_weight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_weight.BackColor = Color.Transparent;
            lbl_transport_weight.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_weight.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_weight.Location = new Point(445, 3);
            lbl_transport_weight.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_weight.Name = "lbl_transport_weight";
            lbl_transport_weight.RightToLeft = RightToLeft.Yes;
            lbl_transport_weight.Size = new Size(82, 21);
            lbl_transport_weight.TabIndex = 21;
            lbl_transport_weight.Text = "وزن بارنامه";
            lbl_transport_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_date.BackColor = Color.Transparent;
            lbl_transport_date.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_date.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_date.Location = new Point(273, 3);
            lbl_transport_date.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_date.Name = "lbl_transport_date";
            lbl_transport_date.RightToLeft = RightToLeft.Yes;
            lbl_transport_date.Size = new Size(83, 21);
            lbl_transport_date.TabIndex = 20;
            lbl_transport_date.Text = "تاریخ بارنامه";
            lbl_transport_number.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_number.BackColor = Color.Transparent;
            lbl_transport_number.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_number.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_number.Location = new Point(630, 45);
            lbl_transport_number.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_number.Name = "lbl_transport_number";
            lbl_transport_number.RightToLeft = RightToLeft.Yes;
            lbl_transport_number.Size = new Size(83, 21);
            lbl_transport_number.TabIndex = 19;
            lbl_transport_number.Text = "شماره بارنامه";
            lbl_transport_peyment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_peyment.BackColor = Color.Transparent;
            lbl_transport_peyment.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_peyment.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_peyment.Location = new Point(630, 24);
            lbl_transport_peyment.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_peyment.Name = "lbl_transport_peyment";
            lbl_transport_peyment.RightToLeft = RightToLeft.Yes;
            lbl_transport_peyment.Size = new Size(83, 21);
            lbl_transport_peyment.TabIndex = 18;
            lbl_transport_peyment.Text = "نوع پرداخت";
            lbl_transport_type.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_transport_type.BackColor = Color.Transparent;
            lbl_transport_type.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_type.ForeColor = Color.FromArgb(192, 0, 0);
            lbl_transport_type.Location = new Point(630, 3);
            lbl_transport_type.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_type.Name = "lbl_transport_type";
            lbl_transport_type.RightToLeft = RightToLeft.Yes;
            lbl_transport_type.Size = new Size(83, 21);
            lbl_transport_type.TabIndex = 17;
            lbl_transport_type.Text = "نوع بارنامه";
            labelX16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX16.BackColor = Color.Transparent;
            labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            labelX16.Location = new Point(534, 45);
            labelX16.Margin = new Padding(6, 3, 6, 3);
            labelX16.Name = "labelX16";
            labelX16.RightToLeft = RightToLeft.Yes;
            labelX16.Size = new Size(84, 21);
            labelX16.TabIndex = 16;
            labelX16.Text = "سهم نمایندگی :";
            labelX15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX15.BackColor = Color.Transparent;
            labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            labelX15.Location = new Point(545, 66);
            labelX15.Margin = new Padding(6, 3, 6, 3);
            labelX15.Name = "labelX15";
            labelX15.RightToLeft = RightToLeft.Yes;
            labelX15.Size = new Size(73, 21);
            labelX15.TabIndex = 15;
            labelX15.Text = "سهم شرکت :";
            labelX13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX13.BackColor = Color.Transparent;
            labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            labelX13.Location = new Point(353, 45);
            labelX13.Margin = new Padding(6, 3, 6, 3);
            labelX13.Name = "labelX13";
            labelX13.RightToLeft = RightToLeft.Yes;
            labelX13.Size = new Size(56, 21);
            labelX13.TabIndex = 14;
            labelX13.Text = "توضیحات :";
            labelX14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX14.BackColor = Color.Transparent;
            labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            labelX14.Location = new Point(353, 24);
            labelX14.Margin = new Padding(6, 3, 6, 3);
            labelX14.Name = "labelX14";
            labelX14.RightToLeft = RightToLeft.Yes;
            labelX14.Size = new Size(56, 21);
            labelX14.TabIndex = 13;
            labelX14.Text = "تاریخ ثبت :";
            labelX11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX11.BackColor = Color.Transparent;
            labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            labelX11.Location = new Point(143, 3);
            labelX11.Margin = new Padding(6, 3, 6, 3);
            labelX11.Name = "labelX11";
            labelX11.RightToLeft = RightToLeft.Yes;
            labelX11.Size = new Size(106, 21);
            labelX11.TabIndex = 12;
            labelX11.Text = "حداکثر وزن قیمت پایه :";
            labelX12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX12.BackColor = Color.Transparent;
            labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            labelX12.Location = new Point(127, 24);
            labelX12.Margin = new Padding(6, 3, 6, 3);
            labelX12.Name = "labelX12";
            labelX12.RightToLeft = RightToLeft.Yes;
            labelX12.Size = new Size(122, 21);
            labelX12.TabIndex = 11;
            labelX12.Text = "قیمت پایه برای وزن ثابت :";
            labelX6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX6.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Location = new Point(135, 45);
            labelX6.Margin = new Padding(6, 3, 6, 3);
            labelX6.Name = "labelX6";
            labelX6.RightToLeft = RightToLeft.Yes;
            labelX6.Size = new Size(114, 21);
            labelX6.TabIndex = 10;
            labelX6.Text = "مبلغ هر کیلو بار اضافه :";
            labelX7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX7.BackColor = Color.Transparent;
            labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            labelX7.Location = new Point(96, 66);
            labelX7.Margin = new Padding(6, 3, 6, 3);
            labelX7.Name = "labelX7";
            labelX7.RightToLeft = RightToLeft.Yes;
            labelX7.Size = new Size(153, 21);
            labelX7.TabIndex = 9;
            labelX7.Text = "مبلغ سهم نمایندگی شهرستان :";
            labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX8.BackColor = Color.Transparent;
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Location = new Point(562, 24);
            labelX8.Margin = new Padding(6, 3, 6, 3);
            labelX8.Name = "labelX8";
            labelX8.RightToLeft = RightToLeft.Yes;
            labelX8.Size = new Size(56, 21);
            labelX8.TabIndex = 8;
            labelX8.Text = "مبلغ کل :";
            labelX10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX10.BackColor = Color.Transparent;
            labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            labelX10.Location = new Point(562, 3);
            labelX10.Margin = new Padding(6, 3, 6, 3);
            labelX10.Name = "labelX10";
            labelX10.RightToLeft = RightToLeft.Yes;
            labelX10.Size = new Size(56, 21);
            labelX10.TabIndex = 7;
            labelX10.Text = "وزن :";
            labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX5.BackColor = Color.Transparent;
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Location = new Point(714, 45);
            labelX5.Margin = new Padding(6, 3, 6, 3);
            labelX5.Name = "labelX5";
            labelX5.RightToLeft = RightToLeft.Yes;
            labelX5.Size = new Size(56, 21);
            labelX5.TabIndex = 6;
            labelX5.Text = "شماره :";
            labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX4.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(353, 3);
            labelX4.Margin = new Padding(6, 3, 6, 3);
            labelX4.Name = "labelX4";
            labelX4.RightToLeft = RightToLeft.Yes;
            labelX4.Size = new Size(56, 21);
            labelX4.TabIndex = 5;
            labelX4.Text = "تاریخ :";
            labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(714, 24);
            labelX3.Margin = new Padding(6, 3, 6, 3);
            labelX3.Name = "labelX3";
            labelX3.RightToLeft = RightToLeft.Yes;
            labelX3.Size = new Size(56, 21);
            labelX3.TabIndex = 4;
            labelX3.Text = "پرداخت :";
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(714, 3);
            labelX1.Margin = new Padding(6, 3, 6, 3);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = RightToLeft.Yes;
            labelX1.Size = new Size(56, 21);
            labelX1.TabIndex = 3;
            labelX1.Text = "بارنامه :";
            lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblMessage.BackColor = Color.Transparent;
            lblMessage.BackgroundStyle.CornerType = eCornerType.Square;
            lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblMessage.ForeColor = Color.Red;
            lblMessage.Location = new Point(371, 535);
            lblMessage.Margin = new Padding(9, 6, 9, 6);
            lblMessage.Name = "lblMessage";
            lblMessage.RightToLeft = RightToLeft.Yes;
            lblMessage.Size = new Size(288, 21);
            lblMessage.TabIndex = 101;
            lbl_transport_id.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_transport_id.BackColor = Color.Transparent;
            lbl_transport_id.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_transport_id.Location = new Point(149, 535);
            lbl_transport_id.Margin = new Padding(6, 3, 6, 3);
            lbl_transport_id.Name = "lbl_transport_id";
            lbl_transport_id.RightToLeft = RightToLeft.Yes;
            lbl_transport_id.Size = new Size(84, 21);
            lbl_transport_id.TabIndex = 100;
            lbl_transport_id.Text = "شناسه بارنامه";
            lbl_transport_id.Visible = false;
            dgv_transport.AllowUserToAddRows = false;
            dgv_transport.AllowUserToDeleteRows = false;
            dgv_transport.AllowUserToResizeRows = false;
            dgv_transport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_transport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_transport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_transport.DefaultCellStyle = dataGridViewCellStyle;
            dgv_transport.GridColor = Color.FromArgb(208, 215, 229);
            dgv_transport.Location = new Point(0, 101);
            dgv_transport.Margin = new Padding(4, 2, 4, 2);
            dgv_transport.MultiSelect = false;
            dgv_transport.Name = "dgv_transport";
            dgv_transport.ReadOnly = true;
            dgv_transport.RightToLeft = RightToLeft.Yes;
            dgv_transport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_transport.Size = new Size(795, 300);
            dgv_transport.TabIndex = 99;
            dgv_transport.TabStop = false;
            dgv_transport.CellContentClick += dgv_transport_CellContentClick;
            dgv_transport.CellEnter += dgv_transport_CellEnter;
            dgv_transport.CellFormatting += dgv_transport_CellFormatting;
            labelX18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX18.BackColor = Color.Transparent;
            labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            labelX18.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            labelX18.ForeColor = Color.Red;
            labelX18.Location = new Point(675, 828);
            labelX18.Margin = new Padding(6, 3, 6, 3);
            labelX18.Name = "labelX18";
            labelX18.RightToLeft = RightToLeft.Yes;
            labelX18.Size = new Size(23, 40);
            labelX18.TabIndex = 34;
            labelX18.Text = "*";
            labelX17.BackColor = Color.Transparent;
            labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            labelX17.Location = new Point(151, 822);
            labelX17.Margin = new Padding(6, 3, 6, 3);
            labelX17.Name = "labelX17";
            labelX17.RightToLeft = RightToLeft.Yes;
            labelX17.Size = new Size(344, 40);
            labelX17.TabIndex = 33;
            labelX17.Text = "پرکردن فیلدهای ستاره دار الزامی است .";
            lbl_contact_id.BackColor = Color.Transparent;
            lbl_contact_id.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_contact_id.Location = new Point(8, 810);
            lbl_contact_id.Margin = new Padding(6, 3, 6, 3);
            lbl_contact_id.Name = "lbl_contact_id";
            lbl_contact_id.RightToLeft = RightToLeft.Yes;
            lbl_contact_id.Size = new Size(132, 40);
            lbl_contact_id.TabIndex = 30;
            lbl_contact_id.Text = "آی دی مخاطب";
            lbl_contact_id.Visible = false;
            txt_search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_search.Border.Class = "TextBoxBorder";
            txt_search.Border.CornerType = eCornerType.Square;
            txt_search.Location = new Point(6, 45);
            txt_search.Margin = new Padding(6, 3, 6, 3);
            txt_search.MaxLength = 15;
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = RightToLeft.Yes;
            txt_search.Size = new Size(156, 21);
            txt_search.TabIndex = 1;
            txt_search.WatermarkText = " F3 برای جستجو";
            txt_search.TextChanged += txt_search_TextChanged;
            txt_search.KeyDown += txt_search_KeyDown;
            txt_tel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_tel.Border.Class = "TextBoxBorder";
            txt_tel.Border.CornerType = eCornerType.Square;
            txt_tel.Location = new Point(228, 764);
            txt_tel.Margin = new Padding(6, 3, 6, 3);
            txt_tel.MaxLength = 20;
            txt_tel.Name = "txt_tel";
            txt_tel.RightToLeft = RightToLeft.Yes;
            txt_tel.Size = new Size(292, 21);
            txt_tel.TabIndex = 10;
            labelX9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX9.BackColor = Color.Transparent;
            labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            labelX9.Location = new Point(566, 762);
            labelX9.Margin = new Padding(6, 3, 6, 3);
            labelX9.Name = "labelX9";
            labelX9.RightToLeft = RightToLeft.Yes;
            labelX9.Size = new Size(132, 40);
            labelX9.TabIndex = 20;
            labelX9.Text = "شماره تلفن";
            labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(106, 18);
            labelX2.Margin = new Padding(6, 3, 6, 3);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = RightToLeft.Yes;
            labelX2.Size = new Size(56, 21);
            labelX2.TabIndex = 2;
            labelX2.Text = "جستجو :";
            groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(lbl_company_name);
            groupPanel2.Controls.Add(labelX20);
            groupPanel2.Controls.Add(lbl_transport_comany_agency_portion);
            groupPanel2.Controls.Add(lbl_transport_addition_weight);
            groupPanel2.Controls.Add(lbl_transport_base_price);
            groupPanel2.Controls.Add(lbl_transport_max_weight);
            groupPanel2.Controls.Add(lbl_transport_description);
            groupPanel2.Controls.Add(lbl_transport_import_date);
            groupPanel2.Controls.Add(lbl_transport_company_portion);
            groupPanel2.Controls.Add(lbl_transport_agency_portion);
            groupPanel2.Controls.Add(lbl_transport_total_price);
            groupPanel2.Controls.Add(lbl_transport_weight);
            groupPanel2.Controls.Add(lbl_transport_date);
            groupPanel2.Controls.Add(lbl_transport_number);
            groupPanel2.Controls.Add(lbl_transport_peyment);
            groupPanel2.Controls.Add(lbl_transport_type);
            groupPanel2.Controls.Add(labelX16);
            groupPanel2.Controls.Add(labelX15);
            groupPanel2.Controls.Add(labelX13);
            groupPanel2.Controls.Add(labelX14);
            groupPanel2.Controls.Add(labelX11);
            groupPanel2.Controls.Add(labelX12);
            groupPanel2.Controls.Add(labelX6);
            groupPanel2.Controls.Add(labelX7);
            groupPanel2.Controls.Add(labelX8);
            groupPanel2.Controls.Add(labelX10);
            groupPanel2.Controls.Add(labelX5);
            groupPanel2.Controls.Add(labelX4);
            groupPanel2.Controls.Add(labelX3);
            groupPanel2.Controls.Add(labelX1);
            groupPanel2.Location = new Point(0, 406);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(795, 96);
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
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 102;
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btn_new);
            groupPanel1.Controls.Add(labelX18);
            groupPanel1.Controls.Add(labelX17);
            groupPanel1.Controls.Add(lbl_contact_id);
            groupPanel1.Controls.Add(txt_search);
            groupPanel1.Controls.Add(txt_tel);
            groupPanel1.Controls.Add(labelX9);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Location = new Point(0, 3);
            groupPanel1.Margin = new Padding(6, 3, 6, 3);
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
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 0;
            btn_new.AccessibleRole = AccessibleRole.PushButton;
            btn_new.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_new.ColorTable = eButtonColor.Flat;
            btn_new.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_new.Image = Resources.add_1_icon;
            btn_new.Location = new Point(598, 15);
            btn_new.Margin = new Padding(2, 1, 2, 1);
            btn_new.Name = "btn_new";
            btn_new.RightToLeft = RightToLeft.No;
            btn_new.Size = new Size(169, 55);
            btn_new.Style = eDotNetBarStyle.Metro;
            btn_new.TabIndex = 0;
            btn_new.Text = "بارنامه خروجی جدید";
            btn_new.Click += btn_new_Click;
            btn_back.AccessibleRole = AccessibleRole.PushButton;
            btn_back.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_back.ColorTable = eButtonColor.Flat;
            btn_back.DialogResult = DialogResult.Cancel;
            btn_back.Image = Resources.arrow_left_icon;
            btn_back.Location = new Point(6, 514);
            btn_back.Margin = new Padding(2, 1, 2, 1);
            btn_back.Name = "btn_back";
            btn_back.RightToLeft = RightToLeft.No;
            btn_back.Size = new Size(125, 55);
            btn_back.Style = eDotNetBarStyle.Metro;
            btn_back.TabIndex = 97;
            btn_back.TabStop = false;
            btn_back.Text = "برگشت";
            btn_back.Click += btn_back_Click;
            btn_delete.AccessibleRole = AccessibleRole.PushButton;
            btn_delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_delete.ColorTable = eButtonColor.Flat;
            btn_delete.Image = Resources.cross_icon;
            btn_delete.Location = new Point(666, 514);
            btn_delete.Margin = new Padding(2, 1, 2, 1);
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
            ClientSize = new Size(794, 572);
            Controls.Add(lblMessage);
            Controls.Add(lbl_transport_id);
            Controls.Add(dgv_transport);
            Controls.Add(btn_back);
            Controls.Add(btn_delete);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "transport_out";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "بارنامه های خروجی";
            Activated += transport_out_Activated;
            Load += transport_out_Load;
            KeyDown += transport_out_KeyDown;
            dgv_transport.EndInit();
            groupPanel2.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LabelX lbl_company_name;

        private LabelX labelX20;

        private LabelX lbl_transport_comany_agency_portion;

        private LabelX lbl_transport_addition_weight;

        private LabelX lbl_transport_base_price;

        private LabelX lbl_transport_max_weight;

        private LabelX lbl_transport_description;

        private LabelX lbl_transport_import_date;

        private LabelX lbl_transport_company_portion;

        private LabelX lbl_transport_agency_portion;

        private LabelX lbl_transport_total_price;

        private LabelX lbl_transport_weight;

        private LabelX lbl_transport_date;

        private LabelX lbl_transport_number;

        private LabelX lbl_transport_peyment;

        private LabelX lbl_transport_type;

        private LabelX labelX16;

        private LabelX labelX15;

        private LabelX labelX13;

        private LabelX labelX14;

        private LabelX labelX11;

        private LabelX labelX12;

        private LabelX labelX6;

        private LabelX labelX7;

        private LabelX labelX8;

        private LabelX labelX10;

        private LabelX labelX5;

        private LabelX labelX4;

        private LabelX labelX3;

        private LabelX labelX1;

        private LabelX lblMessage;

        private LabelX lbl_transport_id;

        private DataGridViewX dgv_transport;

        ButtonX btn_back;

        ButtonX btn_delete;

        protected ButtonX btn_new;

        LabelX labelX18;

        LabelX labelX17;

        LabelX lbl_contact_id;

        TextBoxX txt_search;

        TextBoxX txt_tel;

        LabelX labelX9;

        LabelX labelX2;

        GroupPanel groupPanel2;

        GroupPanel groupPanel1;

        /// <summary>
        /// Backing field for flag. It starts false, so Activated does nothing until something sets
        /// flag.
        /// </summary>
        private bool isGridUpdateRequired;

        private IContainer components = null;

        public delegate void _fillGrid();

    }
}
