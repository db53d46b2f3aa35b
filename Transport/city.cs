/*
 * Manages the city list in a grid loaded from tbl_city. Load fills the grid, and the new button
 * shows edit_city as a modal dialog with this form passed in. The delete button removes the
 * selected row's city by its hidden id after a Yes/No confirmation. Reloads after an add are
 * driven by flag, which Activated checks when the form regains focus. Outcomes are reported in
 * lblMessage, green for success and red for failure, and Escape or the back button closes the
 * form.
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
    /// Lists the cities, opens the add form and deletes a city after confirmation.
    /// </summary>
    public class city : Office2007Form
    {
        public city()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When this is true, Activated reloads the grid once and then resets it to false. btn_new
        /// hands this form to edit_city as isUpdateGridRequire.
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
        /// Every call replaces the DataSource, so the column layout and row numbering are reapplied
        /// after each bind.
        /// </summary>
        private void fillGrid()
        {
            var dataTable = bll_company.SelectAllRecord("tbl_city");
            dgv_city.DataSource = dataTable;
            // Hidden rather than removed, because btn_delete_Click reads the city id from cell 0
            // of the current row.
            dgv_city.Columns[0].Visible = false;
            dgv_city.Columns[1].HeaderText = "نام شهر";
            special_class.setRowNumber(dgv_city);
        }

        private void city_Load(object sender, EventArgs e)
        {
            fillGrid();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            new edit_city
            {
                isUpdateGridRequire = this
            }.ShowDialog();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // With an empty grid the handler does nothing and shows no message.
            if (dgv_city.Rows.Count > 0)
            {
                try
                {
                    // Throws when there is no current row or the cell is null, and long.Parse
                    // below throws on a non-numeric id; both cases land in the catch.
                    var city_id = dgv_city.CurrentRow.Cells[0].Value.ToString();
                    if (FarsiMessegeBox.Show("آیا از حذف اطلاعات این شهر مطمئن هستید ؟", "تایید حذف اطلاعات", FMessegeBoxButtons.YesNo, FMessegeBoxIcons.Question) == DialogResult.Yes)
                    {
                        // A city that companies use is refused by the database: RunQuery shows
                        // the error and returns false, and the row stays.
                        var deleted = bll_company.RunQuery("DELETE FROM tbl_city WHERE city_id=@city_id", new SqlParameter("@city_id", long.Parse(city_id)));
                        if (deleted)
                        {
                            lblMessage.Text = "اطلاعات با موفقيت حذف شد";
                            lblMessage.ForeColor = Color.Green;
                            // Reload so the deleted city leaves the grid.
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

        /// <summary>
        /// Activated fires each time the form regains focus, for example when the modal edit_city
        /// closes.
        /// </summary>
        private void city_Activated(object sender, EventArgs e)
        {
            if (flag)
            {
                fillGrid();
                // Reset so that later activations do not reload the grid again.
                flag = false;
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works only because KeyPreview is true, so the form sees keys before the focused control
        /// does.
        /// </summary>
        private void city_KeyDown(object sender, KeyEventArgs e)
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

        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            lblMessage = new LabelX();
            dgv_city = new DataGridViewX();
            groupPanel1 = new GroupPanel();
            btn_new = new ButtonX();
            btn_back = new ButtonX();
            btn_delete = new ButtonX();
            dgv_city.BeginInit();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblMessage.ForeColor = Color.Red;
            lblMessage.Location = new Point(6, 440);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(384, 21);
            lblMessage.TabIndex = 101;
            dgv_city.AllowUserToAddRows = false;
            dgv_city.AllowUserToDeleteRows = false;
            dgv_city.AllowUserToResizeRows = false;
            dgv_city.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_city.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_city.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_city.DefaultCellStyle = dataGridViewCellStyle;
            dgv_city.GridColor = Color.FromArgb(208, 215, 229);
            dgv_city.Location = new Point(0, 101);
            dgv_city.MultiSelect = false;
            dgv_city.Name = "dgv_city";
            dgv_city.ReadOnly = true;
            dgv_city.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_city.Size = new Size(395, 330);
            dgv_city.TabIndex = 99;
            dgv_city.TabStop = false;
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(btn_new);
            groupPanel1.Location = new Point(0, 3);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(395, 90);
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
            btn_new.Image = Resources.add_city;
            btn_new.Location = new Point(198, 15);
            btn_new.Name = "btn_new";
            btn_new.RightToLeft = RightToLeft.No;
            btn_new.Size = new Size(169, 55);
            btn_new.Style = eDotNetBarStyle.Metro;
            btn_new.TabIndex = 0;
            btn_new.Text = "شهر جدید";
            btn_new.Click += btn_new_Click;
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
            btn_delete.Location = new Point(266, 474);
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
            ClientSize = new Size(395, 532);
            Controls.Add(lblMessage);
            Controls.Add(dgv_city);
            Controls.Add(btn_back);
            Controls.Add(btn_delete);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "city";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شهرها";
            Activated += city_Activated;
            Load += city_Load;
            KeyDown += city_KeyDown;
            dgv_city.EndInit();
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LabelX lblMessage;

        private DataGridViewX dgv_city;

        ButtonX btn_back;

        ButtonX btn_delete;

        ButtonX btn_new;

        GroupPanel groupPanel1;

        /// <summary>
        /// Backing field for flag. It is false until something sets flag.
        /// </summary>
        private bool isGridUpdateRequired;

        private IContainer components = null;
    }
}
