/*
 * Reads one device's registers over Modbus. It turns the device's protocol rows into a queue of
 * read commands, sends each one through a channel from the global channel pool, and hands every
 * reply to a delegate that stores the values. ReadDevData_ALL works through the queue and reduces
 * the results of the single commands to one status code for the device. CPlan's worker retries the
 * device later when that code is 0. SendModBusData marks a channel in use for one exchange, so a
 * busy channel yields status 0 instead of a wait. The parameterless constructor opens its own
 * connection and shares it with the three database helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;



namespace org.fennolor.soft
{
    /// <summary>
    /// 读表线程
    /// </summary>
    class CReadmeter
    {
        /// <summary>
        /// When true, ReadDevData_ALL sets the main form's progress bar maximum to the command
        /// count and steps it on each successful command.
        /// </summary>
        private bool m_ShowProgress_Enabled = false;

        // Status codes of ReadDevData_One/ReadDevData_ALL: 1 answered, 2 no valid reply, 3 and 7 errors, 4 channel error.
        public const byte C_Resume_Type_1_OK = 1, C_Resume_Type_2_Error = 2, C_Resume_Type_3_Error = 3, C_Resume_Type_4_Error = 4, C_Resume_Type_7_Error = 7;

        public void setShowProgress_Enabled(bool Enabled)
        {
            m_ShowProgress_Enabled = Enabled;
        }


        /// <summary>
        /// A false return means the reply could not be used, and ReadDevData_One then reports 2.
        /// iParam receives the plan type.
        /// </summary>
        public delegate bool DealRevBufEventHandler(int devID,byte[] buf, TCommandData data, byte iParam ); // 处理接收包的委托

        public CProtocolDB ProtocolDB = new CProtocolDB();
        public CreadDataDB readDataDB = new CreadDataDB();
        public CDevElectricityDB DevElectricityDB = new CDevElectricityDB();


        private MySqlConnection mySQLConn;

        public CReadmeter() // 主线程读表
        {

            // Each instance opens a fresh connection through getNewSqlConn instead of using the
            // global one.
            mySQLConn = CSys_Global.getNewSqlConn(); 

            ProtocolDB.setm_MySQLConn(mySQLConn);
            readDataDB.setm_MySQLConn(mySQLConn);
            DevElectricityDB.setm_MySQLConn(mySQLConn);
        }

        public MySqlConnection getSqlConnection()
        {
            return mySQLConn;
        }

        /// <summary>
        /// The parameter shadows the field, so the field stays null and getSqlConnection returns
        /// null for such instances. DevElectricityDB gets no connection here.
        /// </summary>
        public CReadmeter(MySqlConnection mySQLConn)
        {
            ProtocolDB.setm_MySQLConn(mySQLConn);
            readDataDB.setm_MySQLConn(mySQLConn);
        }



        /// <summary>
        /// Adds one read command per protocol group row of the device's DPID, starting from
        /// startGropID. The register address, function, counts and group ID come from the row, the
        /// device address from the plan device, and the Modbus type and packet ID from the channel.
        /// Returns false when there are no rows, and ReadDevData_ALL then returns 5.
        /// </summary>
        private bool BuildCommandDataList_ByProtocolGrop(ref List<TCommandData> commandDataList, CPlanDev PlanDev,TCommChanel chanel)
        {
            DataSet ds = ProtocolDB.getProtocolGropList(PlanDev.DPID, PlanDev.startGropID);
            TCommandData data = new TCommandData();
            DataTable dataTable = ds.Tables[0];
            if (dataTable.Rows.Count < 1)
            {
                return false;
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                data.FirstAddr = CToolunit.HexStrToInt16(dr["FirstAddr"].ToString());
                data.DevAddr = Convert.ToByte(PlanDev.devAddress);
                data.ModBusFun = Convert.ToByte(dr["ModBusFun"]);
                data.ReadValueCount = Convert.ToByte(dr["ReadValueCount"]);
                data.RegisterCount = Convert.ToByte(dr["RegisterCount"]);
                data.ProtocolGropID = Convert.ToInt32(dr["ProtocolGropID"]);
                data.ModBusType = chanel.ModBusType;
                data.PacketID = chanel.packetID;
                data.commandType = ModBusCommandType.Read;
                commandDataList.Add(data);
            }
            return true;
        }
        /// <summary>
        /// Merges energy registers into as few reads as possible. A row joins the current read when
        /// its start address minus the previous row's start address equals half its own Bytes. Rows
        /// 0x0000, 0x0002 and 0x0004 with 4 bytes each give one read at 0x0000 with ReadValueCount
        /// 3 and RegisterCount 6. Rows 0x0000 and 0x0010 with 4 bytes each give two reads of 2
        /// registers each. Returns false when there are no rows.
        /// </summary>
        private bool BuildCommandDataList_ForDL(ref List<TCommandData> commandDataList, CPlanDev PlanDev, TCommChanel chanel)
        {
            DataSet ds = DevElectricityDB.getAllDLProtocol_DH(PlanDev.DPID);
            TCommandData data = new TCommandData();
            DataTable dataTable = ds.Tables[0];
            if (dataTable.Rows.Count < 1)
            {
                return false;
            }

            UInt16 LastEndRegAddr = 0;
            
            UInt16 BeginRegAddr;
            UInt16 BeginRegAddr_L = 0;

            byte RowCount = 0;
            byte bytes = 0;

            UInt16 bytesCount = 0;

            UInt16 RowIndex = 0;

            bool bSplitLine = false; // 需要断开
            foreach (DataRow dr in dataTable.Rows)
            {
                RowIndex++;
                BeginRegAddr = CToolunit.HexStrToInt16(dr["FirstAddr"].ToString());

                bytes = Convert.ToByte(dr["Bytes"]);
                 
                // Seeds the first group. LastEndRegAddr is overwritten with the row's start
                // address at the loop's end, so later comparisons are made against the previous
                // row's start.
                if (RowCount == 0)
                {
                    bytesCount = Convert.ToUInt16(bytesCount + bytes);
                    BeginRegAddr_L = BeginRegAddr;
                    LastEndRegAddr = BeginRegAddr;
                    LastEndRegAddr++;
                }
                if (RowCount > 0)
                {
                    bSplitLine = false;
                    if (BeginRegAddr - LastEndRegAddr == bytes/2) // 是不是 刚好接上
                    {
                        bytesCount = Convert.ToUInt16(bytesCount + bytes);
                        RowCount++;
                    }
                    else
                    {
                        bSplitLine = true;
                    }
                }
                else
                {
                    RowCount++;
                }

                // A group is emitted when the current row breaks it or when the last row is
                // reached. The current row then starts a new group of one.
                if (bSplitLine || RowIndex == dataTable.Rows.Count)
                {
                    data.FirstAddr = BeginRegAddr_L;
                    data.DevAddr = Convert.ToByte(PlanDev.devAddress);
                    data.ModBusFun = Convert.ToByte(dr["ModBusFun"]);
                    data.ReadValueCount = RowCount;
                    data.RegisterCount = Convert.ToUInt16(bytesCount / 2);
                    data.ProtocolGropID = 0;
                    data.ModBusType = chanel.ModBusType;
                    data.PacketID = chanel.packetID;
                    data.commandType = ModBusCommandType.Read;
                    commandDataList.Add(data);
                    BeginRegAddr_L = BeginRegAddr;
                    bytesCount = Convert.ToByte(dr["Bytes"]);
                    RowCount = 1;
                    // When the last row itself broke the group, its one-row group would otherwise
                    // never be emitted, so it is added here.
                    if (bSplitLine && RowIndex == dataTable.Rows.Count)
                    {
                        data.FirstAddr = BeginRegAddr_L;
                        data.ReadValueCount = RowCount;
                        data.RegisterCount = Convert.ToUInt16(bytesCount / 2);
                        commandDataList.Add(data);
                    }
                }

                LastEndRegAddr = BeginRegAddr;
            }
            return true;
        }

        /// <summary>
        /// Returns 2 for devID below 1, 4 for a missing channel, 5 when no protocol rows exist, 0
        /// when a command got no communication, the failing code after too many retries, and 1 when
        /// every command succeeded. idx never advances, so commands run in list order and the
        /// failing head is retried.
        /// </summary>
        public byte ReadDevData_ALL(ref CPlanDev PlanDev, byte PlanType)
        {
            if (PlanDev.devID < 1)
            {
                return 2; // 默认为不通讯
            }
            TCommChanel commChanel = CSys_Global.getClass().getChanelPool().GetChanel(PlanDev.chanelID);

            if (commChanel == null || commChanel.chanelID < 1)
            {
                return 4; // 通道错误
            }


            List<TCommandData> commandDataList = new List<TCommandData>(); // 创建命令列队集合

            if (PlanType == Cconfig.C_PLAN_TYPE_NORMAL)
            {
                if (!BuildCommandDataList_ByProtocolGrop(ref commandDataList, PlanDev, commChanel))
                {
                    return 5; // 没有协议 不读
                }
            }
            else // 能耗仪表
            {
                if (!BuildCommandDataList_ForDL(ref commandDataList, PlanDev, commChanel))
                {
                    return 5; // 没有协议 不读
                }
            }

            int idx = 0;
            int i = 0;
            if (m_ShowProgress_Enabled)
            {
                frmMain_CB form = frmMain_CB.getClass();             // 显示进度条
                form.setProgressMax(commandDataList.Count);
            }
            


            while (commandDataList.Count > 0) // n次
            {
                TCommandData data = commandDataList[idx];
                // Every reply is stored through readDataDB.saveDevReadData, with the plan type
                // passed as iParam.
                DealRevBufEventHandler fun = readDataDB.saveDevReadData;
                byte rt = ReadDevData_One(commChanel.chanelID, PlanDev.devID, data, fun,PlanType);

                if (rt == 0) // 没有通讯
                {
                    // Remembers where reading stopped, so a later ByProtocolGrop build starts from
                    // this group. Energy commands carry group ID 0.
                    PlanDev.startGropID = data.ProtocolGropID;
                    commandDataList.Clear();

                    return 0;
                }
                else if (rt == 1) // 读取正确
                {
                    // i counts consecutive failures of the current head command and is reset by
                    // each success.
                    i = 0;
                    commandDataList.Remove(data);
                    if (m_ShowProgress_Enabled)
                    {
                        frmMain_CB.getClass().setProgressValue();
                    }
                }
                else if (rt == 4) // 通道错误
                {
                    commandDataList.Clear();
                    return 4;

                }
                else
                {
                    // With Retrytimes 3, three failures in a row return that failure code. A
                    // Retrytimes of 1 or less returns on the first failure.
                    i++;
                    if (i >= commChanel.Retrytimes) // 判断 重发次数 已满
                    {
                        return rt;
                    }
                }


                if (idx >= commandDataList.Count)
                {
                    idx = 0;
                }
            }
            return 1; // 上传成功
        }


        /// <summary>
        /// Sets bRevStatus to 4 when the channel or the send buffer is missing, and to 0 when the
        /// channel is already in use or cannot be marked as in use. It is 7 on an exception, and 1
        /// once a reply arrives. A null reply returns whatever status the pool's send call set.
        /// Each path after marking the channel clears the in-use flag again.
        /// </summary>
        private byte[] SendModBusData(int chanelID,int devID,TCommandData data, byte[] Sendbuf, ref byte bRevStatus)
        {
            CChanelPool chanelPool = CSys_Global.getClass().getChanelPool();
            TCommChanel chanel = chanelPool.GetChanel(chanelID); // 获取 该通道
            if (chanel != null && Sendbuf != null)
            {
                byte[] RevBuf = null;

                try
                {
                    bool bUse = chanelPool.getChanelStatus(chanel);
                    if (bUse) // 通道正在被使用
                    {
                        bRevStatus = 0;
                        return null;
                    }

                    bUse = true;
                    if (!chanelPool.SetChanelStatus(ref chanel, bUse))
                    {
                        bRevStatus = 0;
                        return null;
                    }

                    if (chanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485) // RS485
                    {
                        RevBuf = chanelPool.sendCommandToSerial(chanel, Sendbuf, data.DevAddr,data, ref bRevStatus);
                        if (RevBuf == null)
                        {
                            chanelPool.SetChanelStatus(ref chanel, false);
                            return null;
                        }
                        chanelPool.SetChanelStatus(ref chanel, false);
                    }
                    else if (chanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP) // TCP/IP
                    {
                        RevBuf = chanelPool.sendCommandToTcpServer(chanel, Sendbuf, data.DevAddr, data, ref bRevStatus);
                        if (RevBuf == null)
                        {
                            chanelPool.SetChanelStatus(ref chanel, false);
                            return null;
                        }
                        chanelPool.SetChanelStatus(ref chanel, false);
                    }
                }
                catch (Exception E)
                {
                    chanelPool.SetChanelStatus(ref chanel, false);
                    bRevStatus = 7;
                    return null;
                }

                bRevStatus = 1;
                return RevBuf;
            }
            else
            {
                bRevStatus = 4;
                return null;
            }
        }

        /// <summary>
        /// Builds the read frame and exchanges it. A status-1 reply is passed to dealfun, and a
        /// false result turns the status into 2. Otherwise the exchange status is returned
        /// unchanged. A collection is forced after each command.
        /// </summary>
        public byte ReadDevData_One(int chanelID, int devID, TCommandData data, DealRevBufEventHandler dealfun,byte iParam)
        {
            byte[] Sendbuf = CModBusProtocol.BuildModBusData_Read(data.DevAddr, data);

            byte bRevStatus = 2;//通讯状态

            byte[] RevBuf = SendModBusData(chanelID, devID, data, Sendbuf, ref bRevStatus);
            
            if (bRevStatus == 1 && RevBuf != null && dealfun != null)
            {
                if (!dealfun(devID,RevBuf,data,iParam))
                {
                    Sendbuf = null;
                    RevBuf = null;
                    GC.Collect();
                    return 2;
                }
            }

            RevBuf = null;
            Sendbuf = null;
            GC.Collect();
            return bRevStatus;
        }
        /// <summary>
        /// Same exchange as ReadDevData_One, but with a write frame. The reply is discarded and
        /// only the exchange status is returned.
        /// </summary>
        public byte WriteDevData_One(int chanelID, int devID, TCommandData data, byte[] dataBuf)
        {
            byte[] Sendbuf = CModBusProtocol.BuildModBusData_Write(data.DevAddr, data, dataBuf);
            byte bRevStatus = 2;//通讯状态

            SendModBusData(chanelID, devID, data, Sendbuf, ref bRevStatus);
            
            Sendbuf = null;
            GC.Collect();
            return bRevStatus;
        }

    }
}
