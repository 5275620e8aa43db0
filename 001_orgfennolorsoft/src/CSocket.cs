/*
 * Wraps one TcpClient for request and reply exchanges. Connect opens the link with a one-second
 * limit and saves host and port. SendCommand reconnects to that saved endpoint if the link is
 * down, throws away unread bytes, sends the command and reads one reply into the caller's buffer.
 * Close shuts both directions and then releases the client.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;

namespace org.fennolor.soft
{
    class CSocket
    {
        private TcpClient m_TcpClient;
        private string m_ServerIP;
        private int m_ServerPort;

        private static Encoding encode = Encoding.Default;

        public CSocket()
        {
            //初始化
            m_TcpClient = new TcpClient();
        }

        //关闭连接
        public bool Close()
        {
            if (m_TcpClient.Connected)
            {
                m_TcpClient.Client.Shutdown(SocketShutdown.Both);
            }
            m_TcpClient.Close();
            return true;
        }


        public bool Connect(string host, int port)
        {
            try
            {
                IAsyncResult result = m_TcpClient.BeginConnect(host, port, null, null);
                // The wait is capped at 1000 ms, and an attempt still pending after that is
                // reported as false.
                result.AsyncWaitHandle.WaitOne(1000, true);
                if (!result.IsCompleted)
                {
                    return false;
                }
                try
                {
                    // EndConnect raises the connect error, so a refused connection returns false
                    // instead of throwing.
                    m_TcpClient.EndConnect(result);
                }
                catch (SocketException)
                {
                    return false;
                }
                m_ServerIP = host;
                m_ServerPort = port;
                m_TcpClient.Client.ReceiveBufferSize = 256;
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overtime is used as both send and receive timeout in milliseconds; -1 means failure or a
        /// partial send, otherwise the byte count of one Receive.
        /// </summary>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {

            int m_Sendbyte = -1;
            byte[] buff = new byte[256];
            try
            {
                if (!m_TcpClient.Connected)
                {
                    if (!Connect(m_ServerIP, m_ServerPort))
                    {
                        return m_Sendbyte;
                    }
                }
                int iLen = SendData.Length;



                m_TcpClient.Client.SendTimeout = Overtime;
                // Drains bytes already waiting, in chunks of at most 256, so stale data is not
                // read as this command's reply.
                int iRemind = m_TcpClient.Available;
                while (iRemind > 0)
                {
                    m_TcpClient.Client.Receive(buff, Math.Min(iRemind, buff.Length), SocketFlags.None);
                    iRemind = m_TcpClient.Available;
                }

                if (m_TcpClient.Client.Send(SendData, iLen, SocketFlags.None) == iLen)
                {
                    m_TcpClient.Client.ReceiveTimeout = Overtime;
                    int DataLen = ReceiveData.Length;
                    // One Receive call may return fewer bytes than the buffer holds, or 0 if the
                    // peer closed.
                    m_Sendbyte = m_TcpClient.Client.Receive(ReceiveData, DataLen, SocketFlags.None);
                }

            }
            catch (SocketException ex)
            {
                if (ex.SocketErrorCode == SocketError.ConnectionReset)
                {
                    // After a reset, Connected reads false, so the next call tries Connect again.
                    m_TcpClient.Client.Disconnect(true);
                }
                return -1;
            }
            return m_Sendbyte;
        }
    }
}
