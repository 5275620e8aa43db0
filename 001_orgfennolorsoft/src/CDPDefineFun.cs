/*
 * Describes a data partition in three levels. TDPConfig_DP names a partition and lists its
 * packets. Each TDPConfig_Packet has a start address and lists its protocol details. Each
 * TDPPacket_Detail gives one value's name, Modbus function, unit, format, byte count and start
 * address as text.
 */
using System;
using System.Collections.Generic;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft
{
    #region 数据分区基本数据类型
    public struct TDPConfig_DP
    {
        public String DPName;//数据分区名称
        public List<TDPConfig_Packet> DPPacketList;//某一数据分区的数据包列表
    }
    public struct TDPConfig_Packet
    {
        public String PacketName;//数据包分区名称
        public String FirstAddr;//起始地址
        public byte ProtocolCount;
        public List<TDPPacket_Detail> DPPacketDetailList;
    }
    public struct TDPPacket_Detail
    {
        public String ProtocolName;//数据分区协议名称   
        public byte ModBusFun;
        public String Units;//单位
        public byte Format;//格式
        public byte Bytes;//字节数
        public String FirstAddr;//起始地址
    }
    #endregion


}
