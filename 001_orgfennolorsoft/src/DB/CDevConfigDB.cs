/*
 * Reads protocol parameter definitions, and the named values a parameter can take, from MySQL
 * through a lazily created singleton bound to the global connection. GetDevAllParamList returns
 * the parameter set with two blank text columns added for callers to fill. GetChildParamName maps
 * one raw value to its display name, and GetChildParamList returns all value-to-name pairs of a
 * parameter. Both lookups catch errors and fall back to the raw value or null instead of throwing.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace org.fennolor.soft.DB
{

    class CDevConfigDB
    {
        private static CDevConfigDB m_DB = null;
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
        public static CDevConfigDB getClass()
        {
            if (m_DB == null)
            {
                m_DB = new CDevConfigDB();
                // The connection is copied from CSys_Global only when the instance is first
                // created. setm_MySQLConn can replace it later.
                m_DB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DB;
        }

        /// <summary>
        ///  取A,B,C参数集合
        /// </summary>
        /// <param name="strFiter"></param>
        /// <returns></returns>
        public DataSet GetDevAllParamList(string strFiter)
        {
            // The "where 1=1" lets strFiter be appended as " and ..." clauses, and an empty filter
            // returns every row. Value and HexValue come back as empty strings for each row.
            string strSQL = " Select *, '' as Value, '' as HexValue from tprotocollibset where 1=1 {0} order by FirstAddr ";

            strSQL = string.Format(strSQL, strFiter);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSQL);
        }


        /// <summary>
        /// 取子参数名
        /// </summary>
        /// <param name="paramNo"></param>
        /// <returns></returns>
        public string GetChildParamName(int paramNo, string sValue) {
            try
            {
                // paramNo is an int and is formatted into the text. The value being looked up is
                // bound as @Value.
                string strSQL = " Select Name from tsetChildParam where paramNo={0} and Value=@Value";
                strSQL = string.Format(strSQL, paramNo);

                System.Data.DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                    new MySqlParameter[] { new MySqlParameter("@Value", sValue ?? "") });
                System.Data.DataTable dt = ds.Tables[0];
                // When nothing matches, the input comes back unchanged, so callers show the raw
                // value.
                if (dt.Rows.Count < 1)
                {
                    return sValue;
                }

                string ret = dt.Rows[0]["Name"].ToString();
                ds.Dispose();

                return ret;
            }
            catch {
                // Any exception, such as a lost connection, also yields the raw value.
                return sValue;
            }
        
        }

        /// <summary>
        /// 子参数名列表
        /// </summary>
        /// <param name="paramNo"></param>
        public Dictionary<string, string> GetChildParamList(int paramNo) {

            try
            {
                // Keys are the Value column and values are the Name column. Insertion follows
                // OrderIdx.
                Dictionary<string, string> dict = new Dictionary<string, string>();

                string strSQL = " Select Value,Name from tsetChildParam where paramNo={0} order by OrderIdx ";
                strSQL = string.Format(strSQL, paramNo);

                System.Data.DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
                System.Data.DataTable dt = ds.Tables[0];
                if (dt.Rows.Count < 1)
                {
                    // Returns null rather than an empty dictionary when the parameter has no child
                    // rows.
                    return null;
                }

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    string ValueName = dr["Name"].ToString();
                    string Value = dr["Value"].ToString();

                    // Add throws on a repeated Value for the same paramNo, and the catch then
                    // turns the whole result into null.
                    dict.Add(Value, ValueName);

                }
                return dict;
            }
            catch
            {
                return null;
            }
        }
    }
}
