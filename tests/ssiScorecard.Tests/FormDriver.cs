using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ssiScorecard.Tests
{
    /// <summary>
    /// Drives the program's windows from inside their own message loop, as a user would.
    /// </summary>
    static class FormDriver
    {
        private static List<Timer> FTimers = new List<Timer>();

        /// <summary>
        /// Calls act, from inside the program's own message loop, on the first form that find
        /// returns once it is shown.
        /// </summary>
        private static void WhenShown(Func<Form, bool> find, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            FTimers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && find(f));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Stops what a test left waiting, so that it can't act on the next test's windows.
        /// </summary>
        public static void StopTimers()
        {
            FTimers.ForEach(t => t.Dispose());
            FTimers.Clear();
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Closes the next message box that opens and hands on its caption.
        /// </summary>
        public static void CloseMessageBox(Action<string> seen)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", box =>
            {
                seen(box.Text);
                box.Close();
            });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A new database file made from the schema shipped with the program, then sql.
        /// </summary>
        public static string NewDatabase(string sql)
        {
            string path = Path.GetTempFileName();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + sql;
                command.ExecuteNonQuery();
            }
            return path;
        }

        public static string Query(string path, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return Convert.ToString(command.ExecuteScalar());
            }
        }
    }
}
