/*
 * Device record used to build and address Modbus commands, and the result record plus delegate
 * that the background connection and read runners use to report one device at a time.
 */
using System;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft
{
    public struct TDev
    {
        public int devID;
        /// <summary>
        /// Converted with Convert.ToByte into each command's DevAddr, so a value above 255 throws.
        /// </summary>
        public int devAddress;
        public string devName;
        public bool lastsate;
        public int chanelID;
        public string iP;
        public int port;
        public string comPort;
        public int baudRate;
        public string devModel;
        public int DPID;
        public string DPName;
        public string Devdescription;
        public byte ChanelType;
        public int startGropID;
    }
}

namespace org.fennolor.soft.Communication
{
    /// <summary>
    /// Runs on the SynchronizationContext thread once per device; the runners ignore the Boolean it
    /// returns.
    /// </summary>
    public delegate Boolean UpdConnResultEventHandler(TDevConn_Result DevConn_Result);
    public struct TDevConn_Result
    {
        /// <summary>
        /// Zero-based position of this device in the runner's list; devMaxIdx is the list count
        /// minus one.
        /// </summary>
        public int devCurrIdx;
        public int devMaxIdx;
        public TDev Dev;
        public byte ResultStatus;
    }
}
