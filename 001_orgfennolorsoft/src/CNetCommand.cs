/*
 * Describes one Modbus command for the readers. ModBusCommandType separates read from write, and
 * TCommandData carries the device address, function, start register, register count and number of
 * values to decode.
 */
using System;

namespace org.fennolor.soft
{
    public enum ModBusCommandType
    {
        Read, Write
    }

    internal struct TCommandData
    {
        public Byte DevAddr;
        public UInt16 RegisterCount;
        public Byte ModBusFun;
        public Byte ReadValueCount;
        public UInt16 FirstAddr;
        public int ProtocolGropID;
        public Byte ModBusType;
        public UInt16 PacketID;
        public ModBusCommandType commandType;
    }
}
