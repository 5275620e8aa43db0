/*
 * Computes and stores monthly electricity consumption for each device and energy register, and
 * reads it back for reports. For each requested month, calcElectricityForDevID deletes that
 * month's rows. It then calls calcElec_OneMonth for every register address in the device's
 * protocol. That method takes a start reading and an end reading, and inserts their difference.
 * The start reading is the latest stored end value up to the previous month, or failing that the
 * newest history reading in the previous month. The end reading is the newest history reading in
 * the month itself. One lazily created singleton shares its connection with an inner CDevDB.
 * m_IS_ThreadExcute decides whether the main form's progress bar is updated and the UI message
 * loop pumped.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;

namespace org.fennolor.soft.DB
{
    class CDevElectricityDB
    {
        private static CDevElectricityDB DevElectricityDB = null;
        private MySqlConnection m_MySQLConn = null;
        /// <summary>
        /// Private CDevDB used to load the device record. Both setm_MySQLConn and getClass keep it
        /// on the same connection as this class.
        /// </summary>
        CDevDB DevDB = new CDevDB();
        /// <summary>
        /// While false, the calculation loop drives the frmMain_CB progress bar and calls
        /// Application.DoEvents. Set it to true when calling from a worker thread so no form is
        /// touched.
        /// </summary>
        public bool m_IS_ThreadExcute = false;//true: 线程中工作, false:非线程工作

        /// <summary>
        ///  设置1访问数据库对象
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
            DevDB.setm_MySQLConn(mySQLConn);
        }

        /// <summary>
        ///  取类对象
        /// </summary>
        /// <returns></returns>
        public static CDevElectricityDB getClass()
        {
            if (DevElectricityDB == null)
            {
                DevElectricityDB = new CDevElectricityDB();
                DevElectricityDB.m_MySQLConn = CSys_Global.mySQL_conn;
                // At first creation only, the global connection goes into both this instance and
                // the inner DevDB.
                DevElectricityDB.DevDB.setm_MySQLConn(CSys_Global.mySQL_conn);
            }
            return DevElectricityDB;
        }




        /// <summary>
        /// 按设备ID取该年度的设备用电情况
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="iYear"></param>
        /// <returns></returns>
        public DataSet getElectricityByDEVID(int iDevID, int iYear, string sFilter) {

            // sFilter is appended before string.Format runs. It should therefore start with " and"
            // or " order by", and any braces in it are parsed as format items.
            string strSQL = " select * from tDevElectricity where DevID = {0} and Year = {1}  ";
            // Trim is called on sFilter, so callers pass "" rather than null when there is no
            // filter.
            if (sFilter.Trim() != "")
            {
                strSQL += sFilter;
            }
            strSQL = string.Format(strSQL, iDevID, iYear);

            return MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
        }

        /// <summary>
        ///  取抄表协议中的电量 
        /// (只文字标识"电量")
        /// </summary>
        public DataSet getAllDLProtocol_DH(int DPID) {
            // The IN list is concatenated from CProtocollibDB.gDH_DL_FirstAddrs, so it must
            // already be a parenthesised list. DISTINCT keeps one row per register when protocol
            // details repeat it.
            string strSQL = " select DISTINCT DPID,ModBusFun,Units,Format,Bytes, FirstAddr,ProtocolName from tprotocoldetail where DPID={0} and FirstAddr in " + CProtocollibDB.gDH_DL_FirstAddrs + " order by FirstAddr ";
            strSQL = string.Format(strSQL, DPID);

            return  MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
        }


        public DataSet getDataByDevID_Year_Month_FirstAddr(int DevID, int Year, int Month, string FirstAddr) {
            // Selects the stored row for one device, year, month and register address. The address
            // is bound as a parameter.
            string strSQL = " select * from tDevElectricity where DevID={0} and Year={1} and Month={2} and FirstAddr=@FirstAddr ";

            strSQL = string.Format(strSQL, DevID, Year, Month);

            return MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@FirstAddr", FirstAddr ?? "") });
        }

        /// <summary>
        /// 删除该电量数据(按设备ID，年，开始月)
        /// </summary>
        /// <param name="DevID"></param>
        /// <param name="Year"></param>
        /// <param name="Month"></param>
        /// <returns></returns>
        public bool DelDataByDevID_Year_Month(int DevID, int Year, int Month) {
            // Month>= clears the start month and every later month of that year. For example,
            // Month=3 removes March through December.
            string strSQL = "delete from tDevElectricity where DevID={0} and Year={1} and Month>={2} ";

            strSQL = string.Format(strSQL, DevID, Year, Month);

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSQL);

            // Always returns true; errors from ExecuteNonQuery propagate as exceptions.
            return true;
        }

        /// <summary>
        /// 删除该电量数据(按设备ID，年，单月)
        /// </summary>
        private bool DelDataByDevID_Year_OneMonth(int DevID, int Year, int Month) {
            // Clears exactly one month. It runs before that month is recalculated so a rerun
            // replaces rows instead of adding duplicates.
            string strSQL = "delete from tDevElectricity where DevID=@DevID and Year=@Year and Month=@Month ";

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSQL,
                new MySqlParameter[] {
                    new MySqlParameter("@DevID", DevID),
                    new MySqlParameter("@Year", Year),
                    new MySqlParameter("@Month", Month)
                });

            return true;
        }

        /// <summary>
        /// 删除该电量数据(按设备ID)
        /// </summary>
        /// <param name="DevID"></param>
        /// <returns></returns>
        public bool DelDataByDevID(int DevID) {
            string strSQL = "delete from tDevElectricity where DevID={0} ";

            strSQL = string.Format(strSQL, DevID);

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSQL);

            return true;
        }


        /// <summary>
        /// 插入一条电量记录
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsData(TDevElectricity data) {
            // Numbers and times are formatted into the text, with times in yyyy-MM-dd HH:mm:ss
            // form. FirstAddr and ProtocolName are bound as parameters.
            string strSQL = " Insert into tDevElectricity(DevID, ChanelID, Year, Month, FirstAddr, ProtocolName,"+
                            "   StartValue, EndValue, StartValueTime, EndValueTime, DValue, UpdTime )"+
                            "   values({0},{1},{2},{3} ,@FirstAddr,@ProtocolName,{4},{5},'{6}','{7}',{8},'{9}' )";
            strSQL = string.Format(strSQL
                , data.DevID, data.ChanelID, data.Year, data.Month
                , data.StartValue, data.EndValue, data.StartValueTime.ToString("yyyy-MM-dd HH:mm:ss"), data.EndValueTime.ToString("yyyy-MM-dd HH:mm:ss"), data.DValue, data.UpdTime.ToString("yyyy-MM-dd HH:mm:ss")
            );

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSQL,
                new MySqlParameter[] {
                    new MySqlParameter("@FirstAddr", data.FirstAddr ?? ""),
                    new MySqlParameter("@ProtocolName", data.ProtocolName ?? "")
                });

            return true;
        
        }

        public bool UpdData(TDevElectricity data) {
            // The row is keyed by DevID, Year, Month and FirstAddr. UpdTime is set to the current
            // time, not data.UpdTime, and ChanelID and ProtocolName are left unchanged.
            string strSQL = " Update tDevElectricity set StartValue = {0}, EndValue = {1}, StartValueTime='{2}', EndValueTime='{3}', DValue={4}, UpdTime='{5}' " +
                            " Where DevID={6} and  Year={7} and  Month={8} and FirstAddr=@FirstAddr ";

            strSQL = string.Format(strSQL
                , data.StartValue, data.EndValue, data.StartValueTime.ToString("yyyy-MM-dd HH:mm:ss"), data.EndValueTime.ToString("yyyy-MM-dd HH:mm:ss"), data.DValue, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                , data.DevID, data.Year, data.Month
                );
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@FirstAddr", data.FirstAddr ?? "") });
            return true;
        
        }

        /// <summary>
        /// (取当月前最大的电量)
        /// </summary>
        /// <param name="DevID"></param>
        /// <param name="FirstAddr"></param>
        /// <param name="Year"></param>
        /// <param name="Month"></param>
        /// <returns></returns>
        private int getCalcDLValue(int DevID, string FirstAddr, int Year, int Month, ref DateTime readTime, ref float Value) {

            // Matches stored months up to and including Year/Month, newest first, and only row 0
            // is read. For example, Month=2 matches every month of earlier years plus months 1 and
            // 2 of Year, and month 2 wins if it exists.
            string strSQL = " select EndValueTime, EndValue from tdevelectricity where " + 
                            "  DevID={0} and FirstAddr=@FirstAddr and (Year<{1} or (Year={1} and Month<={2})) order by Year DESC,Month DESC ";
            strSQL = string.Format(strSQL, DevID, Year, Month);
            System.Data.DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@FirstAddr", FirstAddr ?? "") });
            System.Data.DataTable dt = ds.Tables[0];
            // Returns 0 and leaves readTime and Value untouched when no such month is stored.
            // Returns 1 when one is found.
            if (dt.Rows.Count == 0) {
                return 0;
            }
            DataRow dr = dt.Rows[0];
            readTime = Convert.ToDateTime(dr["EndValueTime"]);
            Value = float.Parse(dr["EndValue"].ToString());
            ds.Dispose();
            return 1;
        }

        /// <summary>
        /// 取2个时间段里的最大读电量值(电量项最大值)
        /// </summary>
        private int getMaxDLValue(int DevID, string FirstAddr, DateTime StartDT, DateTime EndDT, ref DateTime readTime, ref float Value) {
            // Takes the history reading with the newest ReadTime strictly inside the window. This
            // is the latest value, not the numerically largest one.
            string strSQL = " select ReadTime,Value from tdevreaddatahis where " +
                            "  DevID={0} and FirstAddr=@FirstAddr and ReadTime>'{1}' and " +
                            "  ReadTime<'{2}'   order by ReadTime Desc limit 1 ";
            // StartDT and EndDT are written using DateTime's default ToString form for the current
            // culture.
            strSQL = string.Format(strSQL, DevID, StartDT, EndDT);
            System.Data.DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@FirstAddr", FirstAddr ?? "") });
            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With no reading in the window, returns 0 and leaves both ref values unchanged.
                return 0;
            }
            DataRow dr = dt.Rows[0];
            readTime = Convert.ToDateTime(dr["readTime"]);
            Value = float.Parse(dr["Value"].ToString());
            ds.Dispose();
            return 1;
        }

        /// <summary>
        ///  计算一个月的单项用电量
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool calcElec_OneMonth(TDevElectricity data, DateTime MonthStartDt) {
            try
            {

                // The start window is the previous calendar month. For MonthStartDt = 1 March, T1
                // is 1 February and T2 is 1 March.
                DateTime T1 = MonthStartDt.AddMonths(-1);
                DateTime T2 = MonthStartDt;

                // These are the defaults kept when no start reading is found at all: the
                // configured initial time and a value of 0.
                DateTime T1_ReadTime = Convert.ToDateTime(Cconfig.C_ININIT_DATETIME);
                float T1_Value = 0;
                // A stored end value from the previous month or earlier is preferred, so
                // consecutive months chain together. Raw history from the previous month is used
                // only when no stored month exists at or before T1's month.
                if (getCalcDLValue(data.DevID, data.FirstAddr,T1.Year,T1.Month, ref T1_ReadTime, ref T1_Value) == 0)
                {
                    // If history is empty too, the start value stays 0 and the difference equals
                    // the whole end reading.
                    getMaxDLValue(data.DevID, data.FirstAddr, T1, T2, ref T1_ReadTime, ref T1_Value);
                }


                // The end window is the month itself, from 1 March to 1 April in the same example.
                T1 = MonthStartDt;
                T2 = MonthStartDt.AddMonths(1);

                DateTime T2_ReadTime = Convert.ToDateTime(Cconfig.C_ININIT_DATETIME);
                float T2_Value = 0;
                // The return code is ignored. With no reading in the month, T2_Value stays 0 and
                // the stored difference is 0 minus the start value.
                getMaxDLValue(data.DevID, data.FirstAddr, T1, T2, ref T2_ReadTime, ref T2_Value);


                // For example, a start of 1200.5 and an end of 1350.75 give 150.25.
                float DValue = T2_Value - T1_Value;

                data.StartValue = T1_Value;
                data.EndValue = T2_Value;
                data.StartValueTime = T1_ReadTime;
                data.EndValueTime = T2_ReadTime;
                // Rounds to two decimals through text: 150.254 formats as "150.25" and parses back
                // to 150.25.
                data.DValue = float.Parse(DValue.ToString("#0.00"));
                data.UpdTime = DateTime.Now;

                // This is an insert, not an update, so the caller must already have cleared the
                // month. Any exception in these steps makes the method return false.
                InsData(data);
            }
            catch (Exception) {
                return false;
            }


            return true;
        }


        /// <summary>
        ///  计算一个设备的电量(2个月之间)
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="iStartMonth"></param>
        /// <param name="iEndMonth"></param>
        /// <returns></returns>
        public bool calcElectricityForDevID(int iDevID, int iYear, int iStartMonth, int iEndMonth) {

            try
            {
                // Both months must lie in 1–12. A start month greater than the end month passes
                // these checks, and the loop then runs zero times.
                if (iStartMonth < 1 || iStartMonth > 12)
                {
                    return false;
                }

                if (iEndMonth < 1 || iEndMonth > 12)
                {
                    return false;
                }

                TDev dev = DevDB.getDev(iDevID);
                // A returned device with devID 0 is treated as not found.
                if (dev.devID == 0) { return false; }

                // Each row is one energy register of the device's protocol and produces one record
                // per month.
                DataTable dt = getAllDLProtocol_DH(dev.DPID).Tables[0];
                if (this.m_IS_ThreadExcute == false)
                {
                    // The maximum is the month count minus one, while setProgressValue runs once
                    // per month. For months 1 to 3, the maximum is 2 and the bar advances three
                    // times.
                    frmMain_CB.getClass().setProgressMax(iEndMonth - iStartMonth);
                }
                for (int iMonth = iStartMonth; iMonth <= iEndMonth; iMonth++)
                {
                    // Builds text such as "Y-3-1 00:00:00", parsed by Convert.ToDateTime, as the
                    // first moment of the month.
                    DateTime MonthStartDt = Convert.ToDateTime(String.Format("{0}-{1}-1 00:00:00", iYear, iMonth));//从当月1开始
                    DelDataByDevID_Year_OneMonth(iDevID, iYear, iMonth);
                    // One object is reused for every register. Each pass overwrites its key
                    // fields, and calcElec_OneMonth overwrites the values before inserting.
                    TDevElectricity myData = new TDevElectricity();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        string FirstAddr = dr["FirstAddr"].ToString().Trim();
                        myData.DevID = dev.devID;
                        myData.ChanelID = dev.chanelID;
                        myData.FirstAddr = FirstAddr;
                        myData.ProtocolName = dr["ProtocolName"].ToString();
                        myData.Year = iYear;
                        myData.Month = iMonth;
                        if (this.m_IS_ThreadExcute == false) { System.Windows.Forms.Application.DoEvents(); }
                        // The result is ignored, so a failure on one register skips only that
                        // record.
                        calcElec_OneMonth(myData, MonthStartDt);
                    }
                    if (this.m_IS_ThreadExcute == false) { System.Windows.Forms.Application.DoEvents(); frmMain_CB.getClass().setProgressValue(); }
                }
                if (this.m_IS_ThreadExcute == false)
                {
                    // The progress bar is hidden on both the success path and the error path.
                    frmMain_CB.getClass().setProgressVisibled(false);
                }

            }
            catch (Exception)
            {
                if (this.m_IS_ThreadExcute == false)
                {
                    frmMain_CB.getClass().setProgressVisibled(false);
                }
                return false;
            }


            return true;
        
        }

        /// <summary>
        /// 取最后计算的月份
        /// </summary>
        /// <returns></returns>
        public DateTime getLastCalcDL_date() {
            DateTime LastCalcDT = Convert.ToDateTime(Cconfig.C_ININIT_DATETIME);

            // Finds the latest year and month stored for any device.
            string strSQL = " select Year, Month from tdevelectricity order by Year DESC,Month DESC  Limit 1";
            System.Data.DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With an empty table, returns one month before now, keeping today's day and time
                // rather than the first of the month.
                return DateTime.Now.AddMonths(-1);//没有则返回上个月
            }
            DataRow dr = dt.Rows[0];
            int Year = Convert.ToInt32(dr["Year"]);
            int Month = Convert.ToInt32(dr["Month"]);
            ds.Dispose();

            // Otherwise returns midnight on the first day of the latest calculated month.
            return Convert.ToDateTime(String.Format("{0}-{1}-1 00:00:00", Year, Month));
            
        }

        /// <summary>
        /// 取电量记录(按年)
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="Month"></param>
        /// <param name="sFilter"></param>
        /// <returns></returns>
        public DataSet getDLData(uint Year, uint Month, string sFilter) {
            // Nested joins add the device name and a channel label. ChanelType 1 shows the IP in
            // brackets; any other type shows the COM port. The outer WHERE drops rows whose device
            // has no name or no matching tdev row, because NULL<>'' is not true.
            string strSQL = " SELECT * FROM " +
                            " (SELECT tt1.*, IF(tt2.ChanelType = 1, "+
                            "CONCAT(tt2.ChanelName, '【', tt2.IP, '】'), CONCAT(tt2.ChanelName, '【', tt2.ComPort, '】')) AS ChanelName FROM "+
                            " (SELECT t1.*, t2.DevName, t2.ChanelID FROM " +
                            " (SELECT DevID, Year, Month, FirstAddr, ProtocolName, "+
                            " StartValue, EndValue, StartValueTime, EndValueTime, DValue, "+
                            " UpdTime FROM tdevelectricity "+
                            " WHERE Year= {0} {1} " +//(Month)
                            " )AS t1 "+
                            " LEFT JOIN tdev AS t2 ON t1.DevID = t2.DevID) AS tt1 "+
                            " LEFT JOIN tcommchanel AS tt2 ON tt1.ChanelID = tt2.ChanelID) AS ttt1 "+
                            " WHERE DevName<>'' "+
                            " ";
            string sWhere_Month = "";
            // Any Month outside 1–12, such as 0, selects the whole year.
            if (Month >= 1 && Month <= 12)
            {
                sWhere_Month = string.Format(" and Month = {0} ", Month);
            }
            strSQL = string.Format(strSQL, Year, sWhere_Month);
            // sFilter is appended after "WHERE DevName<>''", so it should start with " and" or "
            // order by".
            strSQL += sFilter;
            return MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
        }
    }

}
