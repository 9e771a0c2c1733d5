/*
 * Test helpers that seed a SQLite file once and then drive WinForms controls through reflection.
 * The static constructor deletes the file, calls WebServicesLayer.GetMemoryDB and inserts the
 * fixture rows with Sql, which runs one statement for each group of values. Tests read controls
 * with Get, raise their protected events with Click and Leave, and type into grids with Type.
 * Dialogs runs an action under a polling timer that records and closes every modal dialog the
 * action opens. Test parallelization is off for the assembly, since all tests share this one file
 * and the static state behind it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DormeVan.Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh database with the tests' customers, jobs and accounts, the main
    /// window, clicks, grid edits, and the answers to the dialogs that open.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The file sits beside the test binaries; Sql and Row open their own connections to it on
        /// every call.
        /// </summary>
        private static readonly string Database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DormeVanTests.db");

        /// <summary>
        /// Runs once, before the first use of Ui, so the fixture rows are seeded once per run and
        /// later tests see earlier tests' writes. The inserts rely on the tables being there once
        /// GetMemoryDB returns.
        /// </summary>
        static Ui()
        {
            File.Delete(Database);
            WebServicesLayer.GetMemoryDB();
            // Five parameters per row and fifteen values, so three coagent rows are inserted: two
            // customers and one carrier.
            Sql("INSERT INTO Coagent (CoagentID, CoagentShort, CoagentNameCN, IsCustomerCustoms, IsCarrier) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "C1", "华美", "华美贸易有限公司", true, false, "C2", "东方", "东方实业有限公司", true, false, "K1", "中远", "中远海运", false, true);
            Sql("INSERT INTO CoagentContact (CoagentContactID, CoagentID, IsDefault, ContactName, ContactPhone, ContactFax, ContactMobile, ContactEmail, ContactMsn)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                "CC1", "C1", false, "李先生", "0755-1111111", "0755-1111112", "13911111111", "li@example.com", "li@msn",
                "CC2", "C1", true, "王小姐", "0755-2222222", "0755-2222223", "13922222222", "wang@example.com", "wang@msn",
                "KC1", "K1", true, "陈先生", "0755-3333333", "0755-3333334", "13933333333", "chen@example.com", "chen@msn");
            Sql("INSERT INTO CJob (CJobID, CustomerID, CJobTypeID, CJobSiteID, BranchID, SettleFlagDate, ContainerVolume, CustomBillNo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                "S1", "C1", "E", "SK", "SZ", new DateTime(2026, 11, 5), "2*40HQ", "530120261000000001",
                "S2", "C1", "I", "YT", "SZ", new DateTime(2026, 11, 20), "1*20GP", "530120261000000002",
                "S3", "C2", "E", "SK", "SZ", new DateTime(2026, 11, 8), "1*40GP", "530120261000000003",
                "S4", "C1", "E", "SK", "SZ", new DateTime(2026, 10, 1), "1*40GP", "530120261000000004");
            Sql("INSERT INTO CJobGoods (CJobID, ContainerSizeID, ContainerNum) VALUES (@p0, @p1, @p2)",
                "S1", "40HQ", "TGHU1000001", "S1", "40HQ", "TGHU1000002", "S2", "20GP", "TGHU1000003", "S3", "40GP", "TGHU1000004");
            Sql("INSERT INTO CJobBalance (CJobID, BalanceDirectionID, CoagentID, FeeTypeID, MoneyTypeID, Amount) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                "S1", "Income", "C1", "FT0001", "RMB", 100m, "S1", "Income", "C1", "FT0017", "RMB", 50m, "S1", "Payout", "K1", "FT0001", "RMB", 30m,
                "S2", "Income", "C1", "FT0002", "RMB", 200m, "S3", "Income", "C2", "FT0001", "RMB", 70m, "S4", "Income", "C1", "FT0001", "RMB", 999m);
            Sql("INSERT INTO Account (AccountID, CoagentID, AccountMoneyTypeID, AccountAmount, CreateTime) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "A1", "C1", "USD", 100.50m, new DateTime(2026, 12, 1, 10, 0, 0), "A2", "C1", "USD", 200m, new DateTime(2026, 12, 2, 10, 0, 0));
        }

        /// <summary>
        /// Runs the statement once for each group of values (@p0 ... @pn, n = the statement's parameter count).
        /// </summary>
        public static void Sql(string sql, params object[] values)
        {
            // Counts every '@' in the statement, so the SQL may contain no '@' except its
            // parameter markers. In the Coagent insert that gives 5.
            int count = sql.Split('@').Length - 1;
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                // Steps through the values one row's worth at a time, so their count must be a
                // multiple of the parameter count; a short last group throws
                // IndexOutOfRangeException.
                for (int first = 0; first < values.Length; first += count)
                    using (SqliteCommand command = new SqliteCommand(sql, connection))
                    {
                        // Names are built as @p0 to @pn-1, so the statement must number its
                        // markers the same way, starting at zero.
                        for (int i = 0; i < count; i++) command.Parameters.AddWithValue("@p" + i, values[first + i]);
                        command.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>
        /// Returns the first row of the query, or null when it finds none, which is how tests
        /// assert that nothing was saved.
        /// </summary>
        public static DataRow Row(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                DataTable table = new DataTable();
                // The data adapter opens the closed connection for the fill itself, so no Open
                // call is needed here.
                new SqliteDataAdapter(command).Fill(table);
                return table.Rows.Count == 0 ? null : table.Rows[0];
            }
        }

        /// <summary>
        /// The main window, as the program starts it.
        /// </summary>
        public static frmMain Main()
        {
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// Chooses the main menu's entry with this text and returns the form it opened.
        /// </summary>
        public static Form Menu(frmMain main, string text)
        {
            // Searches only the second level of the main menu, and the first entry whose text
            // matches wins; First throws if none does.
            MenuItem item = main.Menu.MenuItems.Cast<MenuItem>().SelectMany(menu => menu.MenuItems.Cast<MenuItem>()).First(entry => entry.Text == text);
            item.PerformClick();
            // Assumes the click added a new MDI child, which is then the last one in the list.
            return main.MdiChildren.Last();
        }

        /// <summary>
        /// Reads a form or control field by name, public or not, so tests can reach
        /// designer-created controls.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            // Walks up the base types because a private field declared on a base class is not
            // returned by GetField on the derived type.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(owner);
            }
            // The exception carries the field name. A field that exists but is not a T throws
            // InvalidCastException at the cast instead.
            throw new ArgumentException(field);
        }

        public static string Text(Form form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        /// <summary>
        /// A click on the control, as the mouse gives it.
        /// </summary>
        public static void Click(Control control)
        {
            // Calls the protected OnClick, which raises Click without mouse input, focus changes
            // or validation.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Leave(Control control)
        {
            // Raises Leave the same way, for handlers that act when the user tabs out of a
            // control.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Types the text into the grid's cell as the user does (a value-list cell: picks the item with that text).
        /// </summary>
        public static void Type(UltraGrid grid, int row, string column, string text)
        {
            // The grid hosts a DataGridView child, and editing goes through it so the same events
            // fire as for the user.
            DataGridView view = grid.Controls.OfType<DataGridView>().First();
            view.CurrentCell = view[column, row];
            // A column with a value list takes its value from the pick list and not from typed
            // text.
            bool list = grid.DisplayLayout.Bands[0].Columns[column].ValueList != null;
            // Plain columns are edited through the editor and committed with EndEdit. If BeginEdit
            // returns false, the value is set directly in the last branch.
            if (!list && (view.IsCurrentCellInEditMode || view.BeginEdit(true)))
            {
                view.EditingControl.Text = text;
                view.EndEdit();
            }
            else if (list && Get<ToolStripDropDown>(grid, "pickDrop").Visible)
            {
                // The pick list is selected by the item's text; text not in the list gives index
                // -1 and so no selection.
                ListBox pick = Get<ListBox>(grid, "pick");
                pick.SelectedIndex = pick.Items.IndexOf(text);
                Click(pick);
            }
            else view.CurrentCell.Value = text;
        }

        /// <summary>
        /// A click on the grid's new-row line.
        /// </summary>
        public static int AddRow(UltraGrid grid)
        {
            // The new-row line is found by its label text; the new row is taken to be the last row
            // of the grid.
            Click(grid.Controls.OfType<Label>().First(line => line.Text == "单击此处添加新行"));
            return grid.Rows.Count - 1;
        }

        /// <summary>
        /// Runs the call and answers each modal dialog it opens (with answer, else by closing it with OK / Yes);
        /// returns what the dialogs said (a message box's message, else the dialog's caption).
        /// </summary>
        public static List<string> Dialogs(Action call, Action<Form> answer = null)
        {
            List<string> said = new List<string>();
            // A WinForms timer ticks from the message loop, which a modal dialog keeps running, so
            // ticks still arrive while the call is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot, since closing a dialog changes Application.OpenForms
                // during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList())
                {
                    // A form type with a private msgbox_text field is treated as a message box,
                    // and its message is recorded; other dialogs are recorded by caption.
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    said.Add(message == null ? dialog.Text : (string)message.GetValue(dialog));
                    // The answer callback is used only for dialogs that are not message boxes.
                    // Everything else is closed by setting DialogResult: Yes for a message box
                    // captioned 确认, OK otherwise.
                    if (answer != null && message == null) answer(dialog);
                    else dialog.DialogResult = dialog.GetType().Name == "MessageBoxForm" && dialog.Text == "确认" ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                // Disposing the timer in finally stops the polling even when the call throws, so
                // it cannot close dialogs of a later call.
                timer.Dispose();
            }
            // Messages are listed in the order the dialogs were seen; a call that opens no dialog
            // returns an empty list.
            return said;
        }
    }
}
