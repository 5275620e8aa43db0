/*
 * Writes one payment record to tPayEleFee through a shared instance that getClass creates on first
 * use, bound to CSys_Global.mySQL_conn unless setm_MySQLConn replaces it.
 */
using System.Data;

namespace org.fennolor.soft.DB_ec
{
    class CDbPayEleFee
    {
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLConn; //数据库连接
        static private CDbPayEleFee m_DB;

        public void setm_MySQLConn(MySql.Data.MySqlClient.MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        static public CDbPayEleFee getClass()
        {
            if (m_DB == null)
            {
                m_DB = new CDbPayEleFee();
                m_DB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DB;
        }


        /// <summary>
        /// 新增缴费记录
        /// </summary>
        public bool Append(TUserEleFeeInfo PayEleFeeInfo, string Operator)
        {
            //写数据库
            string strSql = " Insert into tPayEleFee(DevID, EleValue, EleTotalFee, HisArrearage,PayDues, PayAct,Operator,UpdTime)  ";
                strSql = strSql + "Values({0}, {1}, {2}, {3},{4},{5},@Operator, NOW())";
            // The six PayEleFeeInfo values are formatted straight into the SQL text, Operator goes
            // in as the @Operator parameter, and UpdTime is set by the database with NOW().
            strSql = string.Format(strSql, PayEleFeeInfo.DevID, PayEleFeeInfo.EleValue, PayEleFeeInfo.EleTotalFee,
                        PayEleFeeInfo.HisArrearage, PayEleFeeInfo.PayDues, PayEleFeeInfo.PayAct);
            MySql.Data.MySqlClient.MySqlParameter[] parms = new MySql.Data.MySqlClient.MySqlParameter[]
            {
                new MySql.Data.MySqlClient.MySqlParameter("@Operator", Operator)
            };
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSql, parms);

            // Returns true whenever ExecuteNonQuery returns without throwing; the affected row
            // count is not checked.
            return true;
        }
    }
}
