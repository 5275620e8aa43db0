/*
 * Keeps two tables of device readings in step. tdevreaddata holds the latest value of each data
 * item of a device, keyed by DevID and FirstAddr, and tdevreaddatahis keeps every reading with its
 * time. saveInitReadDataDB rebuilds a device's latest-value rows from its protocol definition.
 * saveDevReadData later reads those rows back in FirstAddr order and uses them to cut a received
 * Modbus reply buffer into items, updating each latest value and appending a history row. The
 * other methods query, insert and delete rows by device, address and time range, all through the
 * one shared connection set up by getClass.
 */
namespace org.fennolor.soft.DB
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    /// <summary>
    ///  采集数据数据库类
    /// </summary>
    internal class CreadDataDB
    {
        /// <summary>
        /// The one shared instance, created on the first call to getClass.
        /// </summary>
        private static CreadDataDB creadDataDB = null;
        /// <summary>
        /// Connection used by every statement; it is taken from CSys_Global.mySQL_conn once, when
        /// the instance is created.
        /// </summary>
        private MySqlConnection m_MySQLConn;

        public static CreadDataDB getClass()
        {
            if (creadDataDB == null)
            {
                creadDataDB = new CreadDataDB();
                creadDataDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return creadDataDB;
        }

        /// <summary>
        ///  设置mysql连接字符串
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            this.m_MySQLConn = mySQLConn;
        }

        /// <summary>
        ///  生成字符串参数，空值按空字符串处理
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static MySqlParameter getStrParam(string name, string value)
        {
            // Turns a null value into an empty string, so text columns receive '' rather than
            // NULL.
            return new MySqlParameter(name, value ?? "");
        }

        /// <summary>
        ///  获取某台设备的采集数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public DataSet getReadDataByDevID(int iDevID)
        {
            // Returns every latest-value row of the device, with its channel, address and name;
            // the LEFT JOIN keeps the rows even if the device record is missing.
            string str = "  select t1.*, t2.ChanelID, t2.DevAddress, t2.DevName  from(select * from tdevreaddata where DevID = {0} ) as t1 " +
            " LEFT JOIN tdev as t2 on t1.DevID = t2.DevID ";
            str = string.Format(str, iDevID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  获取某台设备的采集存储数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public DataSet getHisReadDataByDevID_ForPlanResult(int iDevID, DateTime dtStart, DateTime dtEnd)
        {
            // Both time bounds are inclusive and are written with the millisecond format, so
            // readings stamped exactly at dtStart or dtEnd are included.
            string str = "  select t1.*, t2.ChanelID, t2.DevAddress, t2.DevName  from(select * from tdevreaddatahis where DevID = {0}  and ReadTime>='{1}' and ReadTime<='{2}' ) as t1 " +
            " LEFT JOIN tdev as t2 on t1.DevID = t2.DevID ";
            str = string.Format(str, iDevID, dtStart.ToString(Cconfig.C_DATETIME_MIL_FORMAT), dtEnd.ToString(Cconfig.C_DATETIME_MIL_FORMAT));
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  取得某台设备某一协议组的采集数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="ProtocolGropID"></param>
        /// <param name="rdCount"></param>
        /// <returns></returns>
        public DataSet getReadDataByDevID(int iDevID, int ProtocolGropID, byte rdCount)
        {
            // Rows come back sorted by FirstAddr. saveDevReadData depends on this order, because
            // it consumes the reply bytes row by row.
            string str = "  select  * from tdevreaddata  where DevID = {0} and ProtocolGropID={1} order by FirstAddr ";
            str = string.Format(str, iDevID, ProtocolGropID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  取得某台设备的采集数据。sFirstAddr:起始地址 rdCount:读几个值
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="sFirstAddr"></param>
        /// <param name="rdCount"></param>
        /// <returns></returns>
        public DataSet getReadDataByDevID_FirstAddr(int iDevID, string sFirstAddr, byte rdCount)
        {
            // Returns template rows with ID, ProtocolGropID and Value set to 0 and ReadTime null.
            // It takes at most rdCount items at or after the given FirstAddr, in FirstAddr order.
            // DISTINCT merges items that are identical in every selected column.
            string str = "  select DISTINCT 0 as ID, 0 as ProtocolGropID, ProtocolName,Units,HexValue, null as ReadTime, 0 as Value," +
            "DevID, FirstAddr, Bytes, Format from tdevreaddata  where DevID = {0} and FirstAddr>=@FirstAddr order by FirstAddr limit {1} ";
            str = string.Format(str, iDevID, rdCount);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] { getStrParam("@FirstAddr", sFirstAddr) });
        }

        public DataSet getReadDataHisByDevID_FirstAddr(int iDevID, string FirstAddr, DateTime dt)
        {
            string str = " select DevID, ReadTime as ReadTime, CAST(IFNULL(Value, 0) AS DECIMAL ) as Value from tdevreaddataHis " +
            " where " +
            "DevID = {0} and FirstAddr=@FirstAddr and " +
            " ReadTime>='{1}' and ReadTime<='{2}'" +
            " order by ReadTime Desc " +
            " limit 50 ";
            // The window runs from midnight of dt's day to midnight of the next day, both
            // inclusive, with dates in the current culture's format. Only the newest 50 readings
            // are returned, and a null Value reads as 0.
            str = string.Format(str, iDevID, dt.Date.ToString(), dt.AddDays(1).Date.ToString());
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] { getStrParam("@FirstAddr", FirstAddr) });
        }

        /// <summary>
        ///  删除数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public bool delReadDataByDevID(int iDevID)
        {
            // Clears the device's latest-value rows; saveInitReadDataDB calls this before
            // inserting fresh ones.
            string str = "  delete  from tdevreaddata where DevID = {0}  ";
            str = string.Format(str, iDevID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        public bool InsReadData(TReadData data)
        {
            string str = " Insert into tdevreaddata(DevID, ProtocolName, Units, Format,  Value, ReadTime, FirstAddr, Bytes, ProtocolGropID) ";
            // ReadTime starts as NULL and HexValue is not set; updReadDataValue fills both once a
            // value has been read.
            str += " Values({0}, @ProtocolName, @Units,{1},  @Value, null,@FirstAddr, {2},{3} ) ";
            str = string.Format(str, data.DevID, data.Format, data.Bytes, data.ProtocolGropID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@ProtocolName", data.ProtocolName), getStrParam("@Units", data.Units),
                getStrParam("@Value", data.Value), getStrParam("@FirstAddr", data.FirstAddr) });
            return true;
        }


        public bool InsReadData(TReadData data, bool EnbleUpdTime)
        {
            string str = " Insert into tdevreaddata(DevID, ProtocolName, Units, Format, Value, ReadTime, FirstAddr, Bytes, ProtocolGropID) ";
            str += " Values({0}, @ProtocolName, @Units,{1},  @Value, @ReadTime,@FirstAddr, {2},{3} ) ";
            str = string.Format(str, data.DevID, data.Format, data.Bytes, data.ProtocolGropID);
            MySqlParameter readTime;
            // With EnbleUpdTime the row is stamped with the client clock; otherwise ReadTime stays
            // NULL, the same as in the single-argument overload.
            if (EnbleUpdTime)
            {
                readTime = new MySqlParameter("@ReadTime", DateTime.Now);
            }
            else
            {
                readTime = new MySqlParameter("@ReadTime", DBNull.Value);
            }
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@ProtocolName", data.ProtocolName), getStrParam("@Units", data.Units),
                getStrParam("@Value", data.Value), readTime, getStrParam("@FirstAddr", data.FirstAddr) });
            return true;
        }

        /// <summary>
        ///  获取某台设备的采集记录历史数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public DataSet getReadDataHisByDevID(int iDevID, DateTime dt1, DateTime dt2)
        {
            string str = "  select ProtocolName, Units, Format, Value, ReadTime, FirstAddr  from tdevreaddatahis where DevID = {0} and ReadTime>='{1}' and ReadTime<='{2}'  ";
            DateTime dtFrom, dtTo;
            // Arguments may come in either order; the earlier one becomes the lower bound.
            if (dt1 < dt2)
            {
                dtFrom = dt1;
                dtTo = dt2;
            }
            else
            {
                dtFrom = dt2;
                dtTo = dt1;
            }
            // Both bounds are widened to whole days. For example, if dt1 is later than dt2, the
            // range runs from 00:00:00 on dt2's day to 23:59:59 on dt1's day.
            string strFrom = dtFrom.ToString("yyyy-MM-dd 00:00:00");
            string strTo = dtTo.ToString("yyyy-MM-dd 23:59:59");
            str = string.Format(str, iDevID, strFrom, strTo);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }



        /// <summary>
        ///  获取某台设备的采集记录历史数据，只获取某个数据项
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="FirstAddr"></param>
        /// <returns></returns>
        public DataSet getReadDataHisByDevID(int iDevID, DateTime dt1, DateTime dt2, string FirstAddr)
        {
            // dValue gives a numeric copy of Value rounded to two decimals, alongside the text
            // Value.
            string str = "  select ProtocolName, Units, Format, Value,CAST(Value AS decimal(18,2)) as dValue , ReadTime, FirstAddr  from tdevreaddatahis where DevID = {0} and ReadTime>='{1}' and ReadTime<='{2}'   and FirstAddr=@FirstAddr ";
            DateTime dtFrom, dtTo;
            if (dt1 < dt2)
            {
                dtFrom = dt1;
                dtTo = dt2;
            }
            else
            {
                dtFrom = dt2;
                dtTo = dt1;
            }
            // Same whole-day widening as the overload without FirstAddr.
            string strFrom = dtFrom.ToString("yyyy-MM-dd 00:00:00");
            string strTo = dtTo.ToString("yyyy-MM-dd 23:59:59");
            str = string.Format(str, iDevID, strFrom, strTo);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] { getStrParam("@FirstAddr", FirstAddr) });
        }

        /// <summary>
        ///  删除某台设备的采集记录历史数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public bool delReadDataHisByDevID(int iDevID, DateTime dt1, DateTime dt2)
        {
            // The format items carry their own date patterns, so the range covers whole days from
            // the earlier date to the later one.
            string str = "  delete  from tdevreaddatahis where DevID = {0} and ReadTime>='{1:yyyy-MM-dd 00:00:00}' and ReadTime<='{2:yyyy-MM-dd 23:59:59}'   ";
            // The arguments are swapped when dt1 is not earlier than dt2, so the earlier date
            // always fills the lower bound.
            if (dt1 < dt2)
            {
                str = string.Format(str, iDevID, dt1, dt2);
            }
            else
            {
                str = string.Format(str, iDevID, dt2, dt1);
            }
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        /// <summary>
        ///  删除某台设备的采集记录历史数据
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public bool delReadDataHisByDevID(int iDevID)
        {
            string str = "  delete  from tdevreaddatahis where DevID = {0}  ";
            str = string.Format(str, iDevID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        /// <summary>
        ///  取得某台设备的最后一次的历史数据的时间
        /// </summary>
        /// <param name="iDevID"></param>
        /// <returns></returns>
        public string getLastReadDataTime(int iDevID)
        {
            string str = " select  ReadTime as ReadTime  from tdevreaddatahis  where DevID = {0} ORDER BY ReadTime DESC limit 1  ";
            str = string.Format(str, iDevID);
            DataTable dt = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null).Tables[0];
            // Returns an empty string when the device has no history, or when its latest ReadTime
            // is NULL.
            if (dt == null || dt.Rows.Count < 1) return "";
            DataRow row = dt.Rows[0];
            if (!row.IsNull("ReadTime"))
            {
                return Convert.ToDateTime(row["ReadTime"]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            return "";
        }

        /// <summary>
        ///  新增历史记录数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsReadDataHis(TReadData data)
        {
            string str = " Insert into tdevreaddatahis(DevID, ProtocolName, Units, Format, HexValue, Value, ReadTime, FirstAddr, Bytes, ProtocolGropID) ";
            // The server stamps the row with now(3), i.e. with milliseconds, independent of the
            // client clock.
            str += " Values({0}, @ProtocolName, @Units,{1},  @HexValue,@Value, now(3),@FirstAddr, {2},{3} ) ";
            str = string.Format(str, data.DevID, data.Format, data.Bytes, data.ProtocolGropID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@ProtocolName", data.ProtocolName), getStrParam("@Units", data.Units),
                getStrParam("@HexValue", data.HexValue), getStrParam("@Value", data.Value),
                getStrParam("@FirstAddr", data.FirstAddr) });
            return true;
        }
        /// <summary>
        ///  更新最近一次的采集值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sHexValue"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool updReadDataValue(int id, string sHexValue, string sValue)
        {
            // Updates by primary key; ReadTime takes the server time.
            string str = "  update  tdevreaddata set ReadTime=now(), HexValue=@HexValue, Value=@Value where ID = {0}  ";
            str = string.Format(str, id);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@HexValue", sHexValue), getStrParam("@Value", sValue) });
            return true;
        }

        /// <summary>
        ///  更新最近一次的采集值
        /// </summary>
        /// <param name="iDevID"></param>
        /// <param name="FirstAddr"></param>
        /// <param name="sHexValue"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool updReadDataValue(int iDevID, string FirstAddr, string sHexValue, string sValue)
        {
            // Updates every latest-value row of the device that has this FirstAddr.
            string str = "  update  tdevreaddata set ReadTime=now(), HexValue=@HexValue, Value=@Value where DevID={0} and FirstAddr = @FirstAddr  ";
            str = string.Format(str, iDevID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@HexValue", sHexValue), getStrParam("@Value", sValue), getStrParam("@FirstAddr", FirstAddr) });
            return true;
        }

        /// <summary>
        ///  初始化采集数据
        /// </summary>
        /// <param name="DPID"></param>
        public void saveInitReadDataDB(int DPID, int devID)
        {
            DataSet dsTemp = CProtocolDB.getClass().getProtocolDetailListByDPID(DPID);
            DataTable dtTemp = dsTemp.Tables[0];

            // If the protocol defines no items, the method returns before deleting anything, so
            // the device keeps its existing rows.
            if (dtTemp.Rows.Count < 1) {dsTemp.Dispose();return;}
            // The old rows are removed first, so the device ends up with exactly one latest-value
            // row per protocol item, each with an empty Value.
            delReadDataByDevID(devID);
            foreach (DataRow row in dtTemp.Rows)
            {
                TReadData tr = new TReadData();
                tr.DevID = devID;
                tr.FirstAddr = row["FirstAddr"].ToString();
                tr.Units = row["Units"].ToString();
                tr.ProtocolName = row["ProtocolName"].ToString();
                tr.Format = Convert.ToByte(row["Format"]);
                tr.Bytes = Convert.ToByte(row["Bytes"]);
                tr.ProtocolGropID = Convert.ToInt32(row["ProtocolGropID"]);
                InsReadData(tr);
            }
        }

        /// <summary>
        ///  获取一条采集数据基于DataRow格式
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public TReadData getReadDataFromRow(DataRow row)
        {
            // The row must supply Bytes, DevID, FirstAddr, Format, ID, ProtocolGropID,
            // ProtocolName, Units and Value; HexValue is not copied.
            TReadData data = new TReadData();
            data.Bytes = Convert.ToByte(row["Bytes"]);
            data.DevID = Convert.ToInt32(row["DevID"]);
            data.FirstAddr = row["FirstAddr"].ToString();
            data.Format = Convert.ToByte(row["Format"]);
            data.ID = Convert.ToInt32(row["ID"]);
            data.ProtocolGropID = Convert.ToInt32(row["ProtocolGropID"]);
            data.ProtocolName = row["ProtocolName"].ToString();
            data.Units = row["Units"].ToString();
            data.Value = row["Value"].ToString();
            return data;
        }

        /// <summary>
        ///  取得控制选择输出的值
        /// </summary>
        /// <param name="devID"></param>
        /// <returns></returns>
        public DataSet getDevSelValue(int devID)
        {
            // The LEFT JOIN keeps selected items that have no latest-value row; for those items,
            // Value, Format and Units are NULL.
            string str = " select DISTINCT t1.*,  t2.Value, t2.Format, t2.Units from   (select DevID, FirstAddr, ProtocolName from tDevSelReadValue where DevID = {0}) as t1  "+
                                 "   LEFT JOIN tdevreaddata as t2 on t1.devID = t2.DevID and t1.FirstAddr = t2.FirstAddr ";
            str = string.Format(str, devID);
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }

        /// <summary>
        ///  删除控制选择
        /// </summary>
        /// <param name="devID"></param>
        /// <returns></returns>
        public bool delDevSelValue(int devID)
        {
            string str = "  Delete from  tDevSelReadValue where devID ={0} ";
            str = string.Format(str, devID);
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, null);
            return true;
        }

        /// <summary>
        ///  新增控制选择
        /// </summary>
        /// <param name="devID"></param>
        /// <returns></returns>
        public bool InsDevSelValue(int devID,TProtocol protocol)
        {
            string str = "  Insert into  tDevSelReadValue(DevID,FirstAddr, ProtocolName ) Values({0}, @FirstAddr, @ProtocolName) ";
            str = string.Format(str, devID);
            // Convert.ToString plus getStrParam means a missing address or name is stored as empty
            // text.
            MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, str, new MySqlParameter[] {
                getStrParam("@FirstAddr", Convert.ToString(protocol.FirstAddr)), getStrParam("@ProtocolName", Convert.ToString(protocol.ProtoColName)) });
            return true;
        }

        /// <summary>
        ///  保存读取到的值 32 33 42 41 hex 0020.176.66 0000.000.66 0015.200.66 0720.016.65 0046.52c.42
        /// </summary>
        /// <param name="buf"></param>
        /// <returns></returns>
        public bool saveDevReadData(int devID, byte[] buf, TCommandData data,byte PlanType)
        {
            // A null buffer is reported as failure without touching the database.
            if (buf == null) return false;

            try
            {
                string firstAddr = CToolunit.Uint16ToHEXStr(data.FirstAddr);
                DataSet ds;
                // In a normal plan, the items come from the command's protocol group. Otherwise
                // they are the ReadValueCount items starting at the command's FirstAddr, which is
                // first turned into hex text to match the stored address.
                if (PlanType == Cconfig.C_PLAN_TYPE_NORMAL)
                {
                    ds = this.getReadDataByDevID(devID, data.ProtocolGropID, data.ReadValueCount);
                }
                else
                {
                    ds = this.getReadDataByDevID_FirstAddr(devID, firstAddr, data.ReadValueCount);
                }
              
                DataTable dtProtocol = ds.Tables[0];
       
                // Item bytes are read from offset 3 past the header. For a TCP-type command the
                // header is the Modbus TCP head length; otherwise it is 0.
                byte index = 3;
                int ReadCount = 1;
                byte modbusHeadlen = 0;
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    modbusHeadlen = Cconfig.C_MODBUS_TCP_HEAD_LEN;
                }

                // Rows are taken in FirstAddr order and each consumes its Bytes count in turn. For
                // example, two items of 2 bytes each read offsets 3–4 and then 5–6, because index
                // moves from 3 to 5.
                foreach (DataRow row in dtProtocol.Rows)
                {                  
                    firstAddr = row["FirstAddr"].ToString().Trim();
                    byte bytes = Convert.ToByte(row["Bytes"]);
                    byte devAddress = buf[modbusHeadlen + 2];
                    byte format = Convert.ToByte(row["Format"]);     
                    string str = "";
                    for (byte i = 0; i < bytes; ++i)
                    {
                        // If the buffer runs out before an item is complete, the method returns
                        // false. Any items already processed keep their updated values and history
                        // rows.
                        if (index + i >= buf.Length - 2)
                        {
                            return false;
                        }
                        str = str + " " + CToolunit.ByteToHEXStr(buf[modbusHeadlen + index + i]);
                    }
                    ReadCount = ReadCount + 1;
                    TReadData rd = this.getReadDataFromRow(row);
                    // The hex text is turned into a display value according to the item's Format,
                    // then written both as the latest value and as a new history row.
                    string str2 = CProtocollibDB.getDataFormatStr(format, str);
                    this.updReadDataValue(devID, firstAddr, str.Trim(), str2.Trim());
                    rd.HexValue = str.Trim();
                    rd.Value = str2.Trim();
                    this.InsReadDataHis(rd);
                    index = (byte)(index + bytes);
                }
            } 
            catch (Exception)
            {
                // Any exception is reported as false; updates already written stay in place.
                return false;
            }
            return true;
        }

        public DataSet getHisData(DateTime dtFrom, DateTime dtTo, string sFiter)
        {
            string str = " SELECT * FROM " +
            " (SELECT tt1.*, IF(tt2.ChanelType=1, CONCAT(tt2.ChanelName,'【',tt2.IP,'】'),  CONCAT(tt2.ChanelName, '【', tt2.ComPort, '】')) AS ChanelName " +
            " FROM " +
            " (SELECT t1.*, t2.DevName, t2.ChanelID FROM" +
            " (SELECT * FROM tdevreaddatahis WHERE " +
            "   ReadTime>='{0}' AND ReadTime<'{1}')AS t1" +
            " LEFT JOIN tdev AS t2 ON t1.DevID = t2.DevID) AS tt1" +
            " LEFT JOIN tcommchanel AS tt2 ON tt1.ChanelID = tt2.ChanelID) as ttt1 WHERE 1=1 ";
            // Both bounds are dates only, in the current culture's short format. Because the upper
            // bound is exclusive, readings on dtTo's own day are left out.
            str = string.Format(str, dtFrom.ToShortDateString(), dtTo.ToShortDateString());
            // The caller's filter is appended after "WHERE 1=1" and can refer to the DevName and
            // decorated ChanelName columns.
            str += sFiter;
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
        }


        public DateTime getHisMinTime()
        {
            string str = " SELECT ReadTime FROM tdevreaddatahis order by ReadTime  Limit 1 ";
            DataSet ds = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
            DataTable dt = ds.Tables[0];
            // With no history, the current time is returned in place of an oldest reading.
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                return DateTime.Now;
            }
            DateTime dtResult = Convert.ToDateTime(dt.Rows[0]["ReadTime"]);
            ds.Dispose();
            return dtResult;
        }

        public DateTime getMaxTime()
        {
            string str = " SELECT ReadTime FROM tdevreaddatahis order by ReadTime Desc  Limit 1 ";
            DataSet ds = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, str, null);
            DataTable dt = ds.Tables[0];
            // With no history, the current time is returned in place of a newest reading.
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                return DateTime.Now;
            }
            DateTime dt1 = Convert.ToDateTime(dt.Rows[0]["ReadTime"]);
            ds.Dispose();
            return dt1;
        }
    }
}
