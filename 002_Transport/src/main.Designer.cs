namespace Transport
{
    partial class main
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_transport = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_transport_id = new DevComponents.DotNetBar.LabelX();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rdo_transport_out = new System.Windows.Forms.RadioButton();
            this.rdo_transport_in = new System.Windows.Forms.RadioButton();
            this.rdo_transport_all = new System.Windows.Forms.RadioButton();
            this.rdo_peyment_next = new System.Windows.Forms.RadioButton();
            this.rdo_peyment_pre = new System.Windows.Forms.RadioButton();
            this.rdo_peyment_all = new System.Windows.Forms.RadioButton();
            this.cmb_company = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_date_end = new TextBoxtest.TxtProNet();
            this.txt_date_start = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.rdo_date_all = new System.Windows.Forms.RadioButton();
            this.rdo_date_range = new System.Windows.Forms.RadioButton();
            this.rdo_text_same = new System.Windows.Forms.RadioButton();
            this.rdo_text_contain = new System.Windows.Forms.RadioButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_sum_kish_agency = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_total_price = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_in_count = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_out_count = new DevComponents.DotNetBar.LabelX();
            this.lbl_weight = new DevComponents.DotNetBar.LabelX();
            this.lbl_peyment_pre_count = new DevComponents.DotNetBar.LabelX();
            this.lbl_date = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_all = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.lbl_company = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lbl_peyment_next_count = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lbl_sum_city_agency = new DevComponents.DotNetBar.LabelX();
            this.lbl_remain = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.lbl_credit = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lbl_debt = new DevComponents.DotNetBar.LabelX();
            this.btn_showreport = new DevComponents.DotNetBar.ButtonX();
            this.txt_fast_search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_back = new DevComponents.DotNetBar.ButtonX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.lbl_company_name = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_comany_agency_portion = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_addition_weight = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_base_price = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_max_weight = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_description = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_import_date = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_company_portion = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_agency_portion = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_total_price = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_weight = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_date = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_number = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_peyment = new DevComponents.DotNetBar.LabelX();
            this.lbl_transport_type = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rdo_import_date_range = new System.Windows.Forms.RadioButton();
            this.rdo_import_date_all = new System.Windows.Forms.RadioButton();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.txt_import_date_end = new TextBoxtest.TxtProNet();
            this.txt_import_date_start = new TextBoxtest.TxtProNet();
            this.btn_excel = new DevComponents.DotNetBar.ButtonX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mandeh = new DevComponents.DotNetBar.LabelX();
            this.sahmekish = new DevComponents.DotNetBar.LabelX();
            this.sahmetehran = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_transport)).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_transport
            // 
            this.dgv_transport.AllowUserToAddRows = false;
            this.dgv_transport.AllowUserToDeleteRows = false;
            this.dgv_transport.AllowUserToResizeRows = false;
            this.dgv_transport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_transport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_transport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_transport.Location = new System.Drawing.Point(3, 139);
            this.dgv_transport.MultiSelect = false;
            this.dgv_transport.Name = "dgv_transport";
            this.dgv_transport.ReadOnly = true;
            this.dgv_transport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_transport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_transport.Size = new System.Drawing.Size(994, 261);
            this.dgv_transport.TabIndex = 34;
            this.dgv_transport.TabStop = false;
            this.dgv_transport.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_transport_CellEnter);
            this.dgv_transport.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_transport_CellFormatting);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.txt_date_end);
            this.groupPanel4.Controls.Add(this.txt_date_start);
            this.groupPanel4.Controls.Add(this.labelX3);
            this.groupPanel4.Controls.Add(this.labelX2);
            this.groupPanel4.Controls.Add(this.rdo_date_all);
            this.groupPanel4.Controls.Add(this.rdo_date_range);
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Location = new System.Drawing.Point(376, 3);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(209, 100);
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.TabIndex = 11;
            this.groupPanel4.Text = "تاریخ بارنامه";
            // 
            // lbl_transport_id
            // 
            this.lbl_transport_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_id.Location = new System.Drawing.Point(400, 110);
            this.lbl_transport_id.Name = "lbl_transport_id";
            this.lbl_transport_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_id.Size = new System.Drawing.Size(100, 22);
            this.lbl_transport_id.TabIndex = 33;
            this.lbl_transport_id.Text = "شناسه بارنامه";
            this.lbl_transport_id.Visible = false;
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.btn_showreport);
            this.groupPanel7.Controls.Add(this.btn_back);
            this.groupPanel7.Controls.Add(this.btn_excel);
            this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel7.Location = new System.Drawing.Point(3, 636);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(994, 61);
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.TabIndex = 97;
            // 
            // groupPanel6
            // 
            this.groupPanel6.Controls.Add(this.txt_search);
            this.groupPanel6.Controls.Add(this.rdo_text_same);
            this.groupPanel6.Controls.Add(this.rdo_text_contain);
            this.groupPanel6.Controls.Add(this.labelX35);
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Location = new System.Drawing.Point(3, 3);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(154, 100);
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.TabIndex = 25;
            this.groupPanel6.Text = "جستجوی متن";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.cmb_company);
            this.groupPanel3.Controls.Add(this.labelX10);
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Location = new System.Drawing.Point(590, 3);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(159, 100);
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.TabIndex = 8;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.rdo_peyment_next);
            this.groupPanel2.Controls.Add(this.rdo_peyment_pre);
            this.groupPanel2.Controls.Add(this.rdo_peyment_all);
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Location = new System.Drawing.Point(754, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(119, 100);
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.TabIndex = 4;
            this.groupPanel2.Text = "نوع پرداخت";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.rdo_transport_out);
            this.groupPanel1.Controls.Add(this.rdo_transport_in);
            this.groupPanel1.Controls.Add(this.rdo_transport_all);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Location = new System.Drawing.Point(878, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(119, 100);
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "نوع بارنامه";
            // 
            // rdo_transport_out
            // 
            this.rdo_transport_out.BackColor = System.Drawing.Color.Transparent;
            this.rdo_transport_out.Location = new System.Drawing.Point(10, 68);
            this.rdo_transport_out.Name = "rdo_transport_out";
            this.rdo_transport_out.Size = new System.Drawing.Size(100, 20);
            this.rdo_transport_out.TabIndex = 3;
            this.rdo_transport_out.Text = "خروجی";
            this.rdo_transport_out.UseVisualStyleBackColor = false;
            // 
            // rdo_transport_in
            // 
            this.rdo_transport_in.BackColor = System.Drawing.Color.Transparent;
            this.rdo_transport_in.Location = new System.Drawing.Point(10, 44);
            this.rdo_transport_in.Name = "rdo_transport_in";
            this.rdo_transport_in.Size = new System.Drawing.Size(100, 20);
            this.rdo_transport_in.TabIndex = 2;
            this.rdo_transport_in.Text = "ورودی";
            this.rdo_transport_in.UseVisualStyleBackColor = false;
            // 
            // rdo_transport_all
            // 
            this.rdo_transport_all.BackColor = System.Drawing.Color.Transparent;
            this.rdo_transport_all.Checked = true;
            this.rdo_transport_all.Location = new System.Drawing.Point(10, 20);
            this.rdo_transport_all.Name = "rdo_transport_all";
            this.rdo_transport_all.Size = new System.Drawing.Size(100, 20);
            this.rdo_transport_all.TabIndex = 1;
            this.rdo_transport_all.TabStop = true;
            this.rdo_transport_all.Text = "همه";
            this.rdo_transport_all.UseVisualStyleBackColor = false;
            // 
            // rdo_peyment_next
            // 
            this.rdo_peyment_next.BackColor = System.Drawing.Color.Transparent;
            this.rdo_peyment_next.Location = new System.Drawing.Point(10, 68);
            this.rdo_peyment_next.Name = "rdo_peyment_next";
            this.rdo_peyment_next.Size = new System.Drawing.Size(100, 20);
            this.rdo_peyment_next.TabIndex = 7;
            this.rdo_peyment_next.Text = "پس کرایه";
            this.rdo_peyment_next.UseVisualStyleBackColor = false;
            // 
            // rdo_peyment_pre
            // 
            this.rdo_peyment_pre.BackColor = System.Drawing.Color.Transparent;
            this.rdo_peyment_pre.Location = new System.Drawing.Point(10, 44);
            this.rdo_peyment_pre.Name = "rdo_peyment_pre";
            this.rdo_peyment_pre.Size = new System.Drawing.Size(100, 20);
            this.rdo_peyment_pre.TabIndex = 6;
            this.rdo_peyment_pre.Text = "نقدی";
            this.rdo_peyment_pre.UseVisualStyleBackColor = false;
            // 
            // rdo_peyment_all
            // 
            this.rdo_peyment_all.BackColor = System.Drawing.Color.Transparent;
            this.rdo_peyment_all.Checked = true;
            this.rdo_peyment_all.Location = new System.Drawing.Point(10, 20);
            this.rdo_peyment_all.Name = "rdo_peyment_all";
            this.rdo_peyment_all.Size = new System.Drawing.Size(100, 20);
            this.rdo_peyment_all.TabIndex = 5;
            this.rdo_peyment_all.TabStop = true;
            this.rdo_peyment_all.Text = "همه";
            this.rdo_peyment_all.UseVisualStyleBackColor = false;
            // 
            // cmb_company
            // 
            this.cmb_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_company.FormattingEnabled = true;
            this.cmb_company.Location = new System.Drawing.Point(10, 44);
            this.cmb_company.Name = "cmb_company";
            this.cmb_company.Size = new System.Drawing.Size(137, 21);
            this.cmb_company.TabIndex = 10;
            // 
            // txt_search
            // 
            this.txt_search.Border.Class = "TextBoxBorder";
            this.txt_search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_search.Location = new System.Drawing.Point(5, 46);
            this.txt_search.MaxLength = 50;
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(100, 21);
            this.txt_search.TabIndex = 29;
            this.txt_search.WatermarkText = "";
            // 
            // txt_date_end
            // 
            this.txt_date_end.AutoSprator = false;
            this.txt_date_end.EnterToTab = true;
            this.txt_date_end.EscToClose = false;
            this.txt_date_end.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_end.FocusFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_end.FocusForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_date_end.FocusTextSelect = true;
            this.txt_date_end.Location = new System.Drawing.Point(55, 71);
            this.txt_date_end.MaxLength = 10;
            this.txt_date_end.MessageEmptyShowDialog = false;
            this.txt_date_end.MessegeEmpty = "";
            this.txt_date_end.MessegeEmptyInFormRight = true;
            this.txt_date_end.MessegeEmptyShowInForm = false;
            this.txt_date_end.Name = "txt_date_end";
            this.txt_date_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date_end.Size = new System.Drawing.Size(100, 21);
            this.txt_date_end.TabIndex = 17;
            this.txt_date_end.Text = "13__/__/__";
            this.txt_date_end.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_date_end.TypeAllChar = false;
            this.txt_date_end.TypeDateShamsi = true;
            this.txt_date_end.TypeEnglishOnly = false;
            this.txt_date_end.TypeFarsiOnly = false;
            this.txt_date_end.TypeNumricOnly = false;
            this.txt_date_end.TypeOtherChar = "";
            // 
            // txt_date_start
            // 
            this.txt_date_start.AutoSprator = false;
            this.txt_date_start.EnterToTab = true;
            this.txt_date_start.EscToClose = false;
            this.txt_date_start.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_start.FocusFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_date_start.FocusForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_date_start.FocusTextSelect = true;
            this.txt_date_start.Location = new System.Drawing.Point(55, 45);
            this.txt_date_start.MaxLength = 10;
            this.txt_date_start.MessageEmptyShowDialog = false;
            this.txt_date_start.MessegeEmpty = "";
            this.txt_date_start.MessegeEmptyInFormRight = true;
            this.txt_date_start.MessegeEmptyShowInForm = false;
            this.txt_date_start.Name = "txt_date_start";
            this.txt_date_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date_start.Size = new System.Drawing.Size(100, 21);
            this.txt_date_start.TabIndex = 15;
            this.txt_date_start.Text = "13__/__/__";
            this.txt_date_start.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_date_start.TypeAllChar = false;
            this.txt_date_start.TypeDateShamsi = true;
            this.txt_date_start.TypeEnglishOnly = false;
            this.txt_date_start.TypeFarsiOnly = false;
            this.txt_date_start.TypeNumricOnly = false;
            this.txt_date_start.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(160, 71);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(40, 22);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "تا";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(160, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(40, 22);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "از";
            // 
            // rdo_date_all
            // 
            this.rdo_date_all.BackColor = System.Drawing.Color.Transparent;
            this.rdo_date_all.Checked = true;
            this.rdo_date_all.Location = new System.Drawing.Point(105, 20);
            this.rdo_date_all.Name = "rdo_date_all";
            this.rdo_date_all.Size = new System.Drawing.Size(95, 20);
            this.rdo_date_all.TabIndex = 12;
            this.rdo_date_all.TabStop = true;
            this.rdo_date_all.Text = "همه تاریخ ها";
            this.rdo_date_all.UseVisualStyleBackColor = false;
            // 
            // rdo_date_range
            // 
            this.rdo_date_range.BackColor = System.Drawing.Color.Transparent;
            this.rdo_date_range.Location = new System.Drawing.Point(5, 20);
            this.rdo_date_range.Name = "rdo_date_range";
            this.rdo_date_range.Size = new System.Drawing.Size(100, 20);
            this.rdo_date_range.TabIndex = 13;
            this.rdo_date_range.Text = "از تاریخ تا تاریخ";
            this.rdo_date_range.UseVisualStyleBackColor = false;
            this.rdo_date_range.CheckedChanged += new System.EventHandler(this.rdo_date_range_CheckedChanged);
            // 
            // rdo_text_same
            // 
            this.rdo_text_same.BackColor = System.Drawing.Color.Transparent;
            this.rdo_text_same.Location = new System.Drawing.Point(5, 20);
            this.rdo_text_same.Name = "rdo_text_same";
            this.rdo_text_same.Size = new System.Drawing.Size(70, 20);
            this.rdo_text_same.TabIndex = 27;
            this.rdo_text_same.Text = "شروع با";
            this.rdo_text_same.UseVisualStyleBackColor = false;
            // 
            // rdo_text_contain
            // 
            this.rdo_text_contain.BackColor = System.Drawing.Color.Transparent;
            this.rdo_text_contain.Checked = true;
            this.rdo_text_contain.Location = new System.Drawing.Point(80, 20);
            this.rdo_text_contain.Name = "rdo_text_contain";
            this.rdo_text_contain.Size = new System.Drawing.Size(65, 20);
            this.rdo_text_contain.TabIndex = 26;
            this.rdo_text_contain.TabStop = true;
            this.rdo_text_contain.Text = "شامل";
            this.rdo_text_contain.UseVisualStyleBackColor = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(3, 107);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonX1.Size = new System.Drawing.Size(154, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 30;
            this.buttonX1.Text = "اعمال فیلتر";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.lbl_sum_kish_agency);
            this.groupPanel8.Controls.Add(this.labelX8);
            this.groupPanel8.Controls.Add(this.labelX7);
            this.groupPanel8.Controls.Add(this.labelX6);
            this.groupPanel8.Controls.Add(this.labelX5);
            this.groupPanel8.Controls.Add(this.labelX4);
            this.groupPanel8.Controls.Add(this.labelX1);
            this.groupPanel8.Controls.Add(this.lbl_total_price);
            this.groupPanel8.Controls.Add(this.lbl_transport_in_count);
            this.groupPanel8.Controls.Add(this.lbl_transport_out_count);
            this.groupPanel8.Controls.Add(this.lbl_weight);
            this.groupPanel8.Controls.Add(this.lbl_peyment_pre_count);
            this.groupPanel8.Controls.Add(this.lbl_date);
            this.groupPanel8.Controls.Add(this.lbl_transport_all);
            this.groupPanel8.Controls.Add(this.labelX16);
            this.groupPanel8.Controls.Add(this.lbl_company);
            this.groupPanel8.Controls.Add(this.labelX20);
            this.groupPanel8.Controls.Add(this.lbl_peyment_next_count);
            this.groupPanel8.Controls.Add(this.labelX21);
            this.groupPanel8.Controls.Add(this.labelX17);
            this.groupPanel8.Controls.Add(this.lbl_sum_city_agency);
            this.groupPanel8.Controls.Add(this.lbl_remain);
            this.groupPanel8.Controls.Add(this.labelX19);
            this.groupPanel8.Controls.Add(this.lbl_credit);
            this.groupPanel8.Controls.Add(this.labelX14);
            this.groupPanel8.Controls.Add(this.lbl_debt);
            this.groupPanel8.Controls.Add(this.mandeh);
            this.groupPanel8.Controls.Add(this.sahmekish);
            this.groupPanel8.Controls.Add(this.sahmetehran);
            this.groupPanel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel8.Location = new System.Drawing.Point(3, 404);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new System.Drawing.Size(994, 100);
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.TabIndex = 35;
            this.groupPanel8.Text = "جمع بارنامه های نمایش داده شده";
            // 
            // lbl_sum_kish_agency
            // 
            this.lbl_sum_kish_agency.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sum_kish_agency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_sum_kish_agency.Location = new System.Drawing.Point(10, 2);
            this.lbl_sum_kish_agency.Name = "lbl_sum_kish_agency";
            this.lbl_sum_kish_agency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sum_kish_agency.Size = new System.Drawing.Size(45, 22);
            this.lbl_sum_kish_agency.TabIndex = 60;
            this.lbl_sum_kish_agency.Text = "0";
            this.lbl_sum_kish_agency.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(874, 72);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(110, 22);
            this.labelX8.TabIndex = 52;
            this.labelX8.Text = "مبلغ کل بارنامه ها :";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(382, 46);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(110, 22);
            this.labelX7.TabIndex = 48;
            this.labelX7.Text = "وزن کل :";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(874, 46);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(110, 22);
            this.labelX6.TabIndex = 44;
            this.labelX6.Text = "نقدی :";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(382, 20);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(110, 22);
            this.labelX5.TabIndex = 40;
            this.labelX5.Text = "خروجی :";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(628, 20);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(110, 22);
            this.labelX4.TabIndex = 38;
            this.labelX4.Text = "ورودی :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(874, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(110, 22);
            this.labelX1.TabIndex = 36;
            this.labelX1.Text = "تعداد بارنامه ها :";
            // 
            // lbl_total_price
            // 
            this.lbl_total_price.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total_price.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_total_price.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_total_price.Location = new System.Drawing.Point(750, 72);
            this.lbl_total_price.Name = "lbl_total_price";
            this.lbl_total_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_total_price.Size = new System.Drawing.Size(122, 22);
            this.lbl_total_price.TabIndex = 53;
            this.lbl_total_price.Text = "0";
            // 
            // lbl_transport_in_count
            // 
            this.lbl_transport_in_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_in_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_in_count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_in_count.Location = new System.Drawing.Point(504, 20);
            this.lbl_transport_in_count.Name = "lbl_transport_in_count";
            this.lbl_transport_in_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_in_count.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_in_count.TabIndex = 39;
            this.lbl_transport_in_count.Text = "0";
            // 
            // lbl_transport_out_count
            // 
            this.lbl_transport_out_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_out_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_out_count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_out_count.Location = new System.Drawing.Point(258, 20);
            this.lbl_transport_out_count.Name = "lbl_transport_out_count";
            this.lbl_transport_out_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_out_count.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_out_count.TabIndex = 41;
            this.lbl_transport_out_count.Text = "0";
            // 
            // lbl_weight
            // 
            this.lbl_weight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_weight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_weight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_weight.Location = new System.Drawing.Point(258, 46);
            this.lbl_weight.Name = "lbl_weight";
            this.lbl_weight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_weight.Size = new System.Drawing.Size(122, 22);
            this.lbl_weight.TabIndex = 49;
            this.lbl_weight.Text = "0";
            // 
            // lbl_peyment_pre_count
            // 
            this.lbl_peyment_pre_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_peyment_pre_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_peyment_pre_count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_peyment_pre_count.Location = new System.Drawing.Point(750, 46);
            this.lbl_peyment_pre_count.Name = "lbl_peyment_pre_count";
            this.lbl_peyment_pre_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_peyment_pre_count.Size = new System.Drawing.Size(122, 22);
            this.lbl_peyment_pre_count.TabIndex = 45;
            this.lbl_peyment_pre_count.Text = "0";
            // 
            // lbl_date
            // 
            this.lbl_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_date.Location = new System.Drawing.Point(12, 46);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_date.Size = new System.Drawing.Size(122, 22);
            this.lbl_date.TabIndex = 51;
            this.lbl_date.Text = "0";
            // 
            // lbl_transport_all
            // 
            this.lbl_transport_all.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_all.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_all.Location = new System.Drawing.Point(750, 20);
            this.lbl_transport_all.Name = "lbl_transport_all";
            this.lbl_transport_all.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_all.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_all.TabIndex = 37;
            this.lbl_transport_all.Text = "0";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(136, 20);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(110, 22);
            this.labelX16.TabIndex = 42;
            this.labelX16.Text = "شرکت :";
            // 
            // lbl_company
            // 
            this.lbl_company.BackColor = System.Drawing.Color.Transparent;
            this.lbl_company.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_company.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_company.Location = new System.Drawing.Point(12, 20);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_company.Size = new System.Drawing.Size(122, 22);
            this.lbl_company.TabIndex = 43;
            this.lbl_company.Text = "0";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(136, 46);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(110, 22);
            this.labelX20.TabIndex = 50;
            this.labelX20.Text = "تاریخ بارنامه :";
            // 
            // lbl_peyment_next_count
            // 
            this.lbl_peyment_next_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_peyment_next_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_peyment_next_count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_peyment_next_count.Location = new System.Drawing.Point(504, 46);
            this.lbl_peyment_next_count.Name = "lbl_peyment_next_count";
            this.lbl_peyment_next_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_peyment_next_count.Size = new System.Drawing.Size(122, 22);
            this.lbl_peyment_next_count.TabIndex = 47;
            this.lbl_peyment_next_count.Text = "0";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(628, 46);
            this.labelX21.Name = "labelX21";
            this.labelX21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX21.Size = new System.Drawing.Size(110, 22);
            this.labelX21.TabIndex = 46;
            this.labelX21.Text = "پس کرایه :";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(628, 72);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(110, 22);
            this.labelX17.TabIndex = 54;
            this.labelX17.Text = "سهم نمایندگی :";
            // 
            // lbl_sum_city_agency
            // 
            this.lbl_sum_city_agency.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sum_city_agency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_sum_city_agency.Location = new System.Drawing.Point(60, 2);
            this.lbl_sum_city_agency.Name = "lbl_sum_city_agency";
            this.lbl_sum_city_agency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sum_city_agency.Size = new System.Drawing.Size(45, 22);
            this.lbl_sum_city_agency.TabIndex = 61;
            this.lbl_sum_city_agency.Text = "0";
            this.lbl_sum_city_agency.Visible = false;
            // 
            // lbl_remain
            // 
            this.lbl_remain.BackColor = System.Drawing.Color.Transparent;
            this.lbl_remain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_remain.Location = new System.Drawing.Point(110, 2);
            this.lbl_remain.Name = "lbl_remain";
            this.lbl_remain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_remain.Size = new System.Drawing.Size(45, 22);
            this.lbl_remain.TabIndex = 62;
            this.lbl_remain.Text = "0";
            this.lbl_remain.Visible = false;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(136, 72);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(110, 22);
            this.labelX19.TabIndex = 58;
            this.labelX19.Text = "مانده :";
            // 
            // lbl_credit
            // 
            this.lbl_credit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_credit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_credit.Location = new System.Drawing.Point(160, 2);
            this.lbl_credit.Name = "lbl_credit";
            this.lbl_credit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_credit.Size = new System.Drawing.Size(45, 22);
            this.lbl_credit.TabIndex = 63;
            this.lbl_credit.Text = "0";
            this.lbl_credit.Visible = false;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(382, 72);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(110, 22);
            this.labelX14.TabIndex = 56;
            this.labelX14.Text = "سهم شرکت :";
            // 
            // lbl_debt
            // 
            this.lbl_debt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_debt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_debt.Location = new System.Drawing.Point(210, 2);
            this.lbl_debt.Name = "lbl_debt";
            this.lbl_debt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_debt.Size = new System.Drawing.Size(45, 22);
            this.lbl_debt.TabIndex = 64;
            this.lbl_debt.Text = "0";
            this.lbl_debt.Visible = false;
            // 
            // btn_showreport
            // 
            this.btn_showreport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_showreport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_showreport.Image = global::Transport.Properties.Resources.report;
            this.btn_showreport.Location = new System.Drawing.Point(862, 3);
            this.btn_showreport.Name = "btn_showreport";
            this.btn_showreport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_showreport.Size = new System.Drawing.Size(125, 53);
            this.btn_showreport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_showreport.TabIndex = 98;
            this.btn_showreport.Text = "نمایش گزارش";
            this.btn_showreport.Click += new System.EventHandler(this.btn_showreport_Click);
            // 
            // txt_fast_search
            // 
            this.txt_fast_search.Border.Class = "TextBoxBorder";
            this.txt_fast_search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_fast_search.Location = new System.Drawing.Point(655, 110);
            this.txt_fast_search.MaxLength = 50;
            this.txt_fast_search.Name = "txt_fast_search";
            this.txt_fast_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fast_search.Size = new System.Drawing.Size(200, 21);
            this.txt_fast_search.TabIndex = 32;
            this.txt_fast_search.WatermarkText = "شماره بارنامه، شرکت یا تاریخ و Enter";
            this.txt_fast_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fast_search_KeyDown);
            // 
            // btn_back
            // 
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_back.Image = global::Transport.Properties.Resources.arrow_left_icon;
            this.btn_back.Location = new System.Drawing.Point(5, 3);
            this.btn_back.Name = "btn_back";
            this.btn_back.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_back.Size = new System.Drawing.Size(125, 53);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_back.TabIndex = 100;
            this.btn_back.Text = "برگشت";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(860, 110);
            this.labelX34.Name = "labelX34";
            this.labelX34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX34.Size = new System.Drawing.Size(137, 22);
            this.labelX34.TabIndex = 31;
            this.labelX34.Text = "جستجوی سریع (F3) :";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.labelX33);
            this.groupPanel5.Controls.Add(this.lbl_company_name);
            this.groupPanel5.Controls.Add(this.labelX9);
            this.groupPanel5.Controls.Add(this.lbl_transport_comany_agency_portion);
            this.groupPanel5.Controls.Add(this.lbl_transport_addition_weight);
            this.groupPanel5.Controls.Add(this.lbl_transport_base_price);
            this.groupPanel5.Controls.Add(this.lbl_transport_max_weight);
            this.groupPanel5.Controls.Add(this.lbl_transport_description);
            this.groupPanel5.Controls.Add(this.lbl_transport_import_date);
            this.groupPanel5.Controls.Add(this.lbl_transport_company_portion);
            this.groupPanel5.Controls.Add(this.lbl_transport_agency_portion);
            this.groupPanel5.Controls.Add(this.lbl_transport_total_price);
            this.groupPanel5.Controls.Add(this.lbl_transport_weight);
            this.groupPanel5.Controls.Add(this.lbl_transport_date);
            this.groupPanel5.Controls.Add(this.lbl_transport_number);
            this.groupPanel5.Controls.Add(this.lbl_transport_peyment);
            this.groupPanel5.Controls.Add(this.lbl_transport_type);
            this.groupPanel5.Controls.Add(this.labelX12);
            this.groupPanel5.Controls.Add(this.labelX13);
            this.groupPanel5.Controls.Add(this.labelX18);
            this.groupPanel5.Controls.Add(this.labelX22);
            this.groupPanel5.Controls.Add(this.labelX23);
            this.groupPanel5.Controls.Add(this.labelX24);
            this.groupPanel5.Controls.Add(this.labelX25);
            this.groupPanel5.Controls.Add(this.labelX26);
            this.groupPanel5.Controls.Add(this.labelX27);
            this.groupPanel5.Controls.Add(this.labelX28);
            this.groupPanel5.Controls.Add(this.labelX29);
            this.groupPanel5.Controls.Add(this.labelX30);
            this.groupPanel5.Controls.Add(this.labelX31);
            this.groupPanel5.Controls.Add(this.labelX32);
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Location = new System.Drawing.Point(3, 508);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(994, 124);
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.TabIndex = 65;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX33.Location = new System.Drawing.Point(780, 2);
            this.labelX33.Name = "labelX33";
            this.labelX33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX33.Size = new System.Drawing.Size(200, 22);
            this.labelX33.TabIndex = 66;
            this.labelX33.Text = "مشخصات بارنامه انتخاب شده";
            // 
            // lbl_company_name
            // 
            this.lbl_company_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_company_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_company_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_company_name.Location = new System.Drawing.Point(750, 24);
            this.lbl_company_name.Name = "lbl_company_name";
            this.lbl_company_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_company_name.Size = new System.Drawing.Size(122, 22);
            this.lbl_company_name.TabIndex = 68;
            this.lbl_company_name.Text = "---";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(874, 24);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(110, 22);
            this.labelX9.TabIndex = 67;
            this.labelX9.Text = "شرکت :";
            // 
            // lbl_transport_comany_agency_portion
            // 
            this.lbl_transport_comany_agency_portion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_comany_agency_portion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_comany_agency_portion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_comany_agency_portion.Location = new System.Drawing.Point(12, 72);
            this.lbl_transport_comany_agency_portion.Name = "lbl_transport_comany_agency_portion";
            this.lbl_transport_comany_agency_portion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_comany_agency_portion.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_comany_agency_portion.TabIndex = 96;
            this.lbl_transport_comany_agency_portion.Text = "---";
            // 
            // lbl_transport_addition_weight
            // 
            this.lbl_transport_addition_weight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_addition_weight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_addition_weight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_addition_weight.Location = new System.Drawing.Point(12, 48);
            this.lbl_transport_addition_weight.Name = "lbl_transport_addition_weight";
            this.lbl_transport_addition_weight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_addition_weight.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_addition_weight.TabIndex = 94;
            this.lbl_transport_addition_weight.Text = "---";
            // 
            // lbl_transport_base_price
            // 
            this.lbl_transport_base_price.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_base_price.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_base_price.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_base_price.Location = new System.Drawing.Point(12, 24);
            this.lbl_transport_base_price.Name = "lbl_transport_base_price";
            this.lbl_transport_base_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_base_price.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_base_price.TabIndex = 92;
            this.lbl_transport_base_price.Text = "---";
            // 
            // lbl_transport_max_weight
            // 
            this.lbl_transport_max_weight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_max_weight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_max_weight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_max_weight.Location = new System.Drawing.Point(258, 96);
            this.lbl_transport_max_weight.Name = "lbl_transport_max_weight";
            this.lbl_transport_max_weight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_max_weight.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_max_weight.TabIndex = 90;
            this.lbl_transport_max_weight.Text = "---";
            // 
            // lbl_transport_description
            // 
            this.lbl_transport_description.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_description.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_description.Location = new System.Drawing.Point(258, 72);
            this.lbl_transport_description.Name = "lbl_transport_description";
            this.lbl_transport_description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_description.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_description.TabIndex = 88;
            this.lbl_transport_description.Text = "---";
            // 
            // lbl_transport_import_date
            // 
            this.lbl_transport_import_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_import_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_import_date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_import_date.Location = new System.Drawing.Point(504, 48);
            this.lbl_transport_import_date.Name = "lbl_transport_import_date";
            this.lbl_transport_import_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_import_date.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_import_date.TabIndex = 78;
            this.lbl_transport_import_date.Text = "---";
            // 
            // lbl_transport_company_portion
            // 
            this.lbl_transport_company_portion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_company_portion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_company_portion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_company_portion.Location = new System.Drawing.Point(258, 48);
            this.lbl_transport_company_portion.Name = "lbl_transport_company_portion";
            this.lbl_transport_company_portion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_company_portion.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_company_portion.TabIndex = 86;
            this.lbl_transport_company_portion.Text = "---";
            // 
            // lbl_transport_agency_portion
            // 
            this.lbl_transport_agency_portion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_agency_portion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_agency_portion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_agency_portion.Location = new System.Drawing.Point(258, 24);
            this.lbl_transport_agency_portion.Name = "lbl_transport_agency_portion";
            this.lbl_transport_agency_portion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_agency_portion.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_agency_portion.TabIndex = 84;
            this.lbl_transport_agency_portion.Text = "---";
            // 
            // lbl_transport_total_price
            // 
            this.lbl_transport_total_price.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_total_price.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_total_price.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_total_price.Location = new System.Drawing.Point(504, 96);
            this.lbl_transport_total_price.Name = "lbl_transport_total_price";
            this.lbl_transport_total_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_total_price.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_total_price.TabIndex = 82;
            this.lbl_transport_total_price.Text = "---";
            // 
            // lbl_transport_weight
            // 
            this.lbl_transport_weight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_weight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_weight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_weight.Location = new System.Drawing.Point(504, 72);
            this.lbl_transport_weight.Name = "lbl_transport_weight";
            this.lbl_transport_weight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_weight.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_weight.TabIndex = 80;
            this.lbl_transport_weight.Text = "---";
            // 
            // lbl_transport_date
            // 
            this.lbl_transport_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_date.Location = new System.Drawing.Point(504, 24);
            this.lbl_transport_date.Name = "lbl_transport_date";
            this.lbl_transport_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_date.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_date.TabIndex = 76;
            this.lbl_transport_date.Text = "---";
            // 
            // lbl_transport_number
            // 
            this.lbl_transport_number.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_number.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_number.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_number.Location = new System.Drawing.Point(750, 96);
            this.lbl_transport_number.Name = "lbl_transport_number";
            this.lbl_transport_number.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_number.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_number.TabIndex = 74;
            this.lbl_transport_number.Text = "---";
            // 
            // lbl_transport_peyment
            // 
            this.lbl_transport_peyment.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_peyment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_peyment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_peyment.Location = new System.Drawing.Point(750, 72);
            this.lbl_transport_peyment.Name = "lbl_transport_peyment";
            this.lbl_transport_peyment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_peyment.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_peyment.TabIndex = 72;
            this.lbl_transport_peyment.Text = "---";
            // 
            // lbl_transport_type
            // 
            this.lbl_transport_type.BackColor = System.Drawing.Color.Transparent;
            this.lbl_transport_type.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_transport_type.Location = new System.Drawing.Point(750, 48);
            this.lbl_transport_type.Name = "lbl_transport_type";
            this.lbl_transport_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_transport_type.Size = new System.Drawing.Size(122, 22);
            this.lbl_transport_type.TabIndex = 70;
            this.lbl_transport_type.Text = "---";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(874, 48);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX12.Size = new System.Drawing.Size(110, 22);
            this.labelX12.TabIndex = 69;
            this.labelX12.Text = "نوع بارنامه :";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(874, 72);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(110, 22);
            this.labelX13.TabIndex = 71;
            this.labelX13.Text = "نوع پرداخت :";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(874, 96);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(110, 22);
            this.labelX18.TabIndex = 73;
            this.labelX18.Text = "شماره بارنامه :";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(628, 24);
            this.labelX22.Name = "labelX22";
            this.labelX22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX22.Size = new System.Drawing.Size(110, 22);
            this.labelX22.TabIndex = 75;
            this.labelX22.Text = "تاریخ بارنامه :";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(628, 48);
            this.labelX23.Name = "labelX23";
            this.labelX23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX23.Size = new System.Drawing.Size(110, 22);
            this.labelX23.TabIndex = 77;
            this.labelX23.Text = "تاریخ ثبت :";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(628, 72);
            this.labelX24.Name = "labelX24";
            this.labelX24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX24.Size = new System.Drawing.Size(110, 22);
            this.labelX24.TabIndex = 79;
            this.labelX24.Text = "وزن :";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(628, 96);
            this.labelX25.Name = "labelX25";
            this.labelX25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX25.Size = new System.Drawing.Size(110, 22);
            this.labelX25.TabIndex = 81;
            this.labelX25.Text = "مبلغ بارنامه :";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(382, 24);
            this.labelX26.Name = "labelX26";
            this.labelX26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX26.Size = new System.Drawing.Size(110, 22);
            this.labelX26.TabIndex = 83;
            this.labelX26.Text = "سهم نمایندگی :";
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(382, 48);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(110, 22);
            this.labelX27.TabIndex = 85;
            this.labelX27.Text = "سهم شرکت :";
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(382, 72);
            this.labelX28.Name = "labelX28";
            this.labelX28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX28.Size = new System.Drawing.Size(110, 22);
            this.labelX28.TabIndex = 87;
            this.labelX28.Text = "توضیحات :";
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(382, 96);
            this.labelX29.Name = "labelX29";
            this.labelX29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX29.Size = new System.Drawing.Size(110, 22);
            this.labelX29.TabIndex = 89;
            this.labelX29.Text = "حداکثر وزن ثابت :";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(136, 24);
            this.labelX30.Name = "labelX30";
            this.labelX30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX30.Size = new System.Drawing.Size(110, 22);
            this.labelX30.TabIndex = 91;
            this.labelX30.Text = "قیمت پایه :";
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(136, 48);
            this.labelX31.Name = "labelX31";
            this.labelX31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX31.Size = new System.Drawing.Size(110, 22);
            this.labelX31.TabIndex = 93;
            this.labelX31.Text = "قیمت هر کیلو اضافه :";
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(136, 72);
            this.labelX32.Name = "labelX32";
            this.labelX32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX32.Size = new System.Drawing.Size(110, 22);
            this.labelX32.TabIndex = 95;
            this.labelX32.Text = "سهم نماینده شهرستان :";
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(110, 46);
            this.labelX35.Name = "labelX35";
            this.labelX35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX35.Size = new System.Drawing.Size(38, 22);
            this.labelX35.TabIndex = 28;
            this.labelX35.Text = "متن";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 14);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(137, 22);
            this.labelX10.TabIndex = 9;
            this.labelX10.Text = "شرکت";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Controls.Add(this.rdo_import_date_range);
            this.groupPanel9.Controls.Add(this.rdo_import_date_all);
            this.groupPanel9.Controls.Add(this.labelX36);
            this.groupPanel9.Controls.Add(this.labelX37);
            this.groupPanel9.Controls.Add(this.txt_import_date_end);
            this.groupPanel9.Controls.Add(this.txt_import_date_start);
            this.groupPanel9.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel9.Location = new System.Drawing.Point(162, 3);
            this.groupPanel9.Name = "groupPanel9";
            this.groupPanel9.Size = new System.Drawing.Size(209, 100);
            this.groupPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel9.TabIndex = 18;
            this.groupPanel9.Text = "تاریخ ثبت";
            // 
            // rdo_import_date_range
            // 
            this.rdo_import_date_range.BackColor = System.Drawing.Color.Transparent;
            this.rdo_import_date_range.Location = new System.Drawing.Point(5, 20);
            this.rdo_import_date_range.Name = "rdo_import_date_range";
            this.rdo_import_date_range.Size = new System.Drawing.Size(100, 20);
            this.rdo_import_date_range.TabIndex = 20;
            this.rdo_import_date_range.Text = "از تاریخ تا تاریخ";
            this.rdo_import_date_range.UseVisualStyleBackColor = false;
            this.rdo_import_date_range.CheckedChanged += new System.EventHandler(this.rdo_import_date_range_CheckedChanged);
            // 
            // rdo_import_date_all
            // 
            this.rdo_import_date_all.BackColor = System.Drawing.Color.Transparent;
            this.rdo_import_date_all.Checked = true;
            this.rdo_import_date_all.Location = new System.Drawing.Point(105, 20);
            this.rdo_import_date_all.Name = "rdo_import_date_all";
            this.rdo_import_date_all.Size = new System.Drawing.Size(95, 20);
            this.rdo_import_date_all.TabIndex = 19;
            this.rdo_import_date_all.TabStop = true;
            this.rdo_import_date_all.Text = "همه تاریخ ها";
            this.rdo_import_date_all.UseVisualStyleBackColor = false;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(160, 45);
            this.labelX36.Name = "labelX36";
            this.labelX36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX36.Size = new System.Drawing.Size(40, 22);
            this.labelX36.TabIndex = 21;
            this.labelX36.Text = "از";
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(160, 71);
            this.labelX37.Name = "labelX37";
            this.labelX37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX37.Size = new System.Drawing.Size(40, 22);
            this.labelX37.TabIndex = 23;
            this.labelX37.Text = "تا";
            // 
            // txt_import_date_end
            // 
            this.txt_import_date_end.AutoSprator = false;
            this.txt_import_date_end.EnterToTab = true;
            this.txt_import_date_end.EscToClose = false;
            this.txt_import_date_end.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_import_date_end.FocusFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_import_date_end.FocusForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_import_date_end.FocusTextSelect = true;
            this.txt_import_date_end.Location = new System.Drawing.Point(55, 71);
            this.txt_import_date_end.MaxLength = 10;
            this.txt_import_date_end.MessageEmptyShowDialog = false;
            this.txt_import_date_end.MessegeEmpty = "";
            this.txt_import_date_end.MessegeEmptyInFormRight = true;
            this.txt_import_date_end.MessegeEmptyShowInForm = false;
            this.txt_import_date_end.Name = "txt_import_date_end";
            this.txt_import_date_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_import_date_end.Size = new System.Drawing.Size(100, 21);
            this.txt_import_date_end.TabIndex = 24;
            this.txt_import_date_end.Text = "13__/__/__";
            this.txt_import_date_end.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_import_date_end.TypeAllChar = false;
            this.txt_import_date_end.TypeDateShamsi = true;
            this.txt_import_date_end.TypeEnglishOnly = false;
            this.txt_import_date_end.TypeFarsiOnly = false;
            this.txt_import_date_end.TypeNumricOnly = false;
            this.txt_import_date_end.TypeOtherChar = "";
            // 
            // txt_import_date_start
            // 
            this.txt_import_date_start.AutoSprator = false;
            this.txt_import_date_start.EnterToTab = true;
            this.txt_import_date_start.EscToClose = false;
            this.txt_import_date_start.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_import_date_start.FocusFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_import_date_start.FocusForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_import_date_start.FocusTextSelect = true;
            this.txt_import_date_start.Location = new System.Drawing.Point(55, 45);
            this.txt_import_date_start.MaxLength = 10;
            this.txt_import_date_start.MessageEmptyShowDialog = false;
            this.txt_import_date_start.MessegeEmpty = "";
            this.txt_import_date_start.MessegeEmptyInFormRight = true;
            this.txt_import_date_start.MessegeEmptyShowInForm = false;
            this.txt_import_date_start.Name = "txt_import_date_start";
            this.txt_import_date_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_import_date_start.Size = new System.Drawing.Size(100, 21);
            this.txt_import_date_start.TabIndex = 22;
            this.txt_import_date_start.Text = "13__/__/__";
            this.txt_import_date_start.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_import_date_start.TypeAllChar = false;
            this.txt_import_date_start.TypeDateShamsi = true;
            this.txt_import_date_start.TypeEnglishOnly = false;
            this.txt_import_date_start.TypeFarsiOnly = false;
            this.txt_import_date_start.TypeNumricOnly = false;
            this.txt_import_date_start.TypeOtherChar = "";
            // 
            // btn_excel
            // 
            this.btn_excel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_excel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_excel.Location = new System.Drawing.Point(732, 3);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_excel.Size = new System.Drawing.Size(125, 53);
            this.btn_excel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_excel.TabIndex = 99;
            this.btn_excel.Text = "خروجی اکسل";
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // mandeh
            // 
            this.mandeh.BackColor = System.Drawing.Color.Transparent;
            this.mandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mandeh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mandeh.Location = new System.Drawing.Point(12, 72);
            this.mandeh.Name = "mandeh";
            this.mandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mandeh.Size = new System.Drawing.Size(122, 22);
            this.mandeh.TabIndex = 59;
            this.mandeh.Text = "0";
            // 
            // sahmekish
            // 
            this.sahmekish.BackColor = System.Drawing.Color.Transparent;
            this.sahmekish.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sahmekish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sahmekish.Location = new System.Drawing.Point(504, 72);
            this.sahmekish.Name = "sahmekish";
            this.sahmekish.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sahmekish.Size = new System.Drawing.Size(122, 22);
            this.sahmekish.TabIndex = 55;
            this.sahmekish.Text = "0";
            // 
            // sahmetehran
            // 
            this.sahmetehran.BackColor = System.Drawing.Color.Transparent;
            this.sahmetehran.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sahmetehran.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sahmetehran.Location = new System.Drawing.Point(258, 72);
            this.sahmetehran.Name = "sahmetehran";
            this.sahmetehran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sahmetehran.Size = new System.Drawing.Size(122, 22);
            this.sahmetehran.TabIndex = 57;
            this.sahmetehran.Text = "0";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_back;
            this.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.dgv_transport);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.lbl_transport_id);
            this.Controls.Add(this.groupPanel7);
            this.Controls.Add(this.groupPanel6);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.groupPanel8);
            this.Controls.Add(this.txt_fast_search);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.groupPanel5);
            this.Controls.Add(this.groupPanel9);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش بارنامه ها";
            this.Load += new System.EventHandler(this.main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.main_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_transport)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
