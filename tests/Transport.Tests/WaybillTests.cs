/*
 * Tests adding waybills in both directions, the tariff rule behind their price, and the incoming
 * and outgoing lists. AddCompany and AddWaybill are shared with the report tests and seed data
 * straight into the database. The form tests fill the add form, press save and judge the result by
 * lblMessage's colour: green when a row was written, red when it was refused. The saved row is
 * then read back by its number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using TextBoxtest;

namespace Transport.Tests
{
    /// <summary>
    /// Waybills: the add form for both directions, its tariff rule, and the two lists.
    /// </summary>
    [TestFixture]
    public class WaybillTests
    {
        /// <summary>
        /// The company added in SetUp; the outgoing test expects its id on the saved row.
        /// </summary>
        int company;

        [SetUp]
        public void SetUp()
        {
            Harness.ClearData();
            company = AddCompany("ایران پیما");
        }

        /// <summary>A company with tariff set 1 (10 kg, 1000, 100/kg, agent 200) and set 2 (20 kg, 2000, 150/kg, agent 300).</summary>
        internal static int AddCompany(string name)
        {
            // Each call adds its own city, and MAX(city_id) returns the id of the row just
            // inserted.
            object city = Harness.Sql("INSERT INTO tbl_city(city_name) VALUES(@n); SELECT MAX(city_id) FROM tbl_city", "@n", "تهران");
            // Set 1 is 10 kg, 1000 base, 100 per extra kg and agent 200; set 2 is 20 kg, 2000, 150
            // per kg and agent 300.
            return Convert.ToInt32(Harness.Sql("INSERT INTO tbl_company(company_city_id,company_name,company_max_fix_weight,company_base_price,company_addition_price,company_agency_portion,company_max_fix_weight2,company_base_price2,company_addition_price2,company_agency_portion2) VALUES(@c,@n,10,1000,100,200,20,2000,150,300); SELECT MAX(company_id) FROM tbl_company", "@c", city, "@n", name));
        }

        internal static void AddWaybill(int company, string type, string payment, string number, string date, double weight, int total, int price, int agency, string importDate)
        {
            // The INSERT ... SELECT copies the city from the company row and inserts nothing for
            // an unknown company id. It derives the company portion as total - price and the
            // current agent price as price - agency. The tariff snapshot is always set 1, whatever
            // the direction.
            Harness.Sql("INSERT INTO tbl_transport(transport_type,peyment_type,company_id,city_id,transport_number,transport_date,transport_weight,transport_total_price,transport_price,agency_portion,transport_company_portion,transport_description,is_city_agency,current_agency_portion_price,trasport_import_date,transport_current_max_fix_weight,transport_current_base_price,transport_current_addition_price,transport_current_agency_portion) SELECT @t,@p,company_id,company_city_id,@n,@d,@w,@total,@price,@agency,@total-@price,N'',N'0',@price-@agency,@i,10,1000,100,200 FROM tbl_company WHERE company_id=@c",
                "@t", type, "@p", payment, "@n", number, "@d", date, "@w", weight, "@total", total, "@price", price, "@agency", agency, "@i", importDate, "@c", company);
        }

        static void Fill(Form f, string number, string weight, string total, bool agent)
        {
            Ui.Field<TxtProNet>(f, "txt_transport_number").Text = number;
            // The date is always 1403/05/01; tests that need another value overwrite it after
            // Fill.
            Ui.Field<TxtProNet>(f, "txt_transport_date").Text = "1403/05/01";
            Ui.Field<TxtProNet>(f, "txt_transport_weight").Text = weight;
            Ui.Field<TxtProNet>(f, "txt_transport_total_price").Text = total;
            Ui.Field<CheckBox>(f, "chk_is_city_agency").Checked = agent;
        }

        static Color Save(Form f)
        {
            Ui.Click(Ui.Field<Button>(f, "btn_save"));
            // Only the message colour is returned; the message text is read where a test needs it.
            return Ui.Field<LabelX>(f, "lblMessage").ForeColor;
        }

        static DataRow Saved(string number)
        {
            // Rows[0] throws when no waybill has that number.
            return DAL.dal_commonCrud.search("SELECT * FROM tbl_transport WHERE transport_number=@n", new SqlParameter("@n", number)).Rows[0];
        }

        static DataGridView Grid(Form list)
        {
            return Ui.Field<DataGridView>(list, "dgv_transport");
        }

        static void Search(Form list, string text)
        {
            Ui.Field<TextBox>(list, "txt_search").Text = text;
            Ui.Call(list, "txt_search_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        [Test]
        public void AddIncoming_FromMasterformButton()
        {
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ButtonItem>(master, "btn_add_transport_in")), f =>
            {
                Assert.That(f, Is.TypeOf<transport_in_edit>());
                // The total is typed with a thousands separator, and the saved value 5000 shows
                // that it is parsed to a number.
                Fill(f, "IN-1", "5", "5,000", false);
                Assert.That(Save(f), Is.EqualTo(Color.Green));
            });
            DataRow row = Saved("IN-1");
            Assert.That(new[] { row["transport_type"], row["peyment_type"], row["transport_date"], row["transport_total_price"] }, Is.EqualTo(new object[] { "1", "1", "1403/05/01", 5000 }));
        }

        [Test]
        public void AddOutgoing_FromMasterformButton()
        {
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ButtonItem>(master, "btn_add_transport_out")), f =>
            {
                Assert.That(f, Is.TypeOf<transport_out_edit>());
                Fill(f, "OUT-1", "5", "5000", false);
                Ui.Field<RadioButton>(f, "rdo_peyment_next").Checked = true;
                Assert.That(Save(f), Is.EqualTo(Color.Green));
            });
            DataRow row = Saved("OUT-1");
            // Direction "2" and payment "2" come from the outgoing form and the pay-later radio.
            Assert.That(new[] { row["transport_type"], row["peyment_type"], row["company_id"] }, Is.EqualTo(new object[] { "2", "2", company }));
        }

        /// <summary>
        /// Weight 10 is not over 10 kg, so the price stays at the base 1000. With the city agent
        /// set, 200 goes to the agent and 1000 - 200 = 800 is the agency portion.
        /// </summary>
        [TestCase("1", "10", true, 1000, 200, 1000, 100, 200, TestName = "Freight_Incoming_AtFixedWeight_CityAgentTakesSet1Share")]
        [TestCase("1", "12.5", false, 1250, 0, 1000, 100, 200, TestName = "Freight_Incoming_OverFixedWeight_AddsPerKilo")]
        [TestCase("2", "25", true, 2750, 300, 2000, 150, 300, TestName = "Freight_Outgoing_UsesSet2")]
        public void Freight_FromTariffOfDirection(string type, string weight, bool agent, int price, int agentShare, int basePrice, int addition, int tariffAgent)
        {
            var f = Ui.Show(type == "1" ? new transport_in_edit() : new transport_out_edit());
            Fill(f, "W", weight, "5000", agent);
            Assert.That(Save(f), Is.EqualTo(Color.Green));
            DataRow row = Saved("W");
            var pc = new PersianCalendar();
            // The entry date is today's Persian date as yyyy/MM/dd, which the form sets by itself.
            string today = string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(DateTime.Now), pc.GetMonth(DateTime.Now), pc.GetDayOfMonth(DateTime.Now));
            Assert.That(new[] { row["transport_price"], row["current_agency_portion_price"], row["agency_portion"], row["transport_company_portion"], row["is_city_agency"], row["trasport_import_date"] },
                Is.EqualTo(new object[] { price, agentShare, price - agentShare, 5000 - price, agent ? "1" : "0", today }));
            // The tariff that produced the price is stored on the row as a snapshot.
            Assert.That(new[] { row["transport_current_base_price"], row["transport_current_addition_price"], row["transport_current_agency_portion"] }, Is.EqualTo(new object[] { basePrice, addition, tariffAgent }));
        }

        [Test]
        public void Save_EmptyWeightOrHalfTypedDate_RedMessageAndNothingSaved()
        {
            var f = Ui.Show(new transport_out_edit());
            Fill(f, "W", "", "5000", false);
            // An empty weight is refused before anything is written.
            Assert.That(Save(f), Is.EqualTo(Color.Red));
            Fill(f, "W", "5", "5000", false);
            Ui.Field<TxtProNet>(f, "txt_transport_date").Text = "1403/0_/__";
            // A date still holding mask characters is refused in the same way.
            Assert.That(Save(f), Is.EqualTo(Color.Red));
            // Neither attempt left a row, not even the first one.
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_transport"), Is.EqualTo(0));
        }

        [Test]
        public void IncomingList_ShowsOnlyIncoming_DetailPanel_NewRefreshes()
        {
            AddWaybill(company, "1", "1", "IN-1", "1403/05/01", 5, 5000, 1000, 800, "1403/05/02");
            AddWaybill(company, "2", "1", "OUT-1", "1403/05/01", 5, 5000, 2000, 2000, "1403/05/02");
            var list = Ui.Show(new transport_in());
            Assert.That(list.Text, Is.EqualTo("بارنامه های ورودی"));
            // Only IN-1 is listed; OUT-1 is left out by its direction.
            Assert.That(Grid(list).Rows.Count, Is.EqualTo(1));
            Grid(list).CurrentCell = Grid(list).Rows[0].Cells[1];
            Assert.That(new[] { Ui.Field<LabelX>(list, "lbl_transport_number").Text, Ui.Field<LabelX>(list, "lbl_transport_agency_portion").Text, Ui.Field<LabelX>(list, "lbl_transport_company_portion").Text },
                Is.EqualTo(new[] { "IN-1", "800", "4,000" }));
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_new")), f =>
            {
                Assert.That(f, Is.TypeOf<transport_in_edit>());
                Fill(f, "IN-2", "5", "5000", false);
                Assert.That(Save(f), Is.EqualTo(Color.Green), Ui.Field<LabelX>(f, "lblMessage").Text);
            });
            // The list becomes active again when the dialog closes.
            Ui.Call(list, "OnActivated", EventArgs.Empty);
            // After the reload the grid holds IN-1 and the new IN-2.
            Assert.That(Grid(list).Rows.Count, Is.EqualTo(2));
        }

        [Test]
        public void OutgoingList_SearchKeepsDirection_EmptyRestores_DeleteAfterYes()
        {
            int other = AddCompany("سیر و سفر");
            AddWaybill(company, "2", "1", "A-1", "1403/05/01", 5, 5000, 2000, 2000, "1403/05/02");
            AddWaybill(other, "2", "2", "B-1", "1403/05/01", 5, 5000, 2000, 2000, "1403/05/02");
            // A-2 is incoming, so the outgoing list starts with A-1 and B-1 only.
            AddWaybill(company, "1", "1", "A-2", "1403/05/01", 5, 5000, 1000, 800, "1403/05/02");
            var list = Ui.Show(new transport_out());
            Assert.That(Grid(list).Rows.Count, Is.EqualTo(2));
            // "A-" also matches A-2 by number, but the search keeps to outgoing waybills.
            Search(list, "A-");
            Assert.That(Grid(list).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value), Is.EqualTo(new[] { "A-1" }));
            // This search matches the second company's name rather than a waybill number.
            Search(list, "سیر");
            Assert.That(Grid(list).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value), Is.EqualTo(new[] { "B-1" }));
            // An empty search brings back the full outgoing list.
            Search(list, "");
            Assert.That(Grid(list).Rows.Count, Is.EqualTo(2));
            Grid(list).CurrentCell = Grid(list).Rows[1].Cells[1];
            // The delete asks first, and Ui.Answer presses Yes on that question.
            Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Field<Button>(list, "btn_delete")));
            Assert.That(Grid(list).Rows.Count, Is.EqualTo(1));
            // The database agrees with the grid: one outgoing waybill is left.
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_transport WHERE transport_type=N'2'"), Is.EqualTo(1));
        }
    }
}
