/*
 * Builds Modbus request frames for reads and writes in RTU or TCP form, validates the replies, and
 * slices reply data into formatted strings. Each builder fills the same six-byte PDU header, high
 * byte first, then either appends a CRC16 (RTU) or wraps it in a TCP header carrying PacketID.
 * chkRevModBusData picks the read or write check by commandType; each check compares the reply's
 * length, address and function code, and verifies either the CRC or the TCP transaction, protocol
 * and length fields. getDataList walks the data area with per-value byte widths, like
 * CDevDataMonitor.saveDevReadData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace org.fennolor.soft
{
    class CModBusProtocol
    {
        /// <summary>
        /// 生成modbus命令
        /// </summary>
        /// <returns></returns>
        public static byte[] BuildModBusData_Read(byte addr, TCommandData data)
        {
            try
            {
                TModBusData pdu = new TModBusData();

                pdu.addr = addr;
                pdu.ModBusFun = data.ModBusFun;
                ushort register = data.FirstAddr;

                // The start register and the register count are each split into a high byte and a
                // low byte, high byte first.
                pdu.FirstAddr_H = Convert.ToByte(register >> 8);
                pdu.FirstAddr_L = Convert.ToByte(register & 0x00FF);
                pdu.RegistCount_H = Convert.ToByte((data.RegisterCount >> 8) & 0x00FF);
                pdu.RegistCount_L = Convert.ToByte(data.RegisterCount & 0x00FF);

                byte[] xx = null;

                //如果是rtu 类型
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_RTU)
                {
                    TModBusRTUData rtuData = new TModBusRTUData();
                    rtuData.modBusData = pdu;
                    
                    xx = CToolunit.StructToBytes(rtuData);

                    // Accepted only when the serialized bytes match the struct size. The last two
                    // bytes are then overwritten with the CRC of everything before them, low byte
                    // first.
                    if (xx.Length == System.Runtime.InteropServices.Marshal.SizeOf(rtuData))
                    {
                        //对数据crc16进行计算，赋值给最后两个字节
                        uint chkLen = (uint)(xx.Length - 2);
                        uint crcValue = Crc16.crc16_modbus(xx, chkLen);

                        xx[chkLen] = Convert.ToByte(crcValue & 0x00FF);
                        xx[chkLen + 1] = Convert.ToByte((crcValue >> 8) & 0x00FF);

                        return xx;
                    }
                }
                else if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    TModBusTCPData tcpData = new TModBusTCPData();

                    // The transaction ID comes from data.PacketID, and the reply checks later
                    // require the reply to echo it in buf[0..1].
                    tcpData.PacketID_H = Convert.ToByte(data.PacketID >> 8);
                    tcpData.PacketID_L = Convert.ToByte(data.PacketID & 0x00FF);
                    tcpData.ProtocolID_H = Convert.ToByte(Cconfig.C_PROTOCOL_ID_MODBUS >> 8);
                    tcpData.ProtocolID_L = Convert.ToByte(Cconfig.C_PROTOCOL_ID_MODBUS);
                    tcpData.ModBusDataLen_H = 0x00;
                    tcpData.ModBusDataLen_L = 0x06;     //表示后面接下来的为00 06

                    tcpData.modBusData = pdu;

                    xx = CToolunit.StructToBytes(tcpData);

                    if (xx.Length == System.Runtime.InteropServices.Marshal.SizeOf((tcpData)))
                    {
                        return xx;
                    }
                }

                // An unknown ModBusType, a size mismatch or any conversion exception yields null.
                return null;
            }

            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Write frame: PDU header, then a one-byte data count, then DataBuf, then a CRC16 for RTU
        /// only. With 4 data bytes, the RTU frame is the PDU plus 1 + 4 + 2 bytes.
        /// </summary>
        public static byte[] BuildModBusData_Write(byte addr,TCommandData data,byte[] DataBuf)
        {
            try
            {
                TModBusData pdu = new TModBusData();

                pdu.addr = addr;
                pdu.ModBusFun = data.ModBusFun;
                ushort register = data.FirstAddr;

                pdu.FirstAddr_H = Convert.ToByte(register >> 8);
                pdu.FirstAddr_L = Convert.ToByte(register & 0x00FF);
                pdu.RegistCount_H = Convert.ToByte((data.RegisterCount >> 8) & 0x00FF);
                pdu.RegistCount_L = Convert.ToByte(data.RegisterCount & 0x00FF);

                byte[] xx = null;

                //如果是rtu 类型
                if(data.ModBusType == Cconfig.C_MOBUS_TYPE_RTU)
                {
                    int pduLen = System.Runtime.InteropServices.Marshal.SizeOf(pdu);
                    int packetLen = pduLen + 1 + DataBuf.Length + 2;
                    byte[] databuf = new byte[packetLen];

                    xx = CToolunit.StructToBytes(pdu, databuf);

                    if(xx.Length == packetLen)
                    {
                        // Convert.ToByte throws for more than 255 data bytes; the catch below
                        // turns that into null.
                        xx[pduLen] = Convert.ToByte(DataBuf.Length);//赋值总字节长度
                        Array.Copy(DataBuf, 0, xx, pduLen + 1, DataBuf.Length);

                        //对数据crc16进行计算，赋值给最后两个字节
                        uint chkLen = (uint)(xx.Length - 2);
                        uint crcValue = Crc16.crc16_modbus(xx, chkLen);

                        xx[chkLen] = Convert.ToByte(crcValue & 0x00FF);
                        xx[chkLen + 1] = Convert.ToByte((crcValue >> 8) & 0x00FF);

                        return xx;
                    }
                }
                else if(data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    TModBusTCPData tcpData = new TModBusTCPData();

                    tcpData.PacketID_H = Convert.ToByte(data.PacketID >> 8);
                    tcpData.PacketID_L = Convert.ToByte(data.PacketID & 0x00FF);
                    tcpData.ProtocolID_H = Convert.ToByte(Cconfig.C_PROTOCOL_ID_MODBUS >>8);
                    tcpData.ProtocolID_L = Convert.ToByte(Cconfig.C_PROTOCOL_ID_MODBUS);
                    tcpData.ModBusDataLen_H = 0x00;
                    // The length field counts the six PDU header bytes, the byte-count byte and the
                    // data bytes.
                    tcpData.ModBusDataLen_L = Convert.ToByte(0x07 + DataBuf.Length);

                    tcpData.modBusData = pdu;
                    int pduLen = System.Runtime.InteropServices.Marshal.SizeOf(tcpData);
                    // No CRC is added for TCP, so the frame ends right after the data.
                    int packetLen = pduLen + 1 + DataBuf.Length;
                    byte[] databuf = new byte[packetLen];

                    xx = CToolunit.StructToBytes(tcpData, databuf);

                    if(xx.Length == packetLen)
                    {
                        xx[pduLen] = Convert.ToByte(DataBuf.Length);
                        Array.Copy(DataBuf, 0, xx, pduLen + 1, DataBuf.Length);

                        return xx;
                    }
                }

                return null;
            }
            catch(Exception)
            {
                return null;
            }
        }


        public static bool chkRevModBusData(byte addr,TCommandData data,byte[] buf,int len)
        {
            if(data.commandType == Cconfig.C_COMMAND_TYPE_READ)
            {
                return chkRevModBusData_Read(addr, data, buf, len);
            }
            else
            {
                return chkRevModBusData_Write(addr, data, buf, len);
            }
        }


        /// <summary>
        /// Checks run in order: length, TCP transaction and protocol IDs, address, function code,
        /// the byte-count field, then the CRC or the TCP length field. The first mismatch returns
        /// false.
        /// </summary>
        private static bool chkRevModBusData_Read(byte addr, TCommandData data, byte[] buf, int len)
        {
            try
            {
                if (buf == null)
                {
                    return false;
                }
                if (buf.Length < len)
                {
                    return false;
                }
                //数据域长度
                int packetDataLen = Cconfig.C_MODBUS_HEAD_LEN + Cconfig.C_MODBUS_DATALEN_LEN     //地址，长度
                    + data.RegisterCount * 2 + Cconfig.C_MODBUS_CRC16_LEN;
                Byte head_len = 0;

                //如果是modbus使用TCP协议
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    packetDataLen = packetDataLen + Cconfig.C_MODBUS_TCP_HEAD_LEN - Cconfig.C_MODBUS_CRC16_LEN;

                    //检查接收到的长度
                    if (len != packetDataLen)
                    {
                        return false;
                    }

                    //检查数据序列号和协议类型
                    if (((((ushort)buf[0]) << 8) | (ushort)buf[1]) != data.PacketID)
                    {
                        return false;
                    }

                    if (((((ushort)buf[2]) << 8) | (ushort)buf[3]) != Cconfig.C_PROTOCOL_ID_MODBUS)
                    {
                        return false;
                    }

                    // Six header bytes: transaction ID, protocol ID and length; the unit address
                    // follows at buf[6].
                    head_len = 6;
                }

                //检查接收到的长度
                if (len != packetDataLen)
                {
                    return false;
                }

                //地址域
                if (buf[head_len + 0] != addr)
                {
                    return false;
                }

                if (buf[head_len + 1] != data.ModBusFun)
                {
                    return false;
                }

                //buf[2]: 功能码
                //计算收到的字节数
                byte nByte = Convert.ToByte(len - Cconfig.C_MODBUS_HEAD_LEN - Cconfig.C_MODBUS_DATALEN_LEN - head_len);
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_RTU)//RTU的数据域长度计算需要减crc16的长度
                {
                    nByte = Convert.ToByte(nByte - Cconfig.C_MODBUS_CRC16_LEN);
                }
                // The byte-count field must match, so RegisterCount 10 needs 20 here.
                if (nByte != buf[head_len + 2])
                {
                    return false;
                }

                //检查crc16
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_RTU)
                {
                    uint chkCrc = Crc16.crc16_modbus(buf, (uint)(len - 2));
                    byte crcL = Convert.ToByte(chkCrc & 0x00FF);
                    byte crcH = Convert.ToByte((chkCrc >> 8) & 0x00FF);
                    if ((buf[len - 2] != crcL) || (buf[len - 1] != crcH))
                    {
                        return false;
                    }
                }
                else if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    //检查tcp数据长度
                    if ((((ushort)buf[4]) << 8 | (ushort)buf[5]) != (nByte + 3))//ff 0a
                    {
                        return false;
                    }
                }
                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Write replies are fixed-size: address, function code, register address and register
        /// count, plus a CRC for RTU or the TCP header. No data count is checked.
        /// </summary>
        private static bool chkRevModBusData_Write(byte addr, TCommandData data, byte[] buf, int len)
        {
            try
            {
                if (buf == null)
                {
                    return false;
                }
                if (buf.Length < len)
                {
                    return false;
                }
                //数据域长度
                int packetDataLen = Cconfig.C_MODBUS_HEAD_LEN   //地址功能
                    + 2     //reg addr
                    + 2    //reg count
                    + Cconfig.C_MODBUS_CRC16_LEN;
                Byte head_len = 0;

                //如果是modbus使用TCP协议
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    packetDataLen = packetDataLen + Cconfig.C_MODBUS_TCP_HEAD_LEN - Cconfig.C_MODBUS_CRC16_LEN;

                    //检查接收到的长度
                    if (len != packetDataLen)
                    {
                        return false;
                    }

                    //检查数据序列号和协议类型
                    if (((((ushort)buf[0]) << 8) | (ushort)buf[1]) != data.PacketID)
                    {
                        return false;
                    }

                    if (((((ushort)buf[2]) << 8) | (ushort)buf[3]) != Cconfig.C_PROTOCOL_ID_MODBUS)
                    {
                        return false;
                    }

                    head_len = 6;
                }

                //检查接收到的长度
                if (len != packetDataLen)
                {
                    return false;
                }

                //地址域
                if (buf[head_len + 0] != addr)
                {
                    return false;
                }

                if (buf[head_len + 1] != data.ModBusFun)
                {
                    return false;
                }
                
                //检查crc16
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_RTU)
                {
                    uint chkCrc = Crc16.crc16_modbus(buf, (uint)(len - 2));
                    byte crcL = Convert.ToByte(chkCrc & 0x00FF);
                    byte crcH = Convert.ToByte((chkCrc >> 8) & 0x00FF);
                    if ((buf[len - 2] != crcL) || (buf[len - 1] != crcH))
                    {
                        return false;
                    }
                }
                
                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns one formatted string per entry of dataBytesList, reading each value's byte width
        /// from the reply's data area. If hexDataList is not null, it collects the matching raw hex
        /// strings. Returns null when the two lists differ in length or a value would run into the
        /// last two bytes.
        /// </summary>
        public static List<string> getDataList(byte[] buf, TCommandData data, List<byte> dataBytesList, List<byte> dataFormatList,ref List<string> hexDataList)
        {
            if (buf == null)
                return null;

            if (dataBytesList.Count != dataFormatList.Count)
            {
                return null;
            }

            byte head_len = 0;
            byte start_Index = 3;
            List<string> dataStringList = new List<string>();

            //modbus tcp协议,调整头开始部分
            if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
            {
                head_len = Cconfig.C_MODBUS_TCP_HEAD_LEN;
            }

            for (int i = 0; i < dataBytesList.Count; i++)
            {
                byte bytesCount = dataBytesList[i];
                byte totalCount = buf[head_len + 2];
                byte dataFormat = dataFormatList[i];

                String hexStr = "";
                for (byte j = 0; j < bytesCount; j++)
                {
                    if ((start_Index + j) >= buf.Length - 2)//2代表crc16的长度
                    {
                        return null;
                    }

                    hexStr += " " + CToolunit.ByteToHEXStr(buf[head_len + start_Index + j]);
                }

                String res = CProtocollibDB.getDataFormatStr(dataFormat, hexStr);

                dataStringList.Add(res);
                if(hexDataList != null)
                {
                    hexDataList.Add(hexStr);
                }
                
                // Each value starts where the previous one ended, so widths 2 and 2 read bytes 3-4
                // then 5-6 after the header.
                start_Index += bytesCount;
            }

            return dataStringList;
        }
    }
}
