/*
 * Builds a dataset in code that holds project headers and their parts, plus adapters that derive
 * their select, insert, update and delete SQL from a table's columns. A form fills Projects by idx
 * and ProjectsPart by project and edits rows in memory. It then hands the dataset to
 * TableAdapterManager.UpdateAll, which lists the changed rows, writes them in one transaction on a
 * new connection and only then accepts the changes. Both table adapters must be assigned to the
 * manager before UpdateAll runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace FPJ0000
{
    /// <summary>
    /// The project header (Projects) and its parts (ProjectsPart).
    /// </summary>
    public partial class dsPRJ : DataSet
    {
        /// <summary>
        /// The typed properties find the tables by these names, so the names given in the table
        /// constructors must match them.
        /// </summary>
        public dsPRJ()
        {
            this.DataSetName = "dsPRJ";
            this.Tables.Add(new ProjectsDataTable());
            this.Tables.Add(new ProjectsPartDataTable());
        }

        public ProjectsDataTable Projects
        {
            get { return (ProjectsDataTable)this.Tables["Projects"]; }
        }

        public ProjectsPartDataTable ProjectsPart
        {
            get { return (ProjectsPartDataTable)this.Tables["ProjectsPart"]; }
        }

        public class ProjectsDataTable : DataTable
        {
            public ProjectsDataTable() : base("Projects")
            {
                this.Columns.Add("idx", typeof(int));
                foreach (string c in new string[] { "name", "pdate", "request", "reqstaff", "sdate", "edate", "odate", "memo", "status" })
                    this.Columns.Add(c, typeof(string));
                // With idx as the key, a Fill that does not clear first updates rows with the same
                // idx instead of adding duplicates.
                this.PrimaryKey = new DataColumn[] { this.Columns["idx"] };
            }
        }

        public class ProjectsPartDataTable : DataTable
        {
            public ProjectsPartDataTable() : base("ProjectsPart")
            {
                DataColumn idx = this.Columns.Add("idx", typeof(int));
                // New rows count down from -1 until the database gives them their idx.
                idx.AutoIncrement = true;
                idx.AutoIncrementSeed = -1;
                idx.AutoIncrementStep = -1;
                // The key lets the idx returned by an insert replace the negative one; two new
                // rows hold -1 and -2 until they are saved.
                this.PrimaryKey = new DataColumn[] { idx };
                this.Columns.Add("Project", typeof(int));
                this.Columns.Add("Item", typeof(int));
                foreach (string c in new string[] { "ItemName", "ItemModel", "SID", "Supply" })
                    this.Columns.Add(c, typeof(string));
                this.Columns.Add("qty", typeof(int)).DefaultValue = 0;
                this.Columns.Add("price", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("amt", typeof(decimal)).DefaultValue = 0m;
                // With a default of 0 and no nulls allowed, these three are always set: assigning
                // null to them throws, and the amt getter never meets DBNull.
                foreach (string c in new string[] { "qty", "price", "amt" })
                    this.Columns[c].AllowDBNull = false;
                this.Columns.Add("jago", typeof(int));
                this.Columns.Add("memo", typeof(string));
                this.Columns.Add("wuid", typeof(string));
                this.Columns.Add("wdate", typeof(DateTime));
            }

            /// <summary>
            /// Both overrides make the table create ProjectsPartRow, so its rows can be cast to
            /// that type, as the report's loop over Rows does.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ProjectsPartRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProjectsPartRow(builder);
            }
        }

        public class ProjectsPartRow : DataRow
        {
            internal ProjectsPartRow(DataRowBuilder rb) : base(rb) { }

            public int Item
            {
                // Throws on a null Item, so check IsItemNull first.
                get { return (int)this["Item"]; }
                set { this["Item"] = value; }
            }

            public bool IsItemNull()
            {
                return this.IsNull("Item");
            }

            public string SID
            {
                get { return this["SID"] as string; }
                // null is stored as DBNull, and the getter's as string turns DBNull back into
                // null, so the two round-trip.
                set { this["SID"] = (object)value ?? DBNull.Value; }
            }

            public string Supply
            {
                get { return this["Supply"] as string; }
                set { this["Supply"] = (object)value ?? DBNull.Value; }
            }

            public decimal amt
            {
                get { return (decimal)this["amt"]; }
            }
        }
    }
}

namespace FPJ0000.dsPRJTableAdapters
{
    /// <summary>
    /// Reads one table of dsPRJ from the database and writes its changes back, keyed by idx.
    /// </summary>
    public class TableAdapter
    {
        protected NpgsqlDataAdapter Adapter;

        public bool ClearBeforeFill { get; set; }

        protected TableAdapter(DataTable table, string where)
        {
            // idx is left out, so inserts let the database assign it and updates never change it;
            // for Projects the insert reads insert into Projects (name, pdate, ..., status) values
            // (@name, ..., @status) returning idx.
            string[] cols = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "idx").ToArray();
            string name = table.TableName;
            // The where fragment must use @p, which Fill binds; rows come back in idx order.
            this.Adapter = new NpgsqlDataAdapter("select * from " + name + " where " + where + " order by idx", FCOMMON.DBM.getCn());
            // The dataset accepts the changes once the whole save is committed.
            this.Adapter.AcceptChangesDuringUpdate = false;
            this.Adapter.InsertCommand = Command("insert into " + name + " (" + string.Join(", ", cols) + ") values (@" + string.Join(", @", cols) + ") returning idx", cols);
            // The idx from returning is copied into the row and replaces its negative placeholder.
            this.Adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            // The @idx parameter reads the row's current idx, which matches the stored one as long
            // as idx is never edited.
            this.Adapter.UpdateCommand = Command("update " + name + " set " + string.Join(", ", cols.Select(c => c + " = @" + c)) + " where idx = @idx", cols.Concat(new string[] { "idx" }));
            this.Adapter.DeleteCommand = Command("delete from " + name + " where idx = @idx", new string[] { "idx" });
            // A deleted row has no current version, so the key is read from the original one.
            this.Adapter.DeleteCommand.Parameters["idx"].SourceVersion = DataRowVersion.Original;
        }

        static NpgsqlCommand Command(string sql, IEnumerable<string> columns)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            // Each parameter takes its name and its source column from the same column, so the
            // adapter fills it from the row at write time; no connection is set until Update.
            foreach (string c in columns)
                cmd.Parameters.Add(new NpgsqlParameter(c, null) { SourceColumn = c });
            return cmd;
        }

        protected int Fill(DataTable table, int value)
        {
            // Clearing drops unsaved changes too.
            if (this.ClearBeforeFill)
                table.Clear();
            // Parameters are rebuilt on every call, so repeated fills don't stack copies of p.
            this.Adapter.SelectCommand.Parameters.Clear();
            this.Adapter.SelectCommand.Parameters.AddWithValue("p", value);
            return this.Adapter.Fill(table);
        }

        /// <summary>
        /// Writes the rows, inside the manager's transaction.
        /// </summary>
        internal int Update(DataRow[] rows, NpgsqlTransaction tr)
        {
            // The commands are built without a connection, so each call binds all three to the
            // transaction's connection; the select command keeps its own.
            foreach (NpgsqlCommand cmd in new NpgsqlCommand[] { this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand })
            {
                cmd.Connection = tr.Connection;
                cmd.Transaction = tr;
            }
            // An empty set writes nothing and counts 0; otherwise the result is the number of rows
            // the adapter wrote.
            return rows.Length == 0 ? 0 : this.Adapter.Update(rows);
        }
    }

    public class ProjectsTableAdapter : TableAdapter
    {
        /// <summary>
        /// This table serves only for its name and columns; Fill fills whichever table the caller
        /// passes.
        /// </summary>
        public ProjectsTableAdapter() : base(new dsPRJ.ProjectsDataTable(), "idx = @p") { }

        public int FillByIDX(dsPRJ.ProjectsDataTable dataTable, int idx)
        {
            return Fill(dataTable, idx);
        }
    }

    public class ProjectsPartTableAdapter : TableAdapter
    {
        public ProjectsPartTableAdapter() : base(new dsPRJ.ProjectsPartDataTable(), "Project = @p") { }

        public int Fill(dsPRJ.ProjectsPartDataTable dataTable, int project)
        {
            // The cast selects the protected Fill(DataTable, int); without it the call would bind
            // to this method again and recurse.
            return Fill((DataTable)dataTable, project);
        }
    }

    public class TableAdapterManager
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }

        /// <summary>
        /// Both adapters must be set before UpdateAll, which throws if either is missing.
        /// </summary>
        public ProjectsTableAdapter ProjectsTableAdapter { get; set; }

        public ProjectsPartTableAdapter ProjectsPartTableAdapter { get; set; }

        /// <summary>
        /// Writes the inserts, then the updates, then the deletes of both tables in one transaction
        /// and returns how many rows it wrote.
        /// </summary>
        public int UpdateAll(dsPRJ dataSet)
        {
            // The rows are taken before any is written: an inserted row that takes its idx from the
            // database would otherwise count as modified too.
            DataRow[][] projects = Changes(dataSet.Projects);
            DataRow[][] parts = Changes(dataSet.ProjectsPart);
            // Example: a header update, one part update, one deleted part and one inserted part
            // add up to 4.
            int count = 0;
            using (NpgsqlConnection cn = FCOMMON.DBM.getCn())
            {
                cn.Open();
                using (NpgsqlTransaction tr = cn.BeginTransaction())
                {
                    try
                    {
                        // Pass 0 writes the inserts and pass 1 the updates, with the header table
                        // before the parts each time, following the order Changes returns.
                        for (int i = 0; i < 2; i++)
                        {
                            count += this.ProjectsTableAdapter.Update(projects[i], tr);
                            count += this.ProjectsPartTableAdapter.Update(parts[i], tr);
                        }
                        // Parts go before their project.
                        count += this.ProjectsPartTableAdapter.Update(parts[2], tr);
                        count += this.ProjectsTableAdapter.Update(projects[2], tr);
                        // Nothing is accepted before the commit, so a failure leaves every pending
                        // change in place.
                        tr.Commit();
                    }
                    catch
                    {
                        // A row inserted before the failure took an idx that the rollback undid:
                        // it goes back to a new row, so that the next save inserts it again.
                        foreach (DataRow r in projects[0].Concat(parts[0]).Where(r => r.RowState == DataRowState.Modified))
                        {
                            // RejectChanges must come first, because SetAdded only accepts an
                            // Unchanged row; rows still Added were never written and are left
                            // alone.
                            r.RejectChanges();
                            r.SetAdded();
                        }
                        // The original exception reaches the caller, which can then show its
                        // message.
                        throw;
                    }
                }
            }
            // Only after the commit: added and modified rows become unchanged, and deleted rows
            // leave the tables.
            dataSet.AcceptChanges();
            return count;
        }

        /// <summary>
        /// The inserted, the updated and the deleted rows of the table.
        /// </summary>
        static DataRow[][] Changes(DataTable table)
        {
            // The order Added, Modified, Deleted gives the indexes 0, 1 and 2 that UpdateAll
            // relies on; deleted rows are returned here because the state filter asks for them.
            return new DataViewRowState[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent, DataViewRowState.Deleted }
                .Select(state => table.Select(null, null, state)).ToArray();
        }
    }
}
