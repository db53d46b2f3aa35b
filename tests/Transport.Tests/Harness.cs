/*
 * Supplies the shared plumbing for all UI tests. A one-time setup starts a local database server
 * process on the port from the program's connection string and waits for it to report that it is
 * listening; teardown kills it. Sql runs parameterised statements for seeding and checking data,
 * and ClearData resets the tables before each test. Ui opens forms and reaches their private
 * controls by reflection, answers the modal dialogs the forms open, and keeps a timer that closes
 * any modal dialog left unanswered. The stray dialogs it closes are reported as a failure by the
 * next CloseAll.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace Transport.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) with a fresh database, made from the
    /// program's schema script, at the program's folder as transportdb.mdb; stops it after the run.
    /// </summary>
    [SetUpFixture]
    public class Harness
    {
        /// <summary>
        /// The server process handle, started once for the whole run and kept so teardown can kill
        /// it.
        /// </summary>
        static Process server;

        /// <summary>
        /// The database lives in the application's startup folder; StartServer deletes it so each
        /// run builds it anew from the schema script.
        /// </summary>
        public static string DatabaseFile
        {
            get { return Path.Combine(Application.StartupPath, "transportdb.mdb"); }
        }

        [OneTimeSetUp]
        public void StartServer()
        {
            // Walks up from the test output folder until a folder containing "stubs" is found; if
            // none exists, GetDirectoryName eventually returns null and Path.Combine throws.
            string root = TestContext.CurrentContext.TestDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Takes the first SqlServer.dll found anywhere under the bin folder, whatever the
            // build configuration.
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories).First();
            // The data source must have the form "host,port"; without a comma, index 1 throws.
            string port = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["TransportConnectionString"]).DataSource.Split(',')[1];
            File.Delete(DatabaseFile);
            var info = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port {1} --db \"{2}\" --schema \"{3}\"", dll, port, DatabaseFile, Path.Combine(root, "Transport", "database", "transportdb.sql")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            server = Process.Start(info);
            string line;
            // Blocks until the server prints a line containing "listening"; a null line means its
            // output ended before it started listening.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            Assert.That(line, Is.Not.Null, "the SQL Server stand-in did not start");
        }

        [OneTimeTearDown]
        public void StopServer()
        {
            if (server != null && !server.HasExited)
            {
                server.Kill();
            }
        }

        /// <summary>
        /// Empties every table and resets the settings row, so each test starts from no data.
        /// </summary>
        public static void ClearData()
        {
            // Closes the forms first, which also fails the test if a stray dialog was left. Rows
            // that reference other rows (waybills and costs) are deleted before the companies,
            // cities and groups they refer to.
            Ui.CloseAll();
            Sql("DELETE FROM tbl_transport; DELETE FROM tbl_company; DELETE FROM tbl_city; DELETE FROM tbl_cost; DELETE FROM tbl_cost_group; UPDATE tbl_app_settings SET clear_fields_after_save=N'1', backup_path=N''");
        }

        /// <summary>
        /// Runs SQL with parameters (name, value pairs) and returns the first value, for test data.
        /// </summary>
        public static object Sql(string sql, params object[] namesAndValues)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings["TransportConnectionString"]))
            using (var command = new SqlCommand(sql, connection))
            {
                // Arguments alternate parameter name and value; an odd count throws on the missing
                // value.
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                }
                connection.Open();
                // Returns the first column of the first row, or null when there is no row; for an
                // insert followed by a select, that value comes from the select.
                return command.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Drives the forms as a user would: shows them, reads their controls, clicks, and answers the
    /// modal dialogs they open. A modal dialog that no test answers is closed after 20 seconds and
    /// fails the test, so a run never hangs.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Forms opened through Show; CloseAll disposes them.
        /// </summary>
        static readonly List<Form> shown = new List<Form>();
        /// <summary>
        /// Dialogs already answered by Modal or closed by the watchdog, so that neither touches
        /// them again.
        /// </summary>
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static System.Windows.Forms.Timer watchdog;
        /// <summary>
        /// When the watchdog first saw each unanswered modal dialog; the 20-second limit is
        /// measured from this time.
        /// </summary>
        static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Descriptions of the dialogs the watchdog closed; CloseAll reports them and empties the
        /// list.
        /// </summary>
        public static readonly List<string> Stray = new List<string>();

        public static T Show<T>(T form) where T : Form
        {
            StartWatchdog();
            shown.Add(form);
            form.Show();
            // Pumps pending messages so the form's load and show handlers finish before the test
            // reads its controls.
            Application.DoEvents();
            return form;
        }

        public static void CloseAll()
        {
            // Disposes every tracked form, then fails if the watchdog closed any dialog since the
            // last call.
            foreach (Form form in shown)
            {
                form.Dispose();
            }
            shown.Clear();
            string stray = string.Join(" | ", Stray);
            Stray.Clear();
            Assert.That(stray, Is.Empty, "dialogs that no test answered");
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types because GetField on a derived type does not return private
            // fields declared in a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                // Looks only at methods declared on each level, matching by name and argument
                // count only, so the first overload with that count wins.
                MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    try
                    {
                        return method.Invoke(owner, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        // Rethrows the method's own exception, so callers see its type instead of
                        // TargetInvocationException.
                        throw e.InnerException;
                    }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a button, label, image or ribbon item the way the user's click reaches it.
        /// </summary>
        public static void Click(object target)
        {
            // Buttons are clicked with PerformClick; other targets have their protected OnClick
            // called through reflection.
            var button = target as Button;
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                Call(target, "OnClick", EventArgs.Empty);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; calls inside with that dialog once it is shown,
        /// then closes it if it is still open.
        /// </summary>
        public static void Modal(Action open, Action<Form> inside)
        {
            StartWatchdog();
            // Forms open before the call are excluded, so the tick picks out only the dialog that
            // open shows.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            bool called = false;
            // ShowDialog runs its own message loop, so this timer keeps ticking while open is
            // still blocked inside it.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && !handled.Contains(f) && f.Visible && f.Modal);
                if (dialog == null || called)
                {
                    return;
                }
                // Set before inside runs, so a later tick cannot call it a second time.
                called = true;
                timer.Stop();
                handled.Add(dialog);
                try
                {
                    inside(dialog);
                }
                catch (Exception e)
                {
                    // The exception is kept rather than thrown inside the tick, where it would
                    // escape into the dialog's message loop; it is rethrown after open returns.
                    failure = e;
                }
                if (!dialog.IsDisposed && dialog.Visible)
                {
                    // Closing the dialog ends ShowDialog, which lets open return.
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("inside the dialog: " + failure.Message, failure);
            }
            // If open returned without showing a modal form, the tick never found one and this
            // assertion fails.
            Assert.That(called, Is.True, "no modal dialog was shown");
            Application.DoEvents();
        }

        /// <summary>
        /// Runs open, answers the message box it shows with result and returns the message text.
        /// </summary>
        public static string Answer(DialogResult result, Action open)
        {
            string text = null;
            Modal(open, box =>
            {
                text = MessageText(box);
                var buttons = Descendants(box).OfType<Button>().ToList();
                // Matches the caption with any "&" removed against the result's name, for example
                // "&Yes" against Yes; otherwise it falls back to the button whose DialogResult
                // matches.
                Button button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == result.ToString()) ?? buttons.FirstOrDefault(b => b.DialogResult == result);
                if (button != null)
                {
                    button.PerformClick();
                }
                else
                {
                    // Setting DialogResult on a modal form closes it with that result.
                    box.DialogResult = result;
                }
            });
            return text;
        }

        /// <summary>
        /// Yields all nested controls depth-first, each parent before its children.
        /// </summary>
        public static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                {
                    yield return grandchild;
                }
            }
        }

        static string MessageText(Form box)
        {
            // Reads the message body from a msgbox_text field when the form has one; otherwise it
            // falls back to the window caption.
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(box) : box.Text;
        }

        /// <summary>
        /// Only one watchdog timer is ever created; later calls return at once.
        /// </summary>
        static void StartWatchdog()
        {
            if (watchdog != null)
            {
                return;
            }
            watchdog = new System.Windows.Forms.Timer { Interval = 1000 };
            watchdog.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips forms that are not modal, not visible or already dealt with.
                    if (!form.Modal || !form.Visible || handled.Contains(form))
                    {
                        continue;
                    }
                    if (!seen.ContainsKey(form))
                    {
                        seen[form] = DateTime.Now;
                    }
                    else if (DateTime.Now - seen[form] > TimeSpan.FromSeconds(20))
                    {
                        // After more than 20 seconds unanswered, the dialog is recorded, marked as
                        // handled and closed, so the blocked call returns and the test run
                        // continues.
                        Stray.Add(form.GetType().Name + ": " + MessageText(form));
                        handled.Add(form);
                        form.Close();
                    }
                }
            };
            watchdog.Start();
        }
    }
}
