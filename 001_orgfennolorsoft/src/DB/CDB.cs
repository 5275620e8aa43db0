/*
 * Wraps one MySQL connection in a lazily created singleton and reads the server's install
 * directory, returned in Windows path form.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft.DB
{
    class CDB
    {
        /// <summary>
        /// Single shared instance. It is created on the first getClass call and is not replaced
        /// afterwards.
        /// </summary>
        private static CDB m_DB = null;
        private MySqlConnection m_MySQLConn = null;

        /// <summary>
        ///  设置1访问数据库对象
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        /// <summary>
        ///  取类对象
        /// </summary>
        /// <returns></returns>
        public static CDB getClass()
        {
            if (m_DB == null)
            {
                m_DB = new CDB();
                // Takes whatever connection CSys_Global holds at the first call, so that global
                // must already be set.
                m_DB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DB;
        }

        public string GetMysqlPath() {
            string strSQL = "select @@basedir as basePath from dual ";
            DataTable dt = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL).Tables[0];
            if (dt == null || dt.Rows.Count <1)
            {
                // Returns an empty string when the query yields no row.
                return "";
            }

            // For example, "D:/db/server/" becomes "D:\db\server\".
            return dt.Rows[0]["basePath"].ToString().Replace("/", "\\");
            
        
        }

    }

}
