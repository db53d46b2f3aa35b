/*
 * Drives the program's city and company forms and checks both what the forms show and what reaches
 * the database. Each test first empties the data with Harness.ClearData, then seeds cities and
 * companies with direct SQL through Harness.Sql. It then shows forms with Ui.Show, sets text boxes
 * by field name and clicks buttons. A dialog opened by a click is worked inside the second lambda
 * given to Ui.Modal, and message boxes are answered through Ui.Answer. Success and failure are
 * read from the colour of the lblMessage label (green or red), from grid rows and from SQL counts
 * and column reads.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;
using TextBoxtest;

namespace Transport.Tests
{
    /// <summary>
    /// Companies and cities: the add forms, the lists, and the deletes the database refuses.
    /// </summary>
    [TestFixture]
    public class CompanyCityTests
    {
        [SetUp]
        public void SetUp()
        {
            Harness.ClearData();
        }

        static int AddCity(string name)
        {
            return System.Convert.ToInt32(Harness.Sql("INSERT INTO tbl_city(city_name) VALUES(@n); SELECT city_id FROM tbl_city WHERE city_name=@n", "@n", name));
        }

        static void AddCompany(string name, int cityId)
        {
            // Only the city and the name vary. Both tariffs get fixed values, which satisfies the
            // form's numeric columns without each test repeating them.
            Harness.Sql("INSERT INTO tbl_company(company_city_id,company_name,company_max_fix_weight,company_base_price,company_addition_price,company_agency_portion,company_max_fix_weight2,company_base_price2,company_addition_price2,company_agency_portion2) VALUES(@c,@n,10,1000,100,200,20,2000,150,300)", "@c", cityId, "@n", name);
        }

        /// <summary>
        /// Setting Text raises no key events, so TxtProNet's digit filter and AutoSprator grouping
        /// never run. The text reaches the form exactly as written, commas included (see "25,000"
        /// below).
        /// </summary>
        static void Fill(Form form, string box, string text)
        {
            Ui.Field<TextBox>(form, box).Text = text;
        }

        static LabelX Message(Form form)
        {
            return Ui.Field<LabelX>(form, "lblMessage");
        }

        static DataGridView Grid(Form form, string name)
        {
            return Ui.Field<DataGridView>(form, name);
        }

        static void Select(DataGridView grid, string column, string value)
        {
            // First throws if no row has that value, and a null cell would throw at ToString. The
            // deletes that follow expect to remove the row made current here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            grid.CurrentCell = row.Cells[column];
        }

        [Test]
        public void AddCity_FromMasterformButton()
        {
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ButtonItem>(master, "btn_add_city")), f =>
            {
                Fill(f, "txt_city_name", "تهران");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
                Assert.That(Message(f).ForeColor, Is.EqualTo(Color.Green));
            });
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_city WHERE city_name=N'تهران'"), Is.EqualTo(1));
        }

        [Test]
        public void CitiesList_NewRefreshesAndUnusedCityIsDeleted()
        {
            AddCity("تهران");
            var list = Ui.Show(new city());
            var grid = Grid(list, "dgv_city");
            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_new")), f =>
            {
                Fill(f, "txt_city_name", "مشهد");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
            });
            // The list becomes active again when the dialog closes.
            Ui.Call(list, "OnActivated", System.EventArgs.Empty);
            Assert.That(grid.Rows.Count, Is.EqualTo(2));
            Assert.That(grid.Columns["city_name"].HeaderText, Is.EqualTo("نام شهر"));

            Select(grid, "city_name", "مشهد");
            // Yes answers the delete confirmation. The green label and the single remaining row
            // show that only the selected city was removed.
            Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Field<Button>(list, "btn_delete")));
            Assert.That(Message(list).ForeColor, Is.EqualTo(Color.Green));
            Assert.That(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["city_name"].Value), Is.EqualTo(new[] { "تهران" }));
        }

        [Test]
        public void CityInUse_IsKeptOnDelete()
        {
            AddCompany("باربری البرز", AddCity("تهران"));
            var list = Ui.Show(new city());
            string error = null;
            // The outer Answer says Yes to the confirmation and the inner one says OK to the error
            // box that follows. The inner one's returned text must name SqlException, because the
            // company's company_city_id still points at the only city. No Select is needed with
            // one row.
            Ui.Answer(DialogResult.Yes, () => error = Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Field<Button>(list, "btn_delete"))));
            Assert.That(error, Does.Contain("SqlException"));
            Assert.That(Message(list).ForeColor, Is.EqualTo(Color.Red));
            Assert.That(Grid(list, "dgv_city").Rows.Count, Is.EqualTo(1));
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_city"), Is.EqualTo(1));
        }

        [Test]
        public void AddCompany_FromMasterformImage_WithBothTariffs()
        {
            AddCity("تهران");
            int shiraz = AddCity("شیراز");
            var master = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<ReflectionImage>(master, "img_company")), f =>
            {
                Ui.Field<ComboBox>(f, "cmb_city").SelectedValue = shiraz;
                Fill(f, "txt_company_name", "باربری پارس");
                Fill(f, "txt_company_address", "خیابان زند");
                Fill(f, "txt_company_tel1", "071-1234");
                Fill(f, "txt_max_fix_weight", "10");
                Fill(f, "txt_base_price", "25,000");
                Fill(f, "txt_addition_price", "1,500");
                Fill(f, "txt_agency_portion", "5,000");
                Fill(f, "txt_max_fix_weight2", "15.5");
                Fill(f, "txt_base_price2", "30,000");
                Fill(f, "txt_addition_price2", "2,000");
                Fill(f, "txt_agency_portion2", "6,000");
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
                Assert.That(Message(f).ForeColor, Is.EqualTo(Color.Green));
            });
            // Name and expected value alternate. The money boxes were filled with grouped text
            // such as "25,000" and must arrive as plain numbers. 15.5 checks that the second
            // weight keeps its fraction.
            var expected = new object[] { "company_city_id", shiraz, "company_address", "خیابان زند", "company_tel1", "071-1234", "company_max_fix_weight", 10, "company_base_price", 25000, "company_addition_price", 1500, "company_agency_portion", 5000, "company_max_fix_weight2", 15.5, "company_base_price2", 30000, "company_addition_price2", 2000, "company_agency_portion2", 6000 };
            for (int i = 0; i < expected.Length; i += 2)
            {
                Assert.That(Harness.Sql("SELECT " + expected[i] + " FROM tbl_company WHERE company_name=N'باربری پارس'"), Is.EqualTo(expected[i + 1]), (string)expected[i]);
            }
            // Each of these three forms loads its own cmb_company. Items are read as DataRowView,
            // so the check assumes a data-bound combo whose rows carry company_name.
            foreach (Form form in new Form[] { new main(), new transport_in_edit(), new transport_out_edit() })
            {
                var companies = Ui.Field<ComboBox>(Ui.Show(form), "cmb_company").Items.Cast<DataRowView>().Select(r => r["company_name"]);
                Assert.That(companies, Does.Contain("باربری پارس"), form.Name);
            }
        }

        [Test]
        public void AddCompany_EmptyNameIsRedAndSavesNothing()
        {
            AddCity("تهران");
            var form = Ui.Show(new edit_company());
            // Every numeric box gets a valid "1", so the empty company name is the only thing left
            // to turn the message red.
            foreach (string box in new[] { "txt_max_fix_weight", "txt_base_price", "txt_addition_price", "txt_agency_portion", "txt_max_fix_weight2", "txt_base_price2", "txt_addition_price2", "txt_agency_portion2" })
            {
                Fill(form, box, "1");
            }
            Ui.Click(Ui.Field<Button>(form, "btn_save"));
            Assert.That(Message(form).ForeColor, Is.EqualTo(Color.Red));
            Assert.That(Harness.Sql("SELECT COUNT(*) FROM tbl_company"), Is.EqualTo(0));
        }

        [Test]
        public void CompaniesList_SearchNewAndDelete()
        {
            int tehran = AddCity("تهران");
            AddCompany("باربری البرز", tehran);
            AddCompany("باربری پارس", tehran);
            var list = Ui.Show(new company());
            var grid = Grid(list, "dgv_company");
            var search = Ui.Field<TextBox>(list, "txt_search");
            // The lambda rereads the grid on each call, so each assertion sees the rows left by
            // the latest search or refresh.
            System.Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["company_name"].Value.ToString()).ToArray();
            Assert.That(grid.Columns["company_base_price2"].HeaderText, Is.EqualTo("قیمت پایه (خروجی)"));

            search.Text = "پارس";
            // The search runs from the key handler, so it is invoked directly with Return rather
            // than by typing. "پارس" must match only one of the two seeded names.
            Ui.Call(list, "txt_search_KeyDown", search, new KeyEventArgs(Keys.Return));
            Assert.That(names(), Is.EqualTo(new[] { "باربری پارس" }));
            search.Text = "";
            // An empty search must bring back both companies, not keep the earlier filter.
            Ui.Call(list, "txt_search_KeyDown", search, new KeyEventArgs(Keys.Return));
            Assert.That(names().Length, Is.EqualTo(2));

            Ui.Modal(() => Ui.Click(Ui.Field<Button>(list, "btn_new")), f =>
            {
                Fill(f, "txt_company_name", "باربری کویر");
                foreach (string box in new[] { "txt_max_fix_weight", "txt_base_price", "txt_addition_price", "txt_agency_portion", "txt_max_fix_weight2", "txt_base_price2", "txt_addition_price2", "txt_agency_portion2" })
                {
                    Fill(f, box, "1");
                }
                Ui.Click(Ui.Field<Button>(f, "btn_save"));
            });
            // The list becomes active again when the dialog closes.
            Ui.Call(list, "OnActivated", System.EventArgs.Empty);
            Assert.That(names(), Does.Contain("باربری کویر"));

            Select(grid, "company_name", "باربری البرز");
            Ui.Answer(DialogResult.Yes, () => Ui.Click(Ui.Field<Button>(list, "btn_delete")));
            // EquivalentTo ignores order, since the grid's order after the delete is not what is
            // being tested.
            Assert.That(names(), Is.EquivalentTo(new[] { "باربری پارس", "باربری کویر" }));
        }
    }
}
