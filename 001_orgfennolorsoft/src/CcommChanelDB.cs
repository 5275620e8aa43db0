/*
 * Reads and writes the tcommchanel table of communication channels, which are TCP/IP endpoints or
 * serial RS485 ports, through MysqlHelper on a shared MySqlConnection. getClass returns one lazily
 * created instance bound to CSys_Global.mySQL_conn. Static helpers read a channel ID or display
 * label from a DataRow. getCommChanelByDataRow fills a TCommChanel, reading only the connection
 * fields that match the channel type. Text fields go to SQL as parameters from
 * getChanelTextParameters, and numeric fields are formatted into the command text.
 */
using System;
using System.Collections.Generic;
using org.fennolor.soft;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft
{
    /// <summary>
    /// 数据库操作: 通讯通道表  一级表
    ///     字段1（tcommchanel）：
    ///     chanelID（P）、chanelName（U）、ChanelDesCription、
    ///     ip、port、comport、baudrate、timeOut、Retrytimes、
    ///ChanelType int(2) DEFAULT 1 COMMENT '通讯通道类型1：TCP/IP 2：RS485' 
    ///ModBusType INT(2) NOT NULL 默认为RTU
    ///StopBit INT(2) NOT NULL 默认为 1位停止位  COMMENT '1:1位停止位 2：15位停止位 3：2位停止位',
    ///Parity INT(2) NOT NULL 默认为 无校验  COMMENT '0：无校验 1：奇校验 2：偶校验 3：<策校验 4：>策校验  附加12：标志（1） 13：地址（多机8bit(254设备)或9bit（510）设备）  ',
  
    /// </summary>
    class CcommChanelDB
    {
        /// <summary>
        /// Connection for every query; it comes from getClass or setm_MySQLConn.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLConn;
        public void setm_MySQLConn(MySql.Data.MySqlClient.MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }
        public CcommChanelDB()
        {
           
        }
        private static CcommChanelDB commChanelDB = null;
        public static CcommChanelDB getClass()
        {
            if (commChanelDB == null)
            {
                commChanelDB = new CcommChanelDB();
                // Captured on first use only; later changes to CSys_Global.mySQL_conn do not reach
                // the shared instance.
                commChanelDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return commChanelDB;
        }

        public static int getChanelIDFromDataSet(DataRow row)
        {
            
            // C_HANDLE_ERROR is returned for a null row and also when the column is missing or not
            // numeric.
            if (row == null)
                return Cconfig.C_HANDLE_ERROR;
            try
            {
                return Convert.ToInt32(row["chanelID"]);
            }
            catch
            {
                return Cconfig.C_HANDLE_ERROR;
            }
        }
       
        /// <summary>
        ///  ChanelType int(2) DEFAULT 1 COMMENT '通讯通道类型1：TCP/IP 2：RS485',
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static string getChanelNameFromDataSet(DataRow row)
        {
            if (row == null)
                return "";
            try
            {
                string chanelName = row["chanelName"].ToString();
                string ip = row["ip"].ToString();
                string comport =row["ComPort"].ToString();
                int port = Convert.ToInt32(row["chanelID"]);
                byte i = Convert.ToByte(row["ChanelType"]);
                // Builds a label such as "name【COM3】" for RS485 and "name【address】" with the IP
                // for every other type. Any missing or invalid column makes the method return "".
                string sChanelName = "{0}【{1}】"; 
                
                if (i == Cconfig.C_CHANEL_TYPE_RS485)
                {
                    sChanelName = string.Format(sChanelName, chanelName, comport);
                }
                else
                {
                    sChanelName = string.Format(sChanelName, chanelName, ip);
                }
                return sChanelName;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 通道列表 dataSetCommChanel.Tables[0]
        /// </summary>
        /// <returns></returns>
        public DataSet getCommChanelsDataSet()
        {
            // Returns only rows whose ChanelType is below 2.
            String strDBCommand = " SELECT * FROM tcommchanel where ChanelType<2 ";
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null);
        }
        /// <summary>
        /// 通道文本字段的SQL参数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static MySqlParameter[] getChanelTextParameters(TCommChanel data)
        {
            // A null text field is stored as an empty string.
            return new MySqlParameter[]
            {
                new MySqlParameter("@chanelName", data.chanelName ?? ""),
                new MySqlParameter("@chanelDesCription", data.ChanelDesCription ?? ""),
                new MySqlParameter("@ip", data.ip ?? ""),
                new MySqlParameter("@comport", data.comport ?? "")
            };
        }
        /// <summary>
        /// 添加新通道
        /// ChanelType int(2) DEFAULT 1 COMMENT '通讯通道类型1：TCP/IP 2：RS485',
        /// ModBusType INT(2) NOT NULL 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool appendCommChanel(TCommChanel data)
        {
            String strDBCommand;
            string strDBInsert1 = //通讯配置窗口添加TCPIP参数
                " INSERT into tcommchanel(ChanelName, ChanelDesCription, ChanelType, ip, port, timeOut, Retrytimes,ModBusType) " + 
                " VALUES(@chanelName, @chanelDesCription, {0}, @ip, {1}, {2}, {3}, {4})";
            string strDBInsert3 = //通讯配置窗口添加RS485参数
                " INSERT into tcommchanel(ChanelName, ChanelDesCription, ChanelType,  Comport, Baudrate, timeOut, Retrytimes, StopBit, parity,DataBit, ModBusType) " +
                " VALUES(@chanelName, @chanelDesCription, {0}, @comport, {1}, {2}, {3}, {4},{5},{6}, 0)";

            strDBCommand = "";
            // Any type other than C_CHANEL_TYPE_TCPIP takes the serial branch, which writes
            // ModBusType as a literal 0 and ignores data.ModBusType.
            if (data.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP) // TCPIP
            {
                strDBCommand = String.Format(strDBInsert1, data.ChanelType,
                    data.port, data.timeOut, data.Retrytimes, data.ModBusType);
            }
            else//串口
            {
                // The seven values fill placeholders {0} to {6} in the serial insert, after the
                // text parameters @chanelName, @chanelDesCription and @comport.
                strDBCommand = String.Format(strDBInsert3, data.ChanelType,
                data.baudrate, data.timeOut, data.Retrytimes, data.StopBit, data.Parity, data.DataBit);
            }
            try
            {
                MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand, getChanelTextParameters(data));
            }
            catch (Exception ex)
            {
                // Insert errors propagate to the caller; true is returned only when the insert
                // does not throw.
                throw ex;
            }
            return true;
        }
        /// <summary>
        /// 删除通道 同时删除与之关联的设备表
        /// 预处理
        /// </summary>
        /// <param name="iChanelID"></param>
        /// <returns></returns>
        public bool delCommChanel(int iChanelID)
        {
            String strDBCommand = 
                " Delete FROM tcommchanel where ChanelID = {0} ";
            strDBCommand = String.Format(strDBCommand, iChanelID);
            // Removes only the tcommchanel row with this ID and returns true whenever the command
            // does not throw.
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBCommand, null);
            return true; 
        }
        /// <summary>
        /// int ChanelID, tcommchanel.ChanelName, ChanelDesCription, int port, int timeOut, int Retrytimes, string Comport, int Baudrate, int StopBit, int parity
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool updCommChanel(TCommChanel data)
        {
            string strDBUpdate =
                " UPDATE  tcommchanel set ChanelName=@chanelName, ChanelDesCription=@chanelDesCription, ChanelType={0}, ip = @ip, port = {1}, timeOut = {2} , Retrytimes = {3},  Comport =@comport, Baudrate = {4}, StopBit = {5}, parity = {6}, ModBusType={7}, DataBit={8} " +
                " Where ChanelID = {9} ";
            // Every column is written regardless of ChanelType, so the serial fields of a TCP/IP
            // channel, and the reverse, are overwritten with whatever the object holds.
            strDBUpdate = String.Format(strDBUpdate, data.ChanelType, data.port,
                data.timeOut, data.Retrytimes, data.baudrate, data.StopBit, data.Parity, data.ModBusType, data.DataBit, data.chanelID);
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strDBUpdate, getChanelTextParameters(data));
            return true;
        }
        /// <summary>
        /// tcommchanel.ChanelType, 
        ///             tcommchanel.ModBusType,
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public TCommChanel getCommChanelByDataRow(DataRow row)
        {
            // A null row gives null, matching getCommChanelByID's not-found result.
            if (row == null)
                return null;
            TCommChanel commChanel = new TCommChanel();
            commChanel.chanelID = Convert.ToInt32(row["chanelID"]);
            commChanel.chanelName = row["chanelName"].ToString();
            commChanel.ChanelType = Convert.ToInt32(row["ChanelType"]);
            // Only the columns for the matching type are read, and the other connection fields
            // keep their defaults. ModBusType, description, timeout and retry count are read for
            // every type.
            if (commChanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
            {
                commChanel.baudrate = Convert.ToInt32(row["baudrate"]);
                commChanel.comport = row["comport"].ToString();
                commChanel.Parity = Convert.ToByte(row["Parity"]);
                commChanel.StopBit = Convert.ToByte(row["StopBit"]);
                commChanel.DataBit = Convert.ToByte(row["DataBit"]);
            }
            else if (commChanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
            {
                commChanel.ip = row["ip"].ToString();
                commChanel.port = Convert.ToInt32(row["port"]);
            }
            commChanel.ModBusType = Convert.ToByte(row["ModBusType"]);
            commChanel.ChanelDesCription = row["ChanelDesCription"].ToString();
            commChanel.timeOut = Convert.ToInt32(row["timeOut"]);
            commChanel.Retrytimes = Convert.ToInt32(row["Retrytimes"]);
            return commChanel;
        }
        /// <summary>
        /// 根据通道ID获取通道信息
        /// </summary>
        /// <param name="iChanelID"></param>
        /// <returns></returns>
        public TCommChanel getCommChanelByID(int iChanelID)
        {
            String strDBCommand = 
                " SELECT * FROM tcommchanel where ChanelID = {0} ";
            strDBCommand = String.Format(strDBCommand, iChanelID);
            DataTable dataResult = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null).Tables[0];
            if(dataResult.Rows.Count < 1) 
            {
                // Returns null when no channel has this ID.
                return null;
            }
            DataRow row = dataResult.Rows[0];
            return getCommChanelByDataRow(row);
        }

        
       /// <summary>
        /// 显示 通道名称
       /// </summary>
        /// <returns></returns>
        public List<string> getChanelNameList()
        {
            // The label is built in SQL, with the IP when ChanelType is 1 and the COM port
            // otherwise, giving one string per channel row.
            String strDBCommand =
                " SELECT IF(ChanelType=1, CONCAT(ChanelName,'【',IP,'】'),  "+
                " CONCAT(ChanelName, '【', ComPort, '】')) AS ChanelName FROM tcommchanel ";
            DataSet dataset = MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strDBCommand, null);
            DataTable dtResult = dataset.Tables[0];          
            List<string> chanelList = new List<string>();
            foreach (DataRow row in dtResult.Rows)
            {
                chanelList.Add(row["ChanelName"].ToString());
            }
            dataset.Dispose();
            return chanelList;
        }


    }
}
