/*
 * Reads customer records joined to their devices and price groups from MySQL, and adds or updates
 * a customer row. getList and getList_Arrearage each build one SELECT, with the caller's filter
 * text placed inside the device subquery. getUserInfo uses getList to fetch one device's customer.
 * UpdateInfo uses that lookup to choose between an UPDATE keyed by the found UserID and an INSERT.
 * Every query runs through MysqlHelper on the connection held by the shared instance.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft.DB_ec
{
    class CDbUserInfo
    {
        /// <summary>
        /// Set from CSys_Global.mySQL_conn when getClass first creates the instance; setm_MySQLConn
        /// can replace it.
        /// </summary>
        private MySqlConnection m_MySQLConn;
        public CDbUserInfo() { }
        private static CDbUserInfo m_DbUserInfo;

        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            this.m_MySQLConn = mySQLConn;
        }

        public static CDbUserInfo getClass()
        {
            if (m_DbUserInfo == null)
            {
                m_DbUserInfo = new CDbUserInfo();
                m_DbUserInfo.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DbUserInfo;
        }

        /// <summary>
        /// Returns one row per matched device. The LEFT JOINs keep devices without a customer or
        /// price group, leaving those columns null. TotalPayDues sums unpaid (PayOff = 0) fees from
        /// months before the current one. For example, in month 3 it counts months 1 and 2 of this
        /// year plus every earlier year, but not month 3 itself.
        /// </summary>
        public DataSet getList(String sFilter)
        {
            String SqlCMD = " SELECT tt1.*, tt2.PriceGroupName,  " +
                            "  (SELECT SUM(TotalFee) FROM tUserEleFee WHERE DevID = tt1.DevID AND PayOff=0  and (YEAR <DATE_FORMAT(NOW(), '%Y') or ( YEAR =DATE_FORMAT(NOW(), '%Y') and Month < DATE_FORMAT(NOW(), '%m')))  ) AS TotalPayDues " + 
                            " from ( SELECT t1.DevID, t1.DevName, t1.DevRateType, t2.UserID,t2.UserNO, t2.UserName, t2.UserAddr, t2.PriceGroupID, t2.PhoneNO " +
                            " FROM  " +
                            "  (SELECT tb1.DevID,tb1.DevName, tb1.DevModel,tb2.DevRateType FROM " +
                            "  (SELECT DevID, DevName, DevModel FROM tdev WHERE 1 = 1 {0}) AS tb1 " +
                            " LEFT JOIN tDevModel AS tb2 ON tb1.DevModel = tb2.DevModel) " +
                            "  as t1 " +
                            " LEFT JOIN tuserinfo as t2 ON t1.DevID = t2.DevID " +
                            " ) as tt1 " +
                            " LEFT JOIN tpricegroup as tt2 ON tt1.PriceGroupID = tt2.PriceGroupID ";
            // sFilter fills {0} right after WHERE 1 = 1, so it must be empty or start with "and",
            // as getUserInfo's " and DevID = n " does.
            SqlCMD = String.Format(SqlCMD, sFilter);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, SqlCMD, null);
        }

        /// <summary>
        /// Like getList, except that TotalPayDues covers every unpaid month including the current
        /// one, and Months counts those unpaid fee rows. Only devices with a positive total are
        /// kept; a device with no unpaid rows gets a NULL sum and is dropped.
        /// </summary>
        public DataSet getList_Arrearage(String sFilter)
        {
            String SqlCMD = " SELECT * FROM  "+ 
                            " ( SELECT tt1.*, tt2.PriceGroupName,  "+
                            "  (SELECT SUM(TotalFee) FROM tUserEleFee WHERE DevID = tt1.DevID AND PayOff = 0  ) as TotalPayDues, "+
                            " (SELECT Count(*)  " +
                              "FROM tUserEleFee WHERE DevID = tt1.DevID AND PayOff = 0  ) as Months " +
                            " from( "+
                            " SELECT t1.DevID, t1.DevName, t2.UserID,t2.UserNO, t2.UserName, t2.UserAddr, t2.PriceGroupID, t2.PhoneNO "+
                            " FROM "+
                            " (SELECT DevID, DevName, DevModel FROM tdev WHERE 1 = 1 {0}) " +
                            " as t1 " +
                            " LEFT JOIN tuserinfo as t2 ON t1.DevID = t2.DevID "+
                            " ) as tt1  "+
                            " LEFT JOIN tpricegroup as tt2 ON tt1.PriceGroupID = tt2.PriceGroupID) as ttt1 " +
                            " Where TotalPayDues>0 ";
            SqlCMD = String.Format(SqlCMD, sFilter);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, SqlCMD, null);
        }

        /// <summary>
        /// Null strings are stored as empty text. Returns true when a row was inserted.
        /// </summary>
        private bool Insert(TUserInfo userInfo)
        {
            String SqlCMD = " Insert into tUserInfo(DevID, UserNO, UserName, UserAddr, PhoneNO, PriceGroupID)  Values(@DevID, @UserNO, @UserName, @UserAddr, @PhoneNO, @PriceGroupID) ";
            MySqlParameter[] parameters = new MySqlParameter[] {
                new MySqlParameter("@DevID", userInfo.DevID),
                new MySqlParameter("@UserNO", userInfo.UserNO ?? ""),
                new MySqlParameter("@UserName", userInfo.UserName ?? ""),
                new MySqlParameter("@UserAddr", userInfo.UserAddr ?? ""),
                new MySqlParameter("@PhoneNO", userInfo.PhoneNO ?? ""),
                new MySqlParameter("@PriceGroupID", userInfo.PriceGroupID)
            };

            return (MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, SqlCMD, parameters) > 0);
        }

        /// <summary>
        /// Returns the customer from the first matched row. When no row matches, or a column cannot
        /// be converted, it returns a record with DevID 0, which callers treat as not found. For
        /// example, a device without a customer has a null UserID, and Convert.ToInt32 on DBNull
        /// throws.
        /// </summary>
        public TUserInfo getUserInfo(int DevID)
        {
            TUserInfo userInfo = new TUserInfo();
            try
            {
                String sFilter = " and DevID = {0} ";
                sFilter = String.Format(sFilter, DevID);
                DataTable dt = this.getList(sFilter).Tables[0];
                if (dt.Rows.Count < 1)
                {
                    // Throwing here sends the no-row case into the same catch as a conversion
                    // failure.
                    throw new Exception();
                }
                DataRow row = dt.Rows[0];
                userInfo.UserNO = row["UserNO"].ToString();
                userInfo.UserID = Convert.ToInt32(row["UserID"]);
                userInfo.UserName = row["UserName"].ToString();
                userInfo.PhoneNO = row["PhoneNO"].ToString();
                userInfo.DevID = Convert.ToInt32(row["DevID"]);
                userInfo.UserAddr = row["UserAddr"].ToString();
                userInfo.PriceGroupID = Convert.ToInt32(row["PriceGroupID"]);
                // Room takes the device name.
                userInfo.Room = row["DevName"].ToString();
                return userInfo;
            }
            catch
            {
                userInfo.DevID = 0;
                return userInfo;
            }
        }

        public string getAreaInfo_Middle(int DevID)
        {
            TDev dev = CDevDB.getClass().getDev(DevID);
            return getAreaInfo_Middle(dev);
        }

        /// <summary>
        /// Returns the name of the communication channel the device is on.
        /// </summary>
        public string getAreaInfo_Middle(TDev dev)
        {
            int ChanelID = dev.chanelID;
            return CcommChanelDB.getClass().getCommChanelByID(ChanelID).chanelName;
        }

        /// <summary>
        /// Rewrites every column of the row whose UserID matches, including DevID. Null strings
        /// become empty text.
        /// </summary>
        private bool Update(TUserInfo userInfo)
        {
            String SqlCMD = " Update tUserInfo set DevID = @DevID, UserName = @UserName, UserAddr = @UserAddr, PhoneNO = @PhoneNO, PriceGroupID = @PriceGroupID, UserNO = @UserNO  Where UserID = @UserID ";
            MySqlParameter[] parameters = new MySqlParameter[] {
                new MySqlParameter("@DevID", userInfo.DevID),
                new MySqlParameter("@UserName", userInfo.UserName ?? ""),
                new MySqlParameter("@UserAddr", userInfo.UserAddr ?? ""),
                new MySqlParameter("@PhoneNO", userInfo.PhoneNO ?? ""),
                new MySqlParameter("@PriceGroupID", userInfo.PriceGroupID),
                new MySqlParameter("@UserNO", userInfo.UserNO ?? ""),
                new MySqlParameter("@UserID", userInfo.UserID)
            };

            return (MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, SqlCMD, parameters) > 0);
        }

        /// <summary>
        /// Example: for DevID 7 with an existing customer whose UserID is 12, the row with UserID
        /// 12 is updated. For a device without a customer, a new row is inserted.
        /// </summary>
        public Boolean UpdateInfo(TUserInfo userInfo)
        {
            TUserInfo oldInfo = this.getUserInfo(userInfo.DevID);
            if (oldInfo.DevID > 0)
            {
                userInfo.UserID = oldInfo.UserID;
                return this.Update(userInfo);
            }
            else
            {
                return this.Insert(userInfo);
            }
        }
    }
}
