/*
 * Drives the part-list form end to end against the database. It covers start-up from the command
 * line, loading, item lookups through the item dialog, recomputing amounts and the total, saving
 * with TableAdapterManager, a failed save, the report, the context menu and Escape. The
 * expectations assume the reset data of project 1, with parts Bolt M6, Cable, Spare and Gone, and
 * an item master holding Bolt M6 (idx 1) and Bolt M8 (idx 2).
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FPJ0000.Tests.Fixture;

namespace FPJ0000.Tests
{
    public class PartListTests
    {
        /// <summary>
        /// The expectations below read each row of this query as its columns in this order joined
        /// by |, with nulls empty.
        /// </summary>
        const string Parts = "select ItemName, Item, qty, price, amt, SID, wuid from ProjectsPart where Project = 1 order by idx";

        static string Cell(DataGridView dv, int row, string column)
        {
            // Convert.ToString turns DBNull into an empty string, so an empty expected cell also
            // covers a null one.
            return Convert.ToString(dv.Rows[row].Cells[column].Value);
        }

        static string Save(fPartList f)
        {
            // Single makes the test fail if a save shows no message, or more than one.
            return Dialogs(() => Get<ToolStripButton>(f, "toolStripButton1").PerformClick()).Single();
        }

        [Fact]
        public void Start_OpensThePartListOfTheProjectAsTheUser()
        {
            ResetDb();
            string idx = null;
            // The entry point runs its message loop and blocks until the form closes. This timer
            // ticks on that loop every 50 ms, reads the project idx and closes the form so that
            // Invoke returns.
            Timer t = new Timer() { Interval = 50 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms["fPartList"];
                if (f == null)
                    return;
                idx = Get<TextBox>(f, "idxTextBox").Text;
                f.Close();
            };
            t.Start();
            // The arguments are the project idx and the user number.
            typeof(fPartList).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { "1", "B002" } });
            t.Dispose();
            Assert.Equal("1", idx);
            Assert.Equal("B002", FCOMMON.info.Login.no);
        }

        [Fact]
        public void Show_FillsHeaderAndPartsRefreshesItemValuesWithoutSavingThem()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            Assert.Equal("Line A", Get<TextBox>(f, "nameTextBox").Text);
            Assert.Equal("Kim", Get<TextBox>(f, "reqstaffTextBox").Text);
            Assert.Equal(new[] { "Bolt M6", "Cable", "Spare", "Gone" }, dv.Rows.Cast<DataGridViewRow>().Select(r => Cell(dv, r.Index, "dvc_itemname")));
            // The known item takes the master's values; no item, a negative and an unknown item keep theirs.
            Assert.Equal(new[] { "S-100", "c", "s", "g" }, dv.Rows.Cast<DataGridViewRow>().Select(r => Cell(dv, r.Index, "dvc_sid")));
            // Supply also comes from the item master.
            Assert.Equal("Hanil", Cell(dv, 0, "dvc_supply"));
            // 4,700 is 3 × 1500 for Bolt M6 plus 200 for Cable, with 0 for the other two rows.
            Assert.Equal("4,700", Get<ToolStripLabel>(f, "lbSum").Text);
            // The refreshed item values must not mark the dataset as changed.
            Assert.False(Get<dsPRJ>(f, "dsPRJ").HasChanges());

            Save(f);
            // After a save, the stored SID and Supply are still the old ones, so the refresh stays
            // in memory only.
            Assert.Equal("old|old", Query("select SID, Supply from ProjectsPart where idx = 1").Single());
            f.Close();
        }

        [Fact]
        public void Add_NewRowGetsTheUserTheTimeAndTheProject()
        {
            fPartList f = Open();
            Get<ToolStripButton>(f, "bindingNavigatorAddNewItem").PerformClick();
            BindingSource bs = Get<BindingSource>(f, "bsPart");
            DataRow row = ((DataRowView)bs[bs.Count - 1]).Row;
            // The new row takes the user A001, the open project and the current time.
            Assert.Equal("A001", row["wuid"]);
            Assert.Equal(1, row["Project"]);
            Assert.InRange((DateTime)row["wdate"], DateTime.Now.AddMinutes(-1), DateTime.Now);
            f.Close();
        }

        [Fact]
        public void ItemName_PickFromTheLookupFillsTheRowAndTheTotal()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            int listed = 0;
            // Enter picks "Bolt M6" for Cable (qty 2): all its values and amount 2 x 1500.
            Dialogs(() => Type(dv, 1, "dvc_itemname", "bolt"), d =>
            {
                DataGridView list = Get<DataGridView>(d, "dv1");
                // Both bolts match the typed bolt, regardless of case.
                listed = list.Rows.Count;
                list.CurrentCell = list.Rows[0].Cells[0];
                Key(d, Keys.Enter);
            });
            Assert.Equal(2, listed);
            Assert.Equal(new[] { "1", "Bolt M6", "S-100", "Hanil", "M6x20", "1500", "3000" },
                new[] { "dvc_item", "dvc_itemname", "dvc_sid", "dvc_supply", "dvc_model", "dvc_price", "dvc_amt" }.Select(c => Cell(dv, 1, c)));
            // 7,500 = 4500 + 3000, with the other rows adding 0.
            Assert.Equal("7,500", Get<ToolStripLabel>(f, "lbSum").Text);

            // A double-click picks "Bolt M8", which has no model and price 0: Spare keeps its own.
            Type(dv, 2, "dvc_model", "mine");
            Type(dv, 2, "dvc_price", "70");
            // M8 matches only Bolt M8, which is picked by double-clicking its first row.
            Dialogs(() => Type(dv, 2, "dvc_itemname", "M8"), d => Call(Get<DataGridView>(d, "dv1"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
            // The amount 70 = qty 1 × the kept price 70.
            Assert.Equal(new[] { "2", "Bolt M8", "S-200", "mine", "70", "70" },
                new[] { "dvc_item", "dvc_itemname", "dvc_sid", "dvc_model", "dvc_price", "dvc_amt" }.Select(c => Cell(dv, 2, c)));
            f.Close();
        }

        [Fact]
        public void ItemName_BlankNoMatchAndEscapeFillNothing()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            // Blank text opens no lookup and leaves the name empty.
            Assert.Empty(Dialogs(() => Type(dv, 1, "dvc_itemname", "   ")));
            Assert.Equal("", Cell(dv, 1, "dvc_itemname"));

            // No match opens nothing and keeps the typed name.
            Assert.Empty(Dialogs(() => Type(dv, 1, "dvc_itemname", "washer")));
            Assert.Equal("washer", Cell(dv, 1, "dvc_itemname"));

            Assert.Single(Dialogs(() => Type(dv, 1, "dvc_itemname", "bolt"), d => Key(d, Keys.Escape)));
            // Escape leaves the row's item, SID and price as they were; only the typed name stays.
            Assert.Equal(new[] { "bolt", "", "c", "100" }, new[] { "dvc_itemname", "dvc_item", "dvc_sid", "dvc_price" }.Select(c => Cell(dv, 1, c)));
            f.Close();
        }

        [Fact]
        public void ItemNumber_KnownFillsTheRowUnknownIsRefused()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            // A known number fills the row without any dialog.
            Assert.Empty(Dialogs(() => Type(dv, 1, "dvc_item", "1")));
            Assert.Equal(new[] { "Bolt M6", "M6x20", "S-100", "Hanil", "1500" },
                new[] { "dvc_itemname", "dvc_model", "dvc_sid", "dvc_supply", "dvc_price" }.Select(c => Cell(dv, 1, c)));

            Assert.Equal(new[] { "해당 아이템이 존재하지 않습니다." }, Dialogs(() => Type(dv, 2, "dvc_item", "99")));
            // The refused number is cleared from the cell.
            Assert.Equal(DBNull.Value, dv.Rows[2].Cells["dvc_item"].Value);
            // Leaving the empty item cell, as the grid reports it, does nothing.
            Assert.Empty(Dialogs(() => Call(dv, "OnCellEndEdit", new DataGridViewCellEventArgs(dv.Columns["dvc_item"].Index, 2))));
            f.Close();
        }

        [Fact]
        public void QtyOrPrice_RecomputesTheAmountAndTheTotal()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            Type(dv, 1, "dvc_qty", "4");
            // 400 = 4 × 100.
            Assert.Equal("400", Cell(dv, 1, "dvc_amt"));
            Type(dv, 1, "dvc_price", "2500.5");
            // Decimal multiplication keeps the one decimal place of 2500.5, so 4 × 2500.5 prints
            // as 10002.0.
            Assert.Equal("10002.0", Cell(dv, 1, "dvc_amt"));
            // 14,502 = 4500 + 10002.0.
            Assert.Equal("14,502", Get<ToolStripLabel>(f, "lbSum").Text);
            f.Close();
        }

        [Fact]
        public void Save_WritesHeaderInsertsUpdatesAndDeletesAndReopensAsSaved()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            Get<TextBox>(f, "memoTextBox").Text = "rush";
            Type(dv, 1, "dvc_qty", "5");
            dv.CurrentCell = dv.Rows[2].Cells[0];
            Get<ToolStripButton>(f, "bindingNavigatorDeleteItem").PerformClick();
            Get<ToolStripButton>(f, "bindingNavigatorAddNewItem").PerformClick();
            Type(dv, 3, "dvc_itemname", "Washer");
            Type(dv, 3, "dvc_qty", "4");
            Type(dv, 3, "dvc_price", "250");
            // Four writes: the header memo, Cable's quantity, the deleted Spare and the inserted
            // Washer.
            Assert.Equal("4건의 자료가 업데이트 되었습니다.", Save(f));

            // Spare is gone, Cable's amount is 5 × 100 and Washer's is 4 × 250, with the user in
            // wuid.
            string[] saved = { "Bolt M6|1|3|1500|4500|old|", "Cable||5|100|500|c|", "Gone|9|1|0|0|g|", "Washer||4|250|1000||A001" };
            Assert.Equal(saved, Query(Parts));
            Assert.Equal("rush", Query("select memo from Projects where idx = 1").Single());

            // The new row took its idx from the database: a second edit updates it.
            Type(dv, 3, "dvc_qty", "5");
            // Mono's bindings write the header back too, so the count here is 1 or 2.
            Assert.EndsWith("건의 자료가 업데이트 되었습니다.", Save(f));
            // 1250 = 5 × 250; the row was updated in place, not inserted again.
            saved[3] = "Washer||5|250|1250||A001";
            Assert.Equal(saved, Query(Parts));
            f.Close();

            fPartList g = Show(new fPartList(1));
            DataGridView dv2 = Get<DataGridView>(g, "dv1");
            // The reopened list comes back in idx order, with Spare gone and Washer last.
            Assert.Equal(new[] { "Bolt M6", "Cable", "Gone", "Washer" }, dv2.Rows.Cast<DataGridViewRow>().Select(r => Cell(dv2, r.Index, "dvc_itemname")));
            Assert.Equal("rush", Get<TextBox>(g, "memoTextBox").Text);
            g.Close();
        }

        [Fact]
        public void Save_FailureShowsItsMessageWritesNothingAndKeepsTheChanges()
        {
            fPartList f = Open();
            // The check makes the header update fail after the new part has already been inserted
            // in the same transaction.
            Exec("ALTER TABLE Projects ADD CHECK (name <> 'bad')");
            DataGridView dv = Get<DataGridView>(f, "dv1");
            Get<ToolStripButton>(f, "bindingNavigatorAddNewItem").PerformClick();
            Type(dv, 4, "dvc_itemname", "Washer");
            Get<TextBox>(f, "nameTextBox").Text = "bad";
            Assert.Contains("check", Save(f));
            // Inserts run before updates, so Washer was written and then rolled back with the
            // failed header update; the table still holds the 4 parts.
            Assert.Equal(4, Query(Parts).Count);
            Assert.Equal("Line A", Query("select name from Projects where idx = 1").Single());

            // Once the cause is gone, the next save writes the new row after all.
            Get<TextBox>(f, "nameTextBox").Text = "good";
            Save(f);
            // Washer was put back to an added row, so this save inserts it.
            Assert.Equal("Washer", Query(Parts).Last().Split('|')[0]);
            Assert.Equal(5, Query(Parts).Count);
            f.Close();
        }

        [Fact]
        public void Report_ShowsTheSavedPartsAndTotalAndClosesAlone()
        {
            fPartList f = Open();
            Get<ToolStripButton>(f, "toolStripButton2").PerformClick();
            Form r = Application.OpenForms["fRPartList"];
            // Lets the report's Load run before its labels are read.
            Application.DoEvents();
            Assert.Equal("Line A", Get<Label>(r, "lbName").Text);
            Assert.Equal(4, Get<DataGridView>(r, "dv1").Rows.Count);
            Assert.Equal("total 4,700", Get<Label>(r, "lbSum").Text);
            r.Close();
            // Closing the report leaves the part list open.
            Assert.True(f.Visible);
            f.Close();
        }

        [Fact]
        public void ContextMenu_AutoSizesColumnsAndExportsTheListAsShown()
        {
            fPartList f = Open();
            DataGridView dv = Get<DataGridView>(f, "dv1");
            dv.Columns["dvc_itemname"].Width = 5;
            Get<ToolStripMenuItem>(f, "autoSizeColumnToolStripMenuItem").PerformClick();
            Assert.True(dv.Columns["dvc_itemname"].Width > 5);

            Get<ToolStripMenuItem>(f, "exportListToolStripMenuItem").PerformClick();
            // The export goes to partlist.csv in the working directory, with every cell quoted and
            // numbers formatted as shown.
            string[] lines = File.ReadAllLines("partlist.csv");
            File.Delete("partlist.csv");
            Assert.Equal("\"Name\",\"*\",\"Model\",\"SID\",\"Supply\",\"Qty\",\"Price\",\"Amount\",\"Stock\",\"Memo\"", lines[0]);
            Assert.Equal("\"Bolt M6\",\"1\",\"\",\"S-100\",\"Hanil\",\"3\",\"1,500\",\"4,500\",\"\",\"\"", lines[1]);
            // A header line and one line per part.
            Assert.Equal(5, lines.Length);
            f.Close();
        }

        [Fact]
        public void Escape_ClosesTheWindow()
        {
            fPartList f = Open();
            Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(f.IsDisposed);
            // Closing records the form as no longer open.
            Assert.False(FCOMMON.Util.FormStatus["fPartList"]);
        }
    }
}
