using System;
using System.IO.Ports;

namespace org.fennolor.tool
{
    /// <summary>
    /// 串口(RS485/232)通讯
    /// </summary>
    class CSerial
    {
        private SerialPort m_Port;

        public CSerial(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            m_Port = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
        }

        public bool openPort()
        {
            try
            {
                m_Port.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void closePort()
        {
            m_Port.Close();
        }

        /// <summary>
        /// 发送命令并接收应答，Overtime(ms)内没有新数据则结束接收，返回收到的字节数
        /// </summary>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            int len = 0;
            try
            {
                m_Port.DiscardInBuffer();
                m_Port.Write(SendData, 0, SendData.Length);
                m_Port.ReadTimeout = Overtime;
                while (len < ReceiveData.Length)
                {
                    len += m_Port.Read(ReceiveData, len, ReceiveData.Length - len);
                }
            }
            catch (TimeoutException)
            {
            }
            catch (Exception)
            {
                return -1;
            }
            return len;
        }
    }
}
