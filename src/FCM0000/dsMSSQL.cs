/*
 * Reads the item master into a plain DataTable with fixed columns. Both public lookups go through
 * Get, which appends a fixed where fragment to one select, binds the single value as parameter p
 * and returns a new table sorted by name, so callers never share or refill a table.
 */
using System.Data;
using Npgsql;

namespace FCM0000
{
    public partial class dsMSSQL : DataSet
    {
        /// <summary>
        /// The item master: idx, sid, name, model, supply, price.
        /// </summary>
        public class ItemsDataTable : DataTable
        {
            /// <summary>
            /// Declaring the columns up front fixes their types, and Fill then matches the selected
            /// columns to them by name.
            /// </summary>
            public ItemsDataTable() : base("Items")
            {
                this.Columns.Add("idx", typeof(int));
                foreach (string c in new string[] { "sid", "name", "model", "supply" })
                    this.Columns.Add(c, typeof(string));
                this.Columns.Add("price", typeof(decimal));
            }

            public int Count
            {
                get { return this.Rows.Count; }
            }

            public DataRow this[int index]
            {
                get { return this.Rows[index]; }
            }
        }
    }
}

namespace FCM0000.dsMSSQLTableAdapters
{
    public class ItemsTableAdapter
    {
        /// <summary>
        /// The items whose name is like the pattern, in any case.
        /// </summary>
        public dsMSSQL.ItemsDataTable GetSearch(string pattern)
        {
            // ilike matches regardless of case, and the pattern is used as given, so any %
            // wildcards must already be in it; a pattern without them matches only the whole name.
            return Get("name ilike @p", pattern);
        }

        public dsMSSQL.ItemsDataTable GetIDX(int idx)
        {
            return Get("idx = @p", idx);
        }

        dsMSSQL.ItemsDataTable Get(string where, object value)
        {
            dsMSSQL.ItemsDataTable dt = new dsMSSQL.ItemsDataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("select idx, sid, name, model, supply, price from Items where " + where + " order by name", FCOMMON.DBM.getCn()))
            {
                da.SelectCommand.Parameters.AddWithValue("p", value);
                da.Fill(dt);
            }
            return dt;
        }
    }
}
