/*
 * Static helpers shared by the UI and communication code. They show message boxes with a fixed
 * caption, find an item's index in a category list, and convert between bytes and space-separated
 * hex text. They also marshal structs to and from byte arrays through unmanaged memory, format
 * value/unit strings and pack a byte as BCD. Two private instance methods convert a DataTable to
 * XML text and XML text to a DataSet. The hex helpers pair up: ByteToString writes the "XX " form
 * that HexStrToByte and verifyHexStr read back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;

namespace org.fennolor.soft
{
    class CToolunit
    {
        public static void showMessHint(string sMessage)
        {
            MessageBox.Show(sMessage, "EEM Hint", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult showMessHintQuestion(string sMessage)
        {            
           return MessageBox.Show(sMessage, "EEM Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);   
        }
        public static DialogResult showMessHintQuestion(string sMessage, Form frm)
        {
            // The dialog's owner window is frm.Owner, not frm itself; if frm has no owner,
            // MessageBox.Show receives null and uses no owner window.
            return MessageBox.Show(frm.Owner, sMessage, "EEM Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Question); 
        }
        public static void showMessHintError(string sMessage)
        {
            MessageBox.Show(sMessage, "EEM Hint", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void showMessHintWarning(string sMessage)
        {
            MessageBox.Show(sMessage, "EEM Hint", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// 在类型列表中查找List<categoryItem> list索引。
        /// ProtocolRegMemCategory
        /// ProtocolDI_AI_LayoutType
        /// ProjectConfigType
        /// </summary>
        /// <param name="list"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int findCategoryListIdex(List<categoryItem> list, int value)
        {
            // C_HANDLE_ERROR is returned both for a null list and when no item matches.
            int iRt = Cconfig.C_HANDLE_ERROR;
            int iFind = 0;
            if (list == null)
                return Cconfig.C_HANDLE_ERROR; 
            // Returns the zero-based position of the first item whose Value equals value. For
            // values [4, 7, 9] and value 7 the result is 1.
            foreach (categoryItem item in list)
            {
                if (item.Value == value)
                {
                    iRt = iFind;
                    break;
                }
                iFind++;
            }
            return iRt;
        }
        static public String ByteToString(byte[] InBytes)
        {
            string StringOut = "";
            foreach (byte InByte in InBytes)
            {
                // Each byte becomes two uppercase hex digits plus a space, so {0x0A, 0xFF} gives
                // "0A FF " with a trailing space.
                StringOut = StringOut + String.Format("{0:X2} ", InByte);
            }
            return StringOut;
        }
        public static string ByteToHEXStr(byte inByte)
        {
            try
            {
                // The trailing space from the format string is trimmed, so 0x0A gives "0A".
                return string.Format("{0:X2} ", inByte).Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }
        public static string Uint16ToHEXStr(ushort inInt)
        {
            string StringOut = "";
            byte low;
            byte high;
            try
            {
                // The high byte is written first, so 0x1234 gives "12 34".
                high = Convert.ToByte((inInt >> 8) & 0XFF);
                low = Convert.ToByte(inInt & 0XFF);
               
               
                StringOut = StringOut + String.Format("{0:X2}", high) + " ";
                StringOut += String.Format("{0:X2}", low);
                return StringOut;
            }
            catch (Exception)
            {
                return "";
            }
        }
        static public String ByteToString(byte[] InBytes, int len)
        {
            string StringOut = "";
            // Formats the first len bytes; a len larger than the array throws
            // IndexOutOfRangeException.
            for (int i = 0; i < len; i++)
            {
                StringOut = StringOut + String.Format("{0:X2} ", InBytes[i]);
            }
            return StringOut;
        }
        //checked this is used for string to byte
        static public Byte[] HexStrToByte(String InString, bool isLowFront)
        {
            // Trim runs before the try block, so a null string throws NullReferenceException
            // instead of returning null.
            InString = InString.Trim();
            string[] ByteStrings;
            // Tokens are split on single spaces, and each must parse as one hex byte.
            ByteStrings = InString.Split(" ".ToCharArray());
            try
            {
               
                Byte[] ByteOut;
                ByteOut = new Byte[ByteStrings.Length];
                int low;
                for (int i = 0; i < ByteStrings.Length; i++)
                {
                    if (isLowFront)
                    {
                        // With isLowFront the byte order is reversed. "12 34" gives {0x34, 0x12},
                        // and without it {0x12, 0x34}.
                        low = ByteStrings.Length - i - 1;
                    }
                    else
                    {
                        low = i;
                    }
                    ByteOut[low] = Convert.ToByte(ByteStrings[i], 16);
                }
                return ByteOut;
            }
            catch
            {
                // Any token that fails to parse makes the whole result null, which verifyHexStr
                // treats as invalid text.
                return null;
            }
        }
        /// <summary>
        /// 大端显示 
        /// </summary>
        /// <param name="InString"></param>
        /// <returns></returns>
        static public ushort HexStrToInt16(String InString)
        {
            
            
            try
            {
                // All spaces are removed and the rest is read as one big-endian number, so "12 34"
                // gives 0x1234 (4660). More than four hex digits overflows.
                InString = InString.Replace(" ", "");
                return Convert.ToUInt16(InString, 16);
            }
            catch
            {
                // Parse failure returns 0, the same value as "00 00".
                return 0;
            }
        }
        public static bool verifyHexStr(string strText)
        {
            if (HexStrToByte(strText, false) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static byte[] StructToBytes(object obj,byte[]buf)
        {
            // buf must hold at least Marshal.SizeOf(obj) bytes. The returned array is buf itself,
            // not a copy.
            int rawsize = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(rawsize);
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, buffer, false);
            byte[] rawdatas = buf;

            System.Runtime.InteropServices.Marshal.Copy(buffer, rawdatas, 0, rawsize);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            return rawdatas;
        }
        /// <summary>
        /// 将任意结构体转为字节数组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] StructToBytes(object obj)
        {
            //得到结构体的大小
            int rawsize = System.Runtime.InteropServices.Marshal.SizeOf(obj);

            //创建byte数组
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(rawsize);
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, buffer, false);
            // This overload allocates an array of exactly the marshalled size.
            byte[] rawdatas = new byte[rawsize];
            System.Runtime.InteropServices.Marshal.Copy(buffer, rawdatas, 0, rawsize);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            return rawdatas;
        }
        /// <summary>
        /// Bytes to Struct 任意结构体
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object BytesToStruct(byte[] buf, int len, Type type)
        {
            int rawsize = len;
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(rawsize);
            // Only len bytes are copied into the unmanaged buffer, but PtrToStructure reads
            // Marshal.SizeOf(type) bytes, so len should be at least that size.
            System.Runtime.InteropServices.Marshal.Copy(buf, 0, buffer, rawsize);
            object rtn = System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, type);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            return rtn;
        }
        /// <summary>
        /// 任意结构体 Object表示结构体名
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <param name="rtn"></param>
        public static void BytesToStruct(byte[] buf, int len, object rtn)
        {
            int rawsize = len;
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(rawsize);
            System.Runtime.InteropServices.Marshal.Copy(buf, 0, buffer, rawsize);
            // This overload fills an existing object, so rtn must be an instance of a formatted
            // class; a boxed struct is rejected by PtrToStructure.
            System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, rtn);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
        }
        public static void BytesToStruct(byte[] buf, object rtn)
        {
            // Uses the whole array as the length.
            BytesToStruct(buf, buf.Length, rtn);
        }
        public static object BytesToStruct(byte[] buf, Type type)
        {
            return BytesToStruct(buf, buf.Length, type);
        }
        #region DataSet XML
        /// <summary>
        /// DataSet变量值 转换为string
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="sUnits"></param>
        /// <returns></returns>
        public static string getDisplayValue(string sValue, string sUnits)
        {
            string sReturn = "";
            // A blank value gives an empty string. Otherwise the unit is appended in parentheses
            // when present, so "12" with "kW" gives "12(kW)" and "12" with "" gives "12".
            if (!sValue.ToString().Trim().Equals(""))
            {
                if (sUnits.Trim().Equals(""))
                    sReturn = String.Format("{0}", sValue);
                else
                    sReturn = String.Format("{0}({1})", sValue, sUnits);
            }
            return sReturn;
        }
        private string ConvertDataTableToXML(DataTable xmlDS)
        {
            XmlTextWriter xmlWriter = null;
            try
            {

                // The table is written to a memory stream, and the stream is then rewound and read
                // back in full as bytes.
                MemoryStream xmlMS = new MemoryStream();
                xmlWriter = new XmlTextWriter(xmlMS, System.Text.Encoding.Default);
                xmlDS.WriteXml(xmlWriter);
                int count = (int)xmlMS.Length;
                byte[] temp = new byte[count];
                xmlMS.Seek(0, SeekOrigin.Begin);
                xmlMS.Read(temp, 0, count);
                UTF8Encoding utf = new UTF8Encoding();
                return utf.GetString(temp).Trim();
            }
            catch
            {
                // Any failure yields an empty string, and the writer is closed in finally either
                // way.
                return string.Empty;
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
            }
        }
        private DataSet ConvertXMLToDataSet(string xmlData)
        {
            XmlTextReader xmlReader = null;
            try
            {
                DataSet xmlDS = new DataSet();
                xmlReader = new XmlTextReader(new StringReader(xmlData));
                // With no resolver, external DTDs and entities named in the XML are not fetched
                // during ReadXml.
                xmlReader.XmlResolver = null;
                xmlDS.ReadXml(xmlReader);
                return xmlDS;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                // Parse errors return null instead of propagating.
                return null;
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        #endregion
        //将Byte转换为BCD码形式
        public static byte PackBCD(byte b)
        {
            // Expects 0–99: the tens digit goes to the high nibble and the units digit to the low
            // nibble, so 45 becomes 0x45.
            byte high = (byte)(b / 10);
            byte low = (byte)(b % 10);
            return (byte)((high << 4) | low);
        }
    }

}
