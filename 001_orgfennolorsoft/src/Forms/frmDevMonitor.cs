/*
 * Shows live readings from one device as 18 values: six quantities times three phases. They appear
 * on LED number displays and on a line chart that shows one group of three series at a time. A
 * single form instance comes from getClass, which binds it to a device through iniForm.
 * StartMonitor builds a Modbus read request and gives UpdChartData to CDevDataMonitor as the
 * callback for each reading. UpdChartData updates the displays, appends chart points, trims each
 * series, and tracks per-series minimum and maximum points that set the visible group's Y range.
 * Everywhere in this form, index i maps to group i/3 and phase i%3.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using org.fennolor.soft.DB;
using org.fennolor.soft.myControl;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraCharts;
namespace org.fennolor.soft.Forms
{
    public partial class frmDevMonitor : Form
    {
        /// <summary>
        /// Number of monitored values: 6 groups × 3 phases. It sizes every per-value array and
        /// matches the 18 chart series built in the designer.
        /// </summary>
        const byte C_MONITOR_COUNT = 18;
        /// <summary>
        /// Holds the only instance. FormClosed clears it, so the next getClass with bAllowCreate
        /// builds a new form.
        /// </summary>
        private static frmDevMonitor m_frm = null;
        private TDev currDev;
        private CDevDataMonitor m_DevDataMonitor = new CDevDataMonitor();
        private bool m_BlnStartMonitor = false;
        /// <summary>
        /// Byte width of each value in the read request. StartMonitor fills every entry with 4.
        /// </summary>
        private byte[] m_DataBytes_List = new byte[C_MONITOR_COUNT];
        private byte[] m_Format_List = new byte[C_MONITOR_COUNT];
        /// <summary>
        /// Unit per group, indexed by i/3. Power factor is the sixth group and has no unit, so its
        /// legend reads "(...)" with empty brackets.
        /// </summary>
        String[] m_sUnits = { "V", "A", "W", "VA", "VAr", "" };
        UCLedNums[] m_ShowValue_LenNums = new UCLedNums[C_MONITOR_COUNT];
        String[] m_ShowValue_Text = new String[C_MONITOR_COUNT];
        /// <summary>
        /// Group currently shown on the chart, 0 to 5. UpdChartData adjusts the Y range only for
        /// series in this group.
        /// </summary>
        byte m_Seriers_ShowGroup = 0;
        /// <summary>
        /// Hex text that StartMonitor converts to the first register address. Here it is register
        /// 0.
        /// </summary>
        String m_Monitor_FirstAddr = "00 00";
        /// <summary>
        /// Modbus function code 0x04, which reads input registers.
        /// </summary>
        Byte m_Monitor_ModBusFun = 0x04;
        DevPhase m_DevPhase = DevPhase.single_Phase;
        /// <summary>
        /// False while UpdChartData is running. Stop, rebind and close paths loop until it is true
        /// again before they touch the chart.
        /// </summary>
        bool m_BlnAllowExit = true;

        #region codeUtils
        /// <summary>
        /// 获取唯一窗体实例
        /// </summary>
        /// <returns></returns>
        public static frmDevMonitor getClass(TDev dev, Boolean bAllowCreate)
        {
            // If no form exists, a caller with bAllowCreate false gets null instead of a new
            // window.
            if (m_frm == null)
            {
                if (bAllowCreate)
                {
                    m_frm = new frmDevMonitor();
                }
                else
                {
                    return null;
                }
            }
            // Runs on every call, including for an existing form, so the form is always rebound to
            // dev. iniForm may refuse the change and keep the old device.
            m_frm.iniForm(dev);
            return m_frm;
        }

        private void StopMonitor()
        {
            // Stops the background reader, then resets the toggle button to its start image and
            // caption. The interval editor is re-enabled because it stays locked while monitoring
            // runs.
            m_DevDataMonitor.Stop();
            m_BlnStartMonitor = false;
            this.btnMonitorSW.ImageIndex = 1;
   this.btnMonitorSW.Caption = Cconfig.getStrText(2029);
   barEditItem_Interval.Enabled = true;
        }
        public void iniMonitorControlData()
        {

            try
            {
                if (m_BlnStartMonitor)
                {
                    StopMonitor();
                }
                // Pumps messages until any UpdChartData call in progress has finished. Only after
                // that is it safe to clear the chart.
                while (!m_BlnAllowExit)
                {
                    System.Windows.Forms.Application.DoEvents();

                }

                InitChart_Monitor();
                
                
                // Resets the poll interval to 1 second. The spin editor allows values from 1 to
                // 60.
                this.barEditItem_Interval.EditValue = 1;// 初始1S监控
                // The phase type decides whether phases L2 and L3 are hidden and left out of
                // updates.
                m_DevPhase = org.fennolor.soft.DB.CDevModelDB.getClass().getPhaseByModelName(currDev.devModel);
                SwicthSerises(0);

            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }
        /// <summary>
        /// 初始化列表
        /// </summary>
        public void iniLed_Lb_List()
        {
            //监控屏数
            m_ShowValue_LenNums[0] = ucLedNums1;
            // Fills the lookup table so that index i is the display for group i/3, phase L(i%3+1).
            // The order must match the chart series order.
            m_ShowValue_LenNums[1] = ucLedNums2;
            m_ShowValue_LenNums[2] = ucLedNums3;
            m_ShowValue_LenNums[3] = ucLedNums4;
            m_ShowValue_LenNums[4] = ucLedNums5;
            m_ShowValue_LenNums[5] = ucLedNums6;
            m_ShowValue_LenNums[6] = ucLedNums7;
            m_ShowValue_LenNums[7] = ucLedNums8;
            m_ShowValue_LenNums[8] = ucLedNums9;
            m_ShowValue_LenNums[9] = ucLedNums10;
            m_ShowValue_LenNums[10] = ucLedNums11;
            m_ShowValue_LenNums[11] = ucLedNums12;
            m_ShowValue_LenNums[12] = ucLedNums13;
            m_ShowValue_LenNums[13] = ucLedNums14;
            m_ShowValue_LenNums[14] = ucLedNums15;
            m_ShowValue_LenNums[15] = ucLedNums16;
            m_ShowValue_LenNums[16] = ucLedNums17;
            m_ShowValue_LenNums[17] = ucLedNums18;


            //初始化控件标题


            Label[] lbList = { lbVoltage, lbCurrent, lbActivePower, lbApparentPower, lbReactivePower, lbPowerFactor };
            // Builds the legend names from the group labels. Those labels must already hold their
            // localized captions, which is why the constructor calls initControlCaption first.
            for (int i = 0; i < 6; i++)
            {
                m_ShowValue_Text[i * 3 + 0] = "L1 " + lbList[i].Text;
                m_ShowValue_Text[i * 3 + 1] = "L2 " + lbList[i].Text;
                m_ShowValue_Text[i * 3 + 2] = "L3 " + lbList[i].Text;

            }


        }
        public void iniForm(TDev dev)
        {
            if (this.m_BlnStartMonitor)
            {
                // Asking for the device already being monitored leaves everything untouched.
                if (dev.devID == currDev.devID)
                {
                    return;
                }
       // Another device was requested while monitoring. The user must confirm stopping, otherwise
       // the form stays on the current device.
       if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1075)) == System.Windows.Forms.DialogResult.Yes)                {
                        // Unlike the other wait loops, this one pumps no messages while it waits
                        // for m_BlnAllowExit.
                        StopMonitor();
                        while (!m_BlnAllowExit) ;
                    }
            else
                {
                    return;
                }
            }
            this.currDev = dev;
            // Sets the window title to a localized prefix followed by the device name in brackets.
            this.Text = string.Format("{0}【{1}】", Cconfig.getStrText(3087), dev.devName);
            // Stops any run, resets the chart and shows the voltage group for the new device.
            this.iniMonitorControlData();
        }

        #endregion
        #region 其他窗体及事件相关代码
        public frmDevMonitor()
        {
            // Order matters. Captions must be localized before iniLed_Lb_List copies the label
            // text into the series names.
            InitializeComponent();
            initControlCaption();
            iniLed_Lb_List();

        }

        private void btnMonitorSW_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same button toggles between start and stop. The running flag decides which
            // action happens.
            if (this.m_BlnStartMonitor)
            {
                StopMonitor();
                return;
            }

   // Both conditions must hold to start: the user confirms, and frmPlanList.StopAllPlan returns
   // true. Because of short-circuit evaluation, plans are only stopped after a yes. The chart is
   // cleared before the new run begins.
   if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1040)) == System.Windows.Forms.DialogResult.Yes && frmPlanList.StopAllPlan())
            {
                InitChart_Monitor();
                this.StartMonitor();

            }
        }

        /// <summary>
        /// Sets the X axis to whole seconds with a grid line every nSecond seconds, labelled as
        /// time of day.
        /// </summary>
        private void SetChart_GridSpacing_Monitor(double nSecond)
        {
            // Only series 0 gets this crosshair pattern. The other series keep the pattern
            // inherited from the designer template.
            chartControl_Monitor.Series[0].CrosshairLabelPattern = " {S}: {V}";
            XYDiagram diagram = chartControl_Monitor.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }

            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Second;
            diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Second;
            diagram.AxisX.DateTimeScaleOptions.GridSpacing = nSecond;
            diagram.AxisX.Label.TextPattern = "{A:HH:mm:ss}";
        }

        SeriesPoint[] Monitor_Max_point = new SeriesPoint[C_MONITOR_COUNT];
        SeriesPoint[] Monitor_Min_point = new SeriesPoint[C_MONITOR_COUNT];
        /// <summary>
        /// Each series keeps at most 599 points. This value is also passed to the reader as its
        /// maximum record count.
        /// </summary>
        const uint C_MAX_POINT_COUNT = 600;//曲线最大点数

        /// <summary>
        /// Linear scan of the series. Because of &gt;=, the latest of several equal maxima wins.
        /// Returns null for an empty series.
        /// </summary>
        private SeriesPoint getMaxPoint(Series serie)
        {
            SeriesPoint rst = null;
            foreach (SeriesPoint item in serie.Points)
            {
                if (rst == null)
                {
                    rst = item;
                }
                else if (item.Values[0] >= rst.Values[0])
                {
                    rst = item;
                }
            }
            return rst;
        }

        /// <summary>
        /// Mirror of getMaxPoint: &lt;= picks the latest of equal minima, and an empty series gives
        /// null.
        /// </summary>
        private SeriesPoint getMinPoint(Series serie)
        {
            SeriesPoint rst = null;
            foreach (SeriesPoint item in serie.Points)
            {
                if (rst == null)
                {
                    rst = item;
                }
                else if (item.Values[0] <= rst.Values[0])
                {
                    rst = item;
                }
            }
            return rst;
        }


        /// <summary>
        /// Shows only the three series whose index / 3 equals goupIdx. For group 1, that is series
        /// 3, 4 and 5.
        /// </summary>
        private void ShowChartGroup(byte goupIdx)
        {

            byte siIdx = 0;
            foreach (Series serie in chartControl_Monitor.Series)
            {
                if (siIdx / 3 == goupIdx)
                {
                    serie.Visible = true;
                }
                else
                {
                    serie.Visible = false;
                }

                if (m_DevPhase == DevPhase.single_Phase)
                {

                    // A single-phase device has only L1, so phases 2 and 3 stay hidden in every
                    // group.
                    if (siIdx % 3 == 1 || siIdx % 3 == 2)
                    {

                        serie.Visible = false;
                    }
                }
                siIdx++;
            }
            XYDiagram diagram = (XYDiagram)this.chartControl_Monitor.Diagram;
            // Sets the Y range from the stored extremes. A group with no data yet, or with all its
            // series unchecked, gets 0 to 0.
            diagram.AxisY.WholeRange.MaxValue = getMaxValueByGroup(goupIdx);
            diagram.AxisY.WholeRange.MinValue = getMinValueByGroup(goupIdx);
        }
        private void ShowLedValue(int idx, float value)
        {
            // Unit labels in the same index order as m_ShowValue_LenNums.
            LabelControl[] lb_unit_List = new LabelControl[] { lbUnit1,lbUnit2,lbUnit3,lbUnit4,lbUnit5,lbUnit6,lbUnit7,lbUnit8,lbUnit9,lbUnit10,lbUnit11,lbUnit12,lbUnit13,lbUnit14,lbUnit15,lbUnit16,lbUnit17,lbUnit18 };
            if (idx >= C_MONITOR_COUNT)
            {
                return;
            }

            // Large values are scaled and prefixed. For example, 1500 W becomes 1.500 with unit
            // "KW", and 2 500 000 becomes 2.500 with "M". Values below 1000, including negatives,
            // are shown as they are.
            if (value >= 1000000f)
            {
                value = value / 1000000f;
                lb_unit_List[idx].Text = "M" + m_sUnits[idx / 3];
            }
            else if (value >= 1000f)
            {
                value = value / 1000f;
                lb_unit_List[idx].Text = "K" + m_sUnits[idx / 3];
            }
            else
            {
                lb_unit_List[idx].Text = m_sUnits[idx / 3];
            }
            // The display always gets three decimals, so 230.5 is shown as "230.500".
            m_ShowValue_LenNums[idx].setShowValue(value.ToString("F3"));
        }


        /// <summary>
        /// Returns the largest stored maximum among the group's three series. Only series that have
        /// data and are checked in the legend count. If none qualify, or the group is out of range,
        /// the result is 0.
        /// </summary>
        private double getMaxValueByGroup(byte groupIdx)
        {
            if (groupIdx > 5)
            {
                return 0;
            }
            double result = 0;
            bool bFirst = true;
            for (int i = 0; i < 3; i++)
            {
                if (Monitor_Max_point[groupIdx * 3 + i] != null && chartControl_Monitor.Series[groupIdx * 3 + i].CheckedInLegend)
                {
                    if (bFirst)
                    {
                        result = Monitor_Max_point[groupIdx * 3 + i].Values[0];
                        bFirst = false;
                    }
                    else if (result < Monitor_Max_point[groupIdx * 3 + i].Values[0])
                    {
                        result = Monitor_Max_point[groupIdx * 3 + i].Values[0];
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same rules as getMaxValueByGroup, but returns the smallest stored minimum.
        /// </summary>
        private double getMinValueByGroup(byte groupIdx)
        {
            if (groupIdx > 5)
            {
                return 0;
            }
            double result = 0;
            bool bFirst = true;
            for (int i = 0; i < 3; i++)
            {
                if (Monitor_Min_point[groupIdx * 3 + i] != null && chartControl_Monitor.Series[groupIdx * 3 + i].CheckedInLegend)
                {
                    if (bFirst)
                    {
                        result = Monitor_Min_point[groupIdx * 3 + i].Values[0];
                        bFirst = false;

                    }
                    else if (result > Monitor_Min_point[groupIdx * 3 + i].Values[0])
                    {
                        result = Monitor_Min_point[groupIdx * 3 + i].Values[0];
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Called once per reading. It returns false only when the form is already gone. It sets
        /// m_BlnAllowExit to false for its whole run so that waiting code holds off.
        /// </summary>
        private Boolean UpdChartData(TChartDataValue chartValue)
        {
            if (m_frm == null)
            {
                m_BlnAllowExit = true;
                return false;
            }
            try
            {
                m_BlnAllowExit = false;

                bool blnFind_Next_MinPoint = false;
                bool blnFind_Next_MaxPoint = false;
                // Status 1 means a good reading. Any other value is treated as a channel error
                // code.
                if (chartValue.Status == 1)
                {

                    //从0-17 判断是显示什么
                    for (byte i = 0; i < 18; i++)
                    {
                        //如果是单相仪表不显示 N板数据（即第1 种 和第2 种）
                        if (m_DevPhase == DevPhase.single_Phase && ((i % 3 == 1) || (i % 3 == 2)))
                        {
                            // Phases 2 and 3 are blanked for single-phase devices instead of
                            // showing stale values.
                            m_ShowValue_LenNums[i].clearShow();
                            continue;
                        }
                        else
                        {
                            ShowLedValue(i, chartValue.Value[i]);
                        }
                    }
                    for (int i = 0; i < chartControl_Monitor.Series.Count; i++)
                    {
                        Series serie = chartControl_Monitor.Series[i];

                        //如果是单相仪表不更新 N板数据（即第1 种 和第2 种）
                        if (m_DevPhase == DevPhase.single_Phase && ((i % 3 == 1) || (i % 3 == 2)))
                        {
                            continue;
                        }

                        // Each point's argument is the reading time and its value is rounded to
                        // three decimals. The same point object is stored as the extreme, so later
                        // reference comparisons work.
                        SeriesPoint point = new SeriesPoint(chartValue.ReadTime);
                        double[] values = { double.Parse(chartValue.Value[i].ToString("F3")) };
                        point.Values = values;
                        XYDiagram diagram = (XYDiagram)this.chartControl_Monitor.Diagram;

                        //为了不断的查找比较处理 最大值 最小值。
                        /*
                         与Min_point，Max_point判断是否需要修改最大值最小值。
                         如果修改了Min_point，Max_point 就需要对在曲线控件中调整最大值，最小值。以方便鼠标放上去时就能看到情况
                         最大值最小值都影响显示范围
                         */
                        byte idx = (byte)(i / 3);// 组数  0：电压， 1：电流 ， 2：有功功率，3：视在功率， 4：无功功率 ，5：功率因数
                        //判断如果是初次进入 那么 初始化 最大值最小值数组为首个获取的point
                        if (Monitor_Max_point[i] == null && Monitor_Min_point[i] == null)
                        {
                            // The first point of a series is both its minimum and its maximum. If
                            // that series is in the visible group, the axis collapses to that
                            // value until more data arrives.
                            Monitor_Max_point[i] = point;
                            Monitor_Min_point[i] = point;
                            if (idx == m_Seriers_ShowGroup) //如果是正在显示的那部分
                            {
                                diagram.AxisY.WholeRange.MaxValue = point.Values[0];
                                diagram.AxisY.WholeRange.MinValue = point.Values[0];
                            }
                        }

                        ///如果  最大值数组  小于等于 新值point
                        if (Monitor_Max_point[i].Values[0] <= point.Values[0])
                        {
                            // Ties replace the stored point, so the latest equal value is kept.
                            // That matches getMaxPoint.
                            Monitor_Max_point[i] = point;// 则把最大值换为新值
                            if (idx == m_Seriers_ShowGroup) //如果是正在显示的那部分
                            {
                                diagram.AxisY.WholeRange.MaxValue = getMaxValueByGroup(idx);
                            }
                        }
                        //如果  最小值数组  大于等于 新值point
                        if (Monitor_Min_point[i].Values[0] >= point.Values[0])
                        {
                            Monitor_Min_point[i] = point;
                            if (idx == m_Seriers_ShowGroup) //如果是正在显示的那部分
                            {
                                diagram.AxisY.WholeRange.MinValue = getMinValueByGroup(idx);
                            }
                        }

                        if (serie != null)
                        {
                            // The trimming below keeps the series at 599 points at most. The 600th
                            // point triggers removal of the oldest one.
                            serie.Points.Add(point);
                            // 移除大于最大显示数的number
                            if (serie.Points.Count >= C_MAX_POINT_COUNT)
                            {
                                // The stored extremes are compared by reference. If the oldest
                                // point is the current extreme, it is about to be removed, so a
                                // rescan is needed.
                                if (serie.Points[0] == Monitor_Max_point[i])
                                {
                                    blnFind_Next_MaxPoint = true;
                                }
                                if (serie.Points[0] == Monitor_Min_point[i])
                                {
                                    blnFind_Next_MinPoint = true;
                                }
                            }

                            // After one append this normally removes a single point, from 600 down
                            // to 599.
                            while (serie.Points.Count >= C_MAX_POINT_COUNT)
                            {
                                serie.Points.RemoveAt(0);
                            }

                            if (blnFind_Next_MaxPoint)
                            {
                                // Rescans only the points that remain, so a removed peak no longer
                                // holds the axis open.
                                Monitor_Max_point[i] = getMaxPoint(serie);
                                // Only for the visible group. ShowChartGroup recomputes the
                                // range on switching anyway.
                                if (idx == m_Seriers_ShowGroup)
                                    diagram.AxisY.WholeRange.MaxValue = getMaxValueByGroup(idx);
                                blnFind_Next_MaxPoint = false;
                                Console.WriteLine("blnFind_Next_MaxPoint series :" + i);
                            }
                            if (blnFind_Next_MinPoint)
                            {
                                Monitor_Min_point[i] = getMinPoint(serie);
                                if (idx == m_Seriers_ShowGroup)
                                    diagram.AxisY.WholeRange.MinValue = getMinValueByGroup(idx);
                                blnFind_Next_MinPoint = false;
                                Console.WriteLine("blnFind_Next_MinPoint series :" + i);
                            }
                        }
                        else
                        {
                            Console.WriteLine("series = null:" + i);
                        }
                    }


                    // A series 0 with exactly one point means the first reading of this run,
                    // because InitChart_Monitor clears the points at start. Series 0 is L1 voltage
                    // and is updated even for single-phase devices.
                    if (chartControl_Monitor.Series[0].Points.Count == 1)//首次收到数据
                    {

                        CDevDB.getClass().UpdDevLastStatus(true, currDev.devID);
                    }
                    if (chartControl_Monitor.Series[0].Points.Count > 5)
                    {
                        // Widens the grid as history grows: (points / 3, integer division) ×
                        // interval. For example, 30 points at a 2 s interval gives 10 × 2 = 20 s
                        // between grid lines.
                        int result = chartControl_Monitor.Series[0].Points.Count / 3 * Convert.ToByte(barEditItem_Interval.EditValue);
                        SetChart_GridSpacing_Monitor(result);
                    }
                }
                else
                {

                    // On a failed reading, monitoring stops, the device is marked as not
                    // responding, and the channel's error text is shown.
                    StopMonitor();
                    CDevDB.getClass().UpdDevLastStatus(false, currDev.devID);
 CToolunit.showMessHintError(CChanelPool.getChanelError(chartValue.Status));
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                m_BlnAllowExit = true;
            }
            finally
            {
                m_BlnAllowExit = true;
                // Pumps pending messages after every reading, even a failed one, so the UI stays
                // responsive.
                System.Windows.Forms.Application.DoEvents();
            }
            return true;
        }
        private void StartMonitor()
        {
            TCommChanel chanel = CSys_Global.getClass().getChanelPool().GetChanel(currDev.chanelID);
            // The device's channel must exist in the pool. Otherwise a warning is shown and
            // nothing starts.
            if (chanel == null)
            {
  CToolunit.showMessHintWarning(Cconfig.getStrText(1033));
                return;
            }
            TDevDataMonitorParam MonitorParam = new TDevDataMonitorParam();
            MonitorParam.chanelID = currDev.chanelID;
            MonitorParam.devID = currDev.devID;
            MonitorParam.interval_Second = Convert.ToInt32(barEditItem_Interval.EditValue);
            MonitorParam.MaxRecCount = C_MAX_POINT_COUNT;
            MonitorParam.Monitor_Count = (byte)C_MONITOR_COUNT;
            for (byte i = 0; i < C_MONITOR_COUNT; i++)
            {
                // Every value is read as 4 bytes with format 0.
                m_DataBytes_List[i] = 4;
                m_Format_List[i] = 0;

            }
            MonitorParam.DataBytesList = m_DataBytes_List;
            MonitorParam.FormatList = m_Format_List;
            MonitorParam.m_UpdChartFun = UpdChartData;
            // Captures the UI thread's context so the reader can post results back to it.
            // StartMonitor must therefore be called on the UI thread.
            MonitorParam.m_sybContext = SynchronizationContext.Current;

            TCommandData cmdData = new TCommandData();
            cmdData.DevAddr = Convert.ToByte(this.currDev.devAddress);
            cmdData.FirstAddr = CToolunit.HexStrToInt16(m_Monitor_FirstAddr);
            cmdData.ModBusFun = m_Monitor_ModBusFun;
            cmdData.ModBusType = chanel.ModBusType;
            cmdData.PacketID = 0;
            cmdData.ReadValueCount = 18;
            int RegisterCount = 0;
            for (int i = 0; i < C_MONITOR_COUNT; i++)
            {
                RegisterCount = RegisterCount + m_DataBytes_List[i];
            }
            // Modbus registers are 2 bytes wide. 18 values × 4 bytes = 72 bytes, which is 36
            // registers.
            cmdData.RegisterCount = Convert.ToUInt16(RegisterCount / 2);
            cmdData.commandType = ModBusCommandType.Read;
            m_DevDataMonitor.SetParam(MonitorParam, cmdData);
            m_DevDataMonitor.Run();
            // The flag and button state change only after Run has been called. An early return for
            // a missing channel leaves them in the stopped state.
            this.m_BlnStartMonitor = true;
            this.btnMonitorSW.ImageIndex = 0;
 this.btnMonitorSW.Caption = Cconfig.getStrText(2030);
   barEditItem_Interval.Enabled = false;
        }
        /// <summary>
        /// Resets every series before a run. It clears points and blanks the displays, and renames
        /// each series to "L&lt;n&gt; &lt;group label&gt;(&lt;unit&gt;)".
        /// </summary>
        private void InitChart_Monitor()
        {

            byte idx = 0;
            foreach (Series item in chartControl_Monitor.Series)
            {
                item.Points.Clear();
                String strUnit = m_sUnits[idx / 3];
                // Series names come from the legend text, so they also follow the localized
                // captions.
                item.LegendText = m_ShowValue_Text[idx] + "(" + strUnit + ")";
                item.Name = item.LegendText;
                m_ShowValue_LenNums[idx].clearShow();
                idx++;
            }
            for (idx = 0; idx < C_MONITOR_COUNT; idx++)
            {
                // Clearing the stored extremes makes UpdChartData treat the next point of each
                // series as its first.
                Monitor_Min_point[idx] = null;
                Monitor_Max_point[idx] = null;
            }

            if (chartControl_Monitor.Series.Count > 0)
            {
                SetChart_GridSpacing_Monitor(1);

                XYDiagram diagram = (XYDiagram)this.chartControl_Monitor.Diagram;
                // Fixed starting Y range of 0 to 260. The first readings then narrow or widen it.
                diagram.AxisY.WholeRange.MaxValue = 260;
                diagram.AxisY.WholeRange.MinValue = 0;
            }
        }
        #endregion

        private void frmDevMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_BlnStartMonitor)
            {
    // While monitoring, closing needs confirmation. If the user declines, the close is cancelled
    // and the run continues.
    if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1074)) != System.Windows.Forms.DialogResult.Yes)                {
                    e.Cancel = true;
                    return;
                }
            }
            if (m_BlnStartMonitor)
            {
                StopMonitor();
            }
            // Waits for any running callback to finish before the form goes away.
            while (!m_BlnAllowExit)
            {

                System.Windows.Forms.Application.DoEvents();
            }
        }

        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void frmDevMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the slot so that getClass builds a fresh form next time.
            m_frm = null;
        }
        public void initControlCaption()
        {
            this.btnMonitorSW.Caption = Cconfig.getStrText(2029);

barBtnExit.Caption = Cconfig.getStrText(3014);
            lbInterval.Caption = Cconfig.getStrText(3106);
            lbSecond.Caption = Cconfig.getStrText(3107);

            lbVoltage.Text = Cconfig.getStrText(3249);
            lbCurrent.Text = Cconfig.getStrText(3250);
            lbActivePower.Text = Cconfig.getStrText(3251);
            lbApparentPower.Text = Cconfig.getStrText(3252);
            lbReactivePower.Text = Cconfig.getStrText(3253);
            lbPowerFactor.Text = Cconfig.getStrText(3254);


            // All six "show curves" buttons share the same localized caption.
            btnCurves1.Text = btnCurves2.Text = btnCurves3.Text = btnCurves4.Text = btnCurves5.Text = btnCurves6.Text = 
            Cconfig.getStrText(3256);
        }

                private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void groupControl1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The header button of group 1 switches the chart to voltage, the same as btnCurves1.
        /// </summary>
        private void groupControl1_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            SwicthSerises(0);

        }
        /// <summary>
        /// 切换曲线组
        /// </summary>
        /// <param name="groupIdx"></param>
        private void SwicthSerises(byte groupIdx)
        {
            // Out-of-range indexes are ignored, so the chart keeps its current group.
            if (groupIdx > 5)
            {
                return;
            }
            this.ShowChartGroup(groupIdx);
            // Stored after the chart is redrawn. From then on, UpdChartData adjusts the axis only
            // for this group.
            m_Seriers_ShowGroup = groupIdx;

        }

        private void frmDevMonitor_Shown(object sender, EventArgs e)
        {

        }

        private void frmDevMonitor_Activated(object sender, EventArgs e)
        {
            try
            {
                // Reloads the device from the database each time the form is activated. A device
                // ID of 0 means it was not found, so a warning is shown and the main form's
                // parameter tab is not updated.
                currDev = CDevDB.getClass().getDev(currDev.devID);
                if (currDev.devID == 0)
                {
                    CToolunit.showMessHintWarning(Cconfig.getStrText(1089));
                    return;
                }
                frmMain_CB.getClass().TabShow_DevParam(currDev);

            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void xtraScrollableControl1_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void xtraScrollableControl1_RegionChanged(object sender, EventArgs e)
        {

        }

        private void xtraScrollableControl1_Resize(object sender, EventArgs e)
        {



        }

        private void frmDevMonitor_SizeChanged(object sender, EventArgs e)
        {
            // When the side panel shows a horizontal scroll bar, the panel is set to 240 pixels
            // instead of 226.
            if (xtraScrollableControl1.HorizontalScroll.Visible)
            {
                this.panel1.Width = 224 + 16;
            }
            else
            {
                this.panel1.Width = 226;
            }
        }

        private void btnCurves1_Click(object sender, EventArgs e)
        {
            // Each curves button selects its own group: voltage 0, current 1, active power 2,
            // apparent power 3, reactive power 4, power factor 5.
            SwicthSerises(0);
        }

        private void btnCurves2_Click(object sender, EventArgs e)
        {
            SwicthSerises(1);
        }

        private void btnCurves3_Click(object sender, EventArgs e)
        {
            SwicthSerises(2);
        }

        private void btnCurves4_Click(object sender, EventArgs e)
        {
            SwicthSerises(3);
        }

        private void btnCurves5_Click(object sender, EventArgs e)
        {
            SwicthSerises(4);
        }

        private void btnCurves6_Click(object sender, EventArgs e)
        {
            SwicthSerises(5);
        }

        /// <summary>
        /// Unchecking a series in the legend removes it from the range calculation, so the visible
        /// group's Y range is recomputed.
        /// </summary>
        private void chartControl_Monitor_LegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {
            XYDiagram diagram = (XYDiagram)this.chartControl_Monitor.Diagram;
            diagram.AxisY.WholeRange.MaxValue = getMaxValueByGroup(m_Seriers_ShowGroup);
            diagram.AxisY.WholeRange.MinValue = getMinValueByGroup(m_Seriers_ShowGroup);
        }

        private void lbInterval_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
