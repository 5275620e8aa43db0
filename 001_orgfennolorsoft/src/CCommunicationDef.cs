/*
 * Parameters for live monitoring of one device channel: history limit, interval, value formats and
 * sizes, device and channel IDs and a monitor count. It also holds a SynchronizationContext and an
 * UpdChartEventHandler, which takes a TChartDataValue and returns Boolean.
 */
using System;
using System.Threading;
using org.fennolor.soft.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft
{
    #region 设备实时数据监控数据定义
    public struct TDevDataMonitorParam
    {
        public uint MaxRecCount;//最多历史数据条数 
        public int interval_Second;
        public byte[] FormatList;
        public byte[] DataBytesList;
        public int devID;
        public int chanelID;
        public SynchronizationContext m_sybContext;
        public UpdChartEventHandler m_UpdChartFun;
        public byte Monitor_Count;
    }
    /// <summary>
    /// 更新监控的结果
    /// </summary>
    public delegate Boolean UpdChartEventHandler(TChartDataValue ChartValue);
    #endregion
}
