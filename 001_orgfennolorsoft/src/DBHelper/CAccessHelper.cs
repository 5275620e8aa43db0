/*
 * Runs a text SQL query on the program's MySQL database and returns the first table of the result.
 */
using System.Data;
using MySql.Data.MySqlClient;
using org.fennolor.soft;

namespace DBHelper
{
    /// <summary>
    /// 文字表(tCaption)查询，在程序自己的 MySQL 数据库上执行
    /// </summary>
    class CAccessHelper
    {
        //读取成功后固定使用该连接，测试其它连接参数时文字仍可读取
        private static string m_ConnString;

        public static DataTable ExecuteDatable(string strSQL)
        {
            // The first call takes a fresh connection string from CSys_Global. The string is
            // cached only after a query succeeds, so a failing string is never remembered.
            string sConn = m_ConnString ?? CSys_Global.getNewSqlConn().ConnectionString;
            DataTable dt;
            using (MySqlConnection conn = new MySqlConnection(sConn))
            {
                dt = MysqlHelper.GetDataSet(conn, CommandType.Text, strSQL).Tables[0];
            }
            m_ConnString = sConn;
            return dt;
        }
    }
}
