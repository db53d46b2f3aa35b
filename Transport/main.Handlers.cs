/*
 * Event handlers and helpers for the main transport form, all built around the rows currently
 * shown in the dgv_transport grid. Loading, filtering and deleting refresh the grid, and
 * CalculateEveryThings then turns its rows into the summary labels. The report dialog and the
 * Excel export read those labels and grid cells back, so they reflect whatever filter or search
 * was applied last. Several methods read cells by fixed column index, so the grid's column order
 * is a shared contract between them. Backup copies the database file next to the executable to a
 * folder taken from the settings table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transport
{
    public partial class main : DevComponents.DotNetBar.Office2007Form 
    {
        /// <summary>
        /// Copies the selected grid row into edit_trasport's members by fixed column index, for
        /// example cell 0 to transport_id, cell 6 to transport_type and cell 12 to
        /// transport_weight. Nothing is copied when the grid is empty. Otherwise it relies on
        /// CurrentRow being set. Cell 15 is reduced to exactly "1" or "0": any value other than the
        /// text "1" becomes "0".
        /// </summary>
        public void Fill_EditTransport_Properties()
        {
            if (dgv_transport.Rows.Count>0) {
            edit_trasport.transport_id = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[0].Value.ToString();
            edit_trasport.transport_type = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[6].Value.ToString();
            edit_trasport.peyment_type = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[5].Value.ToString();
            edit_trasport.company_id = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[3].Value.ToString();
            edit_trasport.city_id = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[8].Value.ToString();
            edit_trasport.transport_number = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[2].Value.ToString();
            edit_trasport.transport_date = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[1].Value.ToString();
            edit_trasport.transport_weight = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[12].Value.ToString();
            edit_trasport.transport_total_price = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[7].Value.ToString();
            edit_trasport.transport_price = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[13].Value.ToString();
            edit_trasport.agency_portion = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[9].Value.ToString();
            edit_trasport.description = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[14].Value.ToString();
            // Only an exact "1" counts, so values such as "True" or " 1" are stored as "0".
            if (dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[15].Value.ToString()=="1") {
                edit_trasport.is_city_agency = "1";
            } else {
                edit_trasport.is_city_agency = "0";
            }
           
            }
}

        /// <summary>
        /// Recomputes every summary label from the rows now in the grid, so it must run after each
        /// fill, filter or search. With no rows it clears the labels instead.
        /// </summary>
        private void CalculateEveryThings()
        {
            if (dgv_transport.Rows.Count > 0)
            {

                // Money totals are kept in long, although each cell is converted with
                // Convert.ToInt32 before being added. A single value must therefore fit in an int,
                // but the sum may exceed one.
                long total_price = 0;
                double transport_weight = 0;
                int transport_in_count = 0;
                int transport_out_count = 0;
                int peyment_pre_count = 0;
                int peyment_next_count = 0;
                int rows_count = dgv_transport.Rows.Count;
                long total_transport_debt = 0;
                long total_transport_credit = 0;

                for (int i = 0; i < dgv_transport.Rows.Count; i++)
                {
                    transport_weight += Convert.ToDouble(dgv_transport.Rows[i].Cells[12].Value.ToString());
                    // Rows whose column 6 text contains the first keyword go to the in-count, and
                    // every other row goes to the out-count. The two counts therefore always add
                    // up to rows_count.
                    if (dgv_transport.Rows[i].Cells[6].Value.ToString().Contains("ورود"))
                    {
                        transport_in_count++;
                    }
                    else
                    {
                        transport_out_count++;
                    }
                    // Column 5 is classified the same way. Rows containing the keyword go to
                    // peyment_pre_count and all others to peyment_next_count.
                    if (dgv_transport.Rows[i].Cells[5].Value.ToString().Contains("نقد"))
                    {
                        peyment_pre_count++;
                    }
                    else
                    {
                        peyment_next_count++;
                    }
                    // Columns 7, 9 and 10 hold total price, agency portion (credit) and the other
                    // portion (debt). These are the same columns that dgv_transport_CellFormatting
                    // shows with thousands separators.
                    total_price = total_price + Convert.ToInt32(dgv_transport.Rows[i].Cells[7].Value.ToString());
                    total_transport_credit = total_transport_credit + Convert.ToInt32(dgv_transport.Rows[i].Cells[9].Value.ToString());
                    total_transport_debt = total_transport_debt + Convert.ToInt32(dgv_transport.Rows[i].Cells[10].Value.ToString());
                }
                lbl_total_price.Text = special_class.ToFormattedThousands(total_price.ToString());
                lbl_transport_in_count.Text = transport_in_count.ToString();
                lbl_transport_out_count.Text = transport_out_count.ToString();
                lbl_transport_all.Text = rows_count.ToString();
                lbl_peyment_pre_count.Text = peyment_pre_count.ToString();
                lbl_peyment_next_count.Text = peyment_next_count.ToString();
                // Weight is summed as double and printed with default formatting, unlike the money
                // labels, which go through ToFormattedThousands.
                lbl_weight.Text = transport_weight.ToString();
                
                // With more than one entry in the company combo its current text is shown.
                // Otherwise the fixed "all companies" caption is used.
                if (cmb_company.Items.Count > 1)
                {
                    lbl_company.Text = cmb_company.Text;
                }
                else
                {
                    lbl_company.Text = "همه شرکت ها";
                }

                if (rdo_date_all.Checked)
                {
                    lbl_date.Text = "همه تاریخ ها";
                }
                else
                {
                    lbl_date.Text = txt_date_start.Text + "   *   " + txt_date_end.Text;
                }
                sahmekish.Text = special_class.ToFormattedThousands(total_transport_credit.ToString());
                sahmetehran.Text = special_class.ToFormattedThousands(total_transport_debt.ToString());
                // The balance is credit minus debt. For example, credit 500000 and debt 200000
                // give 300000, and a larger debt gives a negative value.
                mandeh.Text = special_class.ToFormattedThousands((total_transport_credit - total_transport_debt).ToString());
            }
            else
            {
                SetLabelsEmpty();
            }
        }

        /// <summary>
        /// Builds a Persian-calendar timestamp from the current local time, used only to make
        /// backup file names distinct.
        /// </summary>
        public static string PersianDatetime()
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            int year = pc.GetYear(DateTime.Now);
            int month = pc.GetMonth(DateTime.Now);
            int day = pc.GetDayOfMonth(DateTime.Now);
            string time = DateTime.Now.ToString("HH-mm-ss");
            // Parts are joined with hyphens because the result becomes part of a backup file name.
            // Month and day are not zero-padded and HH is a 24-hour clock, so month 3, day 5 at
            // 14:04:05 gives year-3-5-14-04-05.
            return year + "-" + month + "-" + day + "-" + time;
        }

        /// <summary>
        /// Copies the database file to the backup folder stored in column 6 of the first settings
        /// row, overwriting any file with the same name. If that setting is empty, the root of
        /// drive C is used instead.
        /// </summary>
        public static void Backup() {
            string filepath = Application.StartupPath + "\\transportdb.mdb";
            // If the settings table has no rows, this stays empty. The copy then fails and the
            // invalid-path message is shown.
            string backup_path = "";
                
            System.Data.DataTable local_settings = BLL.bll_settings.Select_App_Settings();
            if (local_settings.Rows.Count>0)
            {
             string path_in_settings = local_settings.Rows[0].ItemArray[6].ToString(); 
            if (path_in_settings == "")
            {
                backup_path = "c:/";
            }
            else
            {
                backup_path =  path_in_settings;
            }
            // The name gets a timestamp suffix, so backups taken at different seconds do not
            // overwrite each other.
            backup_path = backup_path + "\\transportdb-" + PersianDatetime()+".mdb";
            }
            // Any copy failure, such as a missing folder or a locked file, is reported as an
            // invalid backup path.
            try
            {   
                System.IO.File.Copy(filepath, backup_path, true); 
            }
            catch (Exception)
            {
                FMessegeBox.FarsiMessegeBox.Show("مسیر پشتیبان گیری برنامه نامعتبر است"); 
            }
        }

        /// <summary>
        /// The order matters here. The company combo and the filter slots are prepared before the
        /// grid is filled, and the totals are computed only once the rows exist.
        /// </summary>
        private void main_Load(object sender, EventArgs e)
        {
            FillCompanyComboBox();
            // Every slot of FilterQuery starts as an empty string, so later filter building sees
            // no active conditions.
            for (int i = 0; i < FilterQuery.Length; i++)
            {
                FilterQuery[i] = string.Empty;
            }
            
            fillGrid();
            CalculateEveryThings();
        }

        /// <summary>
        /// Runs on each cell entry. It refreshes the detail labels and stores the current row's id
        /// in lbl_transport_id, which the delete button reads later.
        /// </summary>
        private void dgv_transport_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            setLabelsContent();
            if (dgv_transport.Rows.Count>0) {
                lbl_transport_id.Text = dgv_transport.Rows[dgv_transport.CurrentRow.Index].Cells[0].Value.ToString();
            }
        }

        private void main_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these buttons opens its form modally. The main form stays blocked until that
        /// form is closed.
        /// </summary>
        private void btn_cost_Click_1(object sender, EventArgs e)
        {
            
            cost f = new cost();
            f.ShowDialog();
        }

        private void btn_save_Click_1(object sender, EventArgs e)
        {
           transport_in f = new transport_in();
            f.ShowDialog();  
        }

        /// <summary>
        /// Deletes the transport whose id was last copied into lbl_transport_id. The delete runs
        /// only when the confirmation box returns Yes. The grid is refilled afterwards, whether or
        /// not the delete succeeded.
        /// </summary>
        private void btn_delete_Click_1(object sender, EventArgs e)
        {
            if (dgv_transport.Rows.Count>0)
            {
            try
            {
                string transport_id = lbl_transport_id.Text;
                if (FMessegeBox.FarsiMessegeBox.Show("آیا از حذف اطلاعات این بارنامه مطمئن هستید ؟", "تایید حذف اطلاعات",FMessegeBox.FMessegeBoxButtons.OKCancel , FMessegeBox.FMessegeBoxIcons.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                bool status = false;
                long id;
                // The id is parsed as a long before it goes into the query text. A non-numeric
                // label skips the query, leaves status false and shows the error message.
                if (long.TryParse(transport_id, out id))
                {
                 string query = "DELETE FROM tbl_transport WHERE transport_id=" + id;

                 status = BLL.bll_transport.RunQuery(query); 
                }
                if (status)
	                {
                     FMessegeBox.FarsiMessegeBox.Show("اطلاعات با موفقيت حذف شد", "پیغام حذف اطلاعات", FMessegeBox.FMessegeBoxButtons.OK, FMessegeBox.FMessegeBoxIcons.Information);
	                }
                else
	                {
                        FMessegeBox.FarsiMessegeBox.Show("خطا در حذف اطلاعات.لطفا دوباره سعي نماييد", "خطا در حذف اطلاعات", FMessegeBox.FMessegeBoxButtons.OK, FMessegeBox.FMessegeBoxIcons.Error);
	                }
                FillDataGrid();
                }
            }
            catch (Exception)
            {
                 FMessegeBox.FarsiMessegeBox.Show("لطفاً يک رکورد را براي حذف انتخاب کنيد", "خطا در حذف اطلاعات", FMessegeBox.FMessegeBoxButtons.OK, FMessegeBox.FMessegeBoxIcons.Error);
            }
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            settings f = new settings();
            f.ShowDialog() ;
        }

        private void btn_company_Click_1(object sender, EventArgs e)
        {
            company f = new company();
            f.ShowDialog();
        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            city f = new city();
            f.ShowDialog();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            transport_out f = new transport_out();
            f.ShowDialog();
        }

        private void btn_back_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void reflectionImage1_Click(object sender, EventArgs e)
        {
            about f = new about();
            f.ShowDialog();
        }
        
        /// <summary>
        /// Clears the labels first so that stale totals never show. It then applies the filter and
        /// recomputes the totals for the filtered rows.
        /// </summary>
        private void btn_filter_Click(object sender, EventArgs e)
        {
            clearAllLabels();

            FilterDatagrid();
            CalculateEveryThings();
        }
        
        /// <summary>
        /// Moves the cursor to the start-date box as soon as the date-range option is chosen.
        /// </summary>
        private void rdo_date_range_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_date_range.Checked)
            {
                txt_date_start.Focus(); 
            }
        }

        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Hands the report form the label texts exactly as they are currently displayed, plus a
        /// table copy of the visible grid rows. CalculateEveryThings must have run since the last
        /// grid change for these to match.
        /// </summary>
        private void btn_showreport_Click(object sender, EventArgs e)
        {
            report.all_trasport = lbl_transport_all.Text;
            report.in_trasport = lbl_transport_in_count.Text;
            report.out_trasport = lbl_transport_out_count.Text;
            report.transport_date = lbl_date.Text;
            report.transport_company = lbl_company.Text;
            report.peyment_pre_count = lbl_peyment_pre_count.Text;
            report.peyment_next_count = lbl_peyment_next_count.Text;
            report.transport_weight = lbl_weight.Text;
            report.transport_total_price = lbl_total_price.Text;
            report.transport_debt = sahmetehran.Text;
            report.transport_credit = sahmekish.Text;
            report.transport_remain = mandeh.Text;
            report.ReportDataTable = CreateSortedDatatable();
            report f = new report();
            f.ShowDialog();
        }

        /// <summary>
        /// F3 jumps to the quick search box and Escape closes the form. These keys reach the form
        /// only if it receives key events before its child controls.
        /// </summary>
        private void main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) { txt_fast_search.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.Close();}
        }

        private void txt_fast_search_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the "N0" format on the three money columns 10, 7 and 9. This gives thousands
        /// separators and no decimals. For example, 1234567 shows as 1,234,567 under a culture that
        /// uses commas.
        /// </summary>
        private void dgv_transport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgv_transport.Columns[10].DefaultCellStyle.Format = "N0";
            dgv_transport.Columns[7].DefaultCellStyle.Format = "N0";
            dgv_transport.Columns[9].DefaultCellStyle.Format = "N0";
        }

        private void chk_import_date_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void rdo_import_date_range_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_import_date_range.Checked)
            {
                txt_import_date_start.Focus(); 
            }
        }

        /// <summary>
        /// Enter runs the search and then renumbers the visible rows, so the row numbers follow the
        /// search result.
        /// </summary>
        private void txt_fast_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { searchOnTransport(); special_class.setRowNumber(dgv_transport); }
        }

        /// <summary>
        /// Writes seven grid columns to a new Excel workbook through Office interop. Headers go in
        /// sheet row 1 and grid row i goes to sheet row i + 2. The columns are date, number,
        /// weight, payment type, total price and the two portions. Failures inside the save step
        /// show the full exception text. Failures outside it, including the dialog, show the fixed
        /// "too many records" message.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                saveFileDialog1.Filter = "Execl files (*.xls)|*.xls";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = " مسیر ذخیره فایل اکسل 2 ";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                    // Switches the current thread to the en-US culture before Excel is started.
                    // This setting remains on the thread after the export finishes.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    //اضافه کردن تعداد ورکبوک//
                    app.Application.Workbooks.Add(System.Type.Missing);
                    //پهنای ستون ها//
                    app.Columns.ColumnWidth = 20;
                    app.Cells[1, 1] = dgv_transport.Columns[1].HeaderText;
                    app.Cells[1, 2] = dgv_transport.Columns[2].HeaderText;
                    app.Cells[1, 3] = dgv_transport.Columns[12].HeaderText;
                    app.Cells[1, 4] = dgv_transport.Columns[5].HeaderText;
                    app.Cells[1, 5] = dgv_transport.Columns[7].HeaderText;
                    app.Cells[1, 6] = dgv_transport.Columns[9].HeaderText;
                    app.Cells[1, 7] = dgv_transport.Columns[10].HeaderText;

                    for (int i = 0; i < dgv_transport.Rows.Count; i++)
                    {
                        app.Cells[i + 2, 1] = dgv_transport.Rows[i].Cells[1].Value.ToString();
                        app.Cells[i + 2, 2] = dgv_transport.Rows[i].Cells[2].Value.ToString();
                        app.Cells[i + 2, 3] = dgv_transport.Rows[i].Cells[12].Value.ToString();
                        app.Cells[i + 2, 4] = dgv_transport.Rows[i].Cells[5].Value.ToString();
                        app.Cells[i + 2, 5] = dgv_transport.Rows[i].Cells[7].Value.ToString();
                        app.Cells[i + 2, 6] = dgv_transport.Rows[i].Cells[9].Value.ToString();
                        app.Cells[i + 2, 7] = dgv_transport.Rows[i].Cells[10].Value.ToString();
                    }
                    // SaveCopyAs writes the file without renaming the open workbook. Marking it
                    // Saved lets Quit close Excel without a save prompt.
                    app.ActiveWorkbook.SaveCopyAs(saveFileDialog1.FileName);
                    app.ActiveWorkbook.Saved = true;
                    app.Quit();
                    FMessegeBox.FarsiMessegeBox.Show("خروجی اکسل با موفقیت ایجاد شد");
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
            }
            catch (Exception)
            {
                FMessegeBox.FarsiMessegeBox.Show("حجم رکوردها برای تبدیل بالاست . برای 2 اکسل حجم رکوردها را متعادل کنید");
            }
        }

        /// <summary>
        /// Copies every grid row into a new DataTable with 21 text columns, placing each cell by
        /// its grid column index. The grid's column order must therefore match this column list.
        /// The rows keep the grid's current order; nothing here sorts them.
        /// </summary>
        private System.Data.DataTable CreateSortedDatatable()
        {
            System.Data.DataTable dtResult = new System.Data.DataTable();
            dtResult.Columns.Add("transport_id");
            dtResult.Columns.Add("transport_date");
            dtResult.Columns.Add("transport_number");
            dtResult.Columns.Add("company_id");
            dtResult.Columns.Add("company_name");
            dtResult.Columns.Add("peyment_type");
            dtResult.Columns.Add("transport_type");
            dtResult.Columns.Add("transport_total_price");
            dtResult.Columns.Add("city_id");
            dtResult.Columns.Add("agency_portion");
            dtResult.Columns.Add("transport_company_portion");
            dtResult.Columns.Add("trasport_import_date");
            dtResult.Columns.Add("transport_weight");
            dtResult.Columns.Add("transport_price");
            dtResult.Columns.Add("transport_description");
            dtResult.Columns.Add("is_city_agency");
            dtResult.Columns.Add("current_agency_portion_price");
            dtResult.Columns.Add("transport_current_max_fix_weight");
            dtResult.Columns.Add("transport_current_base_price");
            dtResult.Columns.Add("transport_current_addition_price");
            dtResult.Columns.Add("transport_current_agency_portion");
            
            foreach (DataGridViewRow row in dgv_transport.Rows)
            {
                DataRow drNewRow = dtResult.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cell values are stored as they are. A grid with more than 21 columns would
                    // have no matching target column.
                    drNewRow[cell.ColumnIndex] = cell.Value;
                }
                dtResult.Rows.Add(drNewRow);
            }
            return dtResult;
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel(); 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard WinForms disposal. Designer-created components are released only on an
            // explicit Dispose, and the base form always finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
