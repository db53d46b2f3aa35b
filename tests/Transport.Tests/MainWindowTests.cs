/*
 * Tests the program's start-up and its main window. One test calls the program's entry point by
 * reflection to show that, without the key, only the lock dialog appears. Others check that the
 * window shows today's date in the Persian calendar and switches ribbon panels, and that every
 * button, image and caption opens its screen as a modal dialog. The remaining tests cover the
 * about box and the thousands formatter.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Transport.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        [SetUp]
        public void SetUp()
        {
            Harness.ClearData();
        }

        [Test]
        public void StartWithoutTheKeyShowsTheLockDialogAndNeverTheMainWindow()
        {
            // The entry point is private, so it is found by reflection; Modal expects it to show a
            // dialog, and the test checks which dialog that is.
            MethodInfo main = typeof(masterform).Assembly.GetType("Transport.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Ui.Modal(() => main.Invoke(null, null), dialog =>
            {
                Assert.That(dialog, Is.InstanceOf<locknotfound>());
                Ui.Click(Ui.Field<Button>(dialog, "btn_back"));
            });
            // After the lock dialog is dismissed, no main window may be left open.
            Assert.That(Application.OpenForms.OfType<masterform>(), Is.Empty);
        }

        [Test]
        public void MainWindowShowsTodayAndItsRibbon()
        {
            masterform form = Ui.Show(new masterform());
            var calendar = new System.Globalization.PersianCalendar();
            // Builds today's date as year/MM/dd in the Persian calendar, for example 1403/02/05,
            // the format the label must contain.
            string today = calendar.GetYear(DateTime.Now) + "/" + calendar.GetMonth(DateTime.Now).ToString("D2") + "/" + calendar.GetDayOfMonth(DateTime.Now).ToString("D2");
            Assert.That(Ui.Field<Control>(form, "lbl_shamsiDate").Text, Does.Contain(today));
            // Selecting this ribbon tab must show its panel and hide the first one.
            Ui.Click(Ui.Field<object>(form, "ribbonTabItem4"));
            Assert.That(Ui.Field<Control>(form, "ribbonPanel4").Visible, Is.True);
            Assert.That(Ui.Field<Control>(form, "ribbonPanel1").Visible, Is.False);
            Assert.That(Ui.Field<Control>(form, "img_transport_in").Visible, Is.True);
            Assert.That(Ui.Field<Control>(form, "lbl_transport_in").Text, Does.Contain("ورودی"));
        }

        /// <summary>
        /// Each case pairs a field on the main window with the form type its click must open
        /// modally.
        /// </summary>
        [TestCase("btn_add_transport_in", typeof(transport_in_edit))]
        [TestCase("btn_add_transport_out", typeof(transport_out_edit))]
        [TestCase("btn_all_transport_in", typeof(transport_in))]
        [TestCase("btn_all_transport_out", typeof(transport_out))]
        [TestCase("btn_transport_report", typeof(main))]
        [TestCase("btn_add_company", typeof(edit_company))]
        [TestCase("btn_all_company", typeof(company))]
        [TestCase("btn_add_city", typeof(edit_city))]
        [TestCase("btn_all_city", typeof(city))]
        [TestCase("btn_add_cost", typeof(edit_cost))]
        [TestCase("btn_all_cost", typeof(cost))]
        [TestCase("btn_add_cost_group", typeof(edit_cost_group))]
        [TestCase("btn_all_cost_group", typeof(cost_group))]
        [TestCase("btn_settings", typeof(settings))]
        [TestCase("btn_about", typeof(about))]
        [TestCase("img_transport_in", typeof(transport_in_edit))]
        [TestCase("img_transport_out_all", typeof(transport_out))]
        [TestCase("img_company", typeof(edit_company))]
        [TestCase("img_city_all", typeof(city))]
        [TestCase("img_cost", typeof(edit_cost))]
        [TestCase("img_cost_group_all", typeof(cost_group))]
        [TestCase("lbl_transport_out", typeof(transport_out_edit))]
        [TestCase("lbl_transport_in_all", typeof(transport_in))]
        [TestCase("lbl_company_all", typeof(company))]
        [TestCase("lbl_city", typeof(edit_city))]
        [TestCase("lbl_cost_all", typeof(cost))]
        [TestCase("lbl_cost_group", typeof(edit_cost_group))]
        public void EachButtonImageAndCaptionOpensItsScreen(string name, Type screen)
        {
            masterform form = Ui.Show(new masterform());
            Ui.Modal(() => Ui.Click(Ui.Field<object>(form, name)), dialog => Assert.That(dialog, Is.InstanceOf(screen)));
        }

        [Test]
        public void AboutShowsTheTitleAndCloses()
        {
            about form = Ui.Show(new about());
            Assert.That(Ui.Field<Control>(form, "lbl_title").Text, Is.EqualTo("حمل و نقل نمونه"));
            Ui.Click(Ui.Field<Button>(form, "btn_back"));
            Assert.That(form.Visible, Is.False);
        }

        [Test]
        public void AmountsAreGroupedByThousandsAndOtherTextStays()
        {
            // Digits are grouped in threes, a leading minus sign is kept, and text that is not a
            // number comes back unchanged.
            Assert.That(special_class.ToFormattedThousands("1250000"), Is.EqualTo("1,250,000"));
            Assert.That(special_class.ToFormattedThousands("-300000"), Is.EqualTo("-300,000"));
            Assert.That(special_class.ToFormattedThousands("---"), Is.EqualTo("---"));
        }
    }
}
