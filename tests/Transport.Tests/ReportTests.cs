/*
 * Drives the main waybill report screen against three seeded waybills and checks its totals,
 * filters, fast search, report and Excel export. SetUp clears the data, adds two companies and
 * three waybills, then opens a fresh main form, so every test starts from the same state. R1 is
 * incoming and cash, R2 outgoing and pay-later, and both belong to the first company; R3 is
 * outgoing and cash for the second company. Helpers read labels by control name, tick radios, fill
 * the date boxes and press the filter button, so each test sets radios and ranges before calling
 * Filter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using TextBoxtest;

namespace Transport.Tests
{
    /// <summary>
    /// The waybill report screen (main): totals, filters, fast search, the report and the Excel export.
    /// </summary>
    [TestFixture]
    public class ReportTests
    {
        /// <summary>
        /// The main form opened in SetUp; every helper looks up its controls by name.
        /// </summary>
        main screen;

        [SetUp]
        public void SetUp()
        {
            // Only the database is emptied here, so the company ids below are whatever the inserts
            // return.
            Harness.ClearData();
            int a = WaybillTests.AddCompany("ایران پیما");
            int b = WaybillTests.AddCompany("سیر و سفر");
            // The arguments are company, direction, payment, number, waybill date, weight, total,
            // price, agency share and entry date; R1's company portion is 5000 - 1000 = 4000.
            WaybillTests.AddWaybill(a, "1", "1", "R1", "1403/01/10", 5, 5000, 1000, 800, "1403/01/11");
            // R2 weighs 25 and its price equals its agency share, so it adds 2750 to the agency
            // total and 10000 - 2750 = 7250 to the company total.
            WaybillTests.AddWaybill(a, "2", "2", "R2", "1403/02/10", 25, 10000, 2750, 2750, "1403/02/11");
            WaybillTests.AddWaybill(b, "2", "1", "R3", "1403/03/10", 8, 6000, 2000, 1700, "1403/03/11");
            screen = Ui.Show(new main());
        }

        string Label(string name)
        {
            return Ui.Field<LabelX>(screen, name).Text;
        }

        string[] Totals()
        {
            // The order is: all, incoming, outgoing, cash count, pay-later count, weight, total
            // price, agency share, company share and balance. Every expected array below follows
            // this order.
            return new[] { "lbl_transport_all", "lbl_transport_in_count", "lbl_transport_out_count", "lbl_peyment_pre_count", "lbl_peyment_next_count", "lbl_weight", "lbl_total_price", "sahmekish", "sahmetehran", "mandeh" }.Select(Label).ToArray();
        }

        string[] Numbers()
        {
            // Column 2 of the grid holds the waybill number; a null cell here would throw rather
            // than compare.
            return Ui.Field<DataGridView>(screen, "dgv_transport").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray();
        }

        void Check(string radio)
        {
            // Only the Checked state changes here; the screen uses it when Filter is pressed.
            Ui.Field<RadioButton>(screen, radio).Checked = true;
        }

        void Range(string start, string from, string end, string to)
        {
            // The date boxes are masked text boxes, so a partly typed value keeps its mask
            // characters such as '_'.
            Ui.Field<TxtProNet>(screen, start).Text = from;
            Ui.Field<TxtProNet>(screen, end).Text = to;
        }

        void Filter()
        {
            Ui.Click(Ui.Field<Button>(screen, "btn_filter"));
        }

        [Test]
        public void Screen_OpensWithEveryWaybillAndTotals_TwoFiltersNarrow_DetailPanel()
        {
            // The totals are traced from SetUp. Weight is 5 + 25 + 8 = 38 and the total price is
            // 21,000. The agency share is 800 + 2750 + 1700 = 5,250 and the company share is 4000
            // + 7250 + 4000 = 15,250. The balance is 5,250 - 15,250 = -10,000.
            Assert.That(Totals(), Is.EqualTo(new[] { "3", "1", "2", "2", "1", "38", "21,000", "5,250", "15,250", "-10,000" }));
            Check("rdo_transport_out");
            // Outgoing and cash together leave only R3, since R2 is pay-later and R1 is incoming.
            Check("rdo_peyment_pre");
            Filter();
            Assert.That(Numbers(), Is.EqualTo(new[] { "R3" }));
            // Every total is recomputed from the filtered rows. For R3 alone the company share is
            // 6000 - 2000 = 4000 and the balance is 1700 - 4000 = -2,300.
            Assert.That(Totals(), Is.EqualTo(new[] { "1", "0", "1", "1", "0", "8", "6,000", "1,700", "4,000", "-2,300" }));
            // The detail panel follows the grid's current row, which is the single remaining row
            // R3.
            Assert.That(new[] { Label("lbl_transport_number"), Label("lbl_company_name"), Label("lbl_transport_company_portion") }, Is.EqualTo(new[] { "R3", "سیر و سفر", "4,000" }));
        }

        [Test]
        public void Filter_WaybillAndEntryDateRangesTogether_BothApply()
        {
            Check("rdo_date_range");
            // The waybill-date range keeps R1 (01/10) and R2 (02/10).
            Range("txt_date_start", "1403/01/01", "txt_date_end", "1403/02/31");
            Check("rdo_import_date_range");
            // The entry-date range keeps R2 (02/11) and R3 (03/11), so only R2 passes both.
            Range("txt_import_date_start", "1403/02/01", "txt_import_date_end", "1403/12/29");
            Filter();
            Assert.That(Numbers(), Is.EqualTo(new[] { "R2" }));
        }

        [Test]
        public void Filter_HalfTypedDate_ShowsErrorAndNextFilterKeepsNoOldClause()
        {
            Check("rdo_transport_in");
            Check("rdo_date_range");
            // The masked start date still holds '_', which the filter rejects with a message box.
            Range("txt_date_start", "1403/0_/__", "txt_date_end", "1403/12/29");
            // Ui.Answer presses OK on the message box and returns its text.
            Assert.That(Ui.Answer(DialogResult.OK, Filter), Is.EqualTo("لطفاً تاریخ را صحیح وارد کنید"));
            Check("rdo_transport_all");
            Check("rdo_date_all");
            // All three rows come back, so the rejected date clause is not carried into this
            // query.
            Filter();
            Assert.That(Numbers(), Is.EqualTo(new[] { "R1", "R2", "R3" }));
        }

        [Test]
        public void FastSearch_ShowsLabelsAndCountsThem()
        {
            Ui.Field<TextBox>(screen, "txt_fast_search").Text = "R1";
            // The private KeyDown handler is invoked directly with Return, which starts the
            // search.
            Ui.Call(screen, "txt_fast_search_KeyDown", null, new KeyEventArgs(Keys.Return));
            DataGridViewRow row = Ui.Field<DataGridView>(screen, "dgv_transport").Rows.Cast<DataGridViewRow>().Single();
            // Direction and payment are stored as codes "1" and "1" but shown as text labels in
            // columns 5 and 6.
            Assert.That(new[] { row.Cells[5].Value, row.Cells[6].Value }, Is.EqualTo(new[] { "نقدی", "ورودی" }));
            // Only the counts are checked: all, incoming, outgoing, cash and pay-later for the
            // single row R1.
            Assert.That(Totals().Take(5), Is.EqualTo(new[] { "1", "1", "0", "1", "0" }));
            // The fast-search source returns the same labels, so the screen shows its text columns
            // directly.
            System.Data.DataRow found = DAL.dal_commonCrud.SelectAllRecords("tbl_transport_fast_search", "R1").Rows.Cast<System.Data.DataRow>().Single();
            Assert.That(new[] { found["transport_number"], found["transport_type"], found["peyment_type"] }, Is.EqualTo(new[] { "R1", "ورودی", "نقدی" }));
        }

        [Test]
        public void Totals_PastTheIntRange_AreNotWrapped()
        {
            int c = WaybillTests.AddCompany("البرز");
            // Each of these totals is 2,000,000,000, so their sum of 4,000,000,000 is past
            // Int32.MaxValue (2,147,483,647).
            WaybillTests.AddWaybill(c, "1", "1", "R4", "1403/04/10", 1, 2000000000, 1000, 800, "1403/04/11");
            WaybillTests.AddWaybill(c, "1", "1", "R5", "1403/04/10", 1, 2000000000, 1000, 800, "1403/04/11");
            // Filter with the default radios reloads every row, including the two new waybills.
            Filter();
            // Total price is 21,000 + 4,000,000,000. Agency share is 5,250 + 800 + 800 = 6,850.
            // Company share is 15,250 + 2 × 1,999,999,000 = 4,000,013,250. The balance is 6,850 -
            // 4,000,013,250 = -4,000,006,400.
            Assert.That(Totals().Skip(6), Is.EqualTo(new[] { "4,000,021,000", "6,850", "4,000,013,250", "-4,000,006,400" }));
        }

        [Test]
        public void SelectedRow_FillsTheEditProperties()
        {
            var grid = Ui.Field<DataGridView>(screen, "dgv_transport");
            // Row 1 is R2; setting CurrentCell selects it for the edit properties.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            // The static edit_trasport fields are filled from the current row, with labels for
            // direction and payment and "0" for the city-agency flag.
            screen.Fill_EditTransport_Properties();
            Assert.That(new[] { edit_trasport.transport_type, edit_trasport.peyment_type, edit_trasport.transport_number, edit_trasport.transport_date, edit_trasport.transport_weight, edit_trasport.transport_total_price, edit_trasport.transport_price, edit_trasport.agency_portion, edit_trasport.is_city_agency },
                Is.EqualTo(new[] { "خروجی", "پس کرایه", "R2", "1403/02/10", "25", "10000", "2750", "2750", "0" }));
            // city_id is compared with the grid's hidden column 8, because AddWaybill copies it
            // from the company's city.
            Assert.That(edit_trasport.city_id, Is.EqualTo(grid.Rows[1].Cells[8].Value.ToString()));
        }

        [Test]
        public void ShowReport_HasTheTotalsAndTheRows()
        {
            // Ui.Modal clicks the button and passes the report form it opens to the lambda.
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(screen, "btn_showreport")), f =>
            {
                var report = (ReportDocument)Ui.Field<CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
                string[] names = { "txt_all_transport", "txt_in_transport", "txt_out_transport", "txt_peyment_pre_count", "txt_peyment_next_count", "txt_transport_weight", "txt_transport_total_price", "txt_transport_credit", "txt_transport_debt", "txt_transport_remain", "txt_transport_company", "txt_transport_date" };
                // With no filter, the text objects repeat the screen totals, and the company and
                // date fields hold the "all companies" and "all dates" texts.
                Assert.That(names.Select(n => ((TextObject)report.ReportDefinition.ReportObjects[n]).Text), Is.EqualTo(new[] { "3", "1", "2", "2", "1", "38", "21,000", "5,250", "15,250", "-10,000", "همه شرکت ها", "همه تاریخ ها" }));
                Assert.That(report.DataSource.Rows.Cast<System.Data.DataRow>().Select(r => r["transport_number"]), Is.EqualTo(new[] { "R1", "R2", "R3" }));
            });
        }

        [Test]
        public void ExcelExport_WritesTheShownRowsToTheChosenFile()
        {
            Check("rdo_transport_out");
            // Only the outgoing rows R2 and R3 are shown, and only these are exported.
            Filter();
            string file = Path.Combine(Path.GetTempPath(), "transport-export.xls");
            // Deleting first makes sure the read below sees a file written by this export.
            File.Delete(file);
            // Setting FileName beforehand means the dialog only needs its Save button pressed.
            Ui.Field<SaveFileDialog>(screen, "saveFileDialog1").FileName = file;
            // The file dialog comes first, then the message that the file was written; a second
            // Ui.Answer would race Ui.Modal for the file dialog, so the message is answered here.
            var answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                // The message form is found by its type being nested in MessageBox, among the
                // visible modal forms.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f.GetType().DeclaringType == typeof(MessageBox));
                if (box != null)
                {
                    answer.Stop();
                    box.DialogResult = DialogResult.OK;
                }
            };
            answer.Start();
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(screen, "btn_excel")),
                dialog => Ui.Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick());
            // The timer stops itself only after it answers a message, so a still-running timer
            // means no message was shown.
            Assert.That(answer.Enabled, Is.False, "the export's message was not shown");
            answer.Dispose();
            string[] lines = File.ReadAllLines(file);
            // The first line is a header; column 1 holds the waybill number.
            Assert.That(lines.Skip(1).Select(l => l.Split('\t')[1]), Is.EqualTo(new[] { "R2", "R3" }));
            Assert.That(lines[2].Split('\t'), Is.EqualTo(new[] { "1403/03/10", "R3", "8", "نقدی", "6000", "1700", "4000" }));
        }
    }
}
