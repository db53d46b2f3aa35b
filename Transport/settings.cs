/*
 * Edits the single app-settings row. Load copies the row into the check box and the path box and
 * keeps its id. Save writes both values back with an UPDATE keyed on that id. The backup button
 * only calls masterform.Backup and passes it nothing from this form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Transport.BLL;

namespace Transport
{
    /// <summary>
    /// Shows and saves the first row of tbl_app_settings: the "clear fields after save" flag
    /// (column 1, "0" clears) and the backup folder (column 2); makes a backup on request.
    /// </summary>
    public class settings : Office2007Form
    {
        private IContainer components = null;

        private CheckBox chk_clear_fields;

        private LabelX labelX1;

        private TextBoxX txt_backup_path;

        private ButtonX btn_save;

        private ButtonX btn_backup;

        private ButtonX btn_back;

        private LabelX lblMessage;

        /// <summary>
        /// Id of the row to update. It stays "1" when the table is empty, so Save then targets id
        /// 1; int.Parse in Save requires it to be a whole number.
        /// </summary>
        private string settingsId = "1";

        public settings()
        {
            this.InitializeComponent();
        }

        private void settings_Load(object sender, EventArgs e)
        {
            DataTable dataTable = bll_settings.Select_App_Settings();
            // With no rows the controls keep their designer defaults: unchecked and an empty path.
            if (dataTable.Rows.Count > 0)
            {
                this.settingsId = dataTable.Rows[0].ItemArray[0].ToString();
                // The stored flag is the reverse of the check box: "0" means checked. Save writes
                // the same mapping back, so loading and then saving leaves the column unchanged.
                this.chk_clear_fields.Checked = dataTable.Rows[0].ItemArray[1].ToString() == "0";
                this.txt_backup_path.Text = dataTable.Rows[0].ItemArray[2].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Both values are sent as parameters: the flag as the text "0" or "1" and the id as an
            // int. The message that follows reflects only RunQuery's true or false.
            bool saved = bll_settings.RunQuery("UPDATE tbl_app_settings SET clear_fields_after_save=@clear, backup_path=@path WHERE app_settings_id=@id",
                new SqlParameter("@clear", this.chk_clear_fields.Checked ? "0" : "1"),
                new SqlParameter("@path", this.txt_backup_path.Text),
                new SqlParameter("@id", int.Parse(this.settingsId)));
            if (saved)
            {
                this.lblMessage.ForeColor = Color.Green;
                this.lblMessage.Text = "ذخیره سازی اطلاعات با موفقیت انجام شد";
            }
            else
            {
                this.lblMessage.ForeColor = Color.Red;
                this.lblMessage.Text = "خطا در ذخیره سازی اطلاعات";
            }
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            masterform.Backup();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chk_clear_fields = new CheckBox();
            this.labelX1 = new LabelX();
            this.txt_backup_path = new TextBoxX();
            this.btn_save = new ButtonX();
            this.btn_backup = new ButtonX();
            this.btn_back = new ButtonX();
            this.lblMessage = new LabelX();
            base.SuspendLayout();
            this.chk_clear_fields.BackColor = Color.Transparent;
            this.chk_clear_fields.Location = new Point(40, 20);
            this.chk_clear_fields.Name = "chk_clear_fields";
            this.chk_clear_fields.RightToLeft = RightToLeft.Yes;
            this.chk_clear_fields.Size = new System.Drawing.Size(380, 24);
            this.chk_clear_fields.TabIndex = 0;
            this.chk_clear_fields.Text = "پاک کردن فیلدها پس از ذخیره";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(300, 56);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(120, 21);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "مسیر پشتیبان گیری";
            this.txt_backup_path.Border.Class = "TextBoxBorder";
            this.txt_backup_path.Border.CornerType = eCornerType.Square;
            this.txt_backup_path.Location = new Point(40, 56);
            this.txt_backup_path.MaxLength = 500;
            this.txt_backup_path.Name = "txt_backup_path";
            this.txt_backup_path.RightToLeft = RightToLeft.No;
            this.txt_backup_path.Size = new System.Drawing.Size(250, 22);
            this.txt_backup_path.TabIndex = 2;
            this.btn_save.AccessibleRole = AccessibleRole.PushButton;
            this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_save.Image = Transport.Properties.Resources.disk_save_yellow_icon;
            this.btn_save.Location = new Point(295, 130);
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeft = RightToLeft.No;
            this.btn_save.Size = new System.Drawing.Size(125, 55);
            this.btn_save.Style = eDotNetBarStyle.Metro;
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "ذخیره";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_backup.AccessibleRole = AccessibleRole.PushButton;
            this.btn_backup.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_backup.Location = new Point(167, 130);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.RightToLeft = RightToLeft.No;
            this.btn_backup.Size = new System.Drawing.Size(125, 55);
            this.btn_backup.Style = eDotNetBarStyle.Metro;
            this.btn_backup.TabIndex = 4;
            this.btn_backup.Text = "پشتیبان گیری";
            this.btn_backup.Click += new EventHandler(this.btn_backup_Click);
            this.btn_back.AccessibleRole = AccessibleRole.PushButton;
            this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_back.DialogResult = DialogResult.Cancel;
            this.btn_back.Image = Transport.Properties.Resources.arrow_left_icon;
            this.btn_back.Location = new Point(40, 130);
            this.btn_back.Name = "btn_back";
            this.btn_back.RightToLeft = RightToLeft.No;
            this.btn_back.Size = new System.Drawing.Size(125, 55);
            this.btn_back.Style = eDotNetBarStyle.Metro;
            this.btn_back.TabIndex = 5;
            this.btn_back.Text = "برگشت";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(40, 95);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.RightToLeft = RightToLeft.Yes;
            this.lblMessage.Size = new System.Drawing.Size(380, 21);
            this.lblMessage.TabIndex = 6;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_back;
            this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.ClientSize = new System.Drawing.Size(460, 210);
            base.Controls.Add(this.chk_clear_fields);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txt_backup_path);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.btn_save);
            base.Controls.Add(this.btn_backup);
            base.Controls.Add(this.btn_back);
            base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "settings";
            base.RightToLeft = RightToLeft.Yes;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات برنامه";
            base.Load += new EventHandler(this.settings_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
