/*
 * Keeps the process-wide list of open communication channels, each a serial port or a TCP socket,
 * and sends Modbus requests over them. AddChanel opens the device and registers the channel under
 * the list lock. It also creates a per-channel CommLock, which guards the isBusy flag that
 * SetChanelStatus and getChanelStatus use so that one caller holds a channel at a time. The send
 * methods work out the exact reply length from the command, receive into a buffer of that size and
 * pass it to CModBusProtocol for checking, reporting the outcome through revStatus. getClass
 * returns nothing until the constructor has run.
 */
using System;
using System.IO.Ports;

using org.fennolor.tool;
using System.Data;
using System.Collections.Generic;

namespace org.fennolor.soft
{
    class CChanelPool
    {
        /// <summary>
        /// Registered channels; read and changed only while holding m_ChanelList_Lock, and
        /// AddChanel keeps each chanelID unique.
        /// </summary>
        private List<TCommChanel> m_Chanel_List;
        private object m_ChanelList_Lock;

        /// <summary>
        /// Set by the constructor, so getClass returns the most recently constructed pool, or null
        /// before any exists.
        /// </summary>
        private static CChanelPool m_ChanelPool;

        public CChanelPool()
        {
            m_ChanelList_Lock = new object();
            m_Chanel_List = new List<TCommChanel>();
            m_ChanelPool = this;
        }

        public static CChanelPool getClass()
        {
            return m_ChanelPool;
        }

        public bool AddChanel(TCommChanel commChanel)
        {
            try
            {
                if(commChanel == null)
                {
                    return false;
                }

                //已添加
                if(GetChanel(commChanel.chanelID)!=null)
                {
                    // A duplicate chanelID is rejected, not replaced, so the already open channel
                    // keeps its device.
                    return false;
                }

                // Channels of any other type skip both branches and are still added, with no
                // CommObj assigned.
                if(commChanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)//串口
                {
                    // Parity is cast as stored, but StopBit is shifted by one before the cast, so
                    // a stored 0 becomes StopBits.One and 1 becomes StopBits.Two.
                    CSerial serial = new CSerial(commChanel.comport, commChanel.baudrate,
                        (Parity)commChanel.Parity, (int)commChanel.DataBit,
                        (StopBits)(commChanel.StopBit + 1));
	                
                    // A device that fails to open raises an exception carrying localized text, so
                    // the channel never reaches the list.
                    if(!serial.openPort())
	                {
                        throw new Exception(Cconfig.getStrText(1029));
	                }

                    commChanel.CommObj = serial;
                }
                else if(commChanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)    //tcp
	            {                
                    CSocket socket = new CSocket();
                    if(!socket.Connect(commChanel.ip,commChanel.port))
                    {
                        throw new Exception(Cconfig.getStrText(1031));
                    }

                    commChanel.CommObj = socket;
	            }
                // isBusy and CommLock are set only here, so SetChanelStatus and getChanelStatus
                // need a channel that went through AddChanel, because lock on a null CommLock
                // throws.
                lock(m_ChanelList_Lock)
                {
                    commChanel.isBusy = false;
                    commChanel.CommLock = new object();
                    m_Chanel_List.Add(commChanel);
                }

                return true;
            }

            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Closes and removes the channel with the given ID. Returns false when the channel is in
        /// use or cannot be claimed, and true when it was removed or the ID is not registered.
        /// </summary>
        public bool DelChanel(int chanelID)
        {
            lock(m_ChanelList_Lock)
            {
                foreach(TCommChanel chanel in m_Chanel_List)
                {
                    if(chanel.chanelID == chanelID)
                    {
                        //正在使用
                        if(getChanelStatus(chanel) == true)
                        {
                            return false;
                        }

                        TCommChanel chanel1 = chanel;
                        // Claims the channel as busy before closing it, so callers that take
                        // channels through SetChanelStatus cannot start using it while it is torn
                        // down.
                        if(!SetChanelStatus(ref chanel1,true))
                        {
                            return false;
                        }

                        if(chanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
                        {
                            CSerial serial = (CSerial)chanel.CommObj;

                            if (!serial.Equals(null))
                            {
                                serial.closePort();
                            }

                            // The method returns right after removing, so the foreach never
                            // advances over the changed list, which would throw
                            // InvalidOperationException.
                            m_Chanel_List.Remove(chanel);
                        }
                        else if(chanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
                        {
                            CSocket socket = (CSocket)chanel.CommObj;
                            if(!socket.Equals(null))
                            {
                                socket.Close();
                            }

                            m_Chanel_List.Remove(chanel);
                        }

                        return true;
                    }
                }
            }

            return true;
        }

        //设置通讯口busy状态
        public bool SetChanelStatus(ref TCommChanel commChanel,bool isbusy)
        {
            // A null channel counts as success, so releasing or claiming nothing never fails.
            if(commChanel == null)
            {
                return true;
            }

            lock(commChanel.CommLock)
            {
                // Only claiming a channel that is already busy fails; releasing, or claiming a
                // free one, always succeeds. When two callers claim the same free channel, the
                // first gets true and the second gets false until the first releases it.
                if(isbusy == true && isbusy == commChanel.isBusy)   //如果打开通讯设备，并且已经被使用
                    return false;

                commChanel.isBusy = isbusy;
                return true;
            }
        }
        //获取通讯口的状态，这里要加缩
        public bool getChanelStatus(TCommChanel commChanel)
        {
            // A null channel reports busy, so callers treat it as unusable.
            if(commChanel == null)
            {
                return true;
            }

            lock(commChanel.CommLock)
            {
                return commChanel.isBusy;
            }
        }

        public bool getChanelStatus(int chanelID)
        {
            TCommChanel commChanel = GetChanel(chanelID);
            // Unlike the overload above, an unregistered ID reports not busy.
            if (commChanel == null)
            {
                return false;
            }

            else
            {
                return getChanelStatus(commChanel);
            }
        }

        /// <summary>
        /// Linear search under the list lock; returns the first channel with that ID, or null.
        /// </summary>
        public TCommChanel GetChanel(int chanelID)
        {
            lock(m_ChanelList_Lock)
            {
                foreach(TCommChanel chanel in m_Chanel_List)
                {
                    if(chanel.chanelID == chanelID)
                    {
                        return chanel;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取chanel 的下一个可以用的命令序号
        /// </summary>
        /// <param name="commChanel"></param>
        /// <returns></returns>
        private ushort getChanelPacketID(TCommChanel commChanel)
        {
            // Returns the current packet ID and advances it by one, so successive calls yield 5,
            // 6, 7; a null channel yields 0.
            if(commChanel == null)
            {
                return 0;
            }
			
            return commChanel.packetID++;
        }

        //通过串口发送命令
        public byte[] sendCommandToSerial(TCommChanel commChanel, byte[] buf,byte addr,TCommandData data,ref byte revStatus)
        {
            // A missing channel or buffer, or a RegisterCount below 1, fails with
            // C_STATUS_FAILURE_PARAM before anything is sent.
            if ((commChanel == null )  ||  (buf == null)||(data.RegisterCount <1))
            {
                revStatus = Cconfig.C_STATUS_FAILURE_PARAM;
                return null;
            }

            CSerial serial = (CSerial)commChanel.CommObj;
            if(serial == null)
            {
                revStatus = Cconfig.C_STATUS_FAILURE_NOCNNET;
                return null;
            }

            int reqDataLen = 0;
            // A read reply holds the address and function header, a byte count, two bytes per
            // register and the CRC, so RegisterCount 10 adds 20 data bytes; other commands expect
            // a fixed 8-byte reply.
            if(data.commandType == Cconfig.C_COMMAND_TYPE_READ)     //计量数据读取命令
            {
                reqDataLen = Cconfig.C_MODBUS_HEAD_LEN + Cconfig.C_MODBUS_DATALEN_LEN
                    + data.RegisterCount * 2 + Cconfig.C_MODBUS_CRC16_LEN;
            }
            else
            {
                reqDataLen = 8;
            }
            
            byte[] revBuf = new byte[reqDataLen];
            // The channel's timeOut is divided by 10 before it is passed, so 1000 becomes 100.
            int revLen = serial.SendCommand(buf, ref revBuf, (int)(commChanel.timeOut/(10*1))); //serial通过内部timeout控制这个,单位是ms

            if(revLen <=0) //接收不到数据
            {
                revStatus = Cconfig.C_STATUS_FAILURE_RECVDATA;
                return null;
            }
            // A reply of the wrong length fails as a communication error even though data arrived.
            if(revLen != reqDataLen)
            {
                revStatus = Cconfig.C_STATUS_FAILURE_COMMERROR;
                return null;
            }
            if (!CModBusProtocol.chkRevModBusData(addr, data, revBuf, revLen))
            {
                revStatus = Cconfig.C_STATUS_FAILURE_COMMERROR;
                return null;
            }

            revStatus = Cconfig.C_STATUS_SUCCESS;
            return revBuf;
        }

        //通过tcp server 发送数据
        public byte[] sendCommandToTcpServer(TCommChanel commChanel, byte[] buf, byte addr, TCommandData data, ref byte revStatus)
        {
            if ((commChanel == null) || (buf == null) || (data.RegisterCount < 1))
            {
                revStatus = Cconfig.C_STATUS_FAILURE_PARAM;
                return null;
            }

            CSocket socket = (CSocket)commChanel.CommObj;
            if (socket == null)
            {
                revStatus = Cconfig.C_STATUS_FAILURE_NOCNNET;
                return null;
            }

            int reqDataLen = 0;
            if (data.commandType == Cconfig.C_COMMAND_TYPE_READ)     //计量数据读取命令
            {
                reqDataLen = Cconfig.C_MODBUS_HEAD_LEN + Cconfig.C_MODBUS_DATALEN_LEN
                    + data.RegisterCount * 2 + Cconfig.C_MODBUS_CRC16_LEN;
            }
            else
            {
                reqDataLen = 8;
            }
            
            //如果是modbus tcp数据
            if(commChanel.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
            {
                // For Modbus TCP the expected size drops the CRC trailer and adds the TCP header
                // length.
                reqDataLen = reqDataLen + Cconfig.C_MODBUS_TCP_HEAD_LEN - Cconfig.C_MODBUS_CRC16_LEN;
            }


            byte[] revBuf = new byte[reqDataLen];
            // Unlike the serial path, timeOut is passed to the socket unchanged.
            int revLen = socket.SendCommand(buf, ref revBuf, commChanel.timeOut);

            if (revLen <= 0) //接收不到数据、
            {
                revStatus = Cconfig.C_STATUS_FAILURE_RECVDATA;
                return null;
            }
            if (revLen != reqDataLen)   //接收到数据，数据长度不够
            {
                revStatus = Cconfig.C_STATUS_FAILURE_COMMERROR;
                return null;
            }
            if (!CModBusProtocol.chkRevModBusData(addr, data, revBuf, revLen))
            {
                revStatus = Cconfig.C_STATUS_FAILURE_COMMERROR;
                return null;
            }

            revStatus = Cconfig.C_STATUS_SUCCESS;
            return revBuf;
        }

        /// <summary>
        /// Maps a status byte to localized text. Every status except success gets its number
        /// appended, so a failure code 3 yields the message followed by "(code:3)".
        /// </summary>
        public static string getChanelError(byte errorCode)
        {
            string retStr = "";

            // A code of 0 is reported as a busy channel.
            if (errorCode == 0)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_CHANEL_BUSY);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_NOCNNET)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_CHANEL_NOCNNET);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_COMMERROR)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_CHANEL_COMMUNICATION_ERROR);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_RECVDATA)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_EXCUTE_NO_RECV_DATA);
            else if (errorCode == Cconfig.C_STATUS_SUCCESS)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_EXCUTE_SUCCESS);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_NOPROTOCOL)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_EXCUTE_NO_PROTOCOL);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_NOSTART)
                retStr = Cconfig.getStrText(Cconfig.C_TEXT_EXCUTE_NO_START);
            else if (errorCode == Cconfig.C_STATUS_FAILURE_PARAM)
                retStr = Cconfig.getStrText(1101);//参数错误
            else
            {
                // Codes not listed above fall back to one generic text.
                retStr = Cconfig.getStrText(1036);
            }

            if (errorCode != Cconfig.C_STATUS_SUCCESS)
            {
                retStr += String.Format("(code:{0})", errorCode);
            }

            return retStr;
        }

        /// <summary>
        /// Opens every channel stored in the first table of the channel database. It returns true
        /// unless reading the table itself throws.
        /// </summary>
        public bool OpenAllChanel()
        {
            try
            {
                DataTable tb = CcommChanelDB.getClass().getCommChanelsDataSet().Tables[0];
                int rowCount = tb.Rows.Count;

                foreach (DataRow row in tb.Rows)
                {
                    TCommChanel commChanel= CcommChanelDB.getClass().getCommChanelByDataRow(row);
                    if (commChanel != null)
                    {
                        try
                        {
                            // A row whose channel fails to open or has a duplicate ID is skipped
                            // silently, so the remaining rows are still opened.
                            AddChanel(commChanel);
                             
                        }
                        catch (Exception)
                        {
                            
                        }
                        
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            

        }
    }
}
