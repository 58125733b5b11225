using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace arCtl
{
    public class arDatagridView : DataGridView
    {
        /// <summary>
        /// Delete, when no cell is being edited, clears the current cell.
        /// </summary>
        public bool A_DelCurrentCell { get; set; }

        /// <summary>
        /// Enter moves to the next cell of the row, as Tab does.
        /// </summary>
        public bool A_EnterToTab { get; set; }

        /// <summary>
        /// Names of the columns whose editing starts in Korean input.
        /// </summary>
        public string[] A_KoreanField { get; set; }

        /// <summary>
        /// Names of the columns whose typed text is turned to upper case.
        /// </summary>
        public string[] A_UpperField { get; set; }

        /// <summary>
        /// Each row header shows the row's number, from 1.
        /// </summary>
        public bool A_ViewRownumOnHeader { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (this.A_EnterToTab && keyData == Keys.Enter)
                return base.ProcessDialogKey(Keys.Tab);
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (this.A_EnterToTab && e.KeyData == Keys.Enter)
                return this.ProcessTabKey(Keys.Tab);
            if (this.A_DelCurrentCell && e.KeyData == Keys.Delete && !this.IsCurrentCellInEditMode && this.CurrentCell != null && !this.CurrentCell.ReadOnly)
            {
                this.CurrentCell.Value = DBNull.Value;
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            string name = this.CurrentCell.OwningColumn.Name;
            e.Control.ImeMode = this.A_KoreanField != null && this.A_KoreanField.Contains(name) ? ImeMode.Hangul : ImeMode.NoControl;
            TextBox tb = e.Control as TextBox;
            if (tb != null)
                tb.CharacterCasing = this.A_UpperField != null && this.A_UpperField.Contains(name) ? CharacterCasing.Upper : CharacterCasing.Normal;
            base.OnEditingControlShowing(e);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (this.A_ViewRownumOnHeader)
            {
                Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.Font, header, this.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Writes the visible columns of all rows to fileName as CSV, as the grid shows them.
        /// </summary>
        public void ExportData(string fileName, bool header)
        {
            DataGridViewColumn[] cols = this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            StringBuilder sb = new StringBuilder();
            if (header)
                sb.AppendLine(string.Join(",", cols.Select(c => Csv(c.HeaderText))));
            foreach (DataGridViewRow r in this.Rows)
                if (!r.IsNewRow)
                    sb.AppendLine(string.Join(",", cols.Select(c => Csv(r.Cells[c.Index].FormattedValue))));
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }

        static string Csv(object value)
        {
            return "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
        }
    }
}
