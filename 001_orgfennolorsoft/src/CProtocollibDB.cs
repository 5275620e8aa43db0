/*
 * Does two jobs: static helpers that convert between text and the byte layouts of the numbered
 * data formats, and a single data-access object for the tprotocollib library table.
 * gArrDataTypeName and gArrDataTypeBytes are parallel 12-entry tables, so index i gives both the
 * display name and the byte width of format i. getDataFormatBuf turns user text into bytes for a
 * format, and getDataFormatStr turns a hex string back into display text. Neither converter throws
 * on bad input: they return null or an empty string. The library is two-level: level 0 rows are
 * classes and level 1 rows are items carrying Modbus function, first address, format and byte
 * count, with PID written alongside level on every insert and update.
 */
namespace org.fennolor.soft
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class CProtocollibDB
    {
        private const bool C_SW_TESHU = true;
        /// <summary>
        /// Position is the format code: index 2 is "short(16bit)" and index 9 is "AscII(16Byte)".
        /// </summary>
        public static string[] gArrDataTypeName = new string[] { "Floating(32bit)", "Floating(64bit)", "short(16bit)", "integer (32 bit)", "unsigned integer(32 bit)", "integer (64bit)", "MM DD.HH:mm(BCD 32bit)", "UShort(16bit)", "ss-mm-HH-Week-dd-MM-YY-20(BCD 64BIT)", "AscII(16Byte)", "Eastron Tariff(30Byte) ", "Hex(2Byte)" };
        /// <summary>
        /// Byte width per format, parallel to gArrDataTypeName; index 9 (0x10 = 16) and index 10
        /// (30) match the lengths that getDataFormatStr requires for those formats.
        /// </summary>
        public static byte[] gArrDataTypeBytes = new byte[] { 4, 8, 2, 4, 4, 8, 4, 2, 8, 0x10, 30, 2 };
        private MySqlConnection m_MySQLConn;
        /// <summary>
        /// Display names parallel to gModeBusFun_Code: entry 0 is function 3 and entry 1 is
        /// function 4.
        /// </summary>
        public static string[] gModeBusFun_NameList = new string[] { "Read Holding registers (fc = 3)", "Read registers (fc = 4)" };
        public static byte[] gModeBusFun_Code = new byte[] { 3, 4 };
        public static string gDH_DL_FirstAddrs = "('01 56', '01 58', '01 5A', '01 5C', '01 5E', '01 60', '01 62', '01 64', '01 66', '01 68', '01 6A', '01 6C', '01 6E', '01 70', '01 72', '01 74', '01 76', '01 78', '01 7A', '01 7C', '00 48', '00 4A', '00 4C', '00 4E')";
        private static CProtocollibDB ProtocollibDB = null;

        /// <summary>
        /// Packs tens into the high nibble and units into the low nibble, for example 45 gives 4
        /// &lt;&lt; 4 | 5 = 0x45; the result is valid BCD only for inputs 0 to 99.
        /// </summary>
        public static byte BytetoBCD(byte b)
        {
            byte num = (byte) (b / 10);
            byte num2 = (byte) (b % 10);
            return (byte) ((num << 4) | num2);
        }

        /// <summary>
        /// The first call creates the instance and copies the global connection at that moment;
        /// later calls return the same object.
        /// </summary>
        public static CProtocollibDB getClass()
        {
            if (ProtocollibDB == null)
            {
                ProtocollibDB = new CProtocollibDB();
                ProtocollibDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return ProtocollibDB;
        }

        /// <summary>
        /// Blank text returns null. Formats 0, 4, 7 and 11 go through BitConverter and are then
        /// reversed so the most significant byte comes first on a little-endian machine: format 7
        /// with "258" gives 0x0102, which BitConverter stores as 02 01 and the reversal turns into
        /// 01 02. Formats 8 and 12 build BCD bytes in their own order and are not reversed. A
        /// format with no case, a parse error or null text leaves or returns buffer as null.
        /// </summary>
        public static byte[] getDataFormatBuf(int Format, string strSource)
        {
            bool isRev = false;
            byte[] buffer = null;
            try
            {
                if (strSource.Trim().Equals(""))
                {
                    return null;
                }
                switch (Format)
                {
                    case 0:
                        buffer = BitConverter.GetBytes(float.Parse(strSource));
                        isRev = true;
                        break;

                    case 4:
                        buffer = BitConverter.GetBytes(uint.Parse(strSource));
                        isRev = true;
                        break;

                    case 7:
                        buffer = BitConverter.GetBytes(ushort.Parse(strSource));
                        isRev = true;
                        break;

                    case 8:
                    {
                        DateTime time = DateTime.Parse(strSource);
                        // Eight BCD bytes: second, minute, hour, weekday, day, month, the year's
                        // last two digits, then the century; a time of 14:07:09 starts 0x09 0x07
                        // 0x14. getDataFormatStr format 8 reads this same order.
                        buffer = new byte[] { CToolunit.PackBCD((byte) time.Second), CToolunit.PackBCD((byte) time.Minute), CToolunit.PackBCD((byte) time.Hour), CToolunit.PackBCD((byte) time.DayOfWeek), CToolunit.PackBCD((byte) time.Day), CToolunit.PackBCD((byte) time.Month), CToolunit.PackBCD((byte) (time.Year % 100)), CToolunit.PackBCD((byte) (time.Year / 100)) };
                        break;
                    }
                    case 11:
                        buffer = BitConverter.GetBytes(CToolunit.HexStrToInt16(strSource));
                        isRev = true;
                        break;

                    case 12:
                    {
                        DateTime time2 = DateTime.Parse(strSource);
                        // Six BCD bytes from year to second in that order, matching what
                        // getDataFormatStr format 12 prints.
                        buffer = new byte[] { CToolunit.PackBCD((byte) (time2.Year % 100)), CToolunit.PackBCD((byte) time2.Month), CToolunit.PackBCD((byte) time2.Day), CToolunit.PackBCD((byte) time2.Hour), CToolunit.PackBCD((byte) time2.Minute), CToolunit.PackBCD((byte) time2.Second) };
                        break;
                    }
                    default:
                        break;
                }
                if (isRev)
                {
                    Array.Reverse(buffer);
                }
                return buffer;
            }
            catch
            {
            }
            return buffer;
        }

        /// <summary>
        /// Blank text, an exception, a failed hex conversion, a wrong byte count or a format with
        /// no case all give "". Numeric formats 0 to 5 and 7 call HexStrToByte with true and decode
        /// the bytes through BitConverter; formats 6, 8, 9, 10, 12 and 13 call it with false and
        /// read bytes by position, checking the exact length first.
        /// </summary>
        public static string getDataFormatStr(int Format, string strSource)
        {
            string str = "";
            byte[] data = null;
            try
            {
                if (strSource.Trim().Equals(""))
                {
                    return "";
                }
                switch (Format)
                {
                    case 0:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            // Floating values are shown with three decimals, for example "12.500".
                            return BitConverter.ToSingle(data, 0).ToString("F3");
                        }
                        break;

                    case 1:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            double num = BitConverter.ToDouble(data, 0);
                            return num.ToString("F3");
                        }
                        break;

                    case 2:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            return BitConverter.ToInt16(data, 0).ToString();
                        }
                        break;

                    case 3:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            return BitConverter.ToInt32(data, 0).ToString();
                        }
                        break;

                    case 4:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            uint num2 = BitConverter.ToUInt32(data, 0);
                            str = num2.ToString();
                            // The first assignment is replaced here: the raw value is divided by
                            // 100, so 12345 is shown as "123.450".
                            str = (num2 / 100.0).ToString("F3");
                        }
                        break;

                    case 5:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            return BitConverter.ToInt64(data, 0).ToString();
                        }
                        break;

                    case 6:
                        data = CToolunit.HexStrToByte(strSource, false);
                        if ((data != null) && (data.Length == 4))
                        {
                            // Four bytes shown as hex pairs, so BCD bytes 03 15 08 30 print as "03
                            // 15.08:30".
                            str = string.Format("{0:X2} {1:X2}.{2:X2}:{3:X2}", new object[] { data[0], data[1], data[2], data[3] });
                        }
                        break;

                    case 7:
                        data = CToolunit.HexStrToByte(strSource, true);
                        if (data != null)
                        {
                            return BitConverter.ToUInt16(data, 0).ToString();
                        }
                        break;

                    case 8:
                        data = CToolunit.HexStrToByte(strSource, false);
                        if ((data != null) && (data.Length == 8))
                        {
                            // Reads the layout that getDataFormatBuf format 8 writes: year, month,
                            // day from bytes 6, 5 and 4 and hour, minute, second from bytes 2, 1
                            // and 0, with "20" written in front; byte 7 is not read.
                            string str2 = string.Format("20{0:X2}-{1:X2}-{2:X2} {3:X2}:{4:X2}:{5:X2}", new object[] { data[6], data[5], data[4], data[2], data[1], data[0] });
                            // The weekday byte is BCD, so its hex digits are read back as a
                            // decimal number before it is handed to Cconfig.getWeekName.
                            string weekName = Cconfig.getWeekName(Convert.ToInt32(string.Format("{0:X2}", data[3])));
                            str = str2 + " " + weekName;
                        }
                        break;

                    case 9:
                        data = CToolunit.HexStrToByte(strSource, false);
                        if ((data != null) && (data.Length == 0x10))
                        {
                            char[] chArray = new char[data.Length];
                            for (int i = 0; i < 0x10; i++)
                            {
                                // Each of the 16 bytes becomes one character.
                                chArray[i] = Convert.ToChar(data[i]);
                            }
                            return new string(chArray);
                        }
                        break;

                    case 10:
                        data = CToolunit.HexStrToByte(strSource, false);
                        if ((data != null) && (data.Length == 30))
                        {
                            str = "";
                            for (int j = 0; j < 10; j++)
                            {
                                // Ten 3-byte entries; each prints its first byte in hex without
                                // padding, then its third and second bytes, so bytes 01 30 08 give
                                // "1-08:30". Every entry, including the first, is preceded by a
                                // space.
                                string str3 = string.Format("{0:X}-{1:X2}:{2:X2}", data[(j * 3) + 0], data[(j * 3) + 2], data[(j * 3) + 1]);
                                str = str + " " + str3;
                            }
                        }
                        break;

                    case 11:
                        // Format 11 is already hex text and is returned unchanged.
                        return strSource;

                    case 12:
                        data = CToolunit.HexStrToByte(strSource, false);
                        if ((data != null) && (data.Length == 6))
                        {
                            // Six bytes in the order getDataFormatBuf format 12 writes, with "20"
                            // in front of the year.
                            str = string.Format("20{0:X2}-{1:X2}-{2:X2} {3:X2}:{4:X2}:{5:X2}", new object[] { data[0], data[1], data[2], data[3], data[4], data[5] });
                        }
                        break;

                    case 13:
                        data = CToolunit.HexStrToByte(strSource, false);
                        str = "";
                        // Space-separated hex pairs; a single byte gives an empty string because
                        // more than one byte is required.
                        if ((data != null) && (data.Length > 1))
                        {
                            for (int k = 0; k < data.Length; k++)
                            {
                                str = str + string.Format("{0:X2}", data[k]) + " ";
                            }
                            str = str.Trim();
                        }
                        break;
                }
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool appendProtocollib(TProtocollib data)
        {
            // Numeric fields fill {0} to {6} in this order; Name, FirstAddr, Description and Units
            // are parameters.
            object[] args = new object[] { data.PID, data.Level, data.Format, data.Bytes, data.AllowDel, data.isValue, data.ModBusFun };
            string cmdText = " INSERT INTO tProtocollib(PID, level, Name, FirstAddr, Format, Bytes, AllowDel, Description, isValue, ModBusFun, Units)  VALUES ({0},  {1}, @Name, @FirstAddr, {2},    {3},   {4},     @Description , {5}, {6}, @Units) ";
            try
            {
                cmdText = string.Format(cmdText, args);
                MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@Name", data.Name), new MySqlParameter("@FirstAddr", data.FirstAddr), new MySqlParameter("@Description", data.Description), new MySqlParameter("@Units", data.Units) };
                MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
                return true;
            }
            catch (Exception exception)
            {
                // Any failure is passed on to the caller.
                throw exception;
            }
        }

        /// <summary>
        /// Deletes one row by ID; rows whose PID points to it are left in place.
        /// </summary>
        public bool delProtocolLib(int id)
        {
            string cmdText = " delete from tProtocollib  where ID = {0} ";
            try
            {
                cmdText = string.Format(cmdText, id);
                MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, (MySqlParameter[]) null);
                return true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// With blnShowClass false only level 1 items are returned. FirstAddr is blanked for level
        /// 0 rows, and rows are sorted by SortIdx, then FirstAddr.
        /// </summary>
        public System.Data.DataSet getProtocollibList(bool blnShowClass = true)
        {
            string cmdText = "SELECT ID,PID,Level,Name,IF(Level=0,'',FirstAddr) AS FirstAddr,Bytes,AllowDel,Description,isValue, Format, ModBusFun, Units FROM tprotocollib {0}  order by SortIdx,FirstAddr ";
            if (!blnShowClass)
            {
                cmdText = string.Format(cmdText, " Where Level = 1 ");
            }
            else
            {
                cmdText = string.Format(cmdText, "");
            }
            return MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null);
        }

        /// <summary>
        /// Returns up to iCount rows that have isValue = 1 and a FirstAddr at or after sFirstAddr,
        /// in FirstAddr order. Each item fills only Bytes, FirstAddr, Format, ModBusFun, Name and
        /// Units. No match gives an empty list; any failure returns null instead of throwing.
        /// </summary>
        public List<TProtocollib> getProtocollibListByFirstAddr(string sFirstAddr, int iCount)
        {
            try
            {
                string cmdText = "SELECT ID,PID,Level,Name, FirstAddr, Bytes,AllowDel,Description,isValue, Format, ModBusFun, Units  FROM tprotocollib Where isValue=1 and FirstAddr>=@FirstAddr order by FirstAddr  Limit {0} ";
                cmdText = string.Format(cmdText, iCount);
                MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@FirstAddr", sFirstAddr) };
                DataTable table = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, parameters).Tables[0];
                List<TProtocollib> list = new List<TProtocollib>();
                foreach (DataRow row in table.Rows)
                {
                    list.Add(new TProtocollib { Bytes = Convert.ToUInt16(row["Bytes"]), FirstAddr = row["FirstAddr"].ToString(), Format = Convert.ToByte(row["Format"]), ModBusFun = Convert.ToByte(row["ModBusFun"]), Name = row["Name"].ToString(), Units = row["Units"].ToString() });
                }
                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lists level 0 class rows as name and ID pairs; on failure it shows an error hint made of
        /// a Cconfig text and the exception message, then returns null.
        /// </summary>
        public List<categoryItem> getProtocollibClasses()
        {
            List<categoryItem> list = new List<categoryItem>();
            try
            {
                string cmdText = "SELECT ID, Name FROM tprotocollib where level=0 ";
                DataTable table = MysqlHelper.GetDataSet(this.m_MySQLConn, CommandType.Text, cmdText, null).Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    categoryItem item = default(categoryItem);
                    item.Name = row["Name"].ToString();
                    item.Value = Convert.ToInt32(row["ID"]);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception exception)
            {
                CToolunit.showMessHintError(Cconfig.getStrText(0x3ed) + exception.Message);
                return null;
            }
        }

        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            this.m_MySQLConn = mySQLConn;
        }

        public bool updProtocolLib(TProtocollib data)
        {
            // Placeholders {0} to {7} follow this array, so ID is last and selects the row in the
            // WHERE clause.
            object[] args = new object[] { data.PID, data.Level, data.Format, data.Bytes, data.AllowDel, data.isValue, data.ModBusFun, data.ID };
            string cmdText = " Update tProtocollib set PID = {0}, level = {1}, Name = @Name, FirstAddr = @FirstAddr, Format = {2}, Bytes = {3},  AllowDel = {4}, Description = @Description, isValue = {5}, ModBusFun = {6}, Units = @Units  where ID = {7} ";
            try
            {
                cmdText = string.Format(cmdText, args);
                MySqlParameter[] parameters = new MySqlParameter[] { new MySqlParameter("@Name", data.Name), new MySqlParameter("@FirstAddr", data.FirstAddr), new MySqlParameter("@Description", data.Description), new MySqlParameter("@Units", data.Units) };
                MysqlHelper.ExecuteNonQuery(this.m_MySQLConn, CommandType.Text, cmdText, parameters);
                return true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
