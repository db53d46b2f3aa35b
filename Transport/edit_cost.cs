/*
 * A form for adding a new cost record or editing an existing one. The caller sets the static
 * properties before showing the form. The Load handler fills the group list from bll_cost and, in
 * edit mode, copies the static values into the fields. It also sets the save button's caption, and
 * btn_save_Click reads that caption back to choose between UPDATE and INSERT. Both paths check the
 * date mask, the group list and the required fields, build SQL text, run it through
 * bll_cost.RunQuery and report the outcome in lblMessage.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TextBoxtest;

namespace Transport
{
	public class edit_cost : Office2007Form
	{
		private IContainer components = null;

		private LabelX lblMessage;

		private LabelX labelX4;

		private LabelX labelX2;

		private LabelX labelX1;

		private ButtonX btn_back;

		private ButtonX btn_save;

		private TxtProNet txt_cost_date;

		private TxtProNet txt_cost_description;

		private TxtProNet txt_cost_price;

		private LabelX labelX3;

		private ComboBox cmb_cost_group;

		/// <summary>
		/// These static fields are shared by every instance of the form, so values set for one edit
		/// stay until the caller overwrites them.
		/// </summary>
		private static bool isActionEdit;

		private static string costId;

		private static string costGroupId;

		private static string costPrice;

		private static string costDate;

		private static string costDescription;

		public static bool Is_Action_Edit
		{
			get { return edit_cost.isActionEdit; }
			set { edit_cost.isActionEdit = value; }
		}

		public static string cost_id
		{
			get { return edit_cost.costId; }
			set { edit_cost.costId = value; }
		}

		public static string cost_group_id
		{
			get { return edit_cost.costGroupId; }
			set { edit_cost.costGroupId = value; }
		}

		public static string cost_price
		{
			get { return edit_cost.costPrice; }
			set { edit_cost.costPrice = value; }
		}

		public static string cost_date
		{
			get { return edit_cost.costDate; }
			set { edit_cost.costDate = value; }
		}

		public static string cost_description
		{
			get { return edit_cost.costDescription; }
			set { edit_cost.costDescription = value; }
		}

		/// <summary>
		/// Reads the first row of the application settings and returns true only when its second
		/// column's text is exactly "0". An empty table returns false, so the fields are kept.
		/// </summary>
		public bool IsClearNeeded()
		{
			System.Data.DataTable dataTable = Transport.BLL.bll_settings.Select_App_Settings();
			if (dataTable.Rows.Count > 0)
			{
				System.Data.DataRow item = dataTable.Rows[0];
				if (item.ItemArray[1].ToString() == "0")
				{
					return true;
				}
			}
			return false;
		}

		public edit_cost()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Accepts an optional leading sign and a '.' decimal point in the invariant culture. For
		/// example, "-12.5" passes, while "1,200", " 5" and null fail. Values that pass are placed
		/// unquoted into the query text.
		/// </summary>
		private static bool IsNumericLiteral(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			decimal number;
			return decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number);
		}

		/// <summary>
		/// The DataSource is bound first, and later SelectedValue reads come from the cost_group_id
		/// column.
		/// </summary>
		public void FillCostGroupComboBox()
		{
			System.Data.DataTable dataTable = Transport.BLL.bll_cost.SelectCostGroupList();
			this.cmb_cost_group.DataSource = dataTable;
			this.cmb_cost_group.ValueMember = "cost_group_id";
			this.cmb_cost_group.DisplayMember = "cost_group_name";
		}

		/// <summary>
		/// The date is left as it is, so the next entry starts with the same date.
		/// </summary>
		private void ClearAllFields()
		{
			this.txt_cost_price.Text = string.Empty;
			this.txt_cost_description.Text = string.Empty;
		}

		private void FillFieldsWithProperties()
		{
			this.txt_cost_price.Text = edit_cost.cost_price;
			this.txt_cost_description.Text = edit_cost.cost_description;
			this.txt_cost_date.Text = edit_cost.cost_date;
		}

		private void edit_cost_Load(object sender, EventArgs e)
		{
			this.FillCostGroupComboBox();
			// The designer caption is the edit caption, so new-entry mode has to overwrite it
			// here.
			if (!edit_cost.Is_Action_Edit)
			{
				this.btn_save.Text = "ذخیره";
			}
			else
			{
				this.FillFieldsWithProperties();
				this.btn_save.Text = "ثبت تغییرات";
				// int.Parse throws if cost_group_id is null or not an integer.
				this.cmb_cost_group.SelectedValue = int.Parse(edit_cost.cost_group_id);
			}
			this.txt_cost_price.Focus();
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			bool isDateIncomplete;
			// The mode is decided by comparing the button caption with the one set for new entries
			// in edit_cost_Load.
			if (this.btn_save.Text != "ذخیره")
			{
				// An underscore means part of the date mask (initial text "13__/__/__") was not
				// typed.
				isDateIncomplete = this.txt_cost_date.Text.Contains("_");
				if (isDateIncomplete)
				{
					this.lblMessage.ForeColor = Color.Red;
					this.lblMessage.Text = "لطفاً تاریخ را صحیح وارد کنید";
					return;
				}
				// This only checks that the list has items, not that the user made a choice.
				if (this.cmb_cost_group.Items.Count >= 1)
				{
					if (this.txt_cost_price.Text != "" && this.txt_cost_description.Text != "" && this.txt_cost_date.Text != "")
					{
						string groupId = this.cmb_cost_group.SelectedValue.ToString();
						string price = this.txt_cost_price.TextValue.ToString();
						// Single quotes are doubled so the quoted string literals in the query
						// stay closed.
						string description = this.txt_cost_description.Text.Replace("'", "''");
						string date = this.txt_cost_date.Text.Replace("'", "''");
						// cost_id is checked as well because it goes unquoted into the WHERE
						// clause, and a null cost_id fails here.
						if (!edit_cost.IsNumericLiteral(groupId) || !edit_cost.IsNumericLiteral(price) || !edit_cost.IsNumericLiteral(edit_cost.cost_id))
						{
							this.lblMessage.ForeColor = Color.Red;
							this.lblMessage.Text = "خطا در ویرایش اطلاعات";
							return;
						}
						// For example, group 3, price 1500 and cost_id 7 produce "UPDATE tbl_cost
						// SET cost_group_id=3, cost_price=1500,... WHERE cost_id=7".
						string query = string.Format("UPDATE tbl_cost SET cost_group_id={0}, cost_price={1},cost_description='{2}',cost_date='{3}' WHERE cost_id={4}", groupId, price, description, date, edit_cost.cost_id);
						if (!Transport.BLL.bll_cost.RunQuery(query))
						{
							this.lblMessage.ForeColor = Color.Red;
							this.lblMessage.Text = "خطا در ویرایش اطلاعات";
							return;
						}
						else
						{
							this.lblMessage.ForeColor = Color.Green;
							this.lblMessage.Text = "ویرایش اطلاعات با موفقیت انجام شد";
							this.txt_cost_price.Focus();
							return;
						}
					}
					else
					{
						this.lblMessage.Text = "لطفاً اطلاعات الزامی را پر کنید";
						this.lblMessage.ForeColor = Color.Red;
						return;
					}
				}
				else
				{
					this.lblMessage.Text = "لطفاً یک گروه انتخاب کنید";
					this.lblMessage.ForeColor = Color.Red;
					return;
				}
			}
			// In the insert path, the group count is checked before the date, which is the reverse
			// of the edit path.
			isDateIncomplete = this.txt_cost_date.Text.Contains("_");
			if (this.cmb_cost_group.Items.Count >= 1)
			{
				if (isDateIncomplete)
				{
					this.lblMessage.ForeColor = Color.Red;
					this.lblMessage.Text = "لطفاً تاریخ را صحیح وارد کنید";
					return;
				}
				if (this.txt_cost_price.Text != "" && this.txt_cost_description.Text != "" && this.txt_cost_date.Text != "")
				{
					string groupId = this.cmb_cost_group.SelectedValue.ToString();
					string price = this.txt_cost_price.TextValue.ToString();
					string description = this.txt_cost_description.Text.Replace("'", "''");
					string date = this.txt_cost_date.Text.Replace("'", "''");
					if (!edit_cost.IsNumericLiteral(groupId) || !edit_cost.IsNumericLiteral(price))
					{
						this.lblMessage.ForeColor = Color.Red;
						this.lblMessage.Text = "خطا در ذخیره سازی اطلاعات";
						return;
					}
					string query = string.Format("INSERT INTO tbl_cost(cost_group_id,cost_price,cost_description,cost_date) VALUES({0},{1},'{2}','{3}')", groupId, price, description, date);
					if (!Transport.BLL.bll_cost.RunQuery(query))
					{
						this.lblMessage.ForeColor = Color.Red;
						this.lblMessage.Text = "خطا در ذخیره سازی اطلاعات";
						return;
					}
					else
					{
						this.lblMessage.ForeColor = Color.Green;
						this.lblMessage.Text = "ذخیره سازی اطلاعات با موفقیت انجام شد";
						// Fields are cleared only after a successful insert, and only when the
						// settings ask for it.
						if (this.IsClearNeeded())
						{
							this.ClearAllFields();
						}
						this.txt_cost_price.Focus();
						return;
					}
				}
				else
				{
					this.lblMessage.Text = "لطفاً اطلاعات الزامی را پر کنید";
					this.lblMessage.ForeColor = Color.Red;
					return;
				}
			}
			else
			{
				this.lblMessage.Text = "لطفاً یک گروه انتخاب کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
		}

		private void btn_back_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void labelX3_Click(object sender, EventArgs e)
		{
		}

		private void lblMessage_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Pressing Enter in the group list moves focus to the next control, matching the
		/// EnterToTab behaviour of the text boxes.
		/// </summary>
		private void cmb_cost_group_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send("{TAB}");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab order runs group, price, date, description, save, back. Because btn_back is the
		/// CancelButton, Esc closes the form. MaxLength limits the price to 11 characters and the
		/// description to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMessage = new LabelX();
			this.labelX4 = new LabelX();
			this.labelX2 = new LabelX();
			this.labelX1 = new LabelX();
			this.btn_back = new ButtonX();
			this.btn_save = new ButtonX();
			this.txt_cost_date = new TxtProNet();
			this.txt_cost_description = new TxtProNet();
			this.txt_cost_price = new TxtProNet();
			this.labelX3 = new LabelX();
			this.cmb_cost_group = new ComboBox();
			base.SuspendLayout();
			this.lblMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.lblMessage.BackColor = Color.Transparent;
			this.lblMessage.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblMessage.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(40, 190);
			this.lblMessage.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.RightToLeft = RightToLeft.Yes;
			this.lblMessage.Size = new System.Drawing.Size(254, 21);
			this.lblMessage.TabIndex = 80;
			this.lblMessage.Click += new EventHandler(this.lblMessage_Click);
			this.labelX4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelX4.BackColor = Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Location = new Point(210, 87);
			this.labelX4.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
			this.labelX4.Name = "labelX4";
			this.labelX4.RightToLeft = RightToLeft.Yes;
			this.labelX4.Size = new System.Drawing.Size(59, 21);
			this.labelX4.TabIndex = 68;
			this.labelX4.Text = "تاریخ";
			this.labelX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(210, 54);
			this.labelX2.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
			this.labelX2.Name = "labelX2";
			this.labelX2.RightToLeft = RightToLeft.Yes;
			this.labelX2.Size = new System.Drawing.Size(59, 21);
			this.labelX2.TabIndex = 66;
			this.labelX2.Text = "مبلغ";
			this.labelX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelX1.BackColor = Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(210, 117);
			this.labelX1.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
			this.labelX1.Name = "labelX1";
			this.labelX1.RightToLeft = RightToLeft.Yes;
			this.labelX1.Size = new System.Drawing.Size(59, 21);
			this.labelX1.TabIndex = 62;
			this.labelX1.Text = "توضیح";
			this.btn_back.AccessibleRole = AccessibleRole.PushButton;
			this.btn_back.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_back.Image = Transport.Properties.Resources.arrow_left_icon;
			this.btn_back.Location = new Point(40, 227);
			this.btn_back.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.btn_back.Name = "btn_back";
			this.btn_back.RightToLeft = RightToLeft.No;
			this.btn_back.Size = new System.Drawing.Size(125, 55);
			this.btn_back.Style = eDotNetBarStyle.Metro;
			this.btn_back.TabIndex = 5;
			this.btn_back.Text = "برگشت";
			this.btn_back.Click += new EventHandler(this.btn_back_Click);
			this.btn_save.AccessibleRole = AccessibleRole.PushButton;
			this.btn_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_save.Image = Transport.Properties.Resources.disk_save_yellow_icon;
			this.btn_save.Location = new Point(169, 227);
			this.btn_save.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.btn_save.Name = "btn_save";
			this.btn_save.RightToLeft = RightToLeft.No;
			this.btn_save.Size = new System.Drawing.Size(125, 55);
			this.btn_save.Style = eDotNetBarStyle.Metro;
			this.btn_save.TabIndex = 4;
			this.btn_save.Text = "ثبت تغییرات";
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.txt_cost_date.AutoSprator = false;
			this.txt_cost_date.EnterToTab = true;
			this.txt_cost_date.EscToClose = true;
			this.txt_cost_date.FocusBackColor = Color.Yellow;
			this.txt_cost_date.FocusFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.txt_cost_date.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_cost_date.FocusTextSelect = true;
			this.txt_cost_date.Location = new Point(66, 86);
			this.txt_cost_date.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cost_date.MaxLength = 20;
			this.txt_cost_date.MessageEmptyShowDialog = false;
			this.txt_cost_date.MessegeEmpty = "";
			this.txt_cost_date.MessegeEmptyInFormRight = true;
			this.txt_cost_date.MessegeEmptyShowInForm = false;
			this.txt_cost_date.Name = "txt_cost_date";
			this.txt_cost_date.RightToLeft = RightToLeft.No;
			this.txt_cost_date.Size = new System.Drawing.Size(133, 22);
			this.txt_cost_date.TabIndex = 2;
			this.txt_cost_date.Text = "13__/__/__";
			this.txt_cost_date.TextAlign = HorizontalAlignment.Right;
			this.txt_cost_date.TypeAllChar = false;
			this.txt_cost_date.TypeDateShamsi = true;
			this.txt_cost_date.TypeEnglishOnly = false;
			this.txt_cost_date.TypeFarsiOnly = false;
			this.txt_cost_date.TypeNumricOnly = false;
			this.txt_cost_date.TypeOtherChar = "";
			this.txt_cost_description.AutoSprator = false;
			this.txt_cost_description.EnterToTab = true;
			this.txt_cost_description.EscToClose = true;
			this.txt_cost_description.FocusBackColor = Color.Yellow;
			this.txt_cost_description.FocusFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.txt_cost_description.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_cost_description.FocusTextSelect = true;
			this.txt_cost_description.Location = new Point(66, 118);
			this.txt_cost_description.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cost_description.MaxLength = 100;
			this.txt_cost_description.MessageEmptyShowDialog = false;
			this.txt_cost_description.MessegeEmpty = "";
			this.txt_cost_description.MessegeEmptyInFormRight = true;
			this.txt_cost_description.MessegeEmptyShowInForm = false;
			this.txt_cost_description.Multiline = true;
			this.txt_cost_description.Name = "txt_cost_description";
			this.txt_cost_description.Size = new System.Drawing.Size(133, 43);
			this.txt_cost_description.TabIndex = 3;
			this.txt_cost_description.TypeAllChar = true;
			this.txt_cost_description.TypeDateShamsi = false;
			this.txt_cost_description.TypeEnglishOnly = false;
			this.txt_cost_description.TypeFarsiOnly = false;
			this.txt_cost_description.TypeNumricOnly = false;
			this.txt_cost_description.TypeOtherChar = "";
			this.txt_cost_price.AutoSprator = true;
			this.txt_cost_price.EnterToTab = true;
			this.txt_cost_price.EscToClose = true;
			this.txt_cost_price.FocusBackColor = Color.Yellow;
			this.txt_cost_price.FocusFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.txt_cost_price.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_cost_price.FocusTextSelect = true;
			this.txt_cost_price.Location = new Point(66, 53);
			this.txt_cost_price.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cost_price.MaxLength = 11;
			this.txt_cost_price.MessageEmptyShowDialog = false;
			this.txt_cost_price.MessegeEmpty = "";
			this.txt_cost_price.MessegeEmptyInFormRight = true;
			this.txt_cost_price.MessegeEmptyShowInForm = false;
			this.txt_cost_price.Name = "txt_cost_price";
			this.txt_cost_price.Size = new System.Drawing.Size(133, 22);
			this.txt_cost_price.TabIndex = 1;
			this.txt_cost_price.TypeAllChar = false;
			this.txt_cost_price.TypeDateShamsi = false;
			this.txt_cost_price.TypeEnglishOnly = false;
			this.txt_cost_price.TypeFarsiOnly = false;
			this.txt_cost_price.TypeNumricOnly = true;
			this.txt_cost_price.TypeOtherChar = "-";
			this.labelX3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelX3.BackColor = Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX3.Location = new Point(222, 23);
			this.labelX3.Margin = new System.Windows.Forms.Padding(9, 6, 9, 6);
			this.labelX3.Name = "labelX3";
			this.labelX3.RightToLeft = RightToLeft.Yes;
			this.labelX3.Size = new System.Drawing.Size(47, 21);
			this.labelX3.TabIndex = 82;
			this.labelX3.Text = "گروه";
			this.labelX3.Click += new EventHandler(this.labelX3_Click);
			this.cmb_cost_group.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_cost_group.FormattingEnabled = true;
			this.cmb_cost_group.Location = new Point(66, 22);
			this.cmb_cost_group.Name = "cmb_cost_group";
			this.cmb_cost_group.Size = new System.Drawing.Size(133, 22);
			this.cmb_cost_group.TabIndex = 0;
			this.cmb_cost_group.KeyDown += new KeyEventHandler(this.cmb_cost_group_KeyDown);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btn_back;
			this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.ClientSize = new System.Drawing.Size(334, 312);
			base.Controls.Add(this.cmb_cost_group);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.txt_cost_date);
			base.Controls.Add(this.txt_cost_description);
			base.Controls.Add(this.txt_cost_price);
			base.Controls.Add(this.btn_back);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX1);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "edit_cost";
			base.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "هزینـــــه";
			this.TitleText = "هزینـــــه";
			base.Load += new EventHandler(this.edit_cost_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
