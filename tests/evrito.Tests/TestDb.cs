/*
 * Gives each test its own database and the helpers to seed it, query it and work the program's
 * windows. Fresh points GDM.DBConnectionString at a new file. Scalar, AddClient and AddAsset then
 * read and write that same file. OpenMainForm, Find and WhenOpen drive the forms. WhenOpen relies
 * on a UI timer, so it acts only while a message loop runs, for example during a modal dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// The tests share GDM.DBConnectionString and open windows: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace evrito.Tests
{
    /// <summary>
    /// A fresh database file for each test, read back directly, and the windows the program opens.
    /// </summary>
    static class TestDb
    {
        /// <summary>
        /// Path of the current test's database, set by Fresh and read by Scalar.
        /// </summary>
        public static string File;

        public static void Fresh()
        {
            // The GUID in "N" format gives every test a file name of its own.
            File = Path.Combine(Path.GetTempPath(), "evrito-" + Guid.NewGuid().ToString("N") + ".mdb");
            // Only the Data Source part, up to the next semicolon, is replaced, so the rest of the
            // program's connection settings are kept.
            GDM.DBConnectionString = Regex.Replace(GDM.DBConnectionString, "Data Source=[^;]*", "Data Source=" + File);
        }

        /// <summary>
        /// Values bind in order to the ? placeholders, and each call opens its own connection.
        /// count(*) comes back as a long, which is why the tests compare with 1L.
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + File))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                foreach (object value in values) command.Parameters.Add(new SqliteParameter { Value = value });
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static int AddClient(string name, DateTime birthday, bool gender = true)
        {
            // Married is false and offspring is true. The returned value is the new client's hmid.
            return GMM.InsertNewClientInfo(name, gender, birthday.ToString(), "", "", "", "", "", "", false, true, "", "", "", "", "", "", "", "", "");
        }

        // 流动性资产 / 现金 / 现金
        public static void AddAsset(int hmid, int assetid, double valuenow, double debt)
        {
            Scalar("insert into selrovan_assets (hmid, assetid, sortid, itemid, detailid, valuenow, debt, [memo], valuepast, amount) values (?, ?, 0, 0, 0, ?, ?, '', 0, 0)",
                hmid, assetid, valuenow, debt);
        }

        /// <summary>
        /// Show rather than ShowDialog returns control to the test, and DoEvents lets the load
        /// handlers fill the form.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every nested control and takes the first match; a missing name throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // A timer waits for the first open window that matches, then hands it to act.
        public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, every 100 ms while messages are
            // pumped.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null) return;
                // The timer is disposed before act runs, so act happens once even if it opens a
                // nested modal loop in which the timer would tick again.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static void AnswerMessageBox(DialogResult answer)
        {
            // Matches the form type declared inside MessageBox. Setting DialogResult on a modal
            // form closes it with that answer.
            WhenOpen(form => form.GetType().DeclaringType == typeof(MessageBox), box => box.DialogResult = answer);
        }
    }
}
