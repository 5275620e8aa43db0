/*
 * Plain records for meter-reading plans, stored readings and energy totals. TPlan holds a plan's
 * timing, type and last run. TReadData holds one read value with its address, format and hex text.
 * TDevElectricity keeps start and end values with their times for a device in a given year and
 * month.
 */
using System;

namespace org.fennolor.soft.DB
{
    #region 设备抄表计划
    public struct TPlan
    {
        public int PlanID;//计划ID
        public String PlanName;//计划名称
        public Byte TimeRate;//抄表计划时间单位：秒，分
        public Byte TimeRateValue;//抄表计划时间单位：秒，分
        public DateTime StartTime;
        public Byte PlanType;//计划类型 1：正常抄表js,具体正常抄表类别通过计划明细定义;99：网络校时；98：设备复位；97：RTC既时钟校时
        public DateTime LastExcuteTime;//最后抄表时间
        public Double ExcuteMilliseconds;//计划执行时间，毫秒
        public bool Enabled;//计划是否启动
    }

    
    #endregion

    #region 数据表
    public struct TReadData
    {
        public int ID;
        public int DevID;
        public String ProtocolName;
        public String Units;
        public byte Format;
        public string HexValue;
        public String Value;
        public DateTime ReadTime;
        public string FirstAddr;
        public byte Bytes;
        public int ProtocolGropID;
    }
    #endregion

    #region 电量记录表
    /// <summary>
    /// The values equal the phase counts, so casting to int gives 1 or 3.
    /// </summary>
    enum DevPhase
    {
        single_Phase = 1, three_Phase = 3
    }

    internal struct TDevElectricity
    {
        public int ID;//编号
        public int ChanelID;//通道ID
        public int DevID;//设备ID
        public int Year;//年份 2017
        public int Month;//月份
        public String FirstAddr;//起始的地址
        public String ProtocolName;//电量代码
        public float StartValue;//日起始值
        public float EndValue;//日结束值
        public float DValue;//当日电量
        public DateTime StartValueTime;//首次统计电量数据的时间
        public DateTime EndValueTime;//最后统计电量数据的时间
        public DateTime UpdTime;//最后统计数据的时间
    }
    #endregion
}
