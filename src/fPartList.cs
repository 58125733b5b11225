/*
 * Loads one project's header row (bound through bs to the text boxes) and its part rows (bound
 * through bsPart to grid dv1), both filtered by ProjectIndex. RefreshData fills both tables, adds
 * SID and Supply from the item master, then discards those edits as pending changes. Grid edits
 * look up item details and keep amt equal to qty times price, with RefreshSum updating the total
 * label. Save pushes both tables through tam in one UpdateAll call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FCOMMON;

namespace FPJ0000
{
    public partial class fPartList : Form
    {
        /// <summary>
        /// Stays -1 until the constructor sets it. It filters both Fill calls and is stamped into
        /// the Project column of every new part row.
        /// </summary>
        int ProjectIndex = -1;

        public fPartList(int idx_)
        {
            InitializeComponent();
            ProjectIndex = idx_;

            this.FormClosed += new FormClosedEventHandler(fPartList_FormClosed);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(fPartList_KeyDown);

            // dsPRJ only exists after InitializeComponent, so this hookup must follow it. Being on
            // the table, it also catches rows added by the navigator's Add button.
            this.dsPRJ.ProjectsPart.TableNewRow += new DataTableNewRowEventHandler(ProjectsPart_TableNewRow);
        } 

        /// <summary>
        /// Runs when the row is created, before it is added. A new part is therefore already tied
        /// to this project and stamped with the login number and creation time.
        /// </summary>
        void ProjectsPart_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["wuid"] = FCOMMON.info.Login.no;
            e.Row["wdate"] = DateTime.Now;

            e.Row["Project"] = ProjectIndex;

        }
        
        /// <summary>
        /// Works while a child control has focus only because KeyPreview is set in the constructor.
        /// </summary>
        private void fPartList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Pairs with the true call in Load, so the status recorded under this.Name goes back to
        /// false when the form closes.
        /// </summary>
        private void fPartList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form frm = this;
            FCOMMON.Util.SetFormStatus(ref frm, this.Name, false);
        }

        private void fPartList_Load(object sender, EventArgs e)
        {
            Form frm = this;
            FCOMMON.Util.SetFormStatus(ref frm, this.Name, true);
            // Showing the form and pumping messages first lets the window paint before the fills
            // block the UI thread.
            this.Show();
            Application.DoEvents();

            RefreshData();
        }

        private void RefreshData()
        {
            ta.FillByIDX(this.dsPRJ.Projects, this.ProjectIndex);
            taPart.Fill(this.dsPRJ.ProjectsPart, this.ProjectIndex);

            foreach (dsPRJ.ProjectsPartRow pr in this.dsPRJ.ProjectsPart.Rows)
            {
                // Rows with no item or a negative item are left without SID and Supply.
                if (pr.IsItemNull() || pr.Item < 0)
                    continue;

                FCOMMON.DBM.sItemInfo s= FCOMMON.DBM.getItemInfo(pr.Item);
                // An idx of -1 means the item was not found, so the row keeps whatever SID and
                // Supply it loaded with.
                if (s.idx != -1)
                {
                    pr.SID = s.sid;
                    pr.Supply = s.supply;
                }
            }
            // Without this, the SID and Supply writes would leave rows Modified, and the next save
            // would send them back to the database.
            this.dsPRJ.AcceptChanges();

            this.dv1.AutoResizeColumns();

            RefreshSum();
        }

        private void RefreshSum()
        {
            decimal sum = 0;
            foreach (dsPRJ.ProjectsPartRow pr in this.dsPRJ.ProjectsPart.Rows)
            {
                // Deleted and detached rows are skipped because reading a column of a deleted row
                // throws. Example: amounts 3600 and 1000 give 4600, shown with group separators
                // ("N0").
                if (pr.RowState == DataRowState.Deleted || pr.RowState == DataRowState.Detached)
                    continue;
                sum += pr.amt;
            }
            this.lbSum.Text = sum.ToString("N0");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Validation and the two EndEdit calls commit the current cell and current row into
            // the tables. Without them, UpdateAll would miss the last edit.
            this.Validate();
            // Mono's Validate does nothing; ValidateChildren pushes the textbox edits there too.
            this.ValidateChildren();

            this.bs.EndEdit();
            this.bsPart.EndEdit();

            try
            {
                // Writes both tables in insert, update, delete order and returns the number of
                // rows written, which the message reports. On an exception only the message is
                // shown, and the changes stay pending.
                int ret = this.tam.UpdateAll(this.dsPRJ);
                FCOMMON.Util.MsgI(ret.ToString() + "건의 자료가 업데이트 되었습니다.");
            }
            catch (Exception ie)
            {
                FCOMMON.Util.MsgE(ie.Message);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            fRPartList f = new fRPartList(this.ProjectIndex);
            f.Show();
        }

        private void dv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells and carry no data column.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            DataGridViewColumn c = this.dv1.Columns[e.ColumnIndex];
            // Branches on the bound property name rather than the column position, so column order
            // does not matter.
            switch(c.DataPropertyName)
            { 
                case "ItemName":
                    object o = this.dv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (o == null)
                        break;
                    string q = o.ToString().Trim();
                    // Whitespace-only text is written back trimmed to "" and no lookup is done.
                    if (q == "")
                    {
                        this.dv1.Rows[e.RowIndex].Cells["dvc_itemname"].Value = q;
                        break;
                    }

                    FCM0000.dsMSSQLTableAdapters.ItemsTableAdapter ta = new FCM0000.dsMSSQLTableAdapters.ItemsTableAdapter();
                    FCM0000.dsMSSQL.ItemsDataTable found = ta.GetSearch("%" + q + "%");
                    // With no match, the typed text is left as is and the dialog is never opened.
                    if (found == null || found.Rows.Count < 1)
                    {
                        return;
                    }

                    FCM0000.fLovItem flv = new FCM0000.fLovItem("%" + q + "%");
                    if (flv.ShowDialog() == DialogResult.OK)
                    {
                        this.dv1.Rows[e.RowIndex].Cells["dvc_item"].Value = flv.item;
                        this.dv1.Rows[e.RowIndex].Cells["dvc_itemname"].Value = flv.itemName;
                        this.dv1.Rows[e.RowIndex].Cells["dvc_sid"].Value = flv.SID;
                        this.dv1.Rows[e.RowIndex].Cells["dvc_supply"].Value = flv.itemSupply;

                        // Model and price are only overwritten when the chosen item has them, so
                        // values typed in the row survive a lookup that returns "" or 0.
                        if (flv.itemmodel != "")
                            this.dv1.Rows[e.RowIndex].Cells["dvc_model"].Value = flv.itemmodel;
                        if (flv.itemprice != 0)
                            this.dv1.Rows[e.RowIndex].Cells["dvc_price"].Value = flv.itemprice;

                        object o1 = this.dv1.Rows[e.RowIndex].Cells["dvc_qty"].Value;
                        object o2 = this.dv1.Rows[e.RowIndex].Cells["dvc_price"].Value;
                        int qty = 0;
                        decimal price = 0;
                        // A cell holding anything but an int (DBNull, for example) counts as 0. So
                        // qty 3 and price 1200 give amt 3600, while an empty qty gives 0.
                        if (o1 is int)
                            qty = (int)o1;
                        if (o2 is decimal)
                            price = (decimal)o2;

                        this.dv1.Rows[e.RowIndex].Cells["dvc_amt"].Value = qty * price;
                        RefreshSum();

                    }
                    // Runs whether the dialog returned OK or not.
                    flv.Dispose();
                    break;
                case "Item":
                    object o3 = this.dv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // Only an int other than -1 triggers the lookup.
                    if (o3 is int)
                    {
                        int itemIdx = (int)o3;
                        if (itemIdx != -1)
                        {
                            FCM0000.dsMSSQLTableAdapters.ItemsTableAdapter ta2 = new FCM0000.dsMSSQLTableAdapters.ItemsTableAdapter();
                            FCM0000.dsMSSQL.ItemsDataTable items = ta2.GetIDX(itemIdx);
                            // Exactly one match fills the row. Zero matches show an error and
                            // clear the Item cell to DBNull.
                            if (items.Count == 1)
                            {
                                object oh1 = items[0]["name"];
                                object oh2 = items[0]["model"];
                                object oh3 = items[0]["price"];
                                object oh4 = items[0]["sid"];
                                object oh5 = items[0]["supply"];

                                // As with the dialog path, a zero or non-decimal price leaves the
                                // existing price.
                                if (oh3 is decimal)
                                {
                                    decimal dec = (decimal)oh3;
                                    if (dec != 0)
                                        this.dv1.Rows[e.RowIndex].Cells["dvc_price"].Value = dec;
                                }

                                if (oh1 != null)
                                    this.dv1.Rows[e.RowIndex].Cells["dvc_itemname"].Value = oh1.ToString();
                                if (oh2 != null)
                                    this.dv1.Rows[e.RowIndex].Cells["dvc_model"].Value = oh2.ToString();
                                if (oh4 != null)
                                    this.dv1.Rows[e.RowIndex].Cells["dvc_sid"].Value = oh4.ToString();
                                if (oh5 != null)
                                    this.dv1.Rows[e.RowIndex].Cells["dvc_supply"].Value = oh5.ToString();
                                
                            }
                            else
                            {
                                FCOMMON.Util.MsgE("해당 아이템이 존재하지 않습니다.");
                                this.dv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DBNull.Value;
                            }
                        }

                    }
                    break;
                case "price":
                case "qty":
                    object o4 = this.dv1.Rows[e.RowIndex].Cells["dvc_qty"].Value;
                    object o5 = this.dv1.Rows[e.RowIndex].Cells["dvc_price"].Value;

                    // Example: qty 4 and price 250 give amt 1000. A non-int qty or non-decimal
                    // price makes amt 0.
                    decimal oqty = o4 is int ? (int)o4 : 0;
                    decimal oprice = o5 is decimal ? (decimal)o5 : 0;
                    decimal amt = oqty * oprice;

                    this.dv1.Rows[e.RowIndex].Cells["dvc_amt"].Value = amt;

                    RefreshSum();

                    break;
            }
        }

        private void autoSizeColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dv1.AutoResizeColumns();
        }

        private void exportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dv1.ExportData("partlist.csv", true);
        }

        /// <summary>
        /// Having a handler at all stops the grid's default error dialog, so conversion errors in
        /// cells are ignored.
        /// </summary>
        private void dv1_DataError(object sender, DataGridViewDataErrorEventArgs e) { }


    }
}
