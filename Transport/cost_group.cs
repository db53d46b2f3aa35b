/*
 * Maintains the cost groups. Load fills a grid from tbl_cost_group with the id column hidden, and
 * the new button opens edit_cost_group modally and passes it this form. Delete checks tbl_cost for
 * the selected group and asks for confirmation before removing it. Refreshing after an add goes
 * through flag: when the form is activated again and flag is true, the grid reloads once and flag
 * is cleared.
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
    /// Lists the cost groups, opens the add form and deletes a group after confirmation.
    /// </summary>
    public class cost_group : Office2007Form
    {
        public cost_group()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When this is true, Activated reloads the grid once and then resets it to false. btn_new
        /// hands this form to edit_cost_group as isUpdateGridRequire.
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
        /// Column 0 holds the group id. It stays hidden, but btn_delete reads it.
        /// </summary>
        private void fillGrid()
        {
            var dataTable = bll_cost_group.SelectAllRecord("tbl_cost_group");
            dgv_cost_group.DataSource = dataTable;
            dgv_cost_group.Columns[0].Visible = false;
            dgv_cost_group.Columns[1].HeaderText = "نام گروه";
            special_class.setRowNumber(dgv_cost_group);
        }

        private void cost_group_Load(object sender, EventArgs e)
        {
            fillGrid();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded here. It reloads in cost_group_Activated if flag is true
            // when this form is activated again after the dialog closes.
            new edit_cost_group
            {
                isUpdateGridRequire = this
            }.ShowDialog();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dgv_cost_group.Rows.Count > 0)
            {
                try
                {
                    var cost_group_id = dgv_cost_group.CurrentRow.Cells[0].Value.ToString();
                    // A group whose id still appears in tbl_cost.cost_group_id is refused before
                    // any confirmation is asked, and nothing is deleted.
                    if (bll_cost_group.checkRecordExist("tbl_cost", "cost_group_id", cost_group_id))
                    {
                        lblMessage.Text = "این گروه در هزینه ها استفاده شده و حذف نمی شود";
                        lblMessage.ForeColor = Color.Red;
                        return;
                    }
                    if (FarsiMessegeBox.Show("آیا از حذف اطلاعات این گروه مطمئن هستید ؟", "تایید حذف اطلاعات", FMessegeBoxButtons.YesNo, FMessegeBoxIcons.Question) == DialogResult.Yes)
                    {
                        // The id is sent as a long parameter, and the grid reloads only when
                        // RunQuery reports success.
                        var deleted = bll_cost_group.RunQuery("DELETE FROM tbl_cost_group WHERE cost_group_id=@cost_group_id", new SqlParameter("@cost_group_id", long.Parse(cost_group_id)));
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
                    // This message is shown for any exception in the block, including a missing
                    // current row or an id that long.Parse rejects.
                    lblMessage.Text = "لطفاً يک رکورد را براي حذف انتخاب کنيد";
                    lblMessage.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Activated also fires when focus returns after the modal dialog closes. Clearing flag
        /// stops later activations from reloading again.
        /// </summary>
        private void cost_group_Activated(object sender, EventArgs e)
        {
            if (flag)
            {
                fillGrid();
                flag = false;
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cost_group_KeyDown(object sender, KeyEventArgs e)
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
        /// Wires Activated as well as Load and KeyDown. KeyPreview lets Escape reach
        /// cost_group_KeyDown from any child control.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            lblMessage = new LabelX();
            dgv_cost_group = new DataGridViewX();
            groupPanel1 = new GroupPanel();
            btn_new = new ButtonX();
            btn_back = new ButtonX();
            btn_delete = new ButtonX();
            dgv_cost_group.BeginInit();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblMessage.ForeColor = Color.Red;
            lblMessage.Location = new Point(6, 440);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(384, 21);
            lblMessage.TabIndex = 101;
            dgv_cost_group.AllowUserToAddRows = false;
            dgv_cost_group.AllowUserToDeleteRows = false;
            dgv_cost_group.AllowUserToResizeRows = false;
            dgv_cost_group.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_cost_group.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_cost_group.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgv_cost_group.DefaultCellStyle = dataGridViewCellStyle;
            dgv_cost_group.GridColor = Color.FromArgb(208, 215, 229);
            dgv_cost_group.Location = new Point(0, 101);
            dgv_cost_group.MultiSelect = false;
            dgv_cost_group.Name = "dgv_cost_group";
            dgv_cost_group.ReadOnly = true;
            dgv_cost_group.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_cost_group.Size = new Size(395, 330);
            dgv_cost_group.TabIndex = 99;
            dgv_cost_group.TabStop = false;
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
            btn_new.Image = Resources.add_cost_group;
            btn_new.Location = new Point(198, 15);
            btn_new.Name = "btn_new";
            btn_new.RightToLeft = RightToLeft.No;
            btn_new.Size = new Size(169, 55);
            btn_new.Style = eDotNetBarStyle.Metro;
            btn_new.TabIndex = 0;
            btn_new.Text = "گروه جدید";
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
            Controls.Add(dgv_cost_group);
            Controls.Add(btn_back);
            Controls.Add(btn_delete);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cost_group";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گروه های هزینه";
            Activated += cost_group_Activated;
            Load += cost_group_Load;
            KeyDown += cost_group_KeyDown;
            dgv_cost_group.EndInit();
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LabelX lblMessage;

        private DataGridViewX dgv_cost_group;

        ButtonX btn_back;

        ButtonX btn_delete;

        ButtonX btn_new;

        GroupPanel groupPanel1;

        /// <summary>
        /// It starts false, so activations do nothing until flag is set.
        /// </summary>
        private bool isGridUpdateRequired;

        /// <summary>
        /// It is never assigned here, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
    }
}
