/*
 * Adds cost groups one at a time. A save with a non-empty name inserts a row into tbl_cost_group
 * through bll_cost_group.RunQuery and shows the outcome in lblMessage. On success it also marks
 * the opening list for reload and empties the box for the next entry. The form stays open until
 * Back or Escape closes it.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TextBoxtest;

namespace Transport
{
	public class edit_cost_group : Office2007Form
	{
		private IContainer components = null;

		private LabelX lblMessage;

		private LabelX labelX1;

		private ButtonX btn_back;

		private ButtonX btn_save;

		private TxtProNet txt_cost_group_name;

		/// <summary>
		/// The list that opened this form, or null when opened from masterform. A save sets its
		/// flag so it reloads its grid when it is activated again.
		/// </summary>
		public cost_group isUpdateGridRequire;

		public edit_cost_group()
		{
			this.InitializeComponent();
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			// Only an exactly empty string is refused; a name made of spaces passes and is saved.
			if (this.txt_cost_group_name.Text == "")
			{
				this.lblMessage.Text = "لطفاً اطلاعات الزامی را پر کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
			// The name is sent as a parameter, so quotes in it are no problem; a false result from
			// RunQuery means the insert did not happen.
			bool saved = Transport.BLL.bll_cost_group.RunQuery("INSERT INTO tbl_cost_group(cost_group_name) VALUES(@cost_group_name)", new SqlParameter("@cost_group_name", this.txt_cost_group_name.Text));
			if (!saved)
			{
				this.lblMessage.ForeColor = Color.Red;
				this.lblMessage.Text = "خطا در ذخیره سازی اطلاعات";
				return;
			}
			this.lblMessage.ForeColor = Color.Green;
			this.lblMessage.Text = "ذخیره سازی اطلاعات با موفقیت انجام شد";
			if (this.isUpdateGridRequire != null)
			{
				this.isUpdateGridRequire.flag = true;
			}
			// The box is cleared only after a successful insert, so after a failure the typed name
			// is still there to try again.
			this.txt_cost_group_name.Text = string.Empty;
			this.txt_cost_group_name.Focus();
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
			this.lblMessage = new LabelX();
			this.labelX1 = new LabelX();
			this.btn_back = new ButtonX();
			this.btn_save = new ButtonX();
			this.txt_cost_group_name = new TxtProNet();
			base.SuspendLayout();
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(40, 60);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(254, 21);
			this.lblMessage.TabIndex = 80;
			this.labelX1.Location = new Point(210, 23);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(84, 21);
			this.labelX1.TabIndex = 62;
			this.labelX1.Text = "نام گروه";
			this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_back.DialogResult = DialogResult.Cancel;
			this.btn_back.Image = Properties.Resources.arrow_left_icon;
			this.btn_back.Location = new Point(40, 95);
			this.btn_back.Name = "btn_back";
			this.btn_back.RightToLeft = RightToLeft.No;
			this.btn_back.Size = new Size(125, 55);
			this.btn_back.Style = eDotNetBarStyle.Metro;
			this.btn_back.TabIndex = 2;
			this.btn_back.Text = "برگشت";
			this.btn_back.Click += new EventHandler(this.btn_back_Click);
			this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_save.Image = Properties.Resources.disk_save_yellow_icon;
			this.btn_save.Location = new Point(169, 95);
			this.btn_save.Name = "btn_save";
			this.btn_save.RightToLeft = RightToLeft.No;
			this.btn_save.Size = new Size(125, 55);
			this.btn_save.Style = eDotNetBarStyle.Metro;
			this.btn_save.TabIndex = 1;
			this.btn_save.Text = "ذخیره";
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.txt_cost_group_name.EnterToTab = true;
			this.txt_cost_group_name.EscToClose = true;
			this.txt_cost_group_name.FocusBackColor = Color.Yellow;
			this.txt_cost_group_name.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_cost_group_name.FocusTextSelect = true;
			this.txt_cost_group_name.Location = new Point(40, 22);
			this.txt_cost_group_name.MaxLength = 100;
			this.txt_cost_group_name.MessegeEmptyInFormRight = true;
			this.txt_cost_group_name.Name = "txt_cost_group_name";
			this.txt_cost_group_name.Size = new Size(159, 22);
			this.txt_cost_group_name.TabIndex = 0;
			this.txt_cost_group_name.TypeAllChar = true;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_back;
			this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.ClientSize = new Size(334, 170);
			base.Controls.Add(this.txt_cost_group_name);
			base.Controls.Add(this.btn_back);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.labelX1);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "edit_cost_group";
			base.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.TitleText = "گروه هزینه";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
