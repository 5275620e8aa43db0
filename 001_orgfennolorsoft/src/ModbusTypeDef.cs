/*
 * Byte-exact layouts of a Modbus request. Sequential layout with Pack = 1 leaves no padding, so
 * TModBusData is 6 bytes: unit address, function, start address high and low, and register count
 * high and low. The RTU frame appends a 2-byte CRC for 8 bytes in total, and the TCP frame puts a
 * 6-byte header in front for 12 bytes in total.
 */
using System;
using System.Runtime.InteropServices;

namespace org.fennolor.soft
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TModBusData
        {
            public byte addr;
            public byte ModBusFun;
            public byte FirstAddr_H;
            public byte FirstAddr_L;
            public byte RegistCount_H;
            public byte RegistCount_L;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TModBusRTUData
        {
            public TModBusData modBusData;
            /// <summary>
            /// Unlike the split high and low fields, this UInt16 takes the machine's byte order
            /// when the struct is marshaled to bytes.
            /// </summary>
            public UInt16 crc16;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TModBusTCPData
        {
            /// <summary>
            /// 请求数据包ID高字节
            /// </summary>
            public byte PacketID_H;
            /// <summary>
            /// 请求数据包ID低字节
            /// </summary>
            public byte PacketID_L;
            /// <summary>
            /// 协议ID 高字节
            /// </summary>
            public byte ProtocolID_H;
            /// <summary>
            /// 协议ID 低字节
            /// </summary>
            public byte ProtocolID_L;
            /// <summary>
            /// Modbus数据长度，以下字节数
            /// </summary>
            public byte ModBusDataLen_H;
            /// <summary>
            /// Modbus数据长度，以下字节数
            /// </summary>
            public byte ModBusDataLen_L;
            /// <summary>
            /// modbus数据
            /// </summary>
            public TModBusData modBusData;
        }
}
