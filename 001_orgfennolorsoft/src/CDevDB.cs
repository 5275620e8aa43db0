/*
 * Reads and writes the tdev device table through MysqlHelper on one shared MySqlConnection, also
 * joining the channel (tcommchanel) and protocol (tdevprotocol) tables. getClass hands out a
 * single lazily created instance bound to CSys_Global.mySQL_conn. Queries return DataSets, and
 * getDev turns a joined row into a TDev. Numeric values are formatted into the SQL text, while the
 * free-text device fields travel as MySqlParameters built by getDevTextParameters. A TDev whose
 * devID is 0 means no device was found.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft
{
    class CDevDB
    {
        /// <summary>
        /// Connection used by every query; it comes from getClass, or from setm_MySQLConn for
        /// instances built directly.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLConn;
        public void setm_MySQLConn(MySql.Data.MySqlClient.MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }
        public CDevDB()
        {
        }
        /// <summary>
        /// Shared instance returned by getClass; it holds whatever connection
        /// CSys_Global.mySQL_conn held when getClass first ran.
        /// </summary>
        private static CDevDB DevDB = null;
        public static CDevDB getClass()
        {
            if (DevDB == null)
            {
                DevDB=new CDevDB();
                // The connection is captured once, so a later reassignment of
                // CSys_Global.mySQL_conn does not reach this instance unless setm_MySQLConn is
                // called.
                DevDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return DevDB;
        }
        #region Public
        /// <summary>
        /// 获取列表 通道和设备一块
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllDevAndChanelList()
        {
            // Channel rows have a NULL PID and device rows point to their channel through PID.
            // Device IDs get a 'D' suffix so they cannot collide with channel IDs. For example,
            // device 5 on channel 2 yields ID "5D" and PID "2", and channel 2 yields ID 2 and PID
            // NULL.
            string strDBCommand =            
            " SELECT ChanelID AS ID, NULL AS PID, ChanelName AS NAME, NULL AS DevModel,  null as DevAddress FROM tcommchanel " +
            " UNION ALL " +
            " select concat(CAST(DevID AS CHAR), 'D') as ID, CAST(ChanelID AS CHAR) AS PID,  DevName AS NAME, DevModel, DevAddress from tdev";
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null);
        }
        /// <summary>
        /// 通过通道编号或修改通道参数，以改变设备连接方式
        /// </summary>
        /// <param name="strFiter"></param>
        /// <returns></returns>
        public DataSet GetDevList(string strFiter)
        {
            // The filter is inserted after "where 1=1", so it must be empty or begin with " and".
            // Results are ordered by channel, then device.
            String strDBCommand =            
            " select * FROM ( select tt1.*, tt2.DPName from  (SELECT t1.DevID, t1.DevAddress, t1.DevName, t1.Lastsate, t1.Devdescription, t1.DPID,  t2.ChanelID, t2.IP, t2.port, t2.ComPort, t2.BaudRate  from tdev as t1 LEFT JOIN tcommchanel as t2 ON t1.ChanelID = t2.ChanelID)  as tt1 LEFT JOIN tdevprotocol as tt2 on tt1.DPID = tt2.DPID ) as tt3 where 1=1 {0}   Order by ChanelID, DevID ";

            strDBCommand = String.Format(strDBCommand, strFiter);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand,null);
        }
        /// <summary>
        /// 通过通道编号或修改通道参数，以改变设备连接方式
        /// </summary>
        /// <param name="iChanelID"></param>
        /// <param name="strFiter"></param>
        /// <returns></returns>
        public DataSet GetDevListByID(int iChanelID, string strFiter="")
        {
            string strDBCommand = " and ChanelID={0} ";
            // For example, iChanelID 3 with strFiter " and DevAddress=7" gives " and ChanelID=3
            // and DevAddress=7", which GetDevList places after its where clause.
            strDBCommand =  String.Format( strDBCommand , iChanelID );
            strDBCommand += strFiter;
            return GetDevList( strDBCommand);
        }
        /// <summary>
        /// 获取设备列表DataSet
        /// </summary>
        /// <param name="DPID"></param>
        /// <returns></returns>
        public DataSet GetDevListByDPID(int DPID)
        {
            string strDBCommand =
                " select DevID from tDev where DPID={0} ";
            strDBCommand = String.Format(strDBCommand, DPID);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand,null);
        }
        public TDev getDev(DataRow row)
        {
            TDev tdev = new TDev();
            // A null row gives a TDev with devID 0, the same not-found marker getDev(int) uses.
            if (row == null)
            {
                tdev.devID = 0;
                return tdev;
            }
            
            // Direct (int) and (bool) casts need the column to hold exactly that CLR type, so a
            // NULL (DBNull) in any of these columns throws InvalidCastException.
            tdev.devID = (int)row["DevID"];
            tdev.DPID = (int)row["DPID"];
            tdev.ChanelType = Convert.ToByte( row["ChanelType"]);
            // Only the connection columns that match the channel type are read. A device whose
            // type is neither RS485 nor TCP/IP keeps default values for all four.
            if (tdev.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
            {
                tdev.baudRate = Convert.ToInt32(row["baudRate"]);
                tdev.comPort = row["comPort"].ToString();
            }
            else if (tdev.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
            {
                tdev.iP = row["ip"].ToString();
                tdev.port = (int)row["port"];
            }
            tdev.chanelID = (int)row["chanelID"];
            tdev.devAddress = (int)row["devAddress"];
            tdev.devModel = Convert.ToString(row["devModel"]);
            tdev.devName = Convert.ToString(row["devName"]);
            tdev.lastsate = (bool)row["lastsate"];
            tdev.DPName = row["DPName"].ToString();
            tdev.Devdescription = row["Devdescription"].ToString();
            return tdev;
        }
        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public TDev getDev(int iDevID)
        {
            // Unlike GetDevList, this query also selects DevModel and ChanelType, which
            // getDev(DataRow) reads.
            string strDBCommand =
            " select * FROM ( select tt1.*, tt2.DPName from  " +
                " (SELECT t1.DevID, t1.DevAddress, t1.DevName, t1.Lastsate, t1.Devdescription, t1.DPID,t1.DevModel, "+
                " t2.ChanelID, t2.IP, t2.port, t2.ComPort, t2.BaudRate, t2.ChanelType   from tdev as t1 LEFT JOIN tcommchanel as t2 ON t1.ChanelID = t2.ChanelID)  " +
                " as tt1 LEFT JOIN tdevprotocol as tt2 on tt1.DPID = tt2.DPID ) as tt3 where 1=1 and DevID = {0} ";
            strDBCommand = String.Format(strDBCommand, iDevID);
            DataSet dataSet = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand,null);
            DataTable dtResult = dataSet.Tables[0];
            TDev devNew=new TDev();
            // devID 0 is the not-found result when no row matches.
            devNew.devID = 0;
            if (dtResult.Rows.Count < 1)
            {
                return devNew;
            }
            DataRow row = dtResult.Rows[0];
            devNew = getDev(row);
            dataSet.Dispose();
            return devNew;
        }
        /// <summary>
        /// 设备文本字段的SQL参数
        /// </summary>
        /// <param name="devData"></param>
        /// <returns></returns>
        private static MySqlParameter[] getDevTextParameters(TDev devData)
        {
            // A null text field is sent as an empty string, not as SQL NULL.
            return new MySqlParameter[]
            {
                new MySqlParameter("@devModel", (object)devData.devModel ?? ""),
                new MySqlParameter("@devName", (object)devData.devName ?? ""),
                new MySqlParameter("@devDescription", (object)devData.Devdescription ?? "")
            };
        }
      
        /// <summary>
        /// 创建新设备
        /// </summary>
        /// <param name="devData"></param>
        /// <returns></returns>
        public int appendDev(TDev devData)
        {
            string strDBCommand =
                " INSERT INTO tdev (DevAddress, DevModel, DevName, Devdescription, DPID, chanelID) "+
                " VALUES ({0},@devModel, @devName, @devDescription, {1}, {2} ) ";
            string strResult =
              " Select Max(DevID) as DevID From tdev ";
            try
            {
                // Only the three numeric values are formatted into the SQL. The text fields bind
                // to @devModel, @devName and @devDescription.
                strDBCommand = String.Format(strDBCommand, devData.devAddress, devData.DPID, devData.chanelID);
                int iCount = MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand, getDevTextParameters(devData));
                // The new device's ID is read back as the largest DevID in tdev after the insert.
                DataTable dataResult = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strResult, null).Tables[0];
                if (dataResult.Rows.Count < 1)
                {
                    return -1;
                }
                return Convert.ToInt32(dataResult.Rows[0]["DevID"]);
            }
            catch (Exception ex)
            {
                // Database errors reach the caller, so appendDev returns -1 only when the MAX
                // query yields no row.
                throw ex;
            }
        }
        /// <summary>
        /// 修改设备信息
        /// </summary>
        /// <param name="devData"></param>
        /// <returns></returns>
        public bool updDev(TDev devData)
        {
            string strDBCommand =
                " Update tdev set DevAddress = {0}, DevModel = @devModel, DevName=@devName, Devdescription=@devDescription, DPID={1}, chanelID={2}  where devID = {3} ";
            strDBCommand = String.Format(strDBCommand, 
                devData.devAddress, devData.DPID,
                devData.chanelID, devData.devID);
            // Returns true whenever ExecuteNonQuery does not throw, including when no row has the
            // given devID.
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand, getDevTextParameters(devData));
            return true;
        }
        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="iDevID"></param>
        public void delDev(int iDevID)
        {
            string strDBCommand =
                " Delete from tdev where DevID = {0} " ;
            strDBCommand = String.Format(strDBCommand, iDevID);
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand,null);
        }
        /// <summary>
        /// 修改设备连接状态
        /// </summary>
        /// <param name="blnSuccess"></param>
        /// <param name="iDevID"></param>
        public void UpdDevLastStatus(bool blnSuccess, int iDevID)
        {
            string strDBCommand =
                " Update tdev  set Lastsate={0} where DevID = {1} ";
            // String.Format writes the bool as True or False, which MySQL reads as its TRUE/FALSE
            // keywords.
            strDBCommand = String.Format(strDBCommand, blnSuccess, iDevID);
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand, null);
        }
        /// <summary>
        /// 获取通道的设备数
        /// </summary>
        /// <param name="iChanelID"></param>
        /// <returns></returns>
        public int getDevCountByChanelID(int iChanelID)
        {
            string strDBCommand =
               " Select count(*) as Num from tdev where ChanelID = {0} ";
            strDBCommand = String.Format(strDBCommand, iChanelID);
            // COUNT always yields one row, so Rows[0] exists even when the channel has no devices.
            return Convert.ToInt32((MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null)).Tables[0].Rows[0]["Num"]);
        }
        /// <summary>
        /// 查找通道上设备地址，返回存在设备个数
        /// </summary>
        /// <param name="iChanelID"></param>
        /// <param name="DevAddress"></param>
        /// <returns></returns>
        public int getDevCountByChanelID_DevAddr(int iChanelID, int DevAddress,ref int devID)
        {
            string strDBCommand =
               " Select count(DevID) as Num, min(DevID) as devID from tdev where ChanelID = {0} and DevAddress = {1} ";
            strDBCommand = String.Format(strDBCommand, iChanelID, DevAddress);

            // The aggregate always returns one row. With no match, Num is 0 and min(DevID) is
            // NULL, so devID is set to 0. With devices 4 and 9 on that channel and address, Num is
            // 2 and devID is 4.
            DataRow row = (MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null)).Tables[0].Rows[0];
            if (row.IsNull("devID"))
            {
                devID = 0;//不存在
            }
            else
            {
                devID = Convert.ToInt32(row["devID"]);
            }
            return Convert.ToInt32(row["Num"]);
        }
        /// <summary>
        /// 获取所有设备
        /// </summary>
        /// <returns></returns>
        public int getAllDevCount()
        {
            string strDBCommand =
               " Select count(DevID) as Num from tdev ";
            // Counts every row in tdev, across all channels.
            return Convert.ToInt32((MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null)).Tables[0].Rows[0]["Num"]);
        }
        #endregion
    }
}
