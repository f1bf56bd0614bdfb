using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELSATRA.Tests
{
    /// <summary>Drives the program's forms as a person would, and reads the database.</summary>
    public static class Ui
    {
        // Mono's file dialog opens in the folder it saved last in ~/.mono/mwf_config, and hangs when
        // that folder is gone (a test run's earlier clone, say); each run starts without it.
        static Ui()
        {
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
        }

        public static string Setting(string key)
        {
            return System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(Login).Assembly.Location).AppSettings.Settings[key].Value;
        }

        public static void Sql(string sql, params object[] values)
        {
            Scalar(sql, values);
        }

        /// <summary>Runs sql with values as @p0, @p1, ...; returns the first cell of its result.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (var con = new MySqlConnection("Server=" + Setting("SERVER") + ";Database=" + Setting("BANK") + ";User ID=" + Setting("USER") + ";Password=" + Setting("PASSWORD")))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Puts back the rows db/schema.sql seeds into table, by running the schema's own insert of them.</summary>
        public static void Reseed(string table)
        {
            string dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir);
            string schema = File.ReadAllText(Path.Combine(dir, "db", "schema.sql"));
            int start = schema.LastIndexOf("INSERT", schema.IndexOf("INTO " + table + " ("));
            Sql(schema.Substring(start, schema.IndexOf(';', start) - start));
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a button as a person would: first opening each page that holds it.</summary>
        public static void Click(Control form, string name)
        {
            var button = Find<Button>(form, name);
            Show(button);
            button.PerformClick();
        }

        /// <summary>Presses and releases the left mouse button on a grid's cell.</summary>
        public static void Press(DataGridView grid, int column, int row)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            foreach (string mouse in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(mouse, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
        }

        /// <summary>Opens a page of the form, and each page that holds it.</summary>
        public static void Open(Control form, string page)
        {
            Show(Find<TabPage>(form, page));
        }

        private static void Show(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }

        /// <summary>
        /// Runs act; each message box or dialog it opens is closed with answer and its caption kept,
        /// except a dialog that inDialog takes (fills and saves, say), which it returns true for.
        /// </summary>
        public static List<string> Answering(Action act, DialogResult answer = DialogResult.OK, Func<Form, bool> inDialog = null)
        {
            var seen = new List<string>();
            var taken = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !taken.Contains(f)).ToList())
                {
                    seen.Add(f.Text);
                    taken.Add(f);
                    // Posted, so that the timer ticks again for the boxes the dialog opens itself.
                    Form dialog = f;
                    dialog.BeginInvoke(new Action(delegate
                    {
                        if (inDialog != null && inDialog(dialog))
                            return;
                        dialog.DialogResult = answer;
                        dialog.Close();
                    }));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Logs in through the login window; returns it and the MainForm it opened, if any.</summary>
        public static Tuple<Login, MainForm, List<string>> LogIn(string user, string password)
        {
            var login = new Login();
            login.Show();
            Find<TextBox>(login, "Txt_UserName").Text = user;
            Find<TextBox>(login, "Txt_Password").Text = password;
            var messages = Answering(() => Find<Button>(login, "Btn_Login").PerformClick());
            Application.DoEvents();
            var main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
            return Tuple.Create(login, main, messages);
        }

        /// <summary>Raises the form's Activated event, as the window system does when it gets focus.</summary>
        public static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
        }

        public static void CloseAll()
        {
            // A logged-in MainForm asks before it closes; a test's end doesn't.
            foreach (MainForm m in Application.OpenForms.OfType<MainForm>().ToList())
                m.OK = "";
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            Application.DoEvents();
        }
    }
}
