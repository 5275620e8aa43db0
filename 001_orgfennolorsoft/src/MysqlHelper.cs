/*
 * Runs MySQL commands on a connection the caller supplies. PrepareCommand opens the connection if
 * needed and builds the command. It joins the shared transaction when that transaction belongs to
 * the same connection, then adds the parameters. GetDataSet fills a DataSet and ExecuteNonQuery
 * returns the affected-row count.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft
{
    /// <summary>
    /// MySQL 命令执行
    /// </summary>
    class MysqlHelper
    {
        private static MySqlCommand PrepareCommand(MySqlConnection conn, CommandType cmdType, string cmdText, MySqlParameter[] cmdParms)
        {
            // The connection is left open afterwards; closing it is up to the caller.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            MySqlCommand cmd = new MySqlCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            //共用连接上的事务未结束时加入该事务
            MySqlTransaction trans = CSys_Global.sqlTransaction;
            // Commands on any other connection run outside the shared transaction.
            if (trans != null && trans.Connection == conn)
            {
                cmd.Transaction = trans;
            }
            if (cmdParms != null)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
            return cmd;
        }

        public static DataSet GetDataSet(MySqlConnection conn, CommandType cmdType, string cmdText, params MySqlParameter[] cmdParms)
        {
            MySqlCommand cmd = PrepareCommand(conn, cmdType, cmdText, cmdParms);
            DataSet ds = new DataSet();
            new MySqlDataAdapter(cmd).Fill(ds);
            // Clearing detaches the caller's parameter objects from this command once it has run.
            cmd.Parameters.Clear();
            return ds;
        }

        public static int ExecuteNonQuery(MySqlConnection conn, CommandType cmdType, string cmdText, params MySqlParameter[] cmdParms)
        {
            MySqlCommand cmd = PrepareCommand(conn, cmdType, cmdText, cmdParms);
            int val = cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            return val;
        }
    }
}
