using System.Configuration;
using Npgsql;

namespace FCOMMON
{
    public static class DBM
    {
        public struct sItemInfo
        {
            public int idx;
            public string sid;
            public string supply;
        }

        /// <summary>
        /// The item's SID and supply from Items; idx is -1 when there is no such item.
        /// </summary>
        public static sItemInfo getItemInfo(int idx)
        {
            sItemInfo info = new sItemInfo() { idx = -1 };
            using (NpgsqlConnection cn = getCn())
            using (NpgsqlCommand cmd = new NpgsqlCommand("select idx, sid, supply from Items where idx = @idx", cn))
            {
                cmd.Parameters.AddWithValue("idx", idx);
                cn.Open();
                using (NpgsqlDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.Read())
                    {
                        info.idx = rd.GetInt32(0);
                        info.sid = rd[1] as string;
                        info.supply = rd[2] as string;
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// A connection to the database that App.config names.
        /// </summary>
        public static NpgsqlConnection getCn()
        {
            return new NpgsqlConnection(ConfigurationManager.ConnectionStrings["gwcs"].ConnectionString);
        }
    }
}
