using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using INOUTALIMENTI.Utility;
using Xunit;

// Each test makes the current directory its own, where db opens inout.sqlite: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace INOUTALIMENTI.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Closes the forms of the previous test, then creates a fresh inout.sqlite from
        /// src/inout.sql in a folder of its own, made the current directory.
        /// </summary>
        public static void new_database()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            string dir = Path.Combine(Path.GetTempPath(), "inout-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inout.sql"));
            Environment.CurrentDirectory = dir;
            query(sql);
        }

        public static DataTable query(string sql)
        {
            db connessione = new db();
            SQLiteCommand cmd = connessione.connect_to_db().CreateCommand();
            cmd.CommandText = sql;
            DataTable dt = new DataTable();
            new SQLiteDataAdapter(cmd).Fill(dt);
            connessione.connect_to_db_close();
            return dt;
        }

        public static T show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void click_cell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// Runs the action and answers each MessageBox it opens, returning their texts.
        /// </summary>
        public static List<string> messages(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return texts;
        }
    }
}
