/*
 * Checks that the settings form stores the clear-fields flag and the backup folder, and that other
 * forms read them back. SaveSettings opens settings, sets both values, saves, expects a green
 * message and closes the form, and each test calls it before the behaviour it checks. The cost
 * test then adds a cost and reads back the price field. The backup tests press the backup button
 * and look for the copied database file or the error text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using TextBoxtest;

namespace Transport.Tests
{
    [TestFixture]
    public class SettingsTests
    {
        [SetUp]
        public void SetUp()
        {
            Harness.ClearData();
        }

        /// <summary>
        /// Settings are saved through the form rather than the database, so a green lblMessage is
        /// the proof that the save worked.
        /// </summary>
        static void SaveSettings(bool clear, string folder)
        {
            settings form = Ui.Show(new settings());
            Ui.Field<CheckBox>(form, "chk_clear_fields").Checked = clear;
            Ui.Field<TextBox>(form, "txt_backup_path").Text = folder;
            Ui.Click(Ui.Field<Button>(form, "btn_save"));
            Assert.That(Ui.Field<Control>(form, "lblMessage").ForeColor, Is.EqualTo(System.Drawing.Color.Green));
            form.Close();
        }

        [TestCase(true, "")]
        [TestCase(false, "1250")]
        public void TheClearFlagDecidesWhetherAddCostClearsItsFields(bool clear, string priceAfterSave)
        {
            // One cost group is inserted before edit_cost opens.
            Harness.Sql("INSERT INTO tbl_cost_group(cost_group_name) VALUES(@name)", "@name", "اداری");
            SaveSettings(clear, "");
            // Reopening the form shows whether the flag was stored rather than just kept in the
            // closed form.
            Assert.That(Ui.Field<CheckBox>(Ui.Show(new settings()), "chk_clear_fields").Checked, Is.EqualTo(clear));

            edit_cost form = Ui.Show(new edit_cost());
            Ui.Field<TxtProNet>(form, "txt_cost_price").Text = "1250";
            Ui.Field<TxtProNet>(form, "txt_cost_description").Text = "اجاره";
            Ui.Field<TxtProNet>(form, "txt_cost_date").Text = "1403/05/01";
            Ui.Click(Ui.Field<Button>(form, "btn_save"));
            Assert.That(Ui.Field<Control>(form, "lblMessage").ForeColor, Is.EqualTo(System.Drawing.Color.Green));
            // With the flag set, the price box is empty after a save; without it, it still holds
            // 1250.
            Assert.That(Ui.Field<TxtProNet>(form, "txt_cost_price").TextValue.ToString(), Is.EqualTo(priceAfterSave));
        }

        [Test]
        public void BackupCopiesTheDatabaseFileIntoTheChosenFolder()
        {
            // A GUID in "N" format makes the folder name unique, so a leftover folder cannot add a
            // second copy.
            string folder = Path.Combine(Path.GetTempPath(), "transport-backup-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            SaveSettings(false, folder);

            settings form = Ui.Show(new settings());
            Ui.Click(Ui.Field<Button>(form, "btn_backup"));
            // The copy's name starts with transportdb- and ends with .mdb; exactly one is
            // expected.
            string[] copies = Directory.GetFiles(folder, "transportdb-*.mdb");
            Assert.That(copies, Has.Length.EqualTo(1));
            // The copy must match the harness database byte for byte.
            Assert.That(File.ReadAllBytes(copies[0]), Is.EqualTo(File.ReadAllBytes(Harness.DatabaseFile)));
            Directory.Delete(folder, true);
        }

        [Test]
        public void BackupIntoAMissingFolderShowsTheError()
        {
            SaveSettings(false, Path.Combine(Path.GetTempPath(), "no-such-folder-" + System.Guid.NewGuid().ToString("N")));
            settings form = Ui.Show(new settings());
            string message = Ui.Answer(DialogResult.OK, () => Ui.Click(Ui.Field<Button>(form, "btn_backup")));
            // The text may hold either the exception type name or its message, so both are
            // accepted.
            Assert.That(message, Does.Contain("DirectoryNotFound").Or.Contain("Could not find"));
        }
    }
}
