/*
 * Inserts one transport company into tbl_company, linked to a city picked from a list that
 * bll_company.SelectCityList fills when the form loads. Saving checks that cities exist and that
 * the required boxes are filled, then sends a thirteen-parameter insert through
 * bll_company.RunQuery. Success is shown in green and the opener's flag is set if there is one;
 * failure is shown in red. Either way the form stays open for further entries.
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
	public class edit_company : Office2007Form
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

		private LabelX labelX9;

		private LabelX labelX10;

		private LabelX labelX11;

		private LabelX labelX12;

		private LabelX labelX13;

		private LabelX labelX14;

		private LabelX labelX15;

		private ButtonX btn_back;

		private ButtonX btn_save;

		private TxtProNet txt_company_name;

		private TxtProNet txt_company_address;

		private TxtProNet txt_company_tel1;

		private TxtProNet txt_company_tel2;

		private TxtProNet txt_max_fix_weight;

		private TxtProNet txt_base_price;

		private TxtProNet txt_addition_price;

		private TxtProNet txt_agency_portion;

		private TxtProNet txt_max_fix_weight2;

		private TxtProNet txt_base_price2;

		private TxtProNet txt_addition_price2;

		private TxtProNet txt_agency_portion2;

		private ComboBox cmb_city;

		/// <summary>
		/// The list that opened this form, or null when opened from masterform. A save sets its
		/// flag so it reloads its grid when it is activated again.
		/// </summary>
		public company isUpdateGridRequire;

		public edit_company()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Binding the city table makes SelectedValue return a city_id, which the save sends as
		/// company_city_id.
		/// </summary>
		public void FillCityComboBox()
		{
			System.Data.DataTable dataTable = Transport.BLL.bll_company.SelectCityList();
			this.cmb_city.DataSource = dataTable;
			this.cmb_city.ValueMember = "city_id";
			this.cmb_city.DisplayMember = "city_name";
		}

		/// <summary>
		/// Empties the twelve text boxes but leaves cmb_city untouched, so the next company starts
		/// on the last chosen city.
		/// </summary>
		private void ClearAllFields()
		{
			this.txt_company_name.Text = string.Empty;
			this.txt_company_address.Text = string.Empty;
			this.txt_company_tel1.Text = string.Empty;
			this.txt_company_tel2.Text = string.Empty;
			this.txt_max_fix_weight.Text = string.Empty;
			this.txt_base_price.Text = string.Empty;
			this.txt_addition_price.Text = string.Empty;
			this.txt_agency_portion.Text = string.Empty;
			this.txt_max_fix_weight2.Text = string.Empty;
			this.txt_base_price2.Text = string.Empty;
			this.txt_addition_price2.Text = string.Empty;
			this.txt_agency_portion2.Text = string.Empty;
		}

		/// <summary>
		/// The combo is filled before focus moves, so the city list is ready when the user tabs to
		/// it.
		/// </summary>
		private void edit_company_Load(object sender, EventArgs e)
		{
			this.FillCityComboBox();
			this.txt_company_name.Focus();
		}

		/// <summary>
		/// Set 1 is the tariff of incoming waybills, set 2 (the ...2 columns) of outgoing ones.
		/// Name and both tariffs are required; address and phones may stay empty.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			// Count reflects the rows bound from the city table; an empty table stops the save
			// here, before any text box is checked.
			if (this.cmb_city.Items.Count < 1)
			{
				this.lblMessage.Text = "لطفاً یک شهر انتخاب کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
			if (this.txt_company_name.Text == "" || this.txt_max_fix_weight.Text == "" || this.txt_base_price.Text == "" || this.txt_addition_price.Text == "" || this.txt_agency_portion.Text == "" || this.txt_max_fix_weight2.Text == "" || this.txt_base_price2.Text == "" || this.txt_addition_price2.Text == "" || this.txt_agency_portion2.Text == "")
			{
				this.lblMessage.Text = "لطفاً اطلاعات الزامی را پر کنید";
				this.lblMessage.ForeColor = Color.Red;
				return;
			}
			// Column names and VALUES placeholders pair by position. A new column needs an entry
			// in both lists and a matching SqlParameter below.
			string query = "INSERT INTO tbl_company(company_city_id,company_name,company_address,company_tel1,company_tel2,company_max_fix_weight,company_base_price,company_addition_price,company_agency_portion,company_max_fix_weight2,company_base_price2,company_addition_price2,company_agency_portion2) VALUES(@company_city_id,@company_name,@company_address,@company_tel1,@company_tel2,@company_max_fix_weight,@company_base_price,@company_addition_price,@company_agency_portion,@company_max_fix_weight2,@company_base_price2,@company_addition_price2,@company_agency_portion2)";
			// The price and portion boxes, which have AutoSprator set, send TextValue.ToString().
			// The weight boxes, which also accept '.', and the name, address and phone boxes send
			// Text as typed.
			bool saved = Transport.BLL.bll_company.RunQuery(query,
				new SqlParameter("@company_city_id", this.cmb_city.SelectedValue),
				new SqlParameter("@company_name", this.txt_company_name.Text),
				new SqlParameter("@company_address", this.txt_company_address.Text),
				new SqlParameter("@company_tel1", this.txt_company_tel1.Text),
				new SqlParameter("@company_tel2", this.txt_company_tel2.Text),
				new SqlParameter("@company_max_fix_weight", this.txt_max_fix_weight.Text),
				new SqlParameter("@company_base_price", this.txt_base_price.TextValue.ToString()),
				new SqlParameter("@company_addition_price", this.txt_addition_price.TextValue.ToString()),
				new SqlParameter("@company_agency_portion", this.txt_agency_portion.TextValue.ToString()),
				new SqlParameter("@company_max_fix_weight2", this.txt_max_fix_weight2.Text),
				new SqlParameter("@company_base_price2", this.txt_base_price2.TextValue.ToString()),
				new SqlParameter("@company_addition_price2", this.txt_addition_price2.TextValue.ToString()),
				new SqlParameter("@company_agency_portion2", this.txt_agency_portion2.TextValue.ToString()));
			// On failure the typed values stay in place; only a successful insert clears them.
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
			this.ClearAllFields();
			this.txt_company_name.Focus();
		}

		private void btn_back_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The city combo is not a TxtProNet, so Enter is turned into Tab here to match EnterToTab
		/// on the text boxes. It moves focus from the city (TabIndex 1) to the address box
		/// (TabIndex 2).
		/// </summary>
		private void cmb_city_KeyDown(object sender, KeyEventArgs e)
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
		/// Tab order runs name, city, address, both phones, the incoming tariff, the outgoing
		/// tariff, then save and back (TabIndex 0 to 14). Back is also the CancelButton, so Esc
		/// closes the form.
		/// </summary>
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
			this.labelX9 = new LabelX();
			this.labelX10 = new LabelX();
			this.labelX11 = new LabelX();
			this.labelX12 = new LabelX();
			this.labelX13 = new LabelX();
			this.labelX14 = new LabelX();
			this.labelX15 = new LabelX();
			this.btn_back = new ButtonX();
			this.btn_save = new ButtonX();
			this.txt_company_name = new TxtProNet();
			this.txt_company_address = new TxtProNet();
			this.txt_company_tel1 = new TxtProNet();
			this.txt_company_tel2 = new TxtProNet();
			this.txt_max_fix_weight = new TxtProNet();
			this.txt_base_price = new TxtProNet();
			this.txt_addition_price = new TxtProNet();
			this.txt_agency_portion = new TxtProNet();
			this.txt_max_fix_weight2 = new TxtProNet();
			this.txt_base_price2 = new TxtProNet();
			this.txt_addition_price2 = new TxtProNet();
			this.txt_agency_portion2 = new TxtProNet();
			this.cmb_city = new ComboBox();
			base.SuspendLayout();
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(20, 330);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(580, 21);
			this.lblMessage.TabIndex = 80;
			this.labelX1.Location = new Point(500, 22);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(110, 21);
			this.labelX1.TabIndex = 61;
			this.labelX1.Text = "نام شرکت";
			this.labelX2.Location = new Point(500, 82);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(110, 21);
			this.labelX2.TabIndex = 62;
			this.labelX2.Text = "آدرس";
			this.labelX3.Location = new Point(500, 135);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(110, 21);
			this.labelX3.TabIndex = 63;
			this.labelX3.Text = "تلفن 1";
			this.labelX4.Location = new Point(500, 165);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(110, 21);
			this.labelX4.TabIndex = 64;
			this.labelX4.Text = "تلفن 2";
			this.labelX5.Location = new Point(170, 52);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(110, 21);
			this.labelX5.TabIndex = 65;
			this.labelX5.Text = "حداکثر وزن ثابت";
			this.labelX6.Location = new Point(170, 82);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new Size(110, 21);
			this.labelX6.TabIndex = 66;
			this.labelX6.Text = "قیمت پایه";
			this.labelX7.Location = new Point(170, 112);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new Size(110, 21);
			this.labelX7.TabIndex = 67;
			this.labelX7.Text = "قیمت هر کیلو اضافه";
			this.labelX8.Location = new Point(170, 142);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(110, 21);
			this.labelX8.TabIndex = 68;
			this.labelX8.Text = "سهم نمایندگی";
			this.labelX9.Location = new Point(170, 202);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new Size(110, 21);
			this.labelX9.TabIndex = 69;
			this.labelX9.Text = "حداکثر وزن ثابت";
			this.labelX10.Location = new Point(170, 232);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new Size(110, 21);
			this.labelX10.TabIndex = 70;
			this.labelX10.Text = "قیمت پایه";
			this.labelX11.Location = new Point(170, 262);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new Size(110, 21);
			this.labelX11.TabIndex = 71;
			this.labelX11.Text = "قیمت هر کیلو اضافه";
			this.labelX12.Location = new Point(170, 292);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new Size(110, 21);
			this.labelX12.TabIndex = 72;
			this.labelX12.Text = "سهم نمایندگی";
			this.labelX13.Location = new Point(500, 52);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new Size(110, 21);
			this.labelX13.TabIndex = 73;
			this.labelX13.Text = "شهر";
			this.labelX14.Location = new Point(20, 22);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new Size(260, 21);
			this.labelX14.TabIndex = 74;
			this.labelX14.Text = "تعرفه ورودی";
			this.labelX15.Location = new Point(20, 172);
			this.labelX15.Name = "labelX15";
			this.labelX15.Size = new Size(260, 21);
			this.labelX15.TabIndex = 75;
			this.labelX15.Text = "تعرفه خروجی";
			this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_back.DialogResult = DialogResult.Cancel;
			this.btn_back.Image = Properties.Resources.arrow_left_icon;
			this.btn_back.Location = new Point(20, 362);
			this.btn_back.Name = "btn_back";
			this.btn_back.RightToLeft = RightToLeft.No;
			this.btn_back.Size = new Size(125, 55);
			this.btn_back.Style = eDotNetBarStyle.Metro;
			this.btn_back.TabIndex = 14;
			this.btn_back.Text = "برگشت";
			this.btn_back.Click += new EventHandler(this.btn_back_Click);
			this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			this.btn_save.Image = Properties.Resources.disk_save_yellow_icon;
			this.btn_save.Location = new Point(149, 362);
			this.btn_save.Name = "btn_save";
			this.btn_save.RightToLeft = RightToLeft.No;
			this.btn_save.Size = new Size(125, 55);
			this.btn_save.Style = eDotNetBarStyle.Metro;
			this.btn_save.TabIndex = 13;
			this.btn_save.Text = "ذخیره";
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.txt_company_name.EnterToTab = true;
			this.txt_company_name.EscToClose = true;
			this.txt_company_name.FocusBackColor = Color.Yellow;
			this.txt_company_name.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_company_name.FocusTextSelect = true;
			this.txt_company_name.Location = new Point(330, 22);
			this.txt_company_name.MaxLength = 100;
			this.txt_company_name.MessegeEmptyInFormRight = true;
			this.txt_company_name.Name = "txt_company_name";
			this.txt_company_name.Size = new Size(160, 22);
			this.txt_company_name.TabIndex = 0;
			this.txt_company_name.TypeAllChar = true;
			this.txt_company_address.EnterToTab = true;
			this.txt_company_address.EscToClose = true;
			this.txt_company_address.FocusBackColor = Color.Yellow;
			this.txt_company_address.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_company_address.FocusTextSelect = true;
			this.txt_company_address.Location = new Point(330, 82);
			this.txt_company_address.MaxLength = 200;
			this.txt_company_address.MessegeEmptyInFormRight = true;
			this.txt_company_address.Multiline = true;
			this.txt_company_address.Name = "txt_company_address";
			this.txt_company_address.Size = new Size(160, 43);
			this.txt_company_address.TabIndex = 2;
			this.txt_company_address.TypeAllChar = true;
			this.txt_company_tel1.EnterToTab = true;
			this.txt_company_tel1.EscToClose = true;
			this.txt_company_tel1.FocusBackColor = Color.Yellow;
			this.txt_company_tel1.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_company_tel1.FocusTextSelect = true;
			this.txt_company_tel1.Location = new Point(330, 135);
			this.txt_company_tel1.MaxLength = 20;
			this.txt_company_tel1.MessegeEmptyInFormRight = true;
			this.txt_company_tel1.Name = "txt_company_tel1";
			this.txt_company_tel1.RightToLeft = RightToLeft.No;
			this.txt_company_tel1.Size = new Size(160, 22);
			this.txt_company_tel1.TabIndex = 3;
			this.txt_company_tel1.TypeNumricOnly = true;
			this.txt_company_tel1.TypeOtherChar = "-";
			this.txt_company_tel2.EnterToTab = true;
			this.txt_company_tel2.EscToClose = true;
			this.txt_company_tel2.FocusBackColor = Color.Yellow;
			this.txt_company_tel2.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_company_tel2.FocusTextSelect = true;
			this.txt_company_tel2.Location = new Point(330, 165);
			this.txt_company_tel2.MaxLength = 20;
			this.txt_company_tel2.MessegeEmptyInFormRight = true;
			this.txt_company_tel2.Name = "txt_company_tel2";
			this.txt_company_tel2.RightToLeft = RightToLeft.No;
			this.txt_company_tel2.Size = new Size(160, 22);
			this.txt_company_tel2.TabIndex = 4;
			this.txt_company_tel2.TypeNumricOnly = true;
			this.txt_company_tel2.TypeOtherChar = "-";
			this.txt_max_fix_weight.EnterToTab = true;
			this.txt_max_fix_weight.EscToClose = true;
			this.txt_max_fix_weight.FocusBackColor = Color.Yellow;
			this.txt_max_fix_weight.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_max_fix_weight.FocusTextSelect = true;
			this.txt_max_fix_weight.Location = new Point(20, 52);
			this.txt_max_fix_weight.MaxLength = 10;
			this.txt_max_fix_weight.MessegeEmptyInFormRight = true;
			this.txt_max_fix_weight.Name = "txt_max_fix_weight";
			this.txt_max_fix_weight.RightToLeft = RightToLeft.No;
			this.txt_max_fix_weight.Size = new Size(140, 22);
			this.txt_max_fix_weight.TabIndex = 5;
			this.txt_max_fix_weight.TypeNumricOnly = true;
			this.txt_max_fix_weight.TypeOtherChar = ".";
			this.txt_base_price.AutoSprator = true;
			this.txt_base_price.EnterToTab = true;
			this.txt_base_price.EscToClose = true;
			this.txt_base_price.FocusBackColor = Color.Yellow;
			this.txt_base_price.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_base_price.FocusTextSelect = true;
			this.txt_base_price.Location = new Point(20, 82);
			this.txt_base_price.MaxLength = 11;
			this.txt_base_price.MessegeEmptyInFormRight = true;
			this.txt_base_price.Name = "txt_base_price";
			this.txt_base_price.RightToLeft = RightToLeft.No;
			this.txt_base_price.Size = new Size(140, 22);
			this.txt_base_price.TabIndex = 6;
			this.txt_base_price.TypeNumricOnly = true;
			this.txt_addition_price.AutoSprator = true;
			this.txt_addition_price.EnterToTab = true;
			this.txt_addition_price.EscToClose = true;
			this.txt_addition_price.FocusBackColor = Color.Yellow;
			this.txt_addition_price.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_addition_price.FocusTextSelect = true;
			this.txt_addition_price.Location = new Point(20, 112);
			this.txt_addition_price.MaxLength = 11;
			this.txt_addition_price.MessegeEmptyInFormRight = true;
			this.txt_addition_price.Name = "txt_addition_price";
			this.txt_addition_price.RightToLeft = RightToLeft.No;
			this.txt_addition_price.Size = new Size(140, 22);
			this.txt_addition_price.TabIndex = 7;
			this.txt_addition_price.TypeNumricOnly = true;
			this.txt_agency_portion.AutoSprator = true;
			this.txt_agency_portion.EnterToTab = true;
			this.txt_agency_portion.EscToClose = true;
			this.txt_agency_portion.FocusBackColor = Color.Yellow;
			this.txt_agency_portion.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_agency_portion.FocusTextSelect = true;
			this.txt_agency_portion.Location = new Point(20, 142);
			this.txt_agency_portion.MaxLength = 11;
			this.txt_agency_portion.MessegeEmptyInFormRight = true;
			this.txt_agency_portion.Name = "txt_agency_portion";
			this.txt_agency_portion.RightToLeft = RightToLeft.No;
			this.txt_agency_portion.Size = new Size(140, 22);
			this.txt_agency_portion.TabIndex = 8;
			this.txt_agency_portion.TypeNumricOnly = true;
			this.txt_max_fix_weight2.EnterToTab = true;
			this.txt_max_fix_weight2.EscToClose = true;
			this.txt_max_fix_weight2.FocusBackColor = Color.Yellow;
			this.txt_max_fix_weight2.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_max_fix_weight2.FocusTextSelect = true;
			this.txt_max_fix_weight2.Location = new Point(20, 202);
			this.txt_max_fix_weight2.MaxLength = 10;
			this.txt_max_fix_weight2.MessegeEmptyInFormRight = true;
			this.txt_max_fix_weight2.Name = "txt_max_fix_weight2";
			this.txt_max_fix_weight2.RightToLeft = RightToLeft.No;
			this.txt_max_fix_weight2.Size = new Size(140, 22);
			this.txt_max_fix_weight2.TabIndex = 9;
			this.txt_max_fix_weight2.TypeNumricOnly = true;
			this.txt_max_fix_weight2.TypeOtherChar = ".";
			this.txt_base_price2.AutoSprator = true;
			this.txt_base_price2.EnterToTab = true;
			this.txt_base_price2.EscToClose = true;
			this.txt_base_price2.FocusBackColor = Color.Yellow;
			this.txt_base_price2.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_base_price2.FocusTextSelect = true;
			this.txt_base_price2.Location = new Point(20, 232);
			this.txt_base_price2.MaxLength = 11;
			this.txt_base_price2.MessegeEmptyInFormRight = true;
			this.txt_base_price2.Name = "txt_base_price2";
			this.txt_base_price2.RightToLeft = RightToLeft.No;
			this.txt_base_price2.Size = new Size(140, 22);
			this.txt_base_price2.TabIndex = 10;
			this.txt_base_price2.TypeNumricOnly = true;
			this.txt_addition_price2.AutoSprator = true;
			this.txt_addition_price2.EnterToTab = true;
			this.txt_addition_price2.EscToClose = true;
			this.txt_addition_price2.FocusBackColor = Color.Yellow;
			this.txt_addition_price2.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_addition_price2.FocusTextSelect = true;
			this.txt_addition_price2.Location = new Point(20, 262);
			this.txt_addition_price2.MaxLength = 11;
			this.txt_addition_price2.MessegeEmptyInFormRight = true;
			this.txt_addition_price2.Name = "txt_addition_price2";
			this.txt_addition_price2.RightToLeft = RightToLeft.No;
			this.txt_addition_price2.Size = new Size(140, 22);
			this.txt_addition_price2.TabIndex = 11;
			this.txt_addition_price2.TypeNumricOnly = true;
			this.txt_agency_portion2.AutoSprator = true;
			this.txt_agency_portion2.EnterToTab = true;
			this.txt_agency_portion2.EscToClose = true;
			this.txt_agency_portion2.FocusBackColor = Color.Yellow;
			this.txt_agency_portion2.FocusForeColor = Color.FromArgb(64, 64, 64);
			this.txt_agency_portion2.FocusTextSelect = true;
			this.txt_agency_portion2.Location = new Point(20, 292);
			this.txt_agency_portion2.MaxLength = 11;
			this.txt_agency_portion2.MessegeEmptyInFormRight = true;
			this.txt_agency_portion2.Name = "txt_agency_portion2";
			this.txt_agency_portion2.RightToLeft = RightToLeft.No;
			this.txt_agency_portion2.Size = new Size(140, 22);
			this.txt_agency_portion2.TabIndex = 12;
			this.txt_agency_portion2.TypeNumricOnly = true;
			this.cmb_city.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_city.FormattingEnabled = true;
			this.cmb_city.Location = new Point(330, 52);
			this.cmb_city.Name = "cmb_city";
			this.cmb_city.Size = new Size(160, 22);
			this.cmb_city.TabIndex = 1;
			this.cmb_city.KeyDown += new KeyEventHandler(this.cmb_city_KeyDown);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_back;
			this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.ClientSize = new Size(620, 440);
			base.Controls.Add(this.cmb_city);
			base.Controls.Add(this.txt_company_name);
			base.Controls.Add(this.txt_company_address);
			base.Controls.Add(this.txt_company_tel1);
			base.Controls.Add(this.txt_company_tel2);
			base.Controls.Add(this.txt_max_fix_weight);
			base.Controls.Add(this.txt_base_price);
			base.Controls.Add(this.txt_addition_price);
			base.Controls.Add(this.txt_agency_portion);
			base.Controls.Add(this.txt_max_fix_weight2);
			base.Controls.Add(this.txt_base_price2);
			base.Controls.Add(this.txt_addition_price2);
			base.Controls.Add(this.txt_agency_portion2);
			base.Controls.Add(this.btn_back);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.labelX5);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.labelX7);
			base.Controls.Add(this.labelX8);
			base.Controls.Add(this.labelX9);
			base.Controls.Add(this.labelX10);
			base.Controls.Add(this.labelX11);
			base.Controls.Add(this.labelX12);
			base.Controls.Add(this.labelX13);
			base.Controls.Add(this.labelX14);
			base.Controls.Add(this.labelX15);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "edit_company";
			base.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.TitleText = "شرکت";
			base.Load += new EventHandler(this.edit_company_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
