/*
 * Manages the company list in a grid that shows each company's city and its inbound and outbound
 * tariffs. Load and an empty search box load every row from tbl_company. Pressing Enter with text
 * in the box runs a LIKE search on company name through a parameterised join query. Both paths
 * bind a new DataSource and then call setColumns, which relies on the same fifteen-column order.
 * The new button shows edit_company modally with this form passed in, and later reloads come
 * through flag in Activated. Delete removes the selected company by its hidden id after
 * confirmation. F3 moves focus to the search box, and Escape or the back button closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FMessegeBox;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Transport.BLL;
using Transport.Properties;

namespace Transport
{
    /// <summary>
    /// Lists the companies with their tariffs, searches them by name, opens the add form and
    /// deletes a company after confirmation.
    /// </summary>
    public class company : Office2007Form
    {
        public company()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When this is true, Activated reloads the grid once and then resets it to false. btn_new
        /// hands this form to edit_company as isUpdateGridRequire.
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
        /// Shows all companies and drops any search filter, even though txt_search keeps its text.
        /// </summary>
        private void fillGrid()
        {
            var dataTable = bll_company.SelectAllRecord("tbl_company");
            dgv_company.DataSource = dataTable;
            setColumns();
        }

        /// <summary>
        /// Must run after every bind, because setting DataSource regenerates the columns with
        /// database names and default formats. The indexes assume the column order shared by
        /// SelectAllRecords and the search query.
        /// </summary>
        private void setColumns()
        {
            // 0 company_id and 1 city_id are hidden; btn_delete_Click reads the id from cell 0.
            dgv_company.Columns[0].Visible = false;
            dgv_company.Columns[1].Visible = false;
            dgv_company.Columns[2].HeaderText = "شهر";
            dgv_company.Columns[3].HeaderText = "نام شرکت";
            dgv_company.Columns[4].HeaderText = "آدرس";
            dgv_company.Columns[5].HeaderText = "تلفن 1";
            dgv_company.Columns[6].HeaderText = "تلفن 2";
            // The two maximum-weight columns, 7 and 11, keep the default format; only the price
            // and portion columns get N0.
            dgv_company.Columns[7].HeaderText = "حداکثر وزن ثابت (ورودی)";
            dgv_company.Columns[8].HeaderText = "قیمت پایه (ورودی)";
            dgv_company.Columns[9].HeaderText = "قیمت هر کیلو اضافه (ورودی)";
            dgv_company.Columns[10].HeaderText = "سهم نمایندگی (ورودی)";
            dgv_company.Columns[11].HeaderText = "حداکثر وزن ثابت (خروجی)";
            dgv_company.Columns[12].HeaderText = "قیمت پایه (خروجی)";
            dgv_company.Columns[13].HeaderText = "قیمت هر کیلو اضافه (خروجی)";
            dgv_company.Columns[14].HeaderText = "سهم نمایندگی (خروجی)";
            // N0 groups thousands and shows no decimals, so 1250000 appears as 1,250,000 in a
            // culture that uses commas.
            dgv_company.Columns[8].DefaultCellStyle.Format = "N0";
            dgv_company.Columns[9].DefaultCellStyle.Format = "N0";
            dgv_company.Columns[10].DefaultCellStyle.Format = "N0";
            dgv_company.Columns[12].DefaultCellStyle.Format = "N0";
            dgv_company.Columns[13].DefaultCellStyle.Format = "N0";
            dgv_company.Columns[14].DefaultCellStyle.Format = "N0";
            special_class.setRowNumber(dgv_company);
        }

        /// <summary>
        /// The INNER JOIN keeps only companies whose city id has a matching row in tbl_city.
        /// </summary>
        private void searchOnCompany()
        {
            // The columns of SelectAllRecords("tbl_company"), so the grid keeps its layout.
            var query = "SELECT tbl_company.company_id, tbl_city.city_id,tbl_city.city_name, tbl_company.company_name, tbl_company.company_address, tbl_company.company_tel1, tbl_company.company_tel2, tbl_company.company_max_fix_weight, tbl_company.company_base_price, tbl_company.company_addition_price, tbl_company.company_agency_portion,tbl_company.company_max_fix_weight2, tbl_company.company_base_price2, tbl_company.company_addition_price2, tbl_company.company_agency_portion2 FROM tbl_city INNER JOIN tbl_company ON tbl_city.city_id = tbl_company.company_city_id WHERE tbl_company.company_name LIKE @text";
            // The box text is passed as a parameter wrapped in %, so "Pars" matches any name
            // containing it. A % or _ typed by the user still acts as a LIKE wildcard.
            var dataTable = bll_company.search_in_company(query, new SqlParameter("@text", "%" + txt_search.Text + "%"));
            dgv_company.DataSource = dataTable;
            setColumns();
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter runs the search; typing alone does not filter the grid.
            if (e.KeyCode == Keys.Return)
            {
                // An empty box restores the full list.
                if (string.Equals(txt_search.Text, string.Empty))
                {
                    fillGrid();
                }
                else
                {
                    searchOnCompany();
                }
            }
        }

        private void company_Load(object sender, EventArgs e)
        {
            fillGrid();
        }

        /// <summary>
        /// ShowDialog blocks until edit_company closes. Any reload then happens in
        /// company_Activated when focus returns here.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            new edit_company
            {
                isUpdateGridRequire = this
            }.ShowDialog();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // With an empty grid, for example after a search that matched nothing, the handler
            // does nothing.
            if (dgv_company.Rows.Count > 0)
            {
                try
                {
                    // Throws when there is no current row or the cell is null, and long.Parse
                    // below throws on a non-numeric id; both cases land in the catch.
                    var company_id = dgv_company.CurrentRow.Cells[0].Value.ToString();
                    if (FarsiMessegeBox.Show("آیا از حذف اطلاعات این شرکت مطمئن هستید ؟", "تایید حذف اطلاعات", FMessegeBoxButtons.YesNo, FMessegeBoxIcons.Question) == DialogResult.Yes)
                    {
                        // A company that waybills use is refused by the database: RunQuery shows
                        // the error and returns false, and the row stays.
                        var deleted = bll_company.RunQuery("DELETE FROM tbl_company WHERE company_id=@company_id", new SqlParameter("@company_id", long.Parse(company_id)));
                        if (deleted)
                        {
                            lblMessage.Text = "اطلاعات با موفقيت حذف شد";
                            lblMessage.ForeColor = Color.Green;
                            // Reload so the deleted company leaves the grid. This also replaces
                            // any search results with the full list.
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
                    // Any exception inside the try ends up here, with the choose-a-row message.
                    lblMessage.Text = "لطفاً يک رکورد را براي حذف انتخاب کنيد";
                    lblMessage.ForeColor = Color.Red;
                }
            }
        }

        private void company_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, such as when the modal
            // edit_company closes.
            if (flag)
            {
                fillGrid();
                // Reset so that only one reload happens for each time flag is set.
                flag = false;
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works only because KeyPreview is true. The two keys are checked independently, so each
        /// one is tested on every key press.
        /// </summary>
        private void company_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F3)
            {
                // Matches the F3 hint in the search box watermark.
                txt_search.Focus();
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

        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            lblMessage = new LabelX();
            dgv_company = new DataGridViewX();
            groupPanel1 = new GroupPanel();
            btn_new = new ButtonX();
            txt_search = new TextBoxX();
            labelX1 = new LabelX();
            btn_back = new ButtonX();
            btn_delete = new ButtonX();
            dgv_company.BeginInit();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblMessage.ForeColor = Color.Red;
            lblMessage.Location = new Point(406, 440);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(384, 21);
            lblMessage.TabIndex = 101;
            dgv_company.AllowUserToAddRows = false;
            dgv_company.AllowUserToDeleteRows = false;
            dgv_company.AllowUserToResizeRows = false;
            dgv_company.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_company.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_company.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_company.DefaultCellStyle = dataGridViewCellStyle;
            dgv_company.GridColor = Color.FromArgb(208, 215, 229);
            dgv_company.Location = new Point(0, 101);
            dgv_company.MultiSelect = false;
            dgv_company.Name = "dgv_company";
            dgv_company.ReadOnly = true;
            dgv_company.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_company.Size = new Size(795, 330);
            dgv_company.TabIndex = 99;
            dgv_company.TabStop = false;
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btn_new);
            groupPanel1.Controls.Add(txt_search);
            groupPanel1.Controls.Add(labelX1);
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
            btn_new.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_new.ColorTable = eButtonColor.Flat;
            btn_new.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_new.Image = Resources.add_company;
            btn_new.Location = new Point(598, 15);
            btn_new.Name = "btn_new";
            btn_new.RightToLeft = RightToLeft.No;
            btn_new.Size = new Size(169, 55);
            btn_new.Style = eDotNetBarStyle.Metro;
            btn_new.TabIndex = 0;
            btn_new.Text = "شرکت جدید";
            btn_new.Click += btn_new_Click;
            txt_search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_search.Border.Class = "TextBoxBorder";
            txt_search.Location = new Point(6, 45);
            txt_search.MaxLength = 50;
            txt_search.Name = "txt_search";
            txt_search.Size = new Size(156, 21);
            txt_search.TabIndex = 1;
            txt_search.WatermarkText = " F3 برای جستجو";
            txt_search.KeyDown += txt_search_KeyDown;
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX1.Location = new Point(170, 45);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(110, 21);
            labelX1.TabIndex = 2;
            labelX1.Text = "جستجوی نام شرکت :";
            btn_back.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_back.ColorTable = eButtonColor.Flat;
            btn_back.DialogResult = DialogResult.Cancel;
            btn_back.Image = Resources.arrow_left_icon;
            btn_back.Location = new Point(6, 474);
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
            btn_delete.Image = Resources.cross_icon;
            btn_delete.Location = new Point(666, 474);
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
            ClientSize = new Size(795, 532);
            Controls.Add(lblMessage);
            Controls.Add(dgv_company);
            Controls.Add(btn_back);
            Controls.Add(btn_delete);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "company";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شرکت ها";
            Activated += company_Activated;
            Load += company_Load;
            KeyDown += company_KeyDown;
            dgv_company.EndInit();
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LabelX lblMessage;

        private DataGridViewX dgv_company;

        ButtonX btn_back;

        ButtonX btn_delete;

        ButtonX btn_new;

        GroupPanel groupPanel1;

        TextBoxX txt_search;

        LabelX labelX1;

        /// <summary>
        /// Backing field for flag. It is false until something sets flag.
        /// </summary>
        private bool isGridUpdateRequired;

        private IContainer components = null;
    }
}
