/*
 * Records one waybill per save. Load binds the company and city lists. Save checks the inputs,
 * reads the chosen company's tariff from tbl_company, computes the freight and the two portions,
 * and stamps today's Persian date. It then inserts all of this into tbl_transport through
 * bll_transport.RunQuery, together with a copy of the tariff used. transport_type selects the
 * tariff columns and is stored with the row, so a subclass only changes it in its constructor.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TextBoxtest;

namespace Transport
{
	/// <summary>
	/// Adds an outgoing waybill; transport_in_edit sets transport_type to '1' for an incoming one.
	/// The freight and the shares come from the company's tariff for that direction.
	/// </summary>
	public class transport_out_edit : Office2007Form
	{
		private IContainer components = null;

		private LabelX lblMessage;

		private LabelX labelX1;

		private LabelX labelX2;

		private LabelX labelX3;

		private LabelX labelX4;

		private LabelX labelX5;

		private LabelX labelX6;

		private LabelX labelX7;

		private LabelX labelX8;

		private ButtonX btn_back;

		private ButtonX btn_save;

		private ComboBox cmb_company;

		private ComboBox cmb_city;

		private TxtProNet txt_transport_number;

		private TxtProNet txt_transport_date;

		private RadioButton rdo_peyment_pre;

		private RadioButton rdo_peyment_next;

		private TxtProNet txt_transport_weight;

		private TxtProNet txt_transport_total_price;

		private TxtProNet txt_transport_description;

		private CheckBox chk_is_city_agency;

		/// <summary>
		/// '1' incoming (tariff set 1), '2' outgoing (tariff set 2, the "...2" columns).
		/// </summary>
		protected string transport_type = "2";

		/// <summary>
		/// The list that opened this form; its flag is set after a save so it reloads.
		/// </summary>
		public transport_out isUpdateGridRequire;

		public transport_out_edit()
		{
			this.InitializeComponent();
		}

		private void transport_out_edit_Load(object sender, EventArgs e)
		{
			// With ValueMember set, SelectedValue yields the company_id and city_id that Save
			// reads.
			this.cmb_company.DataSource = Transport.BLL.bll_company.SelectCompanyList();
			this.cmb_company.ValueMember = "company_id";
			this.cmb_company.DisplayMember = "company_name";
			this.cmb_city.DataSource = Transport.BLL.bll_company.SelectCityList();
			this.cmb_city.ValueMember = "city_id";
			this.cmb_city.DisplayMember = "city_name";
			this.cmb_company.Focus();
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			// An empty company or city list leaves nothing selected, so SelectedValue would be
			// null further down; this check stops the save before that.
			if (this.cmb_company.Items.Count < 1 || this.cmb_city.Items.Count < 1)
			{
				this.lblMessage.Text = "لطفاً شرکت و شهر را انتخاب کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
			// The date box starts with the mask text 13__/__/__, so any underscore left in it
			// means part of the date was not typed.
			if (this.txt_transport_date.Text.Contains("_"))
			{
				this.lblMessage.ForeColor = Color.Red;
				this.lblMessage.Text = "لطفاً تاریخ را صحیح وارد کنید";
				return;
			}
			double weight;
			int total_price;
			// The weight allows only digits and a decimal point in invariant form, so 12.5 passes
			// but a sign or a comma fails. The total price is read through TextValue and must
			// parse as an int.
			if (this.txt_transport_number.Text == "" || this.txt_transport_date.Text == "" || !double.TryParse(this.txt_transport_weight.Text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out weight) || !int.TryParse(this.txt_transport_total_price.TextValue.ToString(), out total_price))
			{
				this.lblMessage.Text = "لطفاً اطلاعات الزامی را پر کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
			// Incoming waybills use the company's first tariff, outgoing ones the "...2" columns.
			string set = this.transport_type == "1" ? "" : "2";
			// The company's row is found by filtering all of tbl_company on the selected id. Its
			// four tariff columns are then read with the suffix added, e.g. company_base_price for
			// incoming or company_base_price2 for outgoing.
			DataRow company = Transport.BLL.bll_company.SelectAllRecord("tbl_company").Select("company_id=" + this.cmb_company.SelectedValue.ToString())[0];
			double max_fix_weight = Convert.ToDouble(company["company_max_fix_weight" + set]);
			int base_price = Convert.ToInt32(company["company_base_price" + set]);
			int addition_price = Convert.ToInt32(company["company_addition_price" + set]);
			int tariff_agency_portion = Convert.ToInt32(company["company_agency_portion" + set]);
			// Up to the fixed weight the base price is charged; each kilo over it adds the addition price.
			int transport_price = weight <= max_fix_weight ? base_price : base_price + Convert.ToInt32((weight - max_fix_weight) * addition_price);
			// Take max_fix_weight 20, base_price 50000 and addition_price 1000: a weight of 25
			// gives 50000 + 5 × 1000 = 55000. Convert.ToInt32 rounds a half to the even integer,
			// so an extra of 2.5 becomes 2. The agency share is the tariff value only when the
			// city-agency box is ticked; otherwise it is 0.
			int current_agency_portion_price = this.chk_is_city_agency.Checked ? tariff_agency_portion : 0;
			PersianCalendar pc = new PersianCalendar();
			// Today's date on the Persian calendar as a four-digit year and two-digit month and
			// day, separated by slashes; it is stored as the import date alongside the typed
			// waybill date.
			string import_date = pc.GetYear(DateTime.Now).ToString("0000") + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
			string query = "INSERT INTO tbl_transport(transport_type,peyment_type,company_id,city_id,transport_number,transport_date,transport_weight,transport_total_price,transport_price,agency_portion,transport_company_portion,transport_description,is_city_agency,current_agency_portion_price,trasport_import_date,transport_current_max_fix_weight,transport_current_base_price,transport_current_addition_price,transport_current_agency_portion) VALUES(@transport_type,@peyment_type,@company_id,@city_id,@transport_number,@transport_date,@transport_weight,@transport_total_price,@transport_price,@agency_portion,@transport_company_portion,@transport_description,@is_city_agency,@current_agency_portion_price,@trasport_import_date,@max_fix_weight,@base_price,@addition_price,@tariff_agency_portion)";
			// Continuing the example with a total price of 80000 and the box ticked with a tariff
			// share of 10000: agency_portion is 55000 − 10000 = 45000 and
			// transport_company_portion is 80000 − 55000 = 25000. The tariff values are stored as
			// well, so the row keeps the figures it was computed from.
			bool saved = Transport.BLL.bll_transport.RunQuery(query,
				new SqlParameter("@transport_type", this.transport_type),
				new SqlParameter("@peyment_type", this.rdo_peyment_pre.Checked ? "1" : "2"),
				new SqlParameter("@company_id", Convert.ToInt32(this.cmb_company.SelectedValue)),
				new SqlParameter("@city_id", Convert.ToInt32(this.cmb_city.SelectedValue)),
				new SqlParameter("@transport_number", this.txt_transport_number.Text),
				new SqlParameter("@transport_date", this.txt_transport_date.Text),
				new SqlParameter("@transport_weight", weight),
				new SqlParameter("@transport_total_price", total_price),
				new SqlParameter("@transport_price", transport_price),
				new SqlParameter("@agency_portion", transport_price - current_agency_portion_price),
				new SqlParameter("@transport_company_portion", total_price - transport_price),
				new SqlParameter("@transport_description", this.txt_transport_description.Text),
				new SqlParameter("@is_city_agency", this.chk_is_city_agency.Checked ? "1" : "0"),
				new SqlParameter("@current_agency_portion_price", current_agency_portion_price),
				new SqlParameter("@trasport_import_date", import_date),
				new SqlParameter("@max_fix_weight", max_fix_weight),
				new SqlParameter("@base_price", base_price),
				new SqlParameter("@addition_price", addition_price),
				new SqlParameter("@tariff_agency_portion", tariff_agency_portion));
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
			// The fields are not cleared; only the focus moves back to the waybill number box.
			this.txt_transport_number.Focus();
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
			this.labelX2 = new LabelX();
			this.labelX3 = new LabelX();
			this.labelX4 = new LabelX();
			this.labelX5 = new LabelX();
			this.labelX6 = new LabelX();
			this.labelX7 = new LabelX();
			this.labelX8 = new LabelX();
			this.btn_back = new ButtonX();
			this.btn_save = new ButtonX();
			this.cmb_company = new ComboBox();
			this.cmb_city = new ComboBox();
			this.txt_transport_number = new TxtProNet();
			this.txt_transport_date = new TxtProNet();
			this.rdo_peyment_pre = new RadioButton();
			this.rdo_peyment_next = new RadioButton();
			this.txt_transport_weight = new TxtProNet();
			this.txt_transport_total_price = new TxtProNet();
			this.txt_transport_description = new TxtProNet();
			this.chk_is_city_agency = new CheckBox();
			base.SuspendLayout();
			this.labelX1.Location = new Point(280, 20);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(100, 21);
			this.labelX1.Text = "شرکت";
			this.labelX2.Location = new Point(280, 50);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(100, 21);
			this.labelX2.Text = "شهر";
			this.labelX3.Location = new Point(280, 80);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(100, 21);
			this.labelX3.Text = "شماره بارنامه";
			this.labelX4.Location = new Point(280, 110);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(100, 21);
			this.labelX4.Text = "تاریخ بارنامه";
			this.labelX5.Location = new Point(280, 140);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(100, 21);
			this.labelX5.Text = "نوع پرداخت";
			this.labelX6.Location = new Point(280, 170);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new Size(100, 21);
			this.labelX6.Text = "وزن";
			this.labelX7.Location = new Point(280, 200);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new Size(100, 21);
			this.labelX7.Text = "مبلغ بارنامه";
			this.labelX8.Location = new Point(280, 230);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(100, 21);
			this.labelX8.Text = "توضیحات";
			this.cmb_company.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_company.FormattingEnabled = true;
			this.cmb_company.Location = new Point(66, 20);
			this.cmb_company.Name = "cmb_company";
			this.cmb_company.Size = new Size(200, 22);
			this.cmb_company.TabIndex = 0;
			this.cmb_city.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_city.FormattingEnabled = true;
			this.cmb_city.Location = new Point(66, 50);
			this.cmb_city.Name = "cmb_city";
			this.cmb_city.Size = new Size(200, 22);
			this.cmb_city.TabIndex = 1;
			this.txt_transport_number.EnterToTab = true;
			this.txt_transport_number.EscToClose = true;
			this.txt_transport_number.FocusBackColor = Color.Yellow;
			this.txt_transport_number.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_transport_number.FocusTextSelect = true;
			this.txt_transport_number.Location = new Point(66, 80);
			this.txt_transport_number.MaxLength = 50;
			this.txt_transport_number.MessegeEmptyInFormRight = true;
			this.txt_transport_number.Name = "txt_transport_number";
			this.txt_transport_number.Size = new Size(200, 22);
			this.txt_transport_number.TabIndex = 2;
			this.txt_transport_number.TypeAllChar = true;
			this.txt_transport_date.EnterToTab = true;
			this.txt_transport_date.EscToClose = true;
			this.txt_transport_date.FocusBackColor = Color.Yellow;
			this.txt_transport_date.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_transport_date.FocusTextSelect = true;
			this.txt_transport_date.Location = new Point(66, 110);
			this.txt_transport_date.MaxLength = 20;
			this.txt_transport_date.MessegeEmptyInFormRight = true;
			this.txt_transport_date.Name = "txt_transport_date";
			this.txt_transport_date.RightToLeft = RightToLeft.No;
			this.txt_transport_date.Size = new Size(200, 22);
			this.txt_transport_date.TabIndex = 3;
			this.txt_transport_date.Text = "13__/__/__";
			this.txt_transport_date.TextAlign = HorizontalAlignment.Right;
			this.txt_transport_date.TypeDateShamsi = true;
			this.rdo_peyment_pre.AutoSize = true;
			this.rdo_peyment_pre.Checked = true;
			this.rdo_peyment_pre.Location = new Point(206, 141);
			this.rdo_peyment_pre.Name = "rdo_peyment_pre";
			this.rdo_peyment_pre.Size = new Size(60, 18);
			this.rdo_peyment_pre.TabIndex = 4;
			this.rdo_peyment_pre.Text = "نقدی";
			this.rdo_peyment_next.AutoSize = true;
			this.rdo_peyment_next.Location = new Point(110, 141);
			this.rdo_peyment_next.Name = "rdo_peyment_next";
			this.rdo_peyment_next.Size = new Size(80, 18);
			this.rdo_peyment_next.TabIndex = 5;
			this.rdo_peyment_next.Text = "پس کرایه";
			this.txt_transport_weight.EnterToTab = true;
			this.txt_transport_weight.EscToClose = true;
			this.txt_transport_weight.FocusBackColor = Color.Yellow;
			this.txt_transport_weight.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_transport_weight.FocusTextSelect = true;
			this.txt_transport_weight.Location = new Point(66, 170);
			this.txt_transport_weight.MaxLength = 10;
			this.txt_transport_weight.MessegeEmptyInFormRight = true;
			this.txt_transport_weight.Name = "txt_transport_weight";
			this.txt_transport_weight.Size = new Size(200, 22);
			this.txt_transport_weight.TabIndex = 6;
			this.txt_transport_weight.TypeNumricOnly = true;
			this.txt_transport_weight.TypeOtherChar = ".";
			this.txt_transport_total_price.AutoSprator = true;
			this.txt_transport_total_price.EnterToTab = true;
			this.txt_transport_total_price.EscToClose = true;
			this.txt_transport_total_price.FocusBackColor = Color.Yellow;
			this.txt_transport_total_price.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_transport_total_price.FocusTextSelect = true;
			this.txt_transport_total_price.Location = new Point(66, 200);
			this.txt_transport_total_price.MaxLength = 13;
			this.txt_transport_total_price.MessegeEmptyInFormRight = true;
			this.txt_transport_total_price.Name = "txt_transport_total_price";
			this.txt_transport_total_price.Size = new Size(200, 22);
			this.txt_transport_total_price.TabIndex = 7;
			this.txt_transport_total_price.TypeNumricOnly = true;
			this.txt_transport_description.EscToClose = true;
			this.txt_transport_description.FocusBackColor = Color.Yellow;
			this.txt_transport_description.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_transport_description.FocusTextSelect = true;
			this.txt_transport_description.Location = new Point(66, 230);
			this.txt_transport_description.MaxLength = 500;
			this.txt_transport_description.MessegeEmptyInFormRight = true;
			this.txt_transport_description.Multiline = true;
			this.txt_transport_description.Name = "txt_transport_description";
			this.txt_transport_description.Size = new Size(200, 43);
			this.txt_transport_description.TabIndex = 8;
			this.txt_transport_description.TypeAllChar = true;
			this.chk_is_city_agency.AutoSize = true;
			this.chk_is_city_agency.Location = new Point(120, 284);
			this.chk_is_city_agency.Name = "chk_is_city_agency";
			this.chk_is_city_agency.Size = new Size(146, 18);
			this.chk_is_city_agency.TabIndex = 9;
			this.chk_is_city_agency.Text = "از طریق نماینده شهرستان";
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(20, 314);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(360, 21);
			this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_save.Image = Properties.Resources.disk_save_yellow_icon;
			this.btn_save.Location = new Point(195, 345);
			this.btn_save.Name = "btn_save";
			this.btn_save.RightToLeft = RightToLeft.No;
			this.btn_save.Size = new Size(125, 55);
			this.btn_save.Style = eDotNetBarStyle.Metro;
			this.btn_save.TabIndex = 10;
			this.btn_save.Text = "ذخیره";
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_back.DialogResult = DialogResult.Cancel;
			this.btn_back.Image = Properties.Resources.arrow_left_icon;
			this.btn_back.Location = new Point(66, 345);
			this.btn_back.Name = "btn_back";
			this.btn_back.RightToLeft = RightToLeft.No;
			this.btn_back.Size = new Size(125, 55);
			this.btn_back.Style = eDotNetBarStyle.Metro;
			this.btn_back.TabIndex = 11;
			this.btn_back.Text = "برگشت";
			this.btn_back.Click += new EventHandler(this.btn_back_Click);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_back;
			this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.ClientSize = new Size(400, 415);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.labelX5);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.labelX7);
			base.Controls.Add(this.labelX8);
			base.Controls.Add(this.btn_back);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.cmb_company);
			base.Controls.Add(this.cmb_city);
			base.Controls.Add(this.txt_transport_number);
			base.Controls.Add(this.txt_transport_date);
			base.Controls.Add(this.rdo_peyment_pre);
			base.Controls.Add(this.rdo_peyment_next);
			base.Controls.Add(this.txt_transport_weight);
			base.Controls.Add(this.txt_transport_total_price);
			base.Controls.Add(this.txt_transport_description);
			base.Controls.Add(this.chk_is_city_agency);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "transport_out_edit";
			base.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.TitleText = "بارنامه خروجی";
			base.Load += new EventHandler(this.transport_out_edit_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}

	/// <summary>
	/// Adds an incoming waybill: the same form with transport_type '1' (tariff set 1).
	/// </summary>
	public class transport_in_edit : transport_out_edit
	{
		/// <summary>
		/// The base constructor runs first and builds the form with type '2' and the outgoing
		/// title. These two assignments then replace both before Load or Save can run.
		/// </summary>
		public transport_in_edit()
		{
			this.transport_type = "1";
			this.TitleText = "بارنامه ورودی";
		}
	}
}
