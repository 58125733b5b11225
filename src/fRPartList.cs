/*
 * Read-only report of one project. Load fills its header and its parts from the database by the
 * idx given to the constructor, then shows the header name and the sum of the part amounts.
 */
using System;
using System.Windows.Forms;

namespace FPJ0000
{
    /// <summary>
    /// The part list of one project, read-only, with its total amount.
    /// </summary>
    public partial class fRPartList : Form
    {
        int ProjectIndex = -1;

        public fRPartList(int idx_)
        {
            InitializeComponent();
            ProjectIndex = idx_;
        }

        private void fRPartList_Load(object sender, EventArgs e)
        {
            ta.FillByIDX(this.dsPRJ.Projects, this.ProjectIndex);
            taPart.Fill(this.dsPRJ.ProjectsPart, this.ProjectIndex);

            // An unknown idx leaves no header row, and the name label stays empty.
            if (this.dsPRJ.Projects.Rows.Count > 0)
                this.lbName.Text = this.dsPRJ.Projects.Rows[0]["name"].ToString();

            decimal sum = 0;
            foreach (dsPRJ.ProjectsPartRow pr in this.dsPRJ.ProjectsPart.Rows)
                sum += pr.amt;
            // Amounts of 4500, 200, 0 and 0 show as total 4,700.
            this.lbSum.Text = "total " + sum.ToString("N0");
        }
    }
}
