/*
 * Reads per-user monthly electricity bills from tUserEleFee and tUserEleFeeDetail, and marks them
 * paid, through one shared instance bound to a MySQL connection. Queries return DataSets for
 * listing, or fill ref arguments with one month's usage and fee, or with the unpaid total before a
 * given month. UpdPayOff_Status marks a month and every earlier month paid, while
 * getMonthPre_HisArrearage sums only months strictly before the given one, so the two split
 * arrears from the current bill.
 */
using System;
using System.Data;

namespace org.fennolor.soft.DB_ec
{
    class CDbUserEleFee
    {
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLConn; //数据库连接
        static private CDbUserEleFee m_DB;

        public void setm_MySQLConn(MySql.Data.MySqlClient.MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        static public CDbUserEleFee getClass()
        {
            if (m_DB == null)
            {
                m_DB = new CDbUserEleFee();
                m_DB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DB;
        }

        /// <summary>
        /// 各户用电量费用单
        /// </summary>
        public DataSet getEleFeeList(int Year, string sFilter)
        {
            // The subquery selects one year's bills and the LEFT JOIN adds user details, so a bill
            // whose DevID has no tuserinfo row still appears with null UserNO, UserName and
            // UserAddr. YearMonth joins Year and Month with a slash and no padding, so Month 5
            // shows as "/5".
            string strSql = " Select t1.*, t2.UserNO, t2.UserName, t2.UserAddr,  "
                    + "CONCAT(cast(t1.Year AS CHAR),'/', cast(t1.Month AS CHAR)) AS YearMonth "
                    + " from "
                    + " (Select DevID,PayOff, ACountNO, Year, Month, Name,  dValue, TotalFee from tUserEleFee  "
                    + " Where 1 = 1 and Year = {0} {1}  order by Year Desc, Month Desc"
                    + ") AS t1  LEFT JOIN tuserinfo as t2 "
                    + " on t2.DevID = t1.DevID ";
            // sFilter lands inside the subquery after the Year condition, so it must be empty or
            // begin with "and".
            strSql = string.Format(strSql, Year, sFilter);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }


        /// <summary>
        /// 某个用户的电费单
        /// </summary>
        public DataSet getEleFeeListByDevID(int DevID)
        {
            string strSql = " Select * from tUserEleFee Where DevID = {0} order by Year Desc, Month Desc ";
            strSql = string.Format(strSql, DevID);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }

        /// <summary>
        /// 某个用户未付的电费单
        /// </summary>
        public DataSet getEleFeeListByDevID_Arrearage(int DevID)
        {
            string strSql = " Select * from tUserEleFee Where DevID = {0}  and PayOff = 0  order by Year Desc, Month Desc ";
            strSql = string.Format(strSql, DevID);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }

        /// <summary>
        /// 费用单的明细数据
        /// </summary>
        public DataSet getEleFeeDetailByDevID(int EleFeeID)
        {
            // Filters by EleFeeID; the DevID in the method name is not used.
            string strSql = " Select * from tUserEleFeeDetail Where EleFeeID = {0} ";
            strSql = string.Format(strSql, EleFeeID);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }

        /// <summary>
        /// 取此用户某年某月的用电量,电量费
        /// </summary>
        public bool getMonthEleValue_Fee(int DevID, int Year, int Month, 
                            ref double EleValue, ref double EleFee)
        {
            //用电量
            try
            {
                string sSql = " SELECT  dValue, TotalFee FROM tUserEleFee where DevID = {0} "
                    + " and YEAR = {1} and Month = {2} ";
                sSql = string.Format(sSql, DevID, Year, Month);
                DataTable dt = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, sSql, null).Tables[0];
                // With no bill for that month this returns false and leaves EleValue and EleFee
                // unchanged.
                if (dt.Rows.Count < 1)
                {
                    return false;
                }

                // Only the first row is read if several bills match the same DevID, Year and
                // Month.
                DataRow dr = dt.Rows[0];
                EleValue = Convert.ToDouble(dr["dValue"]);
                EleFee = Convert.ToDouble(dr["TotalFee"]);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception that carries only the
                // original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 是否有欠费情况, 取这个月之前的欠费
        /// </summary>
        public bool getMonthPre_HisArrearage(int DevID, int Year, int Month,
                            ref double HisArrearage)
        {
            try
            {
                string sSql = " SELECT  sum(TotalFee) as HisArrearage FROM tUserEleFee where DevID = {0} "
                    + " and (YEAR <{1} or ( YEAR ={1} and Month < {2})) and payOff=0 ";
                sSql = string.Format(sSql, DevID, Year, Month);
                DataTable dt = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, sSql, null).Tables[0];
                if (dt.Rows.Count < 1)
                {
                    return false;
                }
                
                DataRow dr = dt.Rows[0];
                // SUM returns NULL when no unpaid bill matches, which is reported as 0 arrears
                // with a true result.
                if (dr["HisArrearage"] == DBNull.Value)
                {
                    HisArrearage = 0;
                }
                else
                {
                    HisArrearage = Convert.ToDouble(dr["HisArrearage"]);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 将此月及之前的电量费置为已付费
        /// </summary>
        public bool UpdPayOff_Status(int DevID, int Year, int Month)
        {
            string strSql = " Update tUserEleFee set PayOff = 1 where DevID = {0} "
                + " and (YEAR <{1} or ( YEAR ={1} and Month <= {2})) ";
            strSql = string.Format(strSql, DevID, Year, Month);

            // Returns true only when ExecuteNonQuery reports more than zero rows, so false means
            // nothing matched.
            return (MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSql, null) > 0);
        }
    }
}
