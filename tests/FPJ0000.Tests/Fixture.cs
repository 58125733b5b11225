using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FPJ0000.Tests
{
    /// <summary>
    /// The database of each test, and what a user does in the windows.
    /// </summary>
    static class Fixture
    {
        /// <summary>
        /// Makes the tables anew with project 1 (four parts: a known item, no item, a negative item,
        /// an unknown item), project 2 (one part), and the items 1 "Bolt M6" and 2 "Bolt M8".
        /// </summary>
        public static void ResetDb()
        {
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + @"
INSERT INTO Projects (name, pdate, request, reqstaff, status) VALUES ('Line A', '2026-12-01', 'Plant 2', 'Kim', 'open'), ('Line B', '', '', '', '');
INSERT INTO Items (sid, name, model, supply, price) VALUES ('S-100', 'Bolt M6', 'M6x20', 'Hanil', 1500), ('S-200', 'Bolt M8', NULL, 'Daesung', 0);
INSERT INTO ProjectsPart (Project, Item, ItemName, SID, Supply, qty, price, amt) VALUES
 (1, 1, 'Bolt M6', 'old', 'old', 3, 1500, 4500), (1, NULL, 'Cable', 'c', 'c', 2, 100, 200),
 (1, -1, 'Spare', 's', 's', 1, 0, 0), (1, 9, 'Gone', 'g', 'g', 1, 0, 0), (2, 1, 'Other', '', '', 1, 1, 1);");
        }

        public static void Exec(string sql)
        {
            using (NpgsqlConnection cn = FCOMMON.DBM.getCn())
            {
                cn.Open();
                new NpgsqlCommand(sql, cn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each row of the query as its values joined by "|".
        /// </summary>
        public static List<string> Query(string sql)
        {
            List<string> rows = new List<string>();
            using (NpgsqlConnection cn = FCOMMON.DBM.getCn())
            {
                cn.Open();
                using (NpgsqlDataReader rd = new NpgsqlCommand(sql, cn).ExecuteReader())
                    while (rd.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, rd.FieldCount).Select(i => Convert.ToString(rd[i]))));
            }
            return rows;
        }

        /// <summary>
        /// The PartList window of project 1 as user A001, shown and loaded.
        /// </summary>
        public static fPartList Open()
        {
            ResetDb();
            FCOMMON.info.Login.no = "A001";
            return Show(new fPartList(1));
        }

        public static T Show<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a protected method, as the window system does for a key or a paint.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>
        /// Sends a key to a form as the window system does before the focused control sees it.
        /// </summary>
        public static void Key(Form f, Keys key)
        {
            Call(f, "ProcessCmdKey", new Message(), key);
        }

        /// <summary>
        /// Types text into a cell of the grid and ends the edit.
        /// </summary>
        public static void Type(DataGridView dv, int row, string column, string text)
        {
            dv.CurrentCell = dv.Rows[row].Cells[column];
            dv.BeginEdit(true);
            dv.EditingControl.Text = text;
            dv.EndEdit();
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens: a message box is noted by its
        /// text and closed, any other window is handed to answer. Returns what was noted.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            Timer t = new Timer() { Interval = 50 };
            t.Tick += delegate
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d == null)
                    return;
                FieldInfo text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text != null ? (string)text.GetValue(d) : d.Name);
                if (text != null || answer == null)
                    d.DialogResult = DialogResult.OK;
                else
                    answer(d);
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
            return seen;
        }
    }
}
