/*
 * Plain records for data partitions, protocol library entries, protocol groups and protocols, each
 * tagged with a partition DPID. TDevParam and TPlanDetail sit in the DB namespace. Start addresses
 * are kept as strings and parsed to numbers where commands are built.
 */
using System;

namespace org.fennolor.soft
{
    #region 设备操作
    public struct TDevProtocol
    {
        public int DPID;//表分区ID
        public String DPName;//表分区名称
        public string DPDesCription;//表分区描述 
        public Boolean AllowDel;
    }
    #endregion

    #region 协议库管理
    public struct TProtocollib
    {
        public int ID;
        public int PID;
        public int Level;
        public String Name;
        public string FirstAddr;
        public UInt32 Bytes;
        public Boolean AllowDel;
        public String Description;
        public Boolean isValue;
        public byte Format;
        public byte ModBusFun;
        public String Units;
    }
    #endregion

    #region 协议组
    public struct TProtocolGrop {
        public int DPID;//表分区ID
        public int ProtoColGropID;
        public String ProtoColGropName;
        public String ProtoColGropDesCript;
        public String FirstAddr;
        public byte ModBusFun;
        public Boolean AllowDel;
        public UInt16 RegisterCount;

    }
    #endregion

    #region 协议
    public struct TProtocol
    {
        public int DPID;//表分区ID
        public int ProtocolID;
        public int ProtocolGropID;
        public string FirstAddr;
        public String ProtoColName;
        public byte ModBusFun;
        public int OffsetAddr;
        public int Bytes;
        public int Format;
        public String Units;
    }
    #endregion
}

namespace org.fennolor.soft.DB
{
    #region 设备操作
    /// <summary>
    /// CDevConfig.getCommandData builds a write command from FirstAddr, ModBusFunWO and Bytes,
    /// using Bytes / 2 registers, so 4 bytes give 2 registers.
    /// </summary>
    public struct TDevParam
    {
        public string FirstAddr;
        public byte ModBusFunWO;
        public int Format;
        public String Name;
        public int ParamNo;
        public int minRange;
        public int maxRange;
        public String sUnits;
        public byte Bytes;
        public byte InputType;
        public String Value;//临时存储设备的值
        public Boolean Verify;//最近读取时的值是否通过验证 
        public Boolean WO;//写权限
        public Boolean RO;//读权限
    }
    #endregion

    /// <summary>
    /// Holds the IDs that tie one plan to a device and channel.
    /// </summary>
    public struct TPlanDetail
    {
        public int ID;
        public int PlanID;
        public int DevID;
        public int ChanelID;
    }
}
