/*
 * Data holder for one communication channel row from tcommchanel, plus fields used while the
 * channel is in use: a communication object, a lock object, a busy flag and a packet counter that
 * starts at 0.
 */
using System.IO.Ports;

namespace org.fennolor.soft
{
    /// <summary>
    /// 通讯通道
    /// </summary>
    public class TCommChanel
    {
        public int chanelID;
        public string chanelName;
        public string ChanelDesCription;
        /// <summary>
        /// Which of the connection fields below are filled from the database depends on this value.
        /// </summary>
        public int ChanelType;//1:TCP/IP  0:RS485
        //相关参数 总通道
        public byte ModBusType;
        public string ip;
        public int port;
        public string comport;
        public int baudrate;
        public byte DataBit;
        public byte StopBit;
        public byte Parity;
        public int timeOut;
        public int Retrytimes;
        //
        public object CommObj;
        public object CommLock;
        public bool isBusy;
        public ushort packetID = 0;
    }
}
