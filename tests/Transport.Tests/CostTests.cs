/*
 * Tests the cost-group and cost screens and the cost report by driving the real forms against a
 * fresh database. Each test first seeds rows straight into the tables through Harness.Sql, using
 * the static helpers here. It then opens forms through Ui and checks three things: the colour of
 * the form's message label, the grid contents and the row counts read back with SQL. SetUp clears
 * all data before every test, so each count in an assertion starts from empty tables.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;

namespace Transport.Tests
{
    /// <summary>
    /// Cost groups, costs (add, edit from the list, filters, delete) and the cost report.
    /// </summary>
    [TestFixture]
    public class CostTests
    {
        /// <summary>
        /// Runs before every test, so forms left open by the previous test are disposed and every
        /// table is empty.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            Harness.ClearData();
        }

        /// <summary>
        /// Inserts the group and reads its id back by name in one batch, so the call returns the
        /// new id; if the name already exists, ExecuteScalar returns the id from the first matching
        /// row.
        /// </summary>
        static int AddGroup(string name)
        {
            return System.Convert.ToInt32(Harness.Sql("INSERT INTO tbl_cost_group(cost_group_name) VALUES(@n); SELECT cost_group_id FROM tbl_cost_group WHERE cost_group_name=@n", "@n", name));
        }

        /// <summary>
        /// Writes a cost row directly, bypassing the forms; dates are text in year/month/day form,
        /// which is what the range filters and the report are checked against.
        /// </summary>
        static void AddCost(int group, int price, string date)
        {
            Harness.Sql("INSERT INTO tbl_cost(cost_group_id,cost_price,cost_description,cost_date) VALUES(@g,@p,N'شرح',@d)", "@g", group, "@p", price, "@d", date);
        }

        /// <summary>
        /// Adds one waybill whose agency portion the cost report totals as income. The first call
        /// creates a city and a company; later calls reuse the rows with the smallest ids.
        /// </summary>
        static void AddWaybill(int agencyPortion, string date)
        {
            object city = Harness.Sql("SELECT MIN(city_id) FROM tbl_city");
            if (city is System.DBNull)
            {
                city = Harness.Sql("INSERT INTO tbl_city(city_name) VALUES(N'تهران'); SELECT MIN(city_id) FROM tbl_city");
                Harness.Sql("INSERT INTO tbl_company(company_city_id,company_name) VALUES(@c,N'باربری البرز')", "@c", city);
            }
            object company = Harness.Sql("SELECT MIN(company_id) FROM tbl_company");
            Harness.Sql("INSERT INTO tbl_transport(transport_type,peyment_type,company_id,city_id,transport_number,transport_date,agency_portion) VALUES(N'1',N'1',@co,@ci,N'1',@d,@a)", "@co", company, "@ci", city, "@d", date, "@a", agencyPortion);
        }

        static void Fill(Form form, string box, string text)
        {
            Ui.Field<TextBox>(form, box).Text = text;
        }

        /// <summary>
        /// FindStringExact returns -1 for text that is not in the list, which leaves the combo with
        /// no selection instead of failing.
        /// </summary>
        static void Choose(Form form, string combo, string text)
        {
            var box = Ui.Field<ComboBox>(form, combo);
            box.SelectedIndex = box.FindStringExact(text);
        }

        static LabelX Message(Form form)
        {
            return Ui.Field<LabelX>(form, "lblMessage");
        }

        /// <summary>
        /// Reads one column of every grid row as text, so a cell whose value is null throws here.
        /// </summary>
        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Makes the matching row current, because the list's edit and delete buttons act on the
        /// current row; First throws when no row holds the value.
        /// </summary>
        static void Select(DataGridView grid, string column, string value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[column];
        }

        /// <summary>
        /// Selects the date-range option and fills both bounds; the list reads them on its next
        /// filter or report.
        /// </summary>
        static void Range(Form list, string from, string to)
        {
            Ui.Field<RadioButton>(list, "rdo_date_range").Checked = true;
            Fill(list, "txt_start_date", from);
            Fill(list, "txt_end_date", to);
        }

        [Test]
        public void AddCostGroup_FromMasterform()
        {
            // The ribbon button opens the group editor modally; a green message is the form's sign
            // of a successful save.
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ButtonItem>(master, "btn_add_cost_group")), f =>
            {
                Fill(f, "txt_cost_group_name", "اداری");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
                Assert.That(Message(f).ForeColor, Is.EqualTo(Color.Green));
            });
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_cost_group WHERE cost_group_name=N'اداری'"), Is.EqualTo(1));
        }

        [Test]
        public void EmptyGroupNameOrCostPrice_IsRedAndSavesNothing()
        {
            // Saving with an empty group name must turn the message red.
            var group = Ui.Show(new edit_cost_group());
            Ui.Click(Ui.Field<Button>(group, "btn_save"));
            Assert.That(Message(group).ForeColor, Is.EqualTo(Color.Red));

            AddGroup("اداری");
            // The cost has a date and description but no price, so the save must be refused.
            var cost = Ui.Show(new edit_cost());
            Fill(cost, "txt_cost_date", "1403/01/01");
            Fill(cost, "txt_cost_description", "اجاره");
            Ui.Click(Ui.Field<Button>(cost, "btn_save"));
            Assert.That(Message(cost).ForeColor, Is.EqualTo(Color.Red));
            // The total is 1 because only the group added directly exists: neither form saved
            // anything.
            Assert.That(Harness.Sql("SELECT (SELECT COUNT(*) FROM tbl_cost_group) + (SELECT COUNT(*) FROM tbl_cost)"), Is.EqualTo(1));
        }

        [Test]
        public void CostGroupsList_NewRefreshesAndUnusedGroupIsDeleted()
        {
            AddGroup("اداری");
            var list = Ui.Show(new cost_group());
            var grid = Ui.Field<DataGridView>(list, "dgv_cost_group");
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_new")), f =>
            {
                Fill(f, "txt_cost_group_name", "سوخت");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
            });
            // The list becomes active again when the dialog closes.
            Ui.Call(list, "OnActivated", System.EventArgs.Empty);
            Assert.That(Column(grid, "cost_group_name"), Is.EquivalentTo(new[] { "اداری", "سوخت" }));

            Select(grid, "cost_group_name", "سوخت");
            // The delete button's confirmation is answered Yes; the unused group is removed and
            // the grid reloads without it.
            Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Field<Button>(list, "btn_delete")));
            Assert.That(Message(list).ForeColor, Is.EqualTo(Color.Green));
            Assert.That(Column(grid, "cost_group_name"), Is.EqualTo(new[] { "اداری" }));
        }

        [Test]
        public void CostGroupInUse_IsKeptWithReason()
        {
            AddCost(AddGroup("اداری"), 100, "1403/01/01");
            var list = Ui.Show(new cost_group());
            // Nothing is selected explicitly; the only group row is current by default, and the
            // group has a cost attached to it.
            Ui.Click(Ui.Field<Button>(list, "btn_delete"));
            Assert.That(Message(list).ForeColor, Is.EqualTo(Color.Red));
            // The red message must contain the expected word, and the next two checks show the row
            // is still present.
            Assert.That(Message(list).Text, Does.Contain("استفاده"));
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_cost_group"), Is.EqualTo(1));
            Assert.That(BLL.bll_cost_group.checkRecordExist("tbl_cost_group", "cost_group_name", "اداری"), Is.True);
        }

        [Test]
        public void AddCost_EditFromList_ThenMasterformStillAdds()
        {
            AddGroup("اداری");
            AddGroup("سوخت");
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ButtonItem>(master, "btn_add_cost")), f =>
            {
                Choose(f, "cmb_cost_group", "سوخت");
                // The price is typed with a thousands separator, as the user would enter it.
                Fill(f, "txt_cost_price", "1,500");
                Fill(f, "txt_cost_date", "1403/02/10");
                Fill(f, "txt_cost_description", "گازوئیل");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
                Assert.That(Message(f).ForeColor, Is.EqualTo(Color.Green));
            });

            var list = Ui.Show(new cost());
            var grid = Ui.Field<DataGridView>(list, "dgv_cost");
            // The list has one cost, so edit opens the editor on it; the first two asserts check
            // that the editor was loaded from that row.
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_edit")), f =>
            {
                Assert.That(Ui.Field<ComboBox>(f, "cmb_cost_group").Text, Is.EqualTo("سوخت"));
                Assert.That(Ui.Field<TextBox>(f, "txt_cost_date").Text, Is.EqualTo("1403/02/10"));
                Fill(f, "txt_cost_price", "2,000");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
                Assert.That(Message(f).ForeColor, Is.EqualTo(Color.Green));
            });
            // The grid shows 2000 without a separator, so the price was stored as a plain number
            // and the existing row was updated.
            Assert.That(Column(grid, "cost_price"), Is.EqualTo(new[] { "2000" }));
            // This static flag must fall back to false after an edit; otherwise the next editor
            // opened from the main window would update instead of insert.
            Assert.That(edit_cost.Is_Action_Edit, Is.False);

            // The main window's image opens the same editor; no group is chosen here.
            Ui.Modal(() => Ui.Click(Ui.Field<ReflectionImage>(master, "img_cost")), f =>
            {
                Fill(f, "txt_cost_price", "700");
                Fill(f, "txt_cost_date", "1403/02/11");
                Fill(f, "txt_cost_description", "قبض");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
            });
            // The result is two rows: the edited one and this new one, which shows the edit did
            // not insert a row.
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_cost"), Is.EqualTo(2));
        }

        [Test]
        public void CostsList_FilterByGroupAndInclusiveRange_NewAndDelete()
        {
            // Data: office costs of 100 on 01/01, 200 on 02/15 and 300 on 02/16, and one cost of
            // 400 in the other group on 02/01.
            int office = AddGroup("اداری");
            AddCost(office, 100, "1403/01/01");
            AddCost(office, 200, "1403/02/15");
            AddCost(office, 300, "1403/02/16");
            AddCost(AddGroup("سوخت"), 400, "1403/02/01");
            var list = Ui.Show(new cost());
            var grid = Ui.Field<DataGridView>(list, "dgv_cost");
            // With no filter applied, the grid shows all four costs.
            Assert.That(grid.Rows.Count, Is.EqualTo(4));

            Choose(list, "cmb_cost_group", "اداری");
            Range(list, "1403/01/01", "1403/02/15");
            Ui.Click(Ui.Field<Button>(list, "btn_filter"));
            // Both bounds are inclusive: 100 on 01/01 and 200 on 02/15 match, 300 on 02/16 is past
            // the end, and 400 is in the other group.
            Assert.That(Column(grid, "cost_price"), Is.EquivalentTo(new[] { "100", "200" }));

            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_new")), f =>
            {
                Choose(f, "cmb_cost_group", "اداری");
                Fill(f, "txt_cost_price", "250");
                Fill(f, "txt_cost_date", "1403/02/01");
                Fill(f, "txt_cost_description", "قبض");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
            });
            // The new 250 cost (office group, 02/01) appears once the dialog closes, so the list
            // reloads with the same group and range filter still applied.
            Assert.That(Column(grid, "cost_price"), Is.EquivalentTo(new[] { "100", "200", "250" }));

            Select(grid, "cost_price", "100");
            Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Field<Button>(list, "btn_delete")));
            Assert.That(Column(grid, "cost_price"), Is.EquivalentTo(new[] { "200", "250" }));
            // Five costs were inserted and one deleted, so the table itself, not only the grid,
            // holds 4 rows.
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_cost"), Is.EqualTo(4));
        }

        [Test]
        public void CostReport_SumsForRangeAndForAllDates()
        {
            AddWaybill(1000, "1403/01/10");
            AddWaybill(2000, "1403/02/10");
            AddWaybill(4000, "1403/05/01");
            int office = AddGroup("اداری");
            AddCost(office, 300, "1403/01/10");
            AddCost(AddGroup("سوخت"), 500, "1403/02/10");
            AddCost(office, 50, "1403/06/01");
            var list = Ui.Show(new cost());
            // Opens the report dialog and returns the text of its total, date and group fields,
            // followed by the row count of the report's static data table.
            System.Func<string[]> report = () =>
            {
                string[] shown = null;
                Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_report")), f =>
                {
                    var source = (ReportDocument)Ui.Field<CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
                    shown = new[] { "txt_all_transport", "txt_all_cost", "txt_all_remain", "txt_report_date", "txt_cost_group_name" }
                        .Select(name => ((TextObject)source.ReportDefinition.ReportObjects[name]).Text)
                        .Concat(new[] { cost_report.CostReportDataTable.Rows.Count.ToString() }).ToArray();
                });
                return shown;
            };

            Range(list, "1403/01/10", "1403/02/10");
            // The range 01/10 to 02/10 takes waybills 1000 + 2000 = 3,000 and costs 300 + 500 =
            // 800, leaving 3,000 - 800 = 2,200, over two cost rows.
            Assert.That(report(), Is.EqualTo(new[] { "3,000", "800", "2,200", "از 1403/01/10 تا 1403/02/10", "همه گروه ها", "2" }));
            Range(list, "1403/05/01", "1403/05/31");
            // Only the 4,000 waybill falls in the fifth month, and the 50 cost is on 06/01, so the
            // costs are 0 and the remainder is 4,000.
            Assert.That(report(), Is.EqualTo(new[] { "4,000", "0", "4,000", "از 1403/05/01 تا 1403/05/31", "همه گروه ها", "0" }));
            Ui.Field<RadioButton>(list, "rdo_date_all").Checked = true;
            // Across all dates: 1000 + 2000 + 4000 = 7,000 income, 300 + 500 + 50 = 850 costs,
            // 6,150 remaining, and three cost rows.
            Assert.That(report(), Is.EqualTo(new[] { "7,000", "850", "6,150", "همه تاریخ ها", "همه گروه ها", "3" }));
        }
    }
}
