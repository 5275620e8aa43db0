/*
 * Sends a command over a serial line and collects the reply within a timeout. openPort first tries
 * SerialPort. If that throws IOException, it opens the same path as two file streams, and
 * SendCommand then uses them, waiting for data through poll from libc. Whether m_FileIn is
 * non-null decides which path every later call takes, so openPort must run before SendCommand.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace org.fennolor.tool
{
    /// <summary>
    /// 串口(RS485/232)通讯
    /// </summary>
    class CSerial
    {
        private SerialPort m_Port;
        // 伪终端(代替RS485线路的 socat pty)：Mono 的 SerialPort 设置不了它的 DTR/RTS 而拒绝打开，按文件读写
        private FileStream m_FileIn, m_FileOut;

        /// <summary>
        /// Sequential layout matches the C pollfd fields, so it can be passed by reference to poll.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct pollfd { public int fd; public short events; public short revents; }
        [DllImport("libc")]
        private static extern int poll(ref pollfd fds, uint nfds, int timeout);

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
            catch (IOException)
            {
                try
                {
                    // A buffer size of 1 turns off the stream's own buffering, so poll on the
                    // descriptor reflects bytes not yet read.
                    m_FileIn = new FileStream(m_Port.PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    m_FileOut = new FileStream(m_Port.PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void closePort()
        {
            if (m_FileIn != null)
            {
                m_FileIn.Close();
                m_FileOut.Close();
            }
            m_Port.Close();
        }

        //Overtime(ms)内有数据可读
        private bool fileReady(int Overtime)
        {
            // events = 1 asks for readable data (POLLIN); poll returns a positive count when the
            // descriptor is ready within Overtime ms and 0 on timeout.
            pollfd p = new pollfd { fd = m_FileIn.SafeFileHandle.DangerousGetHandle().ToInt32(), events = 1 };
            return poll(ref p, 1, Overtime) > 0;
        }

        /// <summary>
        /// 发送命令并接收应答，Overtime(ms)内没有新数据则结束接收，返回收到的字节数
        /// </summary>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            int len = 0;
            try
            {
                if (m_FileIn != null)
                {
                    // Drains stale bytes before sending so they are not taken for the reply; the
                    // drained bytes are overwritten by the later reads.
                    while (fileReady(0))
                    {
                        m_FileIn.Read(ReceiveData, 0, ReceiveData.Length);
                    }
                    m_FileOut.Write(SendData, 0, SendData.Length);
                    m_FileOut.Flush();
                    // Stops when the buffer is full or no byte arrives for Overtime ms; with
                    // Overtime 200, the reply ends at the first gap of 200 ms.
                    while (len < ReceiveData.Length && fileReady(Overtime))
                    {
                        len += m_FileIn.Read(ReceiveData, len, ReceiveData.Length - len);
                    }
                    return len;
                }
                m_Port.DiscardInBuffer();
                m_Port.Write(SendData, 0, SendData.Length);
                // ReadTimeout applies to each Read, so a gap longer than Overtime raises
                // TimeoutException, which is caught, and the count read so far is returned.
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
                // -1 marks any other failure, as distinct from 0 bytes received.
                return -1;
            }
            return len;
        }
    }
}
