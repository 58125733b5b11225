/*
 * Modal lookup over the item master. The constructor runs the search once; Enter, or a
 * double-click on a data row, copies the current row into the public fields and closes the dialog
 * with OK, while Escape closes it with Cancel. The caller should read the fields only after an OK
 * result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FCM0000
{
    /// <summary>
    /// Lists the items whose name is like the pattern; a pick returns OK with its values.
    /// </summary>
    public partial class fLovItem : Form
    {
        /// <summary>
        /// These keep their start values, item -1 among them, when the dialog is cancelled or
        /// nothing is picked.
        /// </summary>
        public int item = -1;
        public string itemName = "";
        public string SID = "";
        public string itemSupply = "";
        public string itemmodel = "";
        public decimal itemprice = 0;

        public fLovItem(string search_)
        {
            InitializeComponent();
            this.dv1.DataSource = new dsMSSQLTableAdapters.ItemsTableAdapter().GetSearch(search_);
        }

        /// <summary>
        /// Enter and Escape are taken here, before the grid's own key handling, and returning true
        /// ends their processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectItem();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dv1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so a double-click there picks nothing.
            if (e.RowIndex >= 0)
                SelectItem();
        }

        private void SelectItem()
        {
            if (this.dv1.CurrentRow == null)
                return;
            DataRow dr = ((DataRowView)this.dv1.CurrentRow.DataBoundItem).Row;
            // idx and price are cast directly, so a null there would throw, while the text fields
            // turn a null into an empty string.
            this.item = (int)dr["idx"];
            this.itemName = dr["name"].ToString();
            this.SID = dr["sid"].ToString();
            this.itemSupply = dr["supply"].ToString();
            this.itemmodel = dr["model"].ToString();
            this.itemprice = (decimal)dr["price"];
            // Set last, so the fields are filled by the time the dialog closes.
            this.DialogResult = DialogResult.OK;
        }
    }
}
