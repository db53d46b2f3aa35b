/*
 * A Windows Forms screen that lists transport records in a grid, narrows them by filters or a fast
 * search, and shows the selected row's fields in detail labels. Whether the rows come from
 * SelectAllRecord, the fast search or FilterDatagrid, they land in dgv_transport, and every later
 * step reads that grid by column position 0 to 20, so the three sources must keep the same column
 * order. FilterDatagrid builds its WHERE clause in the shared FilterQuery array, one slot per
 * criterion, and empties the slots before it returns. FillCompanyComboBox adds an "all companies"
 * row at index 0, and FilterDatagrid treats index 0 as "no company filter".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transport
{
    public partial class main : DevComponents.DotNetBar.Office2007Form
    {

        #region HelperFunctions
        /// <summary>
        /// Loads every tbl_transport row, binds it, and hides the same twelve columns as the search
        /// paths. Unlike FillDataGrid, it leaves the header texts as the table provides them.
        /// </summary>
        private void fillGrid()
        {
            DataTable result = BLL.bll_transport.SelectAllRecord("tbl_transport");
            dgv_transport.DataSource = result;
            // Hidden columns stay in the row, so setLabelsContent can still read them. For
            // example, columns 12 and 17 to 20 are shown only through the detail labels.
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
        private void searchOnTransport()
        {

            // When a worker thread calls this, it is passed to the UI thread through Invoke. That
            // call runs this same method again, now on the UI thread, where it takes the else
            // branch. The caller waits until the grid is rebound.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(searchOnTransport));
            }
            else
            {
                // The old selection may not exist in the new result, so the detail labels are
                // reset before the rebind.
                clearAllLabels();
                // The typed text may appear at any position in any of the four fields. Single
                // quotes are doubled so a quote stays inside the literal: typing O'Neil gives
                // '%O''Neil%'. This path ignores FilterQuery and the radio filters.
                string Filter = string.Format(" WHERE  company_name like '%{0}%' OR transport_number like '%{0}%' OR transport_date like '%{0}%' OR trasport_import_date like '%{0}%' ", txt_fast_search.Text.Replace("'", "''"));

                // Columns 5 and 6 get FilterDatagrid's CASE labels. The column order must match
                // FilterDatagrid, because setLabelsContent and the hidden-column indexes read by
                // position.
                string Query = "SELECT tbl_transport.transport_id as [شناسه],tbl_transport.transport_date as [تاریخ بارنامه],tbl_transport.transport_number as [شماره بارنامه],tbl_transport.company_id as [شناسه شرکت],tbl_company.company_name as [شرکت],CASE (peyment_type) WHEN '1' THEN 'نقدی' ELSE 'پس کرایه' END AS [نوع پرداخت], CASE (transport_type) WHEN '1' THEN 'ورودی' ELSE 'خروجی' END AS [نوع بارنامه],tbl_transport.transport_total_price as [مبلغ بارنامه],tbl_transport.city_id as [کد شهر],tbl_transport.agency_portion as [سهم نمایندگی],tbl_transport.transport_company_portion as [سهم شرکت],tbl_transport.trasport_import_date as [تاریخ ثبت],tbl_transport.transport_weight as [وزن],tbl_transport.transport_price as [کرایه حمل],tbl_transport.transport_description as [توضیحات],tbl_transport.is_city_agency as [آیا نماینده شهرستان است؟],tbl_transport.current_agency_portion_price as [سهم کنونی نماینده شهرستان],tbl_transport.transport_current_max_fix_weight as [حداکثر وزن قیمت ثابت],tbl_transport.transport_current_base_price as [قیمت پایه برای وزن ثابت],tbl_transport.transport_current_addition_price as [قیمت برای هر کیلو بار اضافه],tbl_transport.transport_current_agency_portion as [سهم شرکت برای ارسال شهرستان]  FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id " + Filter;

                // The whole statement, SELECT plus WHERE, is handed over as one string. Its result
                // replaces the grid's data source outright.
                DataTable search_result = BLL.bll_transport.search_in_transport(Query);
                dgv_transport.DataSource = search_result;
                // The new source brings every column back, so fillGrid's hidden ones are hidden again.
                foreach (int i in new[] { 0, 3, 8, 12, 13, 14, 15, 16, 17, 18, 19, 20 }) { dgv_transport.Columns[i].Visible = false; }
                //calculate
                CalculateEveryThings();
            }
        }
        /// <summary>
        /// Puts "---" in the fifteen detail labels. lbl_transport_id is not among them, so it keeps
        /// whatever value it last had.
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
        /// Copies the fields of the grid's current row into the detail labels. It depends on the
        /// fixed column positions set by the queries: 0 is the id, 6 the direction label, 5 the
        /// payment label, 4 the company and 2 the number.
        /// </summary>
        private void setLabelsContent()
        {
            try
            {
                clearAllLabels();
                // With no rows there is nothing to read, and the labels stay as clearAllLabels
                // left them.
                if (dgv_transport.Rows.Count > 0)
                {
                    // Every read goes through CurrentRow.Index. If no row is current, this line
                    // throws, and the catch below resets the labels.
                    lbl_transport_id.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[0].Value.ToString();
                    lbl_transport_type.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[6].Value.ToString();
                    lbl_transport_peyment.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[5].Value.ToString();
                    lbl_company_name.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[4].Value.ToString();
                    lbl_transport_number.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[2].Value.ToString();
                    lbl_transport_date.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[1].Value.ToString();
                    lbl_transport_weight.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[12].Value.ToString();
                    // Amount columns 7, 9, 10, 18, 19 and 20 are passed as text through
                    // special_class.ToFormattedThousands. Weight, dates and the description are
                    // shown raw.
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
                // Any failure in the reads above, such as a null CurrentRow or a cell whose Value
                // is null, ends in cleared labels instead of an exception leaving the form.
                clearAllLabels();
            }


        }
        #endregion

        /// <summary>
        /// All grid code addresses this control's columns by index up to 20. The bound table must
        /// therefore have at least 21 columns in the alias order, or setting Visible or HeaderText
        /// on a missing index throws.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_transport;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX lbl_transport_id;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.RadioButton rdo_transport_out;
        private System.Windows.Forms.RadioButton rdo_transport_in;
        private System.Windows.Forms.RadioButton rdo_transport_all;
        private System.Windows.Forms.RadioButton rdo_peyment_next;
        private System.Windows.Forms.RadioButton rdo_peyment_pre;
        private System.Windows.Forms.RadioButton rdo_peyment_all;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_company;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_search;
        private TextBoxtest.TxtProNet txt_date_end;
        private TextBoxtest.TxtProNet txt_date_start;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.RadioButton rdo_date_all;
        private System.Windows.Forms.RadioButton rdo_date_range;
        private System.Windows.Forms.RadioButton rdo_text_same;
        private System.Windows.Forms.RadioButton rdo_text_contain;
        private DevComponents.DotNetBar.ButtonX btn_filter;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private DevComponents.DotNetBar.LabelX lbl_sum_kish_agency;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lbl_total_price;
        private DevComponents.DotNetBar.LabelX lbl_transport_in_count;
        private DevComponents.DotNetBar.LabelX lbl_transport_out_count;
        private DevComponents.DotNetBar.LabelX lbl_weight;
        private DevComponents.DotNetBar.LabelX lbl_peyment_pre_count;
        private DevComponents.DotNetBar.LabelX lbl_date;
        private DevComponents.DotNetBar.LabelX lbl_transport_all;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX lbl_company;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX lbl_peyment_next_count;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lbl_sum_city_agency;
        private DevComponents.DotNetBar.LabelX lbl_remain;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX lbl_credit;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lbl_debt;
        private DevComponents.DotNetBar.ButtonX btn_showreport;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_fast_search;
        private DevComponents.DotNetBar.ButtonX btn_back;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX lbl_company_name;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX lbl_transport_comany_agency_portion;
        private DevComponents.DotNetBar.LabelX lbl_transport_addition_weight;
        private DevComponents.DotNetBar.LabelX lbl_transport_base_price;
        private DevComponents.DotNetBar.LabelX lbl_transport_max_weight;
        private DevComponents.DotNetBar.LabelX lbl_transport_description;
        private DevComponents.DotNetBar.LabelX lbl_transport_import_date;
        private DevComponents.DotNetBar.LabelX lbl_transport_company_portion;
        private DevComponents.DotNetBar.LabelX lbl_transport_agency_portion;
        private DevComponents.DotNetBar.LabelX lbl_transport_total_price;
        private DevComponents.DotNetBar.LabelX lbl_transport_weight;
        private DevComponents.DotNetBar.LabelX lbl_transport_date;
        private DevComponents.DotNetBar.LabelX lbl_transport_number;
        private DevComponents.DotNetBar.LabelX lbl_transport_peyment;
        private DevComponents.DotNetBar.LabelX lbl_transport_type;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private System.Windows.Forms.RadioButton rdo_import_date_range;
        private System.Windows.Forms.RadioButton rdo_import_date_all;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX37;
        private TextBoxtest.TxtProNet txt_import_date_end;
        private TextBoxtest.TxtProNet txt_import_date_start;
        private DevComponents.DotNetBar.ButtonX btn_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// mandeh, sahmekish and sahmetehran are summary labels that SetLabelsEmpty resets to "0"
        /// together with the totals.
        /// </summary>
        private DevComponents.DotNetBar.LabelX mandeh;
        private DevComponents.DotNetBar.LabelX sahmekish;
        private DevComponents.DotNetBar.LabelX sahmetehran;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent creates the controls declared above. It has to run before any helper
        /// here touches a label, the grid or the combo box.
        /// </summary>
        public main()
        {
            InitializeComponent();
        }

        #region HelperFunctions

        /// <summary>
        /// Returns true when any of the first Index slots holds something other than string.Empty.
        /// An Index of 0 gives false, and an Index past the array length throws
        /// IndexOutOfRangeException. A null slot counts as filled, so the slots are expected to
        /// hold empty strings between calls.
        /// </summary>
        private bool CheckArrayCells(string[] InputArray, int Index)
        {

            for (int i = 0; i < Index; i++)
            {
                if (InputArray[i] != string.Empty)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Resets the summary labels: counts, sums and balances become "0", and the company and
        /// date captions become "-".
        /// </summary>
        private void SetLabelsEmpty()
        {
            lbl_total_price.Text = "0";
            lbl_sum_city_agency.Text = "0";
            lbl_transport_in_count.Text = "0";
            lbl_transport_out_count.Text = "0";
            lbl_transport_all.Text = "0";
            lbl_peyment_pre_count.Text = "0";
            lbl_peyment_next_count.Text = "0";
            lbl_weight.Text = "0";
            lbl_debt.Text = "0";
            lbl_credit.Text = "0";
            lbl_remain.Text = "0";
            lbl_company.Text = "-";
            lbl_date.Text = "-";
            lbl_sum_kish_agency.Text = "0";
            sahmekish.Text = "0";
            sahmetehran.Text = "0";
            mandeh.Text = "0";

        }
        /// <summary>
        /// Each criterion goes into its own FilterQuery slot: 0 direction, 1 payment, 2 company, 3
        /// entry date, 4 bill date, 5 text search. A slot gets a leading AND only when an earlier
        /// slot is already filled, checked through CheckArrayCells. The slots are then joined in
        /// order after WHERE. This only works if every slot is empty when the method starts, which
        /// the resets at both exits guarantee.
        /// </summary>
        private void FilterDatagrid()
        {
            // This select maps the stored codes to labels. A code of '1' gets the first label and
            // any other value gets the second, for both payment and direction. The 21 aliases
            // keep the same order as the fast-search query.
            string SelectQuery = "SELECT tbl_transport.transport_id as [شناسه],tbl_transport.transport_date as [تاریخ بارنامه],tbl_transport.transport_number as [شماره بارنامه],tbl_transport.company_id as [شناسه شرکت],tbl_company.company_name as [شرکت],CASE (peyment_type) WHEN '1' THEN 'نقدی' ELSE 'پس کرایه' END AS [نوع پرداخت], CASE (transport_type) WHEN '1' THEN 'ورودی' ELSE 'خروجی' END AS [نوع بارنامه],tbl_transport.transport_total_price as [مبلغ بارنامه],tbl_transport.city_id as [کد شهر],tbl_transport.agency_portion as [سهم نمایندگی],tbl_transport.transport_company_portion as [سهم شرکت],tbl_transport.trasport_import_date as [تاریخ ثبت],tbl_transport.transport_weight as [وزن],tbl_transport.transport_price as [کرایه حمل],tbl_transport.transport_description as [توضیحات],tbl_transport.is_city_agency as [آیا نماینده شهرستان است؟],tbl_transport.current_agency_portion_price as [سهم کنونی نماینده شهرستان],tbl_transport.transport_current_max_fix_weight as [حداکثر وزن قیمت ثابت],tbl_transport.transport_current_base_price as [قیمت پایه برای وزن ثابت],tbl_transport.transport_current_addition_price as [قیمت برای هر کیلو بار اضافه],tbl_transport.transport_current_agency_portion as [سهم شرکت برای ارسال شهرستان]  FROM tbl_company INNER JOIN tbl_transport ON tbl_company.company_id = tbl_transport.company_id ";

            string Filter = "";

            // Slot 0 is first, so it never needs an AND. If neither direction button is checked,
            // the slot stays empty and both directions are listed.
            if (rdo_transport_in.Checked)
            {
                FilterQuery[0] = " transport_type='1' ";
            }
            if (rdo_transport_out.Checked)
            {
                FilterQuery[0] = " transport_type='2' ";
            }

            if (rdo_peyment_pre.Checked)
            {
                // With "in" and "pre" both checked, slot 0 holds " transport_type='1' ", so the
                // check over slot 0 is true and slot 1 becomes " AND peyment_type='1' ".
                if (CheckArrayCells(FilterQuery, 1))
                {
                    FilterQuery[1] = " AND peyment_type='1' ";
                }
                else
                {
                    FilterQuery[1] = " peyment_type='1' ";
                }

            }
            if (rdo_peyment_next.Checked)
            {
                if (CheckArrayCells(FilterQuery, 1))
                {
                    FilterQuery[1] = "AND peyment_type='2' ";
                }
                else
                {
                    FilterQuery[1] = " peyment_type='2' ";
                }

            }

            // Index 0 is the "all companies" row that AddRowToCompanyDataTable inserts with id 0,
            // so choosing it adds no condition. The selected company_id is appended as an unquoted
            // number.
            if (cmb_company.Items.Count > 0 && cmb_company.SelectedIndex != 0)
            {
                if (CheckArrayCells(FilterQuery, 2))
                {
                    FilterQuery[2] = " AND tbl_transport.company_id=" + cmb_company.SelectedValue.ToString() + " ";
                }
                else
                {
                    FilterQuery[2] = " tbl_transport.company_id=" + cmb_company.SelectedValue.ToString() + " ";
                }
            }
            if (rdo_import_date_range.Checked)
            {
                // A date text holding an underscore is rejected. All slots are emptied so the next
                // call starts clean, and the method returns without changing the grid.
                if (txt_import_date_start.Text.Contains("_") || txt_import_date_end.Text.Contains("_"))
                {
                    FMessegeBox.FarsiMessegeBox.Show("لطفاً تاریخ ثبت را صحیح وارد کنید", "خطا", FMessegeBox.FMessegeBoxButtons.OK, FMessegeBox.FMessegeBoxIcons.Information);
                    for (int i = 0; i < FilterQuery.Length; i++) { FilterQuery[i] = string.Empty; }
                    return;
                }
                if (CheckArrayCells(FilterQuery, 3))
                {
                    // Both bounds are inclusive and are compared as quoted text, with single
                    // quotes doubled. So the rows kept follow the database's ordering of the
                    // stored date strings.
                    FilterQuery[3] = " AND trasport_import_date >= '" + txt_import_date_start.Text.Replace("'", "''") + "' AND trasport_import_date <= '" + txt_import_date_end.Text.Replace("'", "''") + "'";
                }
                else
                {
                    FilterQuery[3] = " trasport_import_date >= '" + txt_import_date_start.Text.Replace("'", "''") + "' AND trasport_import_date <= '" + txt_import_date_end.Text.Replace("'", "''") + "'";
                }


            }
            if (rdo_date_range.Checked)
            {
                // Same underscore check as for the entry date, with the same slot reset and early
                // return.
                if (txt_date_start.Text.Contains("_") || txt_date_end.Text.Contains("_"))
                {
                    FMessegeBox.FarsiMessegeBox.Show("لطفاً تاریخ را صحیح وارد کنید", "خطا", FMessegeBox.FMessegeBoxButtons.OK, FMessegeBox.FMessegeBoxIcons.Information);
                    for (int i = 0; i < FilterQuery.Length; i++) { FilterQuery[i] = string.Empty; }
                    return;
                }
                if (CheckArrayCells(FilterQuery, 4))
                {
                    FilterQuery[4] = " AND transport_date >= '" + txt_date_start.Text.Replace("'", "''") + "' AND transport_date <= '" + txt_date_end.Text.Replace("'", "''") + "'";

                }
                else
                {
                    FilterQuery[4] = " transport_date >= '" + txt_date_start.Text.Replace("'", "''") + "' AND transport_date <= '" + txt_date_end.Text.Replace("'", "''") + "'";
                }


            }
            // "Contain" puts % on both sides, so the text may appear anywhere; "same" puts % only
            // at the end, so the field must start with the text. Searching 12 finds a number 312
            // only in contain mode. Both modes fill slot 5, and one OR group covers eleven fields.
            if (rdo_text_contain.Checked)
            {
                Filter = string.Format(" ( transport_id like '%{0}%' OR transport_type like '%{0}%' OR peyment_type like '%{0}%' OR company_name like '%{0}%' OR transport_number like '%{0}%' OR transport_date like '%{0}%' OR transport_weight like '%{0}%' OR transport_total_price like '%{0}%' OR transport_price like '%{0}%' OR agency_portion like '%{0}%' OR transport_description like '%{0}%')", txt_search.Text.Replace("'", "''"));
                if (CheckArrayCells(FilterQuery, 5))
                {
                    FilterQuery[5] = " AND " + Filter;
                }
                else
                {
                    FilterQuery[5] = Filter;
                }

            }

            if (rdo_text_same.Checked)
            {
                Filter = string.Format(" ( transport_id like '{0}%' OR transport_type like '{0}%' OR peyment_type like '{0}%' OR company_name like '{0}%' OR transport_number like '{0}%' OR transport_date like '{0}%' OR transport_weight like '{0}%' OR transport_total_price like '{0}%' OR transport_price like '{0}%' OR agency_portion like '{0}%' OR transport_description like '{0}%')", txt_search.Text.Replace("'", "''"));
                if (CheckArrayCells(FilterQuery, 5))
                {
                    FilterQuery[5] = " AND " + Filter;
                }
                else
                {
                    FilterQuery[5] = Filter;
                }


            }

            string WhereClause = "";
            // WHERE is added only when at least one slot is filled. With no criteria the bare join
            // is run and every record of every company is listed. Example: slots 0 and 2 filled
            // give " WHERE  transport_type='2'  AND tbl_transport.company_id=5 ".
            if (CheckArrayCells(FilterQuery, FilterQuery.Length))
            {
                WhereClause += " WHERE ";

                foreach (string f in FilterQuery)
                {
                    WhereClause += f;
                }
            }

            string Query = SelectQuery + WhereClause;
            dgv_transport.DataSource = BLL.bll_transport.search_in_transport(Query);
            // Binding a new source brings back every column, so the twelve hidden ones are hidden
            // again by index.
            foreach (int i in new[] { 0, 3, 8, 12, 13, 14, 15, 16, 17, 18, 19, 20 }) { dgv_transport.Columns[i].Visible = false; }
            // The slots are emptied so the next call's CheckArrayCells tests see no leftover
            // criteria and no AND is put before the first condition.
            for (int i = 0; i < FilterQuery.Length; i++)
            {
                FilterQuery[i] = string.Empty;
            }
            special_class.setRowNumber(dgv_transport);
        }
        /// <summary>
        /// Same load as fillGrid, but it also sets each header by position to the titles the search
        /// queries give as aliases, so the grid reads the same whichever path filled it.
        /// </summary>
        public void FillDataGrid()
        {
            DataTable result = BLL.bll_transport.SelectAllRecord("tbl_transport");
            dgv_transport.DataSource = result;
            dgv_transport.Columns[0].HeaderText = "شناسه";
            dgv_transport.Columns[1].HeaderText = "تاریخ بارنامه";
            dgv_transport.Columns[2].HeaderText = "شماره بارنامه";
            dgv_transport.Columns[3].HeaderText = "شناسه شرکت";
            dgv_transport.Columns[4].HeaderText = "شرکت";
            dgv_transport.Columns[5].HeaderText = "نوع پرداخت";
            dgv_transport.Columns[6].HeaderText = "نوع بارنامه";
            dgv_transport.Columns[7].HeaderText = "مبلغ بارنامه";
            dgv_transport.Columns[8].HeaderText = "کد شهر";
            dgv_transport.Columns[9].HeaderText = "سهم نمایندگی";
            dgv_transport.Columns[10].HeaderText = "سهم شرکت";
            dgv_transport.Columns[11].HeaderText = "تاریخ ثبت";
            dgv_transport.Columns[12].HeaderText = "وزن";
            dgv_transport.Columns[13].HeaderText = "کرایه حمل";
            dgv_transport.Columns[14].HeaderText = "توضیحات";
            dgv_transport.Columns[15].HeaderText = "آیا نماینده شهرستان است؟";
            dgv_transport.Columns[16].HeaderText = "سهم کنونی نماینده شهرستان";
            dgv_transport.Columns[17].HeaderText = "حداکثر وزن قیمت ثابت";
            dgv_transport.Columns[18].HeaderText = "قیمت پایه برای وزن ثابت";
            dgv_transport.Columns[19].HeaderText = "قیمت برای هر کیلو بار اضافه";
            dgv_transport.Columns[20].HeaderText = "سهم شرکت برای ارسال شهرستان";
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
        /// Inserts a row with company_id 0 at position 0 of the given table and returns that same
        /// table. The table must have company_id and company_name columns, or the indexer throws.
        /// </summary>
        private DataTable AddRowToCompanyDataTable(DataTable InputDatatable)
        {
            DataRow dr = InputDatatable.NewRow();
            dr["company_id"] = 0;
            dr["company_name"] = "همه شرکت ها";
            InputDatatable.Rows.InsertAt(dr, 0);
            return InputDatatable;
        }
        /// <summary>
        /// The city counterpart of AddRowToCompanyDataTable: it puts an id-0 "all cities" row
        /// first. The table needs city_id and city_name columns.
        /// </summary>
        private DataTable AddRowToCityDataTable(DataTable InputDatatable)
        {
            DataRow dr = InputDatatable.NewRow();
            dr["city_id"] = 0;
            dr["city_name"] = "همه شهرها";
            InputDatatable.Rows.InsertAt(dr, 0);
            return InputDatatable;
        }

        /// <summary>
        /// Binds the company list with the id-0 row first, so SelectedIndex 0 means "all".
        /// ValueMember makes SelectedValue return company_id, and FilterDatagrid appends that into
        /// its company condition.
        /// </summary>
        public void FillCompanyComboBox()
        {
            DataTable data = AddRowToCompanyDataTable(BLL.bll_company.SelectCompanyList());
            cmb_company.DataSource = data;
            cmb_company.ValueMember = "company_id";
            cmb_company.DisplayMember = "company_name";

        }
        #endregion
    }
}
