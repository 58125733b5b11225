namespace FCM0000
{
    partial class fLovItem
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
            this.dv1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dv1
            // 
            this.dv1.AllowUserToAddRows = false;
            this.dv1.AllowUserToDeleteRows = false;
            this.dv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv1.Location = new System.Drawing.Point(0, 0);
            this.dv1.MultiSelect = false;
            this.dv1.Name = "dv1";
            this.dv1.ReadOnly = true;
            this.dv1.RowTemplate.Height = 23;
            this.dv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv1.Size = new System.Drawing.Size(584, 361);
            this.dv1.TabIndex = 0;
            this.dv1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv1_CellDoubleClick);
            // 
            // fLovItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.dv1);
            this.Name = "fLovItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item";
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dv1;
    }
}
