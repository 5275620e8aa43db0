/*
 * Polls one device on a background thread at a fixed interval and decodes the configured values
 * from each reply. The values go to the UI through the SynchronizationContext in the parameters,
 * and a rolling DataTable keeps timestamped readings. Callers construct the monitor, call
 * SetParam, then Run. Stop sets a volatile exit flag and waits until the thread clears m_Thread,
 * which every exit path of ThreadRun does. Replies reach saveDevReadData, which CReadmeter calls
 * back to fill the shared m_ValueList that ThreadRun then hands to UpdaChartControl.
 */
using System;
using System.Linq;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace org.fennolor.soft
{
    class CDevDataMonitor
    {
        private DataTable m_DataTable;
        private CReadmeter m_ReadMeterClass;
        /// <summary>
        /// volatile so the polling thread sees the flag written by Stop on another thread without a
        /// lock.
        /// </summary>
        private volatile bool m_IsExitThread;
        private TCommandData m_CommandData;
        private byte m_Status;
        private Thread m_Thread;
        private float[] m_ValueList;
        private TDevDataMonitorParam m_Param;

        private CReadmeter.DealRevBufEventHandler m_DealRevBufEvent;
        private static CDevDataMonitor m_DevDataMonitor;
        private TCommChanel m_commChanel;//如果为null，不做重发操作

        #region
        /// <summary>
        /// 创建表
        /// </summary>
        private void CreateTable()
        {
            // The table holds a timestamp and three value columns; InsData fills at most the first
            // three monitored values.
            m_DataTable = new DataTable();
            m_DataTable.Columns.Add(new DataColumn("time", typeof(DateTime)));
            m_DataTable.Columns.Add(new DataColumn("Value1", typeof(float)));
            m_DataTable.Columns.Add(new DataColumn("Value2", typeof(float)));
            m_DataTable.Columns.Add(new DataColumn("Value3", typeof(float)));
        }
        #endregion

        ~CDevDataMonitor() {
            // Clears the static reference only if it still points here, so collecting an older
            // instance does not drop a newer one.
            if (m_DevDataMonitor == this)
                m_DevDataMonitor = null;
        }

        static public CDevDataMonitor getClass()
        {
            return m_DevDataMonitor;
        }

        /// <summary>
        /// 获取线程对象
        /// </summary>
        /// <returns></returns>
        public Thread getThread()
        {
            return m_Thread;
        }

        /// <summary>
        /// 因为线程会自动退出，判断线程是否处于运行状态
        /// </summary>
        /// <returns></returns>
        public bool isRun()
        {
            // ThreadRun nulls m_Thread on every exit, so this turns false once polling stops by
            // itself after repeated failures.
            if(m_Thread == null)
                return false;

            return true;
        }

        #region
        public CDevDataMonitor()
        {
            m_DevDataMonitor = this;
            CreateTable();
            m_ReadMeterClass = new CReadmeter();
            m_IsExitThread = false;
            m_DealRevBufEvent = new CReadmeter.DealRevBufEventHandler(saveDevReadData);
        }
        #endregion

        #region
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="param"></param>
        /// <param name="CommandData"></param>
        public void SetParam(TDevDataMonitorParam param, TCommandData CommandData)
        {
            m_Param = param;
            m_CommandData = CommandData;
            // SetParam must come before Run, because it sizes the values array to Monitor_Count
            // and looks the channel up once. If no channel has that chanelID, the thread makes no
            // retries.
            m_ValueList = new float[m_Param.Monitor_Count];
            CChanelPool chanelPool= CSys_Global.getClass().getChanelPool();
            m_commChanel = chanelPool.GetChanel(m_Param.chanelID);
        }
        #endregion

        /// <summary>
        /// 清理表数据
        /// </summary>
        public bool ClearData()
        {
            m_DataTable.Clear();
            return true;
        }
        /// <summary>
        /// 获取表
        /// </summary>
        /// <returns></returns>
        public DataTable getTable()
        {
            return m_DataTable;
        }

        /// <summary>
        /// 对接收到的数据进行处理
        /// </summary>
        private bool saveDevReadData(int devID,byte[] buf, TCommandData data, byte iParam)
        {
            if (buf == null)
                return false;

            try
            {
                ushort addr = data.FirstAddr;
                String startAddr = CToolunit.Uint16ToHEXStr(addr);

                // Values start at offset 3 past any TCP header, after the address, function code
                // and byte count. With byte widths 2 and 4, the first value reads bytes 3-4 and
                // the second bytes 5-8.
                byte start_Index = 3;
                byte head_len = 0;

                //modbus tcp协议,调整头开始部分
                if (data.ModBusType == Cconfig.C_MOBUS_TYPE_TCP)
                {
                    head_len = Cconfig.C_MODBUS_TCP_HEAD_LEN;
                }

                for (int i = 0; i < m_Param.Monitor_Count; i++)
                {
                    byte bytesCount = m_Param.DataBytesList[i];
                    byte totalCount = buf[head_len + 2];
                    byte dataFormat = m_Param.FormatList[i];

                    String hexStr = "";
                    for (byte j = 0; j < bytesCount; j++)
                    {
                        // Refuses to read into the final two bytes; returning false here leaves
                        // values decoded earlier in this pass already stored in m_ValueList.
                        if ((start_Index + j) >= buf.Length - 2)//2代表crc16的长度
                        {
                            return false;
                        }

                        hexStr += " " + CToolunit.ByteToHEXStr(buf[head_len + start_Index + j]);
                    }

                    // The bytes are joined as space-separated hex, formatted by CProtocollibDB for
                    // this value's format, and the text is parsed as a float.
                    String res = CProtocollibDB.getDataFormatStr(dataFormat, hexStr);
                    
                    m_ValueList[i] = float.Parse(res);

                    start_Index += bytesCount;
                }
            }

            catch (Exception)
            {
                // Any format or parse failure makes the callback report false instead of throwing
                // into the reading thread.
                return false;
            }

            return true;

        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="Value"></param>
        private void InsData(float[] Value)
        {
            // Value2 and Value3 are set only when present; otherwise they stay DBNull.
            if (Value.Count() > 0)
            {
                DataRow row = m_DataTable.NewRow();
                row["time"] = DateTime.Now;
                row["Value1"] = Value[0];
                if(Value.Count() > 1)
                    row["Value2"] = Value[1];
                if (Value.Count() > 2)
                    row["Value3"] = Value[2];
                m_DataTable.Rows.Add(row);
                // One row is dropped per insert, keeping at most MaxRecCount rows; with 100, the
                // 101st insert evicts the oldest row.
                if (m_DataTable.Rows.Count > m_Param.MaxRecCount)
                {
                    m_DataTable.Rows.RemoveAt(0);
                }
            }

        }

		#region
        /// <summary>
        /// 读取thread线程主函数
        /// 注意访问界面线程控件的线程问题
        /// </summary>
        private void ThreadRun()
        {
            TChartDataValue ChartDataValue = new TChartDataValue();
            int retryInx = 0;

            while (!m_IsExitThread)
            {
                m_Status = m_ReadMeterClass.ReadDevData_One(m_Param.chanelID, m_Param.devID, 
                    m_CommandData, m_DealRevBufEvent, 0);
                ChartDataValue.Status = m_Status;

                if(m_Status != Cconfig.C_STATUS_SUCCESS)
                {
                    //abord，或者重试次数超过
                    if (m_Status != 0)
                    {
                        //如果不需要重发或者重发次数超过
                        retryInx ++;

                        // With Retrytimes 2, the third consecutive failure ends polling. Send
                        // blocks until the UI thread has handled the final status.
                        if (m_commChanel == null || retryInx > m_commChanel.Retrytimes)
                        {
                            m_Thread = null;
                            m_Param.m_sybContext.Send(new SendOrPostCallback(UpdaChartControl), ChartDataValue);
                            return;
                        }
 
                    }

                }

                else
                {
                    // Success resets the counter, so only consecutive failures count; Post returns
                    // without waiting for the UI.
                    retryInx = 0;
                    ChartDataValue.ReadTime = DateTime.Now;
                    ChartDataValue.Value = m_ValueList;

                    m_Param.m_sybContext.Post(new SendOrPostCallback(UpdaChartControl), ChartDataValue);
                }

                // Waits interval_Second in 10 ms sleeps, checking the exit flag each time, so Stop
                // takes effect within about 10 ms instead of a full interval.
                for (DateTime dtStart = DateTime.Now, dtNow = DateTime.Now; 
                    ((dtNow - dtStart).TotalSeconds < m_Param.interval_Second) ;)
                {
                    if (m_IsExitThread)
                    {
                        break;
                    }

                    Thread.Sleep(10);
                    dtNow = DateTime.Now;
                }

                if (m_IsExitThread)
                {
                    m_Thread = null;
                    return;
                }


            }

            m_Thread = null;
        }

        /// <summary>
        /// 设置线程退出
        /// </summary>
        private void SetThreadExit()
        {
            m_IsExitThread = true;
        }

        /// <summary>
        /// 创建线程
        /// </summary>
        private void CreateThread()
        {
            if (m_Thread == null)
            {
                //创建线程，读取数据
                m_IsExitThread = false;
                // Created only when none is running, so calling Run twice starts one poller.
                // IsBackground lets the process exit while it runs.
                m_Thread = new Thread(ThreadRun);
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }

        }

        #endregion

        /// <summary>
        /// 启动读取线程
        /// </summary>
        public void Run()
        {
            CreateThread();
        }

        public void Stop()
        {
            SetThreadExit();
            // Pumps messages while waiting. When Stop runs on the thread that owns m_sybContext,
            // the poller may be blocked in Send and can finish only once that thread processes
            // messages.
            while (m_Thread != null)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 二次开发界面读取线程更新，
        /// 使用TChartDataValue，多个参数传递到更新函数。
        /// </summary>
        /// <param name="value"></param>
        public void UpdaChartControl(Object value)
        {
            TChartDataValue chartDataValue = (TChartDataValue)value;
            if (value == null)
                return;

            // Runs on the context's thread: the user callback always sees the status, and readings
            // are stored only on success.
            m_Param.m_UpdChartFun.Invoke(chartDataValue);

            if (chartDataValue.Status == Cconfig.C_STATUS_SUCCESS)
            {
                InsData(chartDataValue.Value);
            }

        }

    }
}
