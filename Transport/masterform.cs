/*
 * Main window of a Windows Forms app built on DevComponents DotNetBar, with a six-tab ribbon and a
 * panel of clickable images and labels. Each click handler opens another form modally with
 * ShowDialog, so this window waits until that form closes. On load it writes the current
 * Persian-calendar date to a label and switches keyboard input to the fa-IR culture. Closing the
 * window ends the whole application. Two static helpers can be called from elsewhere:
 * PersianDatetime formats the current moment, and Backup copies the database file to a folder read
 * from the settings table, naming the copy with that timestamp.
 */
namespace Transport
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using Transport.BLL;

    public class masterform : Office2007Form
    {
        private AnalogClockControl analogClockControl1;
        private ButtonItem btn_about;
        private ButtonItem btn_add_city;
        private ButtonItem btn_add_company;
        private ButtonItem btn_add_cost;
        private ButtonItem btn_add_cost_group;
        private ButtonItem btn_add_transport_in;
        private ButtonItem btn_add_transport_out;
        private ButtonItem btn_all_city;
        private ButtonItem btn_all_company;
        private ButtonItem btn_all_cost;
        private ButtonItem btn_all_cost_group;
        private ButtonItem btn_all_transport_in;
        private ButtonItem btn_all_transport_out;
        private ButtonItem btn_settings;
        private ButtonItem btn_transport_report;
        /// <summary>
        /// Stays null unless something assigns it; Dispose checks for null before disposing it.
        /// </summary>
        private IContainer components = null;
        private ButtonItem buttonItem1;
        private GroupPanel groupPanel1;
        private ReflectionImage img_city;
        private ReflectionImage img_city_all;
        private ReflectionImage img_company;
        private ReflectionImage img_company_all;
        private ReflectionImage img_cost;
        private ReflectionImage img_cost_all;
        private ReflectionImage img_cost_group;
        private ReflectionImage img_cost_group_all;
        private ReflectionImage img_transport_in;
        private ReflectionImage img_transport_in_all;
        private ReflectionImage img_transport_out;
        private ReflectionImage img_transport_out_all;
        private LabelX lbl_city;
        private LabelX lbl_city_all;
        private LabelX lbl_company;
        private LabelX lbl_company_all;
        private LabelX lbl_cost;
        private LabelX lbl_cost_all;
        private LabelX lbl_cost_group;
        private LabelX lbl_cost_group_all;
        /// <summary>
        /// Starts with placeholder text from InitializeComponent and is overwritten in
        /// masterform_Load with the string from PersianDatetime(string).
        /// </summary>
        private LabelX lbl_shamsiDate;
        private LabelX lbl_transport_in;
        private LabelX lbl_transport_in_all;
        private LabelX lbl_transport_out;
        private LabelX lbl_transport_out_all;
        private QatCustomizeItem qatCustomizeItem1;
        private ReflectionImage reflectionImage1;
        private ReflectionImage reflectionImage2;
        private ReflectionImage reflectionImage3;
        private RibbonBar ribbonBar1;
        private RibbonBar ribbonBar2;
        private RibbonBar ribbonBar3;
        private RibbonBar ribbonBar4;
        private RibbonBar ribbonBar5;
        private RibbonBar ribbonBar6;
        private RibbonBar ribbonBar7;
        private RibbonControl ribbonControl1;
        private RibbonPanel ribbonPanel1;
        private RibbonPanel ribbonPanel2;
        private RibbonPanel ribbonPanel3;
        private RibbonPanel ribbonPanel4;
        private RibbonPanel ribbonPanel5;
        private RibbonPanel ribbonPanel6;
        private RibbonTabItem ribbonTabItem1;
        private RibbonTabItem ribbonTabItem2;
        private RibbonTabItem ribbonTabItem3;
        private RibbonTabItem ribbonTabItem4;
        private RibbonTabItem ribbonTabItem5;
        private RibbonTabItem ribbonTabItem6;

        public masterform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a file-name-friendly timestamp as year-month-day-hour-minute-second, using the
        /// Persian calendar for the date and the clock time from DateTime.Now. Month and day are
        /// not zero-padded here, so month 7 day 3 gives "-7-3-" in the result. The output contains
        /// hyphens only, so it can go straight into a file name, as Backup does.
        /// </summary>
        public static string PersianDatetime()
        {
            PersianCalendar calendar = new PersianCalendar();
            int year = calendar.GetYear(DateTime.Now);
            int month = calendar.GetMonth(DateTime.Now);
            int day = calendar.GetDayOfMonth(DateTime.Now);
            // "HH" is the 24-hour hour, so 9 a.m. and 9 p.m. give different text.
            string time = DateTime.Now.ToString("HH-mm-ss");
            return (year.ToString() + "-" + month.ToString() + "-" + day.ToString() + "-" + time);
        }

        /// <summary>
        /// Builds the display text for the date label: a fixed prefix, the weekday text chosen by
        /// the switch on DateTime.Now.DayOfWeek, then year/month/day in the Persian calendar. Month
        /// and day use "D2", so month 7 becomes "07". Every DayOfWeek value has a case, so dayName
        /// is never left empty.
        /// </summary>
        public static string PersianDatetime(string DateType)
        {
            PersianCalendar calendar = new PersianCalendar();
            int year = calendar.GetYear(DateTime.Now);
            int month = calendar.GetMonth(DateTime.Now);
            int day = calendar.GetDayOfMonth(DateTime.Now);
            string dayName = "";
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    dayName = " یکشنبه ";
                    break;

                case DayOfWeek.Monday:
                    dayName = " دوشنبه ";
                    break;

                case DayOfWeek.Tuesday:
                    dayName = " سه شنبه ";
                    break;

                case DayOfWeek.Wednesday:
                    dayName = " چهارشنبه ";
                    break;

                case DayOfWeek.Thursday:
                    dayName = " پنج شنبه ";
                    break;

                case DayOfWeek.Friday:
                    dayName = " جمـــعه ";
                    break;

                case DayOfWeek.Saturday:
                    dayName = " شنبه ";
                    break;
            }
            return (" امـــــروز   " + dayName + "  " + year.ToString() + "/" + month.ToString("D2") + "/" + day.ToString("D2"));
        }

        /// <summary>
        /// Copies the database file from the startup folder into the backup folder set in the
        /// application settings. The copy is named after the current Persian timestamp, so backups
        /// made in different seconds do not collide.
        /// </summary>
        public static void Backup()
        {
            string backupFolder;
            string sourceFileName = Application.StartupPath + @"\transportdb.mdb";
            string destFileName = "";
            DataTable dataTable = bll_settings.Select_App_Settings();
            if (dataTable.Rows.Count > 0)
            {
                // The backup folder is read from column index 2 of the first settings row; only
                // that row is used.
                backupFolder = dataTable.Rows[0].ItemArray[2].ToString();
                // An empty folder setting falls back to the root of drive C.
                if (backupFolder == "")
                {
                    destFileName = "c:/";
                }
                else
                {
                    destFileName = backupFolder;
                }
                // For example, a folder setting of D:\bk gives D:\bk\transportdb-<timestamp>.mdb.
                // If the settings table has no rows, destFileName stays empty and the copy below
                // throws instead.
                destFileName = destFileName + @"\transportdb-" + PersianDatetime() + ".mdb";
            }
            try
            {
                // The overwrite flag is true, so a second backup in the same second replaces the
                // first one instead of failing.
                File.Copy(sourceFileName, destFileName, true);
            }
            catch (Exception exception)
            {
                // Any failure, such as a missing source, bad path or empty destination, is
                // reported in a message box with the full exception text and is not rethrown to
                // the caller.
                MessageBox.Show(exception.ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e) =>
            new cost_group().ShowDialog();

        /// <summary>
        /// Each handler creates a new instance of its target form and shows it modally, so the
        /// ribbon stays blocked until that dialog closes.
        /// </summary>
        private void btn_settings_Click(object sender, EventArgs e) =>
            new settings().ShowDialog();

        private void btn_about_Click(object sender, EventArgs e)
        {
            new about().ShowDialog();
        }

        private void btn_add_cost_Click(object sender, EventArgs e)
        {
            new edit_cost().ShowDialog();
        }

        private void btn_add_cost_group_Click(object sender, EventArgs e)
        {
            new edit_cost_group().ShowDialog();
        }

        /// <summary>
        /// Ribbon buttons, quick-access images and labels share targets: the add handlers open the
        /// edit forms, and the list handlers open the list forms.
        /// </summary>
        private void btn_add_transport_in_Click(object sender, EventArgs e) =>
            new transport_in_edit().ShowDialog();

        private void btn_add_transport_out_Click(object sender, EventArgs e) =>
            new transport_out_edit().ShowDialog();

        private void btn_all_city_Click(object sender, EventArgs e) =>
            new city().ShowDialog();

        private void btn_all_cost_Click(object sender, EventArgs e) =>
            new cost().ShowDialog();

        private void btn_all_cost_group_Click(object sender, EventArgs e) =>
            new cost_group().ShowDialog();

        private void btn_all_transport_in_Click(object sender, EventArgs e) =>
            new transport_in().ShowDialog();

        private void btn_all_transport_out_Click(object sender, EventArgs e) =>
            new transport_out().ShowDialog();

        private void btn_transport_report_Click(object sender, EventArgs e) =>
            new main().ShowDialog();

        private void btn_add_company_Click(object sender, EventArgs e) =>
            new edit_company().ShowDialog();

        private void btn_all_company_Click(object sender, EventArgs e) =>
            new company().ShowDialog();

        private void btn_add_city_Click(object sender, EventArgs e) =>
            new edit_city().ShowDialog();

        /// <summary>
        /// Releases the container only when called through Dispose(true), not from a finalizer;
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image handlers mirror the ribbon buttons, so a change to one entry point's target
        /// form should be matched in the others.
        /// </summary>
        private void img_city_all_Click(object sender, EventArgs e) =>
            new city().ShowDialog();

        private void img_city_Click(object sender, EventArgs e) =>
            new edit_city().ShowDialog();

        private void img_company_all_Click(object sender, EventArgs e) =>
            new company().ShowDialog();

        private void img_company_Click(object sender, EventArgs e) =>
            new edit_company().ShowDialog();

        private void img_cost_all_Click(object sender, EventArgs e) =>
            new cost().ShowDialog();

        private void img_cost_Click(object sender, EventArgs e) =>
            new edit_cost().ShowDialog();

        private void img_cost_group_all_Click(object sender, EventArgs e) =>
            new cost_group().ShowDialog();

        private void img_cost_group_Click(object sender, EventArgs e) =>
            new edit_cost_group().ShowDialog();

        private void img_transport_in_all_Click(object sender, EventArgs e) =>
            new transport_in().ShowDialog();

        private void img_transport_in_Click(object sender, EventArgs e) =>
            new transport_in_edit().ShowDialog();

        private void img_transport_in_MouseHover(object sender, EventArgs e)
        {
        }

        private void img_transport_in_MouseLeave(object sender, EventArgs e)
        {
        }

        private void img_transport_out_all_Click(object sender, EventArgs e) =>
            new transport_out().ShowDialog();

        private void img_transport_out_Click(object sender, EventArgs e) =>
            new transport_out_edit().ShowDialog();

        /// <summary>
        /// Builds the entire UI. Layout is suspended on every panel before properties are set and
        /// resumed at the end, so docking and sizing are worked out once. Each ribbon tab is linked
        /// to its panel through Panel. Only the first tab is Checked with its panel visible; the
        /// other panels start hidden until their tab is chosen. Click, Load and FormClosing events
        /// are wired here, so a handler renamed without updating these lines stops firing.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Controls.ClockStyleData clockStyleData = new DevComponents.DotNetBar.Controls.ClockStyleData();
            DevComponents.DotNetBar.Controls.ColorData bezelColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData capColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData faceColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData hourHandStyle = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData hourHandColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData largeTickColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData minuteHandStyle = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData minuteHandColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ClockHandStyleData secondHandStyle = new DevComponents.DotNetBar.Controls.ClockHandStyleData();
            DevComponents.DotNetBar.Controls.ColorData secondHandColor = new DevComponents.DotNetBar.Controls.ColorData();
            DevComponents.DotNetBar.Controls.ColorData smallTickColor = new DevComponents.DotNetBar.Controls.ColorData();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(masterform));
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPanel1 = new RibbonPanel();
            this.ribbonBar1 = new RibbonBar();
            this.btn_add_transport_in = new ButtonItem();
            this.btn_add_transport_out = new ButtonItem();
            this.btn_all_transport_in = new ButtonItem();
            this.btn_all_transport_out = new ButtonItem();
            this.btn_transport_report = new ButtonItem();
            this.ribbonPanel4 = new RibbonPanel();
            this.ribbonBar5 = new RibbonBar();
            this.btn_add_cost_group = new ButtonItem();
            this.btn_all_cost_group = new ButtonItem();
            this.ribbonBar4 = new RibbonBar();
            this.btn_add_cost = new ButtonItem();
            this.btn_all_cost = new ButtonItem();
            this.ribbonPanel3 = new RibbonPanel();
            this.ribbonBar3 = new RibbonBar();
            this.btn_add_city = new ButtonItem();
            this.btn_all_city = new ButtonItem();
            this.ribbonPanel2 = new RibbonPanel();
            this.ribbonBar2 = new RibbonBar();
            this.btn_add_company = new ButtonItem();
            this.btn_all_company = new ButtonItem();
            this.ribbonPanel6 = new RibbonPanel();
            this.ribbonBar7 = new RibbonBar();
            this.btn_about = new ButtonItem();
            this.ribbonPanel5 = new RibbonPanel();
            this.ribbonBar6 = new RibbonBar();
            this.btn_settings = new ButtonItem();
            this.ribbonTabItem1 = new RibbonTabItem();
            this.ribbonTabItem2 = new RibbonTabItem();
            this.ribbonTabItem3 = new RibbonTabItem();
            this.ribbonTabItem4 = new RibbonTabItem();
            this.ribbonTabItem5 = new RibbonTabItem();
            this.ribbonTabItem6 = new RibbonTabItem();
            this.buttonItem1 = new ButtonItem();
            this.qatCustomizeItem1 = new QatCustomizeItem();
            this.analogClockControl1 = new AnalogClockControl();
            this.lbl_shamsiDate = new LabelX();
            this.groupPanel1 = new GroupPanel();
            this.reflectionImage1 = new ReflectionImage();
            this.lbl_cost_group_all = new LabelX();
            this.lbl_cost_all = new LabelX();
            this.lbl_city_all = new LabelX();
            this.lbl_company_all = new LabelX();
            this.lbl_transport_out_all = new LabelX();
            this.lbl_transport_in_all = new LabelX();
            this.lbl_cost_group = new LabelX();
            this.lbl_cost = new LabelX();
            this.lbl_city = new LabelX();
            this.lbl_company = new LabelX();
            this.lbl_transport_out = new LabelX();
            this.lbl_transport_in = new LabelX();
            this.img_cost_group_all = new ReflectionImage();
            this.img_cost_all = new ReflectionImage();
            this.img_city_all = new ReflectionImage();
            this.img_company_all = new ReflectionImage();
            this.img_transport_out_all = new ReflectionImage();
            this.img_transport_in_all = new ReflectionImage();
            this.img_cost_group = new ReflectionImage();
            this.img_cost = new ReflectionImage();
            this.img_city = new ReflectionImage();
            this.img_company = new ReflectionImage();
            this.img_transport_out = new ReflectionImage();
            this.img_transport_in = new ReflectionImage();
            this.reflectionImage3 = new ReflectionImage();
            this.reflectionImage2 = new ReflectionImage();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            base.SuspendLayout();
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.CaptionFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel6);
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Dock = DockStyle.Top;
            this.ribbonControl1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.ribbonControl1.Items.AddRange(new BaseItem[] { this.ribbonTabItem1, this.ribbonTabItem2, this.ribbonTabItem3, this.ribbonTabItem4, this.ribbonTabItem5, this.ribbonTabItem6 });
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7f);
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new BaseItem[] { this.buttonItem1, this.qatCustomizeItem1 });
            this.ribbonControl1.RightToLeft = RightToLeft.Yes;
            this.ribbonControl1.Size = new System.Drawing.Size(0x339, 0x9a);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 0;
            this.ribbonControl1.Text = "ribbonControl1";
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new BaseItem[] { this.btn_add_transport_in, this.btn_add_transport_out, this.btn_all_transport_in, this.btn_all_transport_out, this.btn_transport_report });
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(0x224, 0x7a);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "بارنامه";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_add_transport_in.Image = Properties.Resources.new_down;
            this.btn_add_transport_in.ImagePaddingHorizontal = 0x10;
            this.btn_add_transport_in.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_transport_in.Name = "btn_add_transport_in";
            this.btn_add_transport_in.SubItemsExpandWidth = 14;
            this.btn_add_transport_in.Text = "افـــــزودن ورودی";
            this.btn_add_transport_in.Click += new EventHandler(this.btn_add_transport_in_Click);
            this.btn_add_transport_out.Image = Properties.Resources.new_up;
            this.btn_add_transport_out.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_transport_out.Name = "btn_add_transport_out";
            this.btn_add_transport_out.SubItemsExpandWidth = 14;
            this.btn_add_transport_out.Text = "افـــــزودن خـــروجی";
            this.btn_add_transport_out.Click += new EventHandler(this.btn_add_transport_out_Click);
            this.btn_all_transport_in.Image = Properties.Resources.list_down;
            this.btn_all_transport_in.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_transport_in.Name = "btn_all_transport_in";
            this.btn_all_transport_in.SubItemsExpandWidth = 14;
            this.btn_all_transport_in.Text = "لیست ورودی ها";
            this.btn_all_transport_in.Click += new EventHandler(this.btn_all_transport_in_Click);
            this.btn_all_transport_out.Image = Properties.Resources.list_up;
            this.btn_all_transport_out.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_transport_out.Name = "btn_all_transport_out";
            this.btn_all_transport_out.SubItemsExpandWidth = 14;
            this.btn_all_transport_out.Text = "لیست خروجی ها";
            this.btn_all_transport_out.Click += new EventHandler(this.btn_all_transport_out_Click);
            this.btn_transport_report.Image = Properties.Resources.report;
            this.btn_transport_report.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_transport_report.Name = "btn_transport_report";
            this.btn_transport_report.SubItemsExpandWidth = 14;
            this.btn_transport_report.Text = "ایجاد گزارش از بارنـــامـــه ها";
            this.btn_transport_report.Click += new EventHandler(this.btn_transport_report_Click);
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel4.Controls.Add(this.ribbonBar5);
            this.ribbonPanel4.Controls.Add(this.ribbonBar4);
            this.ribbonPanel4.Dock = DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            this.ribbonBar5.AutoOverflowEnabled = true;
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.ContainerControlProcessDialogKey = true;
            this.ribbonBar5.Dock = DockStyle.Left;
            this.ribbonBar5.Items.AddRange(new BaseItem[] { this.btn_add_cost_group, this.btn_all_cost_group });
            this.ribbonBar5.Location = new System.Drawing.Point(0xb1, 0);
            this.ribbonBar5.Name = "ribbonBar5";
            this.ribbonBar5.Size = new System.Drawing.Size(0xab, 0x7a);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar5.TabIndex = 1;
            this.ribbonBar5.Text = "گـــــروه هزینـــــه";
            this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_add_cost_group.Image = Properties.Resources.add_cost_group;
            this.btn_add_cost_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_cost_group.Name = "btn_add_cost_group";
            this.btn_add_cost_group.SubItemsExpandWidth = 14;
            this.btn_add_cost_group.Text = "افزودن گـــروه هزینـــــه";
            this.btn_add_cost_group.Click += new EventHandler(this.btn_add_cost_group_Click);
            this.btn_all_cost_group.Image = Properties.Resources.cost_group_list;
            this.btn_all_cost_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_cost_group.Name = "btn_all_cost_group";
            this.btn_all_cost_group.SubItemsExpandWidth = 14;
            this.btn_all_cost_group.Text = "لیست گروه هزینـــــه ها";
            this.btn_all_cost_group.Click += new EventHandler(this.btn_all_cost_group_Click);
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = DockStyle.Left;
            this.ribbonBar4.Items.AddRange(new BaseItem[] { this.btn_add_cost, this.btn_all_cost });
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(0xae, 0x7a);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar4.TabIndex = 0;
            this.ribbonBar4.Text = "هزینـــــه";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_add_cost.Image = Properties.Resources.add_cost;
            this.btn_add_cost.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_cost.Name = "btn_add_cost";
            this.btn_add_cost.SubItemsExpandWidth = 14;
            this.btn_add_cost.Text = "افزودن هزینـــــه";
            this.btn_add_cost.Click += new EventHandler(this.btn_add_cost_Click);
            this.btn_all_cost.Image = Properties.Resources.cost_list;
            this.btn_all_cost.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_cost.Name = "btn_all_cost";
            this.btn_all_cost.SubItemsExpandWidth = 14;
            this.btn_all_cost.Text = "لیست هزینـــــه ها";
            this.btn_all_cost.Click += new EventHandler(this.btn_all_cost_Click);
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel3.Controls.Add(this.ribbonBar3);
            this.ribbonPanel3.Dock = DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = DockStyle.Left;
            this.ribbonBar3.Items.AddRange(new BaseItem[] { this.btn_add_city, this.btn_all_city });
            this.ribbonBar3.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(0x108, 0x7a);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 0;
            this.ribbonBar3.Text = "شهـــــــر";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_add_city.Image = Properties.Resources.add_city;
            this.btn_add_city.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_city.Name = "btn_add_city";
            this.btn_add_city.SubItemsExpandWidth = 14;
            this.btn_add_city.Text = "افزودن شهـــــــر";
            this.btn_add_city.Click += new EventHandler(this.btn_add_city_Click);
            this.btn_all_city.Image = Properties.Resources.city_list;
            this.btn_all_city.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_city.Name = "btn_all_city";
            this.btn_all_city.SubItemsExpandWidth = 14;
            this.btn_all_city.Text = "لیست شهـــــــرها";
            this.btn_all_city.Click += new EventHandler(this.btn_all_city_Click);
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel2.Controls.Add(this.ribbonBar2);
            this.ribbonPanel2.Dock = DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = DockStyle.Left;
            this.ribbonBar2.Items.AddRange(new BaseItem[] { this.btn_add_company, this.btn_all_company });
            this.ribbonBar2.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(0x14d, 0x7a);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 0;
            this.ribbonBar2.Text = "شرکت";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_add_company.Image = Properties.Resources.add_company;
            this.btn_add_company.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_add_company.Name = "btn_add_company";
            this.btn_add_company.SubItemsExpandWidth = 14;
            this.btn_add_company.Text = "افزودن شـــــرکت";
            this.btn_add_company.Click += new EventHandler(this.btn_add_company_Click);
            this.btn_all_company.Image = Properties.Resources.company_list;
            this.btn_all_company.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_all_company.Name = "btn_all_company";
            this.btn_all_company.SubItemsExpandWidth = 14;
            this.btn_all_company.Text = "لیست شـــــرکت ها";
            this.btn_all_company.Click += new EventHandler(this.btn_all_company_Click);
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel6.Controls.Add(this.ribbonBar7);
            this.ribbonPanel6.Dock = DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 6;
            this.ribbonPanel6.Visible = false;
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = DockStyle.Left;
            this.ribbonBar7.Items.AddRange(new BaseItem[] { this.btn_about });
            this.ribbonBar7.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(210, 0x7a);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar7.TabIndex = 0;
            this.ribbonBar7.Text = "درباره سازنده";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_about.Image = Properties.Resources.info;
            this.btn_about.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_about.Name = "btn_about";
            this.btn_about.SubItemsExpandWidth = 14;
            this.btn_about.Text = "درباره سازنده";
            this.btn_about.Click += new EventHandler(this.btn_about_Click);
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel5.Controls.Add(this.ribbonBar6);
            this.ribbonPanel5.Dock = DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 0x1a);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(0x339, 0x7d);
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 5;
            this.ribbonPanel5.Visible = false;
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = DockStyle.Left;
            this.ribbonBar6.Items.AddRange(new BaseItem[] { this.btn_settings });
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(0xf7, 0x7a);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar6.TabIndex = 0;
            this.ribbonBar6.Text = "تنظیمات";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btn_settings.Image = Properties.Resources.settings;
            this.btn_settings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.SubItemsExpandWidth = 14;
            this.btn_settings.Text = "تنظیمات برنامه";
            this.btn_settings.Click += new EventHandler(this.btn_settings_Click);
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = "بارنـــامــه";
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = "شـــــرکت";
            this.ribbonTabItem3.Name = "ribbonTabItem3";
            this.ribbonTabItem3.Panel = this.ribbonPanel3;
            this.ribbonTabItem3.Text = "شهـــــــر";
            this.ribbonTabItem4.Name = "ribbonTabItem4";
            this.ribbonTabItem4.Panel = this.ribbonPanel4;
            this.ribbonTabItem4.Text = "هزینـــــه";
            this.ribbonTabItem5.Name = "ribbonTabItem5";
            this.ribbonTabItem5.Panel = this.ribbonPanel5;
            this.ribbonTabItem5.Text = "تنظیمات";
            this.ribbonTabItem6.Name = "ribbonTabItem6";
            this.ribbonTabItem6.Panel = this.ribbonPanel6;
            this.ribbonTabItem6.Text = "درباره";
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            this.analogClockControl1.AutomaticMode = true;
            this.analogClockControl1.BackColor = Color.Transparent;
            this.analogClockControl1.ClockStyle = DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            bezelColor.BorderColor = Color.FromArgb(120, 120, 120);
            bezelColor.BorderWidth = 0.01f;
            bezelColor.BrushSBSScale = 1f;
            bezelColor.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            bezelColor.Color1 = Color.FromArgb(0xff, 0xff, 0xff);
            bezelColor.Color2 = Color.FromArgb(0x98, 0x98, 0x98);
            clockStyleData.BezelColor = bezelColor;
            capColor.BorderColor = Color.FromArgb(0x80, 0x6d, 0x7f, 0x8a);
            capColor.BorderWidth = 0.01f;
            capColor.BrushSBSScale = 1f;
            capColor.Color1 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            capColor.Color2 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            clockStyleData.CapColor = capColor;
            faceColor.BorderColor = Color.FromArgb(0x87, 0x91, 0xa1);
            faceColor.BorderWidth = 0.01f;
            faceColor.BrushAngle = 45f;
            faceColor.BrushSBSScale = 1f;
            faceColor.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            faceColor.Color1 = Color.FromArgb(0xbf, 0xcc, 0xd5);
            faceColor.Color2 = Color.FromArgb(0xff, 0xff, 0xff);
            clockStyleData.FaceColor = faceColor;
            clockStyleData.GlassAngle = -20;
            hourHandColor.BorderColor = Color.FromArgb(0x80, 0x6d, 0x7f, 0x8a);
            hourHandColor.BorderWidth = 0.01f;
            hourHandColor.BrushSBSScale = 1f;
            hourHandColor.Color1 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            hourHandColor.Color2 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            hourHandStyle.HandColor = hourHandColor;
            hourHandStyle.Length = 0.55f;
            hourHandStyle.Width = 0.015f;
            clockStyleData.HourHandStyle = hourHandStyle;
            largeTickColor.BorderColor = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            largeTickColor.BorderWidth = 0.01f;
            largeTickColor.BrushSBSScale = 1f;
            largeTickColor.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            largeTickColor.Color1 = Color.FromArgb(0x7a, 0x8e, 0x9a);
            largeTickColor.Color2 = Color.FromArgb(0x7a, 0x8e, 0x9a);
            clockStyleData.LargeTickColor = largeTickColor;
            minuteHandColor.BorderColor = Color.FromArgb(0x80, 0x6d, 0x7f, 0x8a);
            minuteHandColor.BorderWidth = 0.01f;
            minuteHandColor.BrushSBSScale = 1f;
            minuteHandColor.Color1 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            minuteHandColor.Color2 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            minuteHandStyle.HandColor = minuteHandColor;
            minuteHandStyle.Length = 0.8f;
            minuteHandStyle.Width = 0.01f;
            clockStyleData.MinuteHandStyle = minuteHandStyle;
            clockStyleData.NumberFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            secondHandColor.BorderColor = Color.FromArgb(0x80, 0x6d, 0x7f, 0x8a);
            secondHandColor.BorderWidth = 0.01f;
            secondHandColor.BrushSBSScale = 1f;
            secondHandColor.Color1 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            secondHandColor.Color2 = Color.FromArgb(0x6d, 0x7f, 0x8a);
            secondHandStyle.HandColor = secondHandColor;
            secondHandStyle.HandStyle = DevComponents.DotNetBar.Controls.eHandStyles.Style2;
            secondHandStyle.Length = 0.8f;
            secondHandStyle.Width = 0.005f;
            clockStyleData.SecondHandStyle = secondHandStyle;
            smallTickColor.BorderColor = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            smallTickColor.BorderWidth = 0.01f;
            smallTickColor.BrushSBSScale = 1f;
            smallTickColor.BrushType = DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            smallTickColor.Color1 = Color.FromArgb(0x7a, 0x8e, 0x9a);
            smallTickColor.Color2 = Color.FromArgb(0x7a, 0x8e, 0x9a);
            clockStyleData.SmallTickColor = smallTickColor;
            clockStyleData.Style = DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            this.analogClockControl1.ClockStyleData = clockStyleData;
            this.analogClockControl1.Location = new System.Drawing.Point(0x71, 0xc3);
            this.analogClockControl1.Name = "analogClockControl1";
            this.analogClockControl1.Size = new System.Drawing.Size(0x8a, 0x8a);
            this.analogClockControl1.TabIndex = 1;
            this.analogClockControl1.Text = "analogClockControl1";
            this.analogClockControl1.Value = new DateTime(0x7de, 10, 2, 12, 13, 14, 0x2b4);
            this.lbl_shamsiDate.BackColor = Color.Transparent;
            this.lbl_shamsiDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_shamsiDate.Location = new System.Drawing.Point(60, 0xa6);
            this.lbl_shamsiDate.Name = "lbl_shamsiDate";
            this.lbl_shamsiDate.Size = new System.Drawing.Size(0xca, 0x17);
            this.lbl_shamsiDate.TabIndex = 2;
            this.lbl_shamsiDate.Text = "تاریخ جاری";
            this.groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.reflectionImage1);
            this.groupPanel1.Controls.Add(this.lbl_cost_group_all);
            this.groupPanel1.Controls.Add(this.lbl_cost_all);
            this.groupPanel1.Controls.Add(this.lbl_city_all);
            this.groupPanel1.Controls.Add(this.lbl_company_all);
            this.groupPanel1.Controls.Add(this.lbl_transport_out_all);
            this.groupPanel1.Controls.Add(this.lbl_transport_in_all);
            this.groupPanel1.Controls.Add(this.lbl_cost_group);
            this.groupPanel1.Controls.Add(this.lbl_cost);
            this.groupPanel1.Controls.Add(this.lbl_city);
            this.groupPanel1.Controls.Add(this.lbl_company);
            this.groupPanel1.Controls.Add(this.lbl_transport_out);
            this.groupPanel1.Controls.Add(this.lbl_transport_in);
            this.groupPanel1.Controls.Add(this.img_cost_group_all);
            this.groupPanel1.Controls.Add(this.img_cost_all);
            this.groupPanel1.Controls.Add(this.img_city_all);
            this.groupPanel1.Controls.Add(this.img_company_all);
            this.groupPanel1.Controls.Add(this.img_transport_out_all);
            this.groupPanel1.Controls.Add(this.img_transport_in_all);
            this.groupPanel1.Controls.Add(this.img_cost_group);
            this.groupPanel1.Controls.Add(this.img_cost);
            this.groupPanel1.Controls.Add(this.img_city);
            this.groupPanel1.Controls.Add(this.img_company);
            this.groupPanel1.Controls.Add(this.img_transport_out);
            this.groupPanel1.Controls.Add(this.img_transport_in);
            this.groupPanel1.Location = new System.Drawing.Point(0xf1, 0xaf);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(0x22e, 0x146);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.reflectionImage1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reflectionImage1.BackColor = Color.Transparent;
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Cursor = Cursors.Hand;
            this.reflectionImage1.Image = Properties.Resources.quick_access;
            this.reflectionImage1.Location = new System.Drawing.Point(0x87, 3);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(0x113, 0x26);
            this.reflectionImage1.TabIndex = 0x18;
            this.lbl_cost_group_all.BackColor = Color.Transparent;
            this.lbl_cost_group_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cost_group_all.Cursor = Cursors.Hand;
            this.lbl_cost_group_all.Location = new System.Drawing.Point(9, 0x106);
            this.lbl_cost_group_all.Name = "lbl_cost_group_all";
            this.lbl_cost_group_all.Size = new System.Drawing.Size(90, 40);
            this.lbl_cost_group_all.TabIndex = 0x17;
            this.lbl_cost_group_all.Text = "لیست \r\nگروه هزینـــــه ها";
            this.lbl_cost_group_all.TextAlignment = StringAlignment.Center;
            this.lbl_cost_group_all.WordWrap = true;
            this.lbl_cost_group_all.Click += new EventHandler(this.lbl_cost_group_all_Click);
            this.lbl_cost_all.BackColor = Color.Transparent;
            this.lbl_cost_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cost_all.Cursor = Cursors.Hand;
            this.lbl_cost_all.Location = new System.Drawing.Point(0x6b, 0x106);
            this.lbl_cost_all.Name = "lbl_cost_all";
            this.lbl_cost_all.Size = new System.Drawing.Size(0x3f, 40);
            this.lbl_cost_all.TabIndex = 0x16;
            this.lbl_cost_all.Text = "لیست  هزینـــــه ها";
            this.lbl_cost_all.TextAlignment = StringAlignment.Center;
            this.lbl_cost_all.WordWrap = true;
            this.lbl_cost_all.Click += new EventHandler(this.lbl_cost_all_Click);
            this.lbl_city_all.BackColor = Color.Transparent;
            this.lbl_city_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_city_all.Cursor = Cursors.Hand;
            this.lbl_city_all.Location = new System.Drawing.Point(0xcc, 0x106);
            this.lbl_city_all.Name = "lbl_city_all";
            this.lbl_city_all.Size = new System.Drawing.Size(0x36, 40);
            this.lbl_city_all.TabIndex = 0x15;
            this.lbl_city_all.Text = "لیست شهـــــرها";
            this.lbl_city_all.TextAlignment = StringAlignment.Center;
            this.lbl_city_all.WordWrap = true;
            this.lbl_city_all.Click += new EventHandler(this.lbl_city_all_Click);
            this.lbl_company_all.BackColor = Color.Transparent;
            this.lbl_company_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_company_all.Cursor = Cursors.Hand;
            this.lbl_company_all.Location = new System.Drawing.Point(0x11a, 0x106);
            this.lbl_company_all.Name = "lbl_company_all";
            this.lbl_company_all.Size = new System.Drawing.Size(0x44, 40);
            this.lbl_company_all.TabIndex = 20;
            this.lbl_company_all.Text = "لیست شـــــرکت ها";
            this.lbl_company_all.TextAlignment = StringAlignment.Center;
            this.lbl_company_all.WordWrap = true;
            this.lbl_company_all.Click += new EventHandler(this.lbl_company_all_Click);
            this.lbl_transport_out_all.BackColor = Color.Transparent;
            this.lbl_transport_out_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_out_all.Cursor = Cursors.Hand;
            this.lbl_transport_out_all.Location = new System.Drawing.Point(0x171, 0x106);
            this.lbl_transport_out_all.Name = "lbl_transport_out_all";
            this.lbl_transport_out_all.Size = new System.Drawing.Size(0x4b, 40);
            this.lbl_transport_out_all.TabIndex = 0x13;
            this.lbl_transport_out_all.Text = "لیست \r\nبارنامه خروجی";
            this.lbl_transport_out_all.TextAlignment = StringAlignment.Center;
            this.lbl_transport_out_all.WordWrap = true;
            this.lbl_transport_out_all.Click += new EventHandler(this.lbl_transport_out_all_Click);
            this.lbl_transport_in_all.BackColor = Color.Transparent;
            this.lbl_transport_in_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_in_all.Cursor = Cursors.Hand;
            this.lbl_transport_in_all.Location = new System.Drawing.Point(0x1cd, 0x106);
            this.lbl_transport_in_all.Name = "lbl_transport_in_all";
            this.lbl_transport_in_all.Size = new System.Drawing.Size(0x42, 40);
            this.lbl_transport_in_all.TabIndex = 0x12;
            this.lbl_transport_in_all.Text = "لیست \r\nبارنامه ورودی";
            this.lbl_transport_in_all.TextAlignment = StringAlignment.Center;
            this.lbl_transport_in_all.WordWrap = true;
            this.lbl_transport_in_all.Click += new EventHandler(this.lbl_transport_in_all_Click);
            this.lbl_cost_group.BackColor = Color.Transparent;
            this.lbl_cost_group.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cost_group.Cursor = Cursors.Hand;
            this.lbl_cost_group.Location = new System.Drawing.Point(0x18, 0x89);
            this.lbl_cost_group.Name = "lbl_cost_group";
            this.lbl_cost_group.Size = new System.Drawing.Size(0x45, 40);
            this.lbl_cost_group.TabIndex = 0x11;
            this.lbl_cost_group.Text = "افزودن \r\nگروه هزینـــــه";
            this.lbl_cost_group.TextAlignment = StringAlignment.Center;
            this.lbl_cost_group.WordWrap = true;
            this.lbl_cost_group.Click += new EventHandler(this.lbl_cost_group_Click);
            this.lbl_cost.BackColor = Color.Transparent;
            this.lbl_cost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cost.Cursor = Cursors.Hand;
            this.lbl_cost.Location = new System.Drawing.Point(0x7a, 0x89);
            this.lbl_cost.Name = "lbl_cost";
            this.lbl_cost.Size = new System.Drawing.Size(0x2e, 40);
            this.lbl_cost.TabIndex = 0x10;
            this.lbl_cost.Text = "افزودن هزینـــــه";
            this.lbl_cost.TextAlignment = StringAlignment.Center;
            this.lbl_cost.WordWrap = true;
            this.lbl_cost.Click += new EventHandler(this.lbl_cost_Click);
            this.lbl_city.BackColor = Color.Transparent;
            this.lbl_city.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_city.Cursor = Cursors.Hand;
            this.lbl_city.Location = new System.Drawing.Point(0xd4, 0x89);
            this.lbl_city.Name = "lbl_city";
            this.lbl_city.Size = new System.Drawing.Size(0x2e, 40);
            this.lbl_city.TabIndex = 15;
            this.lbl_city.Text = "افزودن شهـــــر";
            this.lbl_city.TextAlignment = StringAlignment.Center;
            this.lbl_city.WordWrap = true;
            this.lbl_city.Click += new EventHandler(this.lbl_city_Click);
            this.lbl_company.BackColor = Color.Transparent;
            this.lbl_company.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_company.Cursor = Cursors.Hand;
            this.lbl_company.Location = new System.Drawing.Point(0x12d, 0x89);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new System.Drawing.Size(0x2e, 40);
            this.lbl_company.TabIndex = 14;
            this.lbl_company.Text = "افزودن شـــــرکت";
            this.lbl_company.TextAlignment = StringAlignment.Center;
            this.lbl_company.WordWrap = true;
            this.lbl_company.Click += new EventHandler(this.lbl_company_Click);
            this.lbl_transport_out.BackColor = Color.Transparent;
            this.lbl_transport_out.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_out.Cursor = Cursors.Hand;
            this.lbl_transport_out.Location = new System.Drawing.Point(0x173, 0x89);
            this.lbl_transport_out.Name = "lbl_transport_out";
            this.lbl_transport_out.Size = new System.Drawing.Size(0x4b, 40);
            this.lbl_transport_out.TabIndex = 13;
            this.lbl_transport_out.Text = "افزودن\r\nبارنامه خروجی";
            this.lbl_transport_out.TextAlignment = StringAlignment.Center;
            this.lbl_transport_out.WordWrap = true;
            this.lbl_transport_out.Click += new EventHandler(this.lbl_transport_out_Click);
            this.lbl_transport_in.BackColor = Color.Transparent;
            this.lbl_transport_in.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_transport_in.Cursor = Cursors.Hand;
            this.lbl_transport_in.Location = new System.Drawing.Point(0x1ce, 0x89);
            this.lbl_transport_in.Name = "lbl_transport_in";
            this.lbl_transport_in.Size = new System.Drawing.Size(0x42, 40);
            this.lbl_transport_in.TabIndex = 12;
            this.lbl_transport_in.Text = "افزودن بارنامه ورودی";
            this.lbl_transport_in.TextAlignment = StringAlignment.Center;
            this.lbl_transport_in.WordWrap = true;
            this.lbl_transport_in.Click += new EventHandler(this.lbl_transport_in_Click);
            this.img_cost_group_all.BackColor = Color.Transparent;
            this.img_cost_group_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_cost_group_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_cost_group_all.Cursor = Cursors.Hand;
            this.img_cost_group_all.Image = Properties.Resources.cost_group_list;
            this.img_cost_group_all.Location = new System.Drawing.Point(0x12, 0xb7);
            this.img_cost_group_all.Name = "img_cost_group_all";
            this.img_cost_group_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_cost_group_all.TabIndex = 11;
            this.img_cost_group_all.Click += new EventHandler(this.img_cost_group_all_Click);
            this.img_cost_all.BackColor = Color.Transparent;
            this.img_cost_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_cost_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_cost_all.Cursor = Cursors.Hand;
            this.img_cost_all.Image = Properties.Resources.cost_list;
            this.img_cost_all.Location = new System.Drawing.Point(0x69, 0xb7);
            this.img_cost_all.Name = "img_cost_all";
            this.img_cost_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_cost_all.TabIndex = 10;
            this.img_cost_all.Click += new EventHandler(this.img_cost_all_Click);
            this.img_city_all.BackColor = Color.Transparent;
            this.img_city_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_city_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_city_all.Cursor = Cursors.Hand;
            this.img_city_all.Image = Properties.Resources.city_list;
            this.img_city_all.Location = new System.Drawing.Point(0xc0, 0xb7);
            this.img_city_all.Name = "img_city_all";
            this.img_city_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_city_all.TabIndex = 9;
            this.img_city_all.Click += new EventHandler(this.img_city_all_Click);
            this.img_company_all.BackColor = Color.Transparent;
            this.img_company_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_company_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_company_all.Cursor = Cursors.Hand;
            this.img_company_all.Image = Properties.Resources.company_list;
            this.img_company_all.Location = new System.Drawing.Point(0x117, 0xb7);
            this.img_company_all.Name = "img_company_all";
            this.img_company_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_company_all.TabIndex = 8;
            this.img_company_all.Click += new EventHandler(this.img_company_all_Click);
            this.img_transport_out_all.BackColor = Color.Transparent;
            this.img_transport_out_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_transport_out_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_transport_out_all.Cursor = Cursors.Hand;
            this.img_transport_out_all.Image = Properties.Resources.list_up;
            this.img_transport_out_all.Location = new System.Drawing.Point(0x16e, 0xb7);
            this.img_transport_out_all.Name = "img_transport_out_all";
            this.img_transport_out_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_transport_out_all.TabIndex = 7;
            this.img_transport_out_all.Click += new EventHandler(this.img_transport_out_all_Click);
            this.img_transport_in_all.BackColor = Color.Transparent;
            this.img_transport_in_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_transport_in_all.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_transport_in_all.Cursor = Cursors.Hand;
            this.img_transport_in_all.Image = Properties.Resources.list_down;
            this.img_transport_in_all.Location = new System.Drawing.Point(0x1c5, 0xb7);
            this.img_transport_in_all.Name = "img_transport_in_all";
            this.img_transport_in_all.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_transport_in_all.TabIndex = 6;
            this.img_transport_in_all.Click += new EventHandler(this.img_transport_in_all_Click);
            this.img_cost_group.BackColor = Color.Transparent;
            this.img_cost_group.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_cost_group.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_cost_group.Cursor = Cursors.Hand;
            this.img_cost_group.Image = Properties.Resources.add_cost_group;
            this.img_cost_group.Location = new System.Drawing.Point(0x12, 0x3a);
            this.img_cost_group.Name = "img_cost_group";
            this.img_cost_group.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_cost_group.TabIndex = 5;
            this.img_cost_group.Click += new EventHandler(this.img_cost_group_Click);
            this.img_cost.BackColor = Color.Transparent;
            this.img_cost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_cost.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_cost.Cursor = Cursors.Hand;
            this.img_cost.Image = Properties.Resources.add_cost;
            this.img_cost.Location = new System.Drawing.Point(0x69, 0x3a);
            this.img_cost.Name = "img_cost";
            this.img_cost.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_cost.TabIndex = 4;
            this.img_cost.Click += new EventHandler(this.img_cost_Click);
            this.img_city.BackColor = Color.Transparent;
            this.img_city.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_city.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_city.Cursor = Cursors.Hand;
            this.img_city.Image = Properties.Resources.add_city;
            this.img_city.Location = new System.Drawing.Point(0xc0, 0x3a);
            this.img_city.Name = "img_city";
            this.img_city.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_city.TabIndex = 3;
            this.img_city.Click += new EventHandler(this.img_city_Click);
            this.img_company.BackColor = Color.Transparent;
            this.img_company.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_company.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_company.Cursor = Cursors.Hand;
            this.img_company.Image = Properties.Resources.add_company;
            this.img_company.Location = new System.Drawing.Point(0x117, 0x3a);
            this.img_company.Name = "img_company";
            this.img_company.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_company.TabIndex = 2;
            this.img_company.Click += new EventHandler(this.img_company_Click);
            this.img_transport_out.BackColor = Color.Transparent;
            this.img_transport_out.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_transport_out.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_transport_out.Cursor = Cursors.Hand;
            this.img_transport_out.Image = Properties.Resources.new_up;
            this.img_transport_out.Location = new System.Drawing.Point(0x16e, 0x3a);
            this.img_transport_out.Name = "img_transport_out";
            this.img_transport_out.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_transport_out.TabIndex = 1;
            this.img_transport_out.Click += new EventHandler(this.img_transport_out_Click);
            this.img_transport_in.BackColor = Color.Transparent;
            this.img_transport_in.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.img_transport_in.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_transport_in.Cursor = Cursors.Hand;
            this.img_transport_in.Image = Properties.Resources.new_down;
            this.img_transport_in.Location = new System.Drawing.Point(0x1c5, 0x3a);
            this.img_transport_in.Name = "img_transport_in";
            this.img_transport_in.Size = new System.Drawing.Size(0x51, 0x49);
            this.img_transport_in.TabIndex = 0;
            this.img_transport_in.Click += new EventHandler(this.img_transport_in_Click);
            this.img_transport_in.MouseLeave += new EventHandler(this.img_transport_in_MouseLeave);
            this.img_transport_in.MouseHover += new EventHandler(this.img_transport_in_MouseHover);
            this.reflectionImage3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.reflectionImage3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage3.Image = Properties.Resources.express_briletor1;
            this.reflectionImage3.Location = new System.Drawing.Point(0x187, 0x1fb);
            this.reflectionImage3.Name = "reflectionImage3";
            this.reflectionImage3.ReflectionEnabled = false;
            this.reflectionImage3.Size = new System.Drawing.Size(0x198, 0x6d);
            this.reflectionImage3.TabIndex = 5;
            this.reflectionImage2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.reflectionImage2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage2.Image = Properties.Resources.Travel_Airplane_icon;
            this.reflectionImage2.Location = new System.Drawing.Point(14, 0xa6);
            this.reflectionImage2.Name = "reflectionImage2";
            this.reflectionImage2.Size = new System.Drawing.Size(0x22f, 0x1ec);
            this.reflectionImage2.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.CaptionFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.ClientSize = new System.Drawing.Size(0x339, 670);
            base.Controls.Add(this.reflectionImage3);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.lbl_shamsiDate);
            base.Controls.Add(this.analogClockControl1);
            base.Controls.Add(this.ribbonControl1);
            base.Controls.Add(this.reflectionImage2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "masterform";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حمل و نقل نمونه";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.masterform_FormClosing);
            base.Load += new EventHandler(this.masterform_Load);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The labels under the quick-access images open the same forms as the images above them.
        /// </summary>
        private void lbl_cost_all_Click(object sender, EventArgs e) =>
            new cost().ShowDialog();

        private void lbl_cost_group_all_Click(object sender, EventArgs e) =>
            new cost_group().ShowDialog();

        private void lbl_cost_group_Click(object sender, EventArgs e) =>
            new edit_cost_group().ShowDialog();

        private void lbl_cost_Click(object sender, EventArgs e) =>
            new edit_cost().ShowDialog();

        private void lbl_city_all_Click(object sender, EventArgs e) =>
            new city().ShowDialog();

        private void lbl_city_Click(object sender, EventArgs e) =>
            new edit_city().ShowDialog();

        private void lbl_company_all_Click(object sender, EventArgs e) =>
            new company().ShowDialog();

        private void lbl_company_Click(object sender, EventArgs e) =>
            new edit_company().ShowDialog();

        private void lbl_transport_in_all_Click(object sender, EventArgs e) =>
            new transport_in().ShowDialog();

        private void lbl_transport_in_Click(object sender, EventArgs e) =>
            new transport_in_edit().ShowDialog();

        private void lbl_transport_out_all_Click(object sender, EventArgs e) =>
            new transport_out().ShowDialog();

        private void lbl_transport_out_Click(object sender, EventArgs e) =>
            new transport_out_edit().ShowDialog();

        /// <summary>
        /// Application.Exit stops the message loop and closes every open form, so closing this
        /// window ends the program even if other windows are still open.
        /// </summary>
        private void masterform_FormClosing(object sender, FormClosingEventArgs e) =>
            Application.Exit();

        /// <summary>
        /// Runs once when the form first loads: it fills the date label and then sets the keyboard
        /// layout.
        /// </summary>
        private void masterform_Load(object sender, EventArgs e)
        {
            this.lbl_shamsiDate.Text = PersianDatetime("ForMainForm");
            // Sets the active input language to the installed layout for the fa-IR culture, so
            // typing in the dialogs opened from here starts in Persian.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
        }
    }
}
