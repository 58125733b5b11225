/*
 * Checks the keyboard and drawing behaviour of the arCtl.arDatagridView on the part-list form.
 * Enter moves to the next cell of the row, Delete clears only an editable cell, and row numbers
 * drawn in the row headers change what is painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static FPJ0000.Tests.Fixture;

namespace FPJ0000.Tests
{
    public class GridTests
    {
        [Fact]
        public void Enter_MovesToTheNextCellOfTheRow()
        {
            fPartList f = Open();
            arCtl.arDatagridView dv = Get<arCtl.arDatagridView>(f, "dv1");
            dv.CurrentCell = dv.Rows[1].Cells["dvc_qty"];
            // Outside editing, Enter from qty must land on price in the same row, not on the next
            // row.
            Call(dv, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new Point(dv.Columns["dvc_price"].Index, 1), dv.CurrentCellAddress);

            // While a cell is being edited, the key goes through the dialog-key path instead and
            // must still move right, from price to amt.
            dv.BeginEdit(true);
            Call(dv, "ProcessDialogKey", Keys.Enter);
            Assert.Equal(new Point(dv.Columns["dvc_amt"].Index, 1), dv.CurrentCellAddress);
            f.Close();
        }

        [Fact]
        public void Delete_ClearsTheCurrentCellButNotAReadOnlyOne()
        {
            fPartList f = Open();
            arCtl.arDatagridView dv = Get<arCtl.arDatagridView>(f, "dv1");
            dv.CurrentCell = dv.Rows[1].Cells["dvc_itemname"];
            Call(dv, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
            Assert.Equal(DBNull.Value, dv.CurrentCell.Value);

            dv.CurrentCell = dv.Rows[1].Cells["dvc_sid"];
            Call(dv, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
            // The SID cell is the read-only one here, so row 1 keeps c.
            Assert.Equal("c", dv.CurrentCell.Value);
            f.Close();
        }

        [Fact]
        public void RowHeaders_ShowTheRowNumbers()
        {
            fPartList f = Open();
            arCtl.arDatagridView dv = Get<arCtl.arDatagridView>(f, "dv1");
            // The row-header area of the first data row, just below the column headers.
            Rectangle header = new Rectangle(0, dv.ColumnHeadersHeight, dv.RowHeadersWidth, dv.Rows[0].Height);
            Assert.NotEqual(Pixels(dv, header), Pixels(dv, header, false));
            f.Close();
        }

        static string Pixels(arCtl.arDatagridView dv, Rectangle r, bool rownum = true)
        {
            // The flag is set before drawing and stays at the last value.
            dv.A_ViewRownumOnHeader = rownum;
            using (Bitmap b = new Bitmap(dv.Width, dv.Height))
            {
                dv.DrawToBitmap(b, new Rectangle(Point.Empty, dv.Size));
                string s = "";
                for (int x = r.Left; x < r.Right; x++)
                    for (int y = r.Top; y < r.Bottom; y++)
                        s += b.GetPixel(x, y).ToArgb().ToString("x");
                return s;
            }
        }
    }
}
