namespace FPJ0000
{
    partial class fRPartList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbName = new System.Windows.Forms.Label();
            this.lbSum = new System.Windows.Forms.Label();
            this.dv1 = new System.Windows.Forms.DataGridView();
            this.bsPart = new System.Windows.Forms.BindingSource(this.components);
            this.dsPRJ = new FPJ0000.dsPRJ();
            this.ta = new FPJ0000.dsPRJTableAdapters.ProjectsTableAdapter();
            this.taPart = new FPJ0000.dsPRJTableAdapters.ProjectsPartTableAdapter();
            this.dvc_itemname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_itemmodel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_sid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_supply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvc_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRJ)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(736, 30);
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSum
            // 
            this.lbSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(736, 30);
            this.lbSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dv1
            // 
            this.dv1.AllowUserToAddRows = false;
            this.dv1.AllowUserToDeleteRows = false;
            this.dv1.AutoGenerateColumns = false;
            this.dv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvc_itemname,
            this.dvc_itemmodel,
            this.dvc_sid,
            this.dvc_supply,
            this.dvc_qty,
            this.dvc_price,
            this.dvc_amt});
            this.dv1.DataSource = this.bsPart;
            this.dv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv1.Name = "dv1";
            this.dv1.ReadOnly = true;
            this.dv1.TabIndex = 0;
            // 
            // dvc_itemname
            // 
            this.dvc_itemname.DataPropertyName = "ItemName";
            this.dvc_itemname.HeaderText = "Name";
            this.dvc_itemname.Name = "dvc_itemname";
            // 
            // dvc_itemmodel
            // 
            this.dvc_itemmodel.DataPropertyName = "ItemModel";
            this.dvc_itemmodel.HeaderText = "Model";
            this.dvc_itemmodel.Name = "dvc_itemmodel";
            // 
            // dvc_sid
            // 
            this.dvc_sid.DataPropertyName = "SID";
            this.dvc_sid.HeaderText = "SID";
            this.dvc_sid.Name = "dvc_sid";
            // 
            // dvc_supply
            // 
            this.dvc_supply.DataPropertyName = "Supply";
            this.dvc_supply.HeaderText = "Supply";
            this.dvc_supply.Name = "dvc_supply";
            // 
            // dvc_qty
            // 
            this.dvc_qty.DataPropertyName = "qty";
            this.dvc_qty.HeaderText = "Qty";
            this.dvc_qty.Name = "dvc_qty";
            // 
            // dvc_price
            // 
            this.dvc_price.DataPropertyName = "price";
            this.dvc_price.DefaultCellStyle.Format = "N0";
            this.dvc_price.HeaderText = "Price";
            this.dvc_price.Name = "dvc_price";
            // 
            // dvc_amt
            // 
            this.dvc_amt.DataPropertyName = "amt";
            this.dvc_amt.DefaultCellStyle.Format = "N0";
            this.dvc_amt.HeaderText = "Amount";
            this.dvc_amt.Name = "dvc_amt";
            // 
            // bsPart
            // 
            this.bsPart.DataMember = "ProjectsPart";
            this.bsPart.DataSource = this.dsPRJ;
            // 
            // dsPRJ
            // 
            this.dsPRJ.DataSetName = "dsPRJ";
            // 
            // ta
            // 
            this.ta.ClearBeforeFill = true;
            // 
            // taPart
            // 
            this.taPart.ClearBeforeFill = true;
            // 
            // fRPartList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 495);
            this.Controls.Add(this.dv1);
            this.Controls.Add(this.lbSum);
            this.Controls.Add(this.lbName);
            this.Name = "fRPartList";
            this.Text = "PartList Report";
            this.Load += new System.EventHandler(this.fRPartList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRJ)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbSum;
        private System.Windows.Forms.DataGridView dv1;
        private System.Windows.Forms.BindingSource bsPart;
        private dsPRJ dsPRJ;
        private FPJ0000.dsPRJTableAdapters.ProjectsTableAdapter ta;
        private FPJ0000.dsPRJTableAdapters.ProjectsPartTableAdapter taPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_itemname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_itemmodel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_sid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_supply;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvc_amt;
    }
}
