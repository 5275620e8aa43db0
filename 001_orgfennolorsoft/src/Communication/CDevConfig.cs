/*
 * Reads a device's full parameter table over Modbus, writes the decoded values back into a
 * DataSet, and builds single-parameter write commands. ReadDevConfig loads the parameter rows and
 * asks BuildCommandList to merge adjacent rows into read commands. It then sends them one at a
 * time through CReadmeter.ReadDevData_One, which passes each response to saveDevReadData. The
 * shared m_DataSet and the m_Recno_Start row cursor tie these steps together: responses must be
 * saved in the same order the commands were built, and only ReadDevConfig resets the cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;

namespace org.fennolor.soft.Communication
{
    /// <summary>
    /// getClass keeps one shared instance, so its scratch lists, DataSet and row cursor are shared
    /// by every caller.
    /// </summary>
    class CDevConfig
    {
        private static CDevConfig m_DevConfig;
        /// <summary>
        /// Parameter rows loaded by the last ReadDevConfig; saveDevReadData writes Value and
        /// HexValue into these rows.
        /// </summary>
        private DataSet m_DataSet;
        /// <summary>
        /// Index of the first row not yet filled. saveDevReadData reads from here and advances it
        /// by each command's ReadValueCount.
        /// </summary>
        private int m_Recno_Start;
        //参数类型
        public const byte C_INPUTTYPE_ONE = 0;
        /// <summary>
        /// Rows with this InputType have their value replaced by the child parameter name from
        /// CDevConfigDB.GetChildParamName in saveDevReadData.
        /// </summary>
        public const byte C_INPUTTYPE_LIST = 1;
        public const byte C_INPUTTYPE_BCDTIME = 2;
        public const byte C_INPUTTYPE_OTHER = 3;

        /// <summary>
        /// Rows with this ParamNo keep their raw value even when EnableShowValue is false.
        /// </summary>
        public const int C_PARAMNO_PASS = 13;

        public const int C_PARAMNO_SYNTIME_1=30721;
        public const int C_PARAMNO_SYNTIME_2 = 0x0081;
        public const int C_PARAMNO_RATE = 31617;

        public const int C_PARAMNO_POPE = 8;
        public const int C_PARAMNO_DEVADDR = 11;
        public const int C_PARAMNO_BAUD = 15;
        /// <summary>
        /// BuildCommandList also uses this value, 10, as the cap on the number of rows merged into
        /// one read command.
        /// </summary>
        public const int C_PARAMNO_PARITY_STOP_BIT = 10;

        public const int C_PARAMNO_RATES_PERUID = 130;
        public const int C_PARAMNO_F500 = 31361;


        /// <summary>
        /// Scratch lists rebuilt for each response in saveDevReadData: the byte sizes and formats
        /// of the rows being decoded, and the hex text that CModBusProtocol.getDataList fills by
        /// reference.
        /// </summary>
        List<byte> dataBytesList = new List<byte>();
        List<byte> dataFormatList = new List<byte>();
        List<String> hexDataList = new List<String>();
        /// <summary>
        /// Reader used by ReadDevConfig; it is bound to the global MySQL connection when this
        /// instance is created.
        /// </summary>
        CReadmeter m_CReadMeter = new CReadmeter(CSys_Global.mySQL_conn);
        public static CDevConfig getClass() {
            if (m_DevConfig == null) {
                m_DevConfig = new CDevConfig();
            }
            return m_DevConfig;
        }

        public Boolean VerifyDevPWD(String sDevPwd) {
            return true;
        }

        /// <summary>
        /// 连续地址一次性读取内容。【一次最多只能读取一个modbus命令可读取的最大数据容量】
        /// </summary>
        public List<TCommandData> BuildCommandList(TDev dev, DataSet ds)
        {
            // Walks the rows in table order and grows one group while each row meets three
            // conditions: it has the group's ModBusFunRO function, it starts where the previous
            // row ends (previous address plus its Bytes / 2 registers), and the group holds fewer
            // than 10 rows. A row that breaks any condition emits the finished group as a read
            // command and starts a new group. Row order alone decides the grouping.
            try
            {
                List<TCommandData> commandDataList = new List<TCommandData>();

                DataTable dt = ds.Tables[0];
                string firstAddress = "";
                string currFirstAddres = "";
                // lastFirstAddr is the start address of the group being built; firstAddress is the
                // address of the previous row.
                string lastFirstAddr = "";
                byte ModBusFun = 0x03;
                // ModBusFun holds the group's function, while lastModBusFun holds the current
                // row's function.
                byte lastModBusFun = 0x03;
                byte bytes = 0;
                byte valueCount = 0;
                // Byte size of the previous row, used to work out where the next contiguous row
                // must start.
                byte lastBytes = 0;
                bool newCreate = true;

                // Commands are added only when the channel is found; otherwise the loop still runs
                // and an empty list is returned.
                TCommChanel commChanel = CSys_Global.getClass().getChanelPool().GetChanel(dev.chanelID);
                foreach (DataRow row in dt.Rows)
                {
                    currFirstAddres = row["FirstAddr"].ToString();
                    
                    lastModBusFun = Convert.ToByte(row["ModBusFunRO"].ToString());

                    // Only the first row gets here; it opens the first group at its own address
                    // and function.
                    if (firstAddress == "")
                    {
                        lastFirstAddr = currFirstAddres;
                        firstAddress = currFirstAddres;
                        ModBusFun = lastModBusFun;
                        bytes = 0;
                    }
                    // Convert.ToByte throws when Bytes is above 255, and the running group total
                    // throws the same way once it passes 255. The catch below then shows the
                    // message and the method returns null.
                    byte currBytes = Convert.ToByte(row["Bytes"].ToString());
                    int lastAddress = CToolunit.HexStrToInt16(firstAddress);
                    int currAddress = CToolunit.HexStrToInt16(currFirstAddres);

                    Boolean m_Sent = false;
                    // A table with one row gives exactly one command with that row's bytes and one
                    // value.
                    if (dt.Rows.Count == 1)
                    {
                        valueCount++;
                        bytes = Convert.ToByte(bytes + currBytes);
                        m_Sent = true;
                    }
                    else
                    {
                        if (!newCreate)
                        {
                            // Example: rows at parsed addresses 0 (4 bytes), 2 (2 bytes) and 16 (2
                            // bytes), all with function 3. Row 2 continues the group because 2 ==
                            // 0 + 4 / 2, and the group reaches 6 bytes. Row 16 breaks it because
                            // 16 != 2 + 2 / 2. The division is integer, so an odd Bytes value
                            // rounds down.
                            if (lastModBusFun != ModBusFun || currAddress != lastAddress + lastBytes  /2 || valueCount >= C_PARAMNO_PARITY_STOP_BIT)
                            {
                                m_Sent = true;
                            }
                        }
                        // When the last row breaks the group, the finished group is emitted here
                        // and the last row becomes a one-row group, which the block below emits.
                        // Otherwise the last row joins the group and the block below emits the
                        // whole group. In the example this gives a command at 0 for 3 registers
                        // and 2 values, then one at 16 for 1 register and 1 value.
                        if (row == dt.Rows[dt.Rows.Count - 1])
                        {
                            if (m_Sent == true)
                            {
                                if (commChanel != null)
                                {
                                    TCommandData commandData = new TCommandData();
                                    commandData.ModBusFun = ModBusFun;
                                    commandData.ModBusType = commChanel.ModBusType;
                                    commandData.PacketID = 0;
                                    UInt16 RegisterCount = Convert.ToUInt16(bytes / 2);
                                    commandData.RegisterCount = RegisterCount;
                                    commandData.DevAddr = Convert.ToByte(dev.devAddress);
                                    commandData.FirstAddr = CToolunit.HexStrToInt16(lastFirstAddr);
                                    commandData.ReadValueCount = valueCount;
                                    commandData.commandType = ModBusCommandType.Read;
                                    commandDataList.Add(commandData);
                                }

                                ModBusFun = lastModBusFun;
                                lastFirstAddr = currFirstAddres;
                                bytes = currBytes;
                                valueCount = 1;
                                m_Sent = true;
                            }
                            else {
                                valueCount++;
                                bytes = Convert.ToByte(bytes + currBytes);
                                m_Sent = true;
                            }
                        }
                    }
                    // Emits the group built so far, which includes the current row only on the
                    // last row. It then clears the counters so the lines below start the next
                    // group with the current row.
                    if (m_Sent)
                    {
                        if (commChanel != null)
                        {
                            TCommandData commandData = new TCommandData();
                            commandData.ModBusFun = ModBusFun;
                            commandData.ModBusType = commChanel.ModBusType;
                            commandData.PacketID = 0;
                            // The register count is half the summed byte count; for example 6
                            // bytes give 3 registers.
                            UInt16 RegisterCount = Convert.ToUInt16(bytes / 2);
                            commandData.RegisterCount = RegisterCount;
                            commandData.DevAddr = Convert.ToByte(dev.devAddress);
                            commandData.FirstAddr = CToolunit.HexStrToInt16(lastFirstAddr);
                            commandData.ReadValueCount = valueCount;
                            commandData.commandType = ModBusCommandType.Read;
                            commandDataList.Add(commandData);
                        }
                        ModBusFun = lastModBusFun;
                        lastFirstAddr = currFirstAddres;
                        bytes = 0;
                        valueCount = 0;
                    }
                    // Adds the current row to the open group and remembers it as the previous row
                    // for the next address check.
                    valueCount++;
                    bytes = Convert.ToByte(bytes + currBytes);
                    firstAddress = currFirstAddres;
                    lastBytes = currBytes;
                    newCreate = false;
                }
                return commandDataList;
            }
            catch (Exception ex) {
                // On any exception the message is shown and the caller receives null instead of a
                // list.
                CToolunit.showMessHintError(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 保存设备读取的数据
        /// </summary>
        public Boolean saveDevReadData(int devID, byte[] buf, TCommandData data, byte iParam)
        {
            // Called by CReadmeter with each response. It decodes ReadValueCount values from buf,
            // using the Bytes and Format of that many rows starting at m_Recno_Start. It writes
            // the results to the Value and HexValue columns and advances the cursor. It returns
            // false when no DataSet has been loaded yet.
            try
            {
                if (m_DataSet == null)
                {
                    return false;
                }
                CToolunit.Uint16ToHEXStr(data.FirstAddr);
                DataTable dt = this.m_DataSet.Tables[0];
                // Example: a cursor of 5 and a ReadValueCount of 3 cover rows 5, 6 and 7, and the
                // cursor ends at 8.
                int i1 = m_Recno_Start+ data.ReadValueCount;
                dataBytesList.Clear();
                dataFormatList.Clear();
                hexDataList.Clear();
                for (int i2 = m_Recno_Start; i2 < i1; i2++)
                {
                    DataRow row = dt.Rows[i2];
                    if (row != null)
                    {
                        dataBytesList.Add(Convert.ToByte(row["Bytes"]));
                        dataFormatList.Add(Convert.ToByte(row["Format"]));
                    }
                }
                // DataList and hexDataList are indexed from 0 for the first row of this response,
                // hence i2 - m_Recno_Start below.
                List<String> DataList = CModBusProtocol.getDataList(buf, data, dataBytesList, dataFormatList, ref hexDataList);
                for (int i2 = m_Recno_Start; i2 < i1; i2++)
                {
                    DataRow row = dt.Rows[i2];
                    if (row != null)
                    {
                        string strValue = DataList[i2 - m_Recno_Start];
                        byte InputType = Convert.ToByte(row["InputType"]);

                        int paramNo = Convert.ToInt32(row["paramNo"]);

                        int format = Convert.ToInt32(row["Format"]);
                        Boolean EnableShowValue = Convert.ToBoolean(row["EnableShowValue"]);
                        Boolean RO = Convert.ToBoolean(row["RO"]);
                        // Readable rows with a Format below 0x08 are shown as whole numbers:
                        // float.Parse followed by "F0" turns "12.6" into "13".
                        if (format < 0x08 & RO)
                        {
                            strValue =float.Parse( strValue).ToString("F0");
                        }
                        // Rows without read permission get an empty value; this runs after the
                        // formatting above.
                        if(!RO){
                            strValue ="";
                        }
                        // The list-name lookup happens only when EnableShowValue is false and the
                        // row is not C_PARAMNO_PASS.
                        if (paramNo != C_PARAMNO_PASS && !EnableShowValue)
                        {
                            switch (InputType)
                            {
                                case C_INPUTTYPE_LIST:
                                    strValue = org.fennolor.soft.DB.CDevConfigDB.getClass().GetChildParamName(paramNo, strValue.Trim());
                                    break;
                                case C_INPUTTYPE_ONE:
                                    break;
                                case C_INPUTTYPE_BCDTIME:
                                    break;
                                default:
                                    break;
                            }
                        }
                        row["Value"] = strValue;
                        row["HexValue"] =hexDataList[i2- m_Recno_Start];
                    }
                }
                // Advancing only after every row is written keeps the next response aligned with
                // the next command's rows.
                m_Recno_Start += data.ReadValueCount;
                return true;
            }
            catch (Exception ex)
            {
                // Rethrown as a new exception carrying only the original message, so CReadmeter
                // sees the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 读取设备的数据
        /// </summary>
        public DataSet ReadDevConfig(TDev dev)
        {
            // Loads the parameter rows, limited to the ParamNos listed for the device model when
            // that list is not empty. It builds the read commands, sends them in order and returns
            // m_DataSet with the values filled in. Any failure, including a missing channel or a
            // final non-OK result, is thrown with a message that starts with Cconfig text 1091.
            try
            {

                byte resume_type = CReadmeter.C_Resume_Type_1_OK;
                List<TCommandData> commandDataList = null;
                TCommChanel commChanel = CSys_Global.getClass().getChanelPool().GetChanel(dev.chanelID);
                // A missing channel, or one with an ID below 1, is reported as
                // C_Resume_Type_4_Error and thrown after the branch.
                if (commChanel == null || commChanel.chanelID < 1)
                {
                    resume_type = CReadmeter.C_Resume_Type_4_Error;
                }
                else
                {
                    String sFilter = CDevModelDB.getClass().getUseSetParamNosByModelName(dev.devModel);
                    String sWhereFilter = "";
                    // Example: a model list of "1,5,9" gives the filter " and ParamNo in (1,5,9)
                    // ".
                    if (!sFilter.Trim().Equals(""))
                    {
                        sWhereFilter = String.Format(" and ParamNo in ({0}) ", sFilter);
                    }
                    this.m_DataSet = CDevConfigDB.getClass().GetDevAllParamList(sWhereFilter);
                    //创建命令包
                    DataTable dt= this.m_DataSet.Tables[0];
                    commandDataList = this.BuildCommandList(dev, this.m_DataSet);

                    // The cursor must be reset before the first response is saved, so that the
                    // rows line up with the first command.
                    m_Recno_Start = 0;
                    byte m_Retrycount = 0;
                    frmMain_CB.getClass().setProgressMax(commandDataList.Count);
                    // The head of the list is sent again until it succeeds; only a success removes
                    // it.
                    while (commandDataList.Count > 0)
                    {
                        TCommandData commandData = commandDataList[0];
                        resume_type = (m_CReadMeter.ReadDevData_One(dev.chanelID, dev.devID, commandData, new CReadmeter.DealRevBufEventHandler(this.saveDevReadData), 0));
                        bool m_Exit = false;
                        switch (resume_type)
                        {
                            case CReadmeter.C_Resume_Type_1_OK:
                                commandDataList.Remove(commandData);
                                break;
                            case CReadmeter.C_Resume_Type_3_Error:
                            case CReadmeter.C_Resume_Type_2_Error:
                                // m_Retrycount counts type 2 and type 3 errors over the whole read
                                // and is not reset on success. The read stops once the total
                                // exceeds the channel's Retrytimes.
                                m_Retrycount++;
                                if (m_Retrycount > commChanel.Retrytimes)
                                {
                                    m_Exit = true;
                                }
                                break;
                            // Any other result code ends the read at once.
                            default:
                                m_Exit = true;
                                break;
                        }
                        if (m_Exit)
                        {
                            break;
                        }
                        // The progress value moves on every pass, retries included.
                        frmMain_CB.getClass().setProgressValue();
                    }
                }
                if (commandDataList != null)
                {
                    commandDataList.Clear();
                }
                // A non-OK code left by the loop, or set for a missing channel, becomes an
                // exception carrying CChanelPool.getChanelError's text.
                if (resume_type != CReadmeter.C_Resume_Type_1_OK)
                {
                    throw new Exception(CChanelPool.getChanelError(resume_type));
                }
                frmMain_CB.getClass().setProgressVisibled(false);
                return m_DataSet;
            }
            catch (Exception ex)
            {
                frmMain_CB.getClass().setProgressVisibled(false);
                throw new Exception(Cconfig.getStrText(1091)+ex.Message);
            }
        }

        /// <summary>
        /// Builds, but does not send, a one-value write command for a parameter from its FirstAddr,
        /// ModBusFunWO and Bytes; for example, Bytes 4 gives a RegisterCount of 2.
        /// </summary>
        public TCommandData getCommandData(TDev dev, TDevParam devParam)
        {
            TCommandData commandData = new TCommandData();
            commandData.commandType = ModBusCommandType.Write;
            commandData.DevAddr = Convert.ToByte(dev.devAddress);
            commandData.FirstAddr = CToolunit.HexStrToInt16(devParam.FirstAddr);
            commandData.ModBusFun = devParam.ModBusFunWO;
            commandData.ModBusType = CChanelPool.getClass().GetChanel(dev.chanelID).ModBusType;
            commandData.PacketID = 0;
            commandData.RegisterCount = Convert.ToByte(devParam.Bytes / 2);
            commandData.ReadValueCount=1;
            return commandData;
        }
    }
}
