/*
 * Shows one device's meter readings in three tabs: the latest readings, history for a date range
 * as a list and a line chart, and monthly electricity figures as a list and a bar chart. iniForm
 * loads the device, fills the latest-readings grid and fills the year, electricity-name and
 * protocol combos. Activated reloads the device and its latest readings each time the form comes
 * forward. The static m_frm holds the current instance: getClass creates one on demand, the
 * constructor sets it and FormClosed clears it. Each chart is drawn only for a single day and
 * protocol, or for a single electricity name, and the tab-change handlers send the user back
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using org.fennolor.soft.DB;
using org.fennolor.soft;

using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace org.fennolor.soft.Forms
{
  public partial class frmDevReadShow : Form
  {
    /// <summary>
    /// The device on display. Every query, dialog and read below takes its devID, DPID or chanelID
    /// from here, so it must be set through iniForm before the buttons are used.
    /// </summary>
    public TDev currDev;
    /// <summary>
    /// Captured in the constructor after initControlCaption has set the localized caption. iniForm
    /// and Activated append the device name to it in 【】 brackets.
    /// </summary>
    private string m_Form_Title;
    /// <summary>
    /// Current instance for getClass. It is also overwritten by every constructor call and reset to
    /// null when the form closes.
    /// </summary>
    public static frmDevReadShow m_frm;

    /// <summary>
    /// Rows are in the same order as the items of cmbProtocolName_His, so a combo SelectedIndex can
    /// be used directly as a row index into this table.
    /// </summary>
    private DataTable m_ProtocolNameListTable;
    /// <summary>
    /// Filled by cmbProtocolName_His_SelectedIndexChanged. btn_Q_Click reads its FirstAddr only
    /// when a protocol is selected.
    /// </summary>
    private TProtocol m_currSelProtocol_His;
    /// <summary>
    /// Own instance that uses the shared MySQL connection set in the constructor. btnQ_DL_Click
    /// queries through CDevElectricityDB.getClass() instead.
    /// </summary>
    private CDevElectricityDB DevElectricityDB = new CDevElectricityDB();

    /// <summary>
    /// Returns the live instance, or builds a new one after FormClosed has cleared m_frm.
    /// </summary>
    public static frmDevReadShow getClass()
    {
      if (m_frm == null)
      { m_frm = new frmDevReadShow(); }
      return m_frm;
    }


    /// <summary>
    /// InitializeComponent must run first, because initControlCaption writes into the controls it
    /// creates.
    /// </summary>
    public frmDevReadShow()
    {
      InitializeComponent();
      initControlCaption();

      m_frm = this;
      // Read after initControlCaption, so this is the localized caption and not the one set in the
      // designer.
      m_Form_Title = this.Text;
      // The connection must be set here, before iniForm calls inicmbDLName through this instance.
      DevElectricityDB.setm_MySQLConn(CSys_Global.mySQL_conn);
      ShowLoginUserInfo();
    }

    /// <summary>
    /// Opens the parameter dialog in update mode. On OK it takes back the edited device, reloads
    /// this form and refreshes the main form's parameter tab. Nothing happens until a device with a
    /// positive devID is loaded.
    /// </summary>
    private void barBtnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (currDev.devID >0)
      {
        frmDevParam frm = new frmDevParam();
        frm.currDEV = currDev;
        frm.m_ChanelID = currDev.chanelID;
        frm.FormStatus = Cconfig.C_FORM_STATUS_UPD;
        if (frm.ShowDialog() == DialogResult.OK)
        {
          currDev = frm.currDEV;
          iniForm(currDev);
          frmMain_CB.getClass().TabShow_DevParam(currDev);
        }
        // ShowDialog does not dispose a modal form, so it is released here on both OK and cancel.
        frm.Dispose();
      }
    }

    private void tabNavigationPage2_Paint(object sender, PaintEventArgs e)
    {

    }

    private void labelControl5_Click(object sender, EventArgs e)
    {

    }

    private void listView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    public void setListView_SetAct()
    {

    }

    /// <summary>
    /// Builds one combo item per protocol row. Blank units give "Name |Addr" and other units give
    /// "Name(Units) |Addr". For example, ProtocolName Ua, Units V and FirstAddr 0100 become "Ua(V)
    /// |0100". Errors are shown as a message and are not rethrown.
    /// </summary>
    public void iniProtocolName()
    {
      try
      {
        DataSet ds = CProtocolDB.getClass().getProtocolDetailName_ByDPID(currDev.DPID);
        m_ProtocolNameListTable = ds.Tables[0];

        cmbProtocolName_His.Properties.Items.Clear();
        foreach (DataRow row in m_ProtocolNameListTable.Rows)
        {
          string sName = "";
         
          if (row["Units"].ToString().Trim().Equals(""))
          {
            sName = "{0} |{1}";
            sName = string.Format(sName, row["ProtocolName"], row["FirstAddr"]);
          }
          else
          {
            sName = "{0}({1}) |{2}";
            sName = string.Format(sName, row["ProtocolName"], row["Units"], row["FirstAddr"]);
          }
          cmbProtocolName_His.Properties.Items.Add(sName);
          // Lets pending UI messages run between items while a long list is added.
          Application.DoEvents();
        }
        cmbProtocolName_His.Properties.NullText = Cconfig.getStrText(2032);
        // Starts with no protocol selected, so the combo shows its NullText and the first query
        // returns all protocols.
        cmbProtocolName_His.SelectedIndex = -1;
      }
      catch (Exception e)
      {
        CToolunit.showMessHintError(e.Message);
      }
    }

    #region 电量 

    /// <summary>
    /// Lists the electricity protocol names for the device's DPID and then inserts the placeholder
    /// text at index 0.
    /// </summary>
    private void inicmbDLName()
    {

      try
      {
        DataTable DLType = DevElectricityDB.getAllDLProtocol_DH(currDev.DPID).Tables[0];

        cmbDL_Name.Properties.Items.Clear();
        foreach (DataRow row in DLType.Rows)
        {
          cmbDL_Name.Properties.Items.Add(row["ProtocolName"].ToString());
          Application.DoEvents();
        }
        cmbDL_Name.Properties.Items.Insert(0, Cconfig.getStrText(2032));
        // Index 0 is the placeholder, so btnQ_DL_Click and the chart tab treat only an index of 1
        // or more as a real name.
        cmbDL_Name.SelectedIndex = 0;
      }
      catch (Exception e)
      {
        CToolunit.showMessHintError(e.Message);
      }
    }

    /// <summary>
    /// Offers the current year and the three years before it as int items. If the current year is
    /// Y, the items are Y-3, Y-2, Y-1 and Y. No item is selected, so btnQ_DL_Click warns until a
    /// year is picked.
    /// </summary>
    private void inicmbSelYear()
    {
      int nYear = DateTime.Now.Year;
      cmbSelYear.Properties.Items.Clear();
      for (int i = nYear - 3; i <= nYear; i++)
      {
        cmbSelYear.Properties.Items.Add(i);
        Application.DoEvents();
      }
      cmbSelYear.Properties.NullText = Cconfig.getStrText(Cconfig.C_TEXT_CMB_NULLTEXT_HINT);
    }
    #endregion
    /// <summary>
    /// With blnResfresh set, the device is re-read from the database by devID. Otherwise the passed
    /// object is used as it is. A devID of 0 only shows a warning and leaves the grids and combos
    /// as they were.
    /// </summary>
    public void iniForm(TDev dev,bool blnResfresh = false)
    {
      try
      {
        if (blnResfresh)
        {
          currDev = CDevDB.getClass().getDev(dev.devID);
        }
        else
        {
          currDev = dev;
        }

        if (currDev.devID == 0)
        {
          CToolunit.showMessHintWarning(Cconfig.getStrText(1089));
          return;
        }
        // The previous table is disposed before a fresh one from the database replaces it.
        if (gridControl_ReadData.DataSource != null)
        {
          ((DataTable)gridControl_ReadData.DataSource).Dispose();
        }
        gridControl_ReadData.DataSource = CreadDataDB.getClass().getReadDataByDevID(currDev.devID).Tables[0];
        Application.DoEvents();
        this.Text = m_Form_Title + "【" + dev.devName + "】";
        // These three run after the grid load. A failure in any of them ends in the same catch
        // below.
        inicmbSelYear();
        inicmbDLName();
        iniProtocolName();
      }
      catch(Exception er)
      {
        CToolunit.showMessHintError(er.Message);
      }
    }

    private void frmDevReadShow_Load(object sender, EventArgs e)
    {

    }

    private void gridView_ReadData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      gridView_ColumnDisplayText(sender,e);
    }

    private void gridView_ReadData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {

    }

    /// <summary>
    /// Reads every value of the current device through the shared reader and records the outcome. A
    /// result byte of 1 means success: the form is reloaded and lastsate is set to true. Any other
    /// result sets lastsate to false and shows the channel error text for that code. It returns
    /// false only when no reader exists or an exception occurs, so a failed device read still
    /// returns true.
    /// </summary>
    private bool ReadData()
    {
      CReadmeter reader = CSys_Global.getClass().getReadMeter();
      if (reader == null)
      {
        return false;
      }
    
      try
      {
        reader.setShowProgress_Enabled(true);
        CPlanDev pDev = new CPlanDev();
        pDev.chanelID = currDev.chanelID;
        pDev.devID = currDev.devID;
        pDev.DPID = currDev.DPID;
        pDev.devAddress = currDev.devAddress;
        // The reader gets its own plan object built from currDev, with the group index starting at
        // 0.
        pDev.startGropID = 0;

        byte rsl; 
        rsl = reader.ReadDevData_ALL(ref pDev, Cconfig.C_PLAN_TYPE_NORMAL);
        if (rsl == 1)
        {
          iniForm(currDev);
          currDev.lastsate = true;
        }
        else
        {
          currDev.lastsate = false; 
          CToolunit.showMessHintError(CChanelPool.getChanelError(rsl));
        }
        // The device's last status is written back to the database on both the success and the
        // failure path.
        CDevDB.getClass().UpdDevLastStatus(currDev.lastsate, currDev.devID);
        return true;
      }
      catch (Exception ex)
      {
        CToolunit.showMessHintError(ex.Message);
        return false;
      }
      finally
      {
        // Hides the main form's progress bar after the read, whether it succeeded or threw. The
        // early return for a missing reader happens before this block and does not reach it.
        frmMain_CB.getClass().setProgressVisibled(false);
      }
    }

    private void barBtnRead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ReadData();
      // Switches to the latest-readings tab whatever the read returned.
      tabPane_Data.SelectedPage = tabNavigationPage_LastReadData;
    }

    private void lstViewSelValue_DoubleClick(object sender, EventArgs e)
    {

    }

    private void lstViewSelValue_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Returns "" for a blank or whitespace-only value. Otherwise it returns the value, with the
    /// units added in parentheses when the units are not blank. For example, "220.5" with "V" gives
    /// "220.5(V)", and with "" gives "220.5". A null sValue throws NullReferenceException, which
    /// its callers catch.
    /// </summary>
    private string getDisplayValue(string sValue,string sUnits)
    {
      string sResultValue = "";
      if (!sValue.ToString().Trim().Equals(""))
      {
        if (sUnits.Trim().Equals(""))
        {
          sResultValue = string.Format("{0}", sValue);
        }
        else
        {
          sResultValue = string.Format("{0}({1})", sValue, sUnits);
        }
      }
      return sResultValue;
    }
    /// <summary>
    /// Shared by both grids, and only for the column bound to "Value". The row is taken straight
    /// from the bound DataTable by ListSourceRowIndex. gridView_His has no column with the
    /// FieldName Value, so for that view this handler does nothing.
    /// </summary>
    private void gridView_ColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column.FieldName == "Value")
      {
        try
        {
          // Negative indexes belong to rows that are not data rows, such as the new-item row, and
          // are left with the default text.
          if(e.ListSourceRowIndex<0)
          {
            return;
          }
          DataTable dt = (DataTable)(((GridView)sender).GridControl.DataSource);
          if(dt==null)
          {
            return;
          }
          DataRow row = dt.Rows[e.ListSourceRowIndex];
          Convert.ToInt32(row["Format"]);
          e.DisplayText = getDisplayValue(e.Value.ToString(),row["Units"].ToString());
        }catch(NullReferenceException err)
        {
          //为空时，不处理
        }
      }
    }
    private void gridView_His_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      gridView_ColumnDisplayText(sender, e);
    }
    /// <summary>
    /// Sets the history date range from the preset chosen in cmbDtSel and locks both date editors.
    /// Any index above 5, or -1, unlocks them for manual entry. The index meanings depend on the
    /// order of getSelDateTypeStrList, which initControlCaption loads.
    /// </summary>
    private void cmbDtSel_EditValueChanged(object sender, EventArgs e)
    {
      dateEdit_Start.Enabled = false;
      dateEdit_End.Enabled = false;
      DateTime dtToday = DateTime.Now.Date;
      int nDayOfWeek = (int)dtToday.DayOfWeek;
      if (nDayOfWeek == 0)
      {
        // DayOfWeek counts Sunday as 0. Mapping it to 7 makes each week run from Monday to Sunday.
        // For example, on a Wednesday nDayOfWeek is 3, so the start is today minus 2 days (Monday)
        // and the end is 6 days later (Sunday).
        nDayOfWeek = 7;
      }
      DateTime dtStart, dtEnd;
      switch (cmbDtSel.SelectedIndex)
      {
        case 0: //今天
          dateEdit_Start.DateTime = DateTime.Today;
          dateEdit_End.DateTime = DateTime.Today;
          break;
        case 1: //昨天
          dateEdit_Start.DateTime = DateTime.Today.AddDays(-1);
          dateEdit_End.DateTime = DateTime.Today.AddDays(-1);
          break;
        case 2: //本周
          dateEdit_Start.DateTime = dtToday.AddDays(1 - nDayOfWeek);
          dateEdit_End.DateTime = dateEdit_Start.DateTime.AddDays(6);
          break;
        case 3: //上周
          dateEdit_Start.DateTime = dtToday.AddDays(1 - nDayOfWeek - 7);
          dateEdit_End.DateTime = dateEdit_Start.DateTime.AddDays(6);
          break;
        case 4: //本月
          // On the 15th, AddDays(-14) gives the 1st of the month. Adding one month and taking away
          // one day gives the last day of the month.
          dtStart = dtToday.AddDays(1 - dtToday.Day);
          dtEnd = dtStart.AddMonths(1).AddDays(-1);
          dateEdit_Start.DateTime = dtStart;
          dateEdit_End.DateTime = dtEnd;
          break;
        case 5: //上月
          dtStart = dtToday.AddDays(1 - dtToday.Day).AddMonths(-1);
          // Going back Day days from any date lands on the last day of the previous month. For
          // example, from the 15th, going back 15 days reaches that day.
          dtEnd = dtToday.AddDays(-dtToday.Day);
          dateEdit_Start.DateTime = dtStart;
          dateEdit_End.DateTime = dtEnd;
          break;
        default:
          dateEdit_Start.Enabled = true;
          dateEdit_End.Enabled = true;
          break;
      }
    }

    /// <summary>
    /// Empties the old result and resets the chart, then queries the history for the date range.
    /// With no protocol selected, all readings of the device are returned. With a protocol
    /// selected, only its FirstAddr is queried, and the chart is drawn when the start and end dates
    /// are zero whole days apart.
    /// </summary>
    private void btn_Q_Click(object sender, EventArgs e)
    {
      try
      {
        if (gridControl_His.DataSource != null)
        {
          ((DataTable)gridControl_His.DataSource).Clear();
        }
        iniChart_His();

        if (cmbProtocolName_His.SelectedIndex == -1)
        {
          gridControl_His.DataSource = CreadDataDB.getClass().getReadDataHisByDevID(currDev.devID, dateEdit_Start.DateTime, dateEdit_End.DateTime).Tables[0];
        }
        else
        {
          gridControl_His.DataSource = CreadDataDB.getClass().getReadDataHisByDevID(currDev.devID, dateEdit_Start.DateTime, dateEdit_End.DateTime, m_currSelProtocol_His.FirstAddr).Tables[0];
          // Start minus end must be zero whole days. The chart's X axis spans a single day, from
          // midnight to midnight, in BuildChart_His.
          if ((dateEdit_Start.DateTime - dateEdit_End.DateTime).Days == 0)
          {
            BuildChart_His((DataTable)gridControl_His.DataSource, cmbProtocolName_His.Text);
          }
        }

      }
      catch(Exception ex)
      {
        CToolunit.showMessHintError(Cconfig.getStrText(Cconfig.C_TEXT_DATABASE_ERROR) + ex.Message);
      }
    }

    private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
     
    }

    private void btn_del_Click(object sender, EventArgs e)
    {
      try
      {
        // Deletes the history of every protocol in the date range, whatever protocol is selected,
        // and then reloads the grid without the protocol filter.
        CreadDataDB.getClass().delReadDataHisByDevID(currDev.devID, dateEdit_Start.DateTime, dateEdit_End.DateTime);
        ((DataTable)(gridControl_His.DataSource)).Clear();
       
        gridControl_His.DataSource = CreadDataDB.getClass().getReadDataHisByDevID(currDev.devID, dateEdit_Start.DateTime, dateEdit_End.DateTime).Tables[0];
      }
      catch (Exception ex)
      {
        CToolunit.showMessHintError(Cconfig.getStrText(Cconfig.C_TEXT_DATABASE_ERROR) + ex.Message);
      }
    }

    private void labelControl10_Click(object sender, EventArgs e)
    {

    }

    private void picBoxLastStatus_Click(object sender, EventArgs e)
    {

    }

    private void btn_Out_Click(object sender, EventArgs e)
    {
      ExportView(gridView_His);
    }

    /// <summary>
    /// Asks for a file, named after the device by default, and exports what the view shows, using
    /// its current sort and columns.
    /// </summary>
    private void ExportView(GridView view)
    {
      SaveFileDialog sfd = new SaveFileDialog();
      sfd.Title = Cconfig.getStrText(2027);
      sfd.Filter = Cconfig.getStrText(2028);
      sfd.FileName = this.currDev.devName;
      if (sfd.ShowDialog() == DialogResult.OK)
      {
        // Always writes the XLS format, whatever extension the chosen file name has.
        view.Export(DevExpress.XtraPrinting.ExportTarget.Xls, sfd.FileName);
      }
    }

    /// <summary>
    /// Fills the unbound SValue column of the history grid with the reading and its units, built by
    /// getDisplayValue from the Value and Units columns of the same source row.
    /// </summary>
    private void gridView_His_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
      if (e.Column.FieldName == "SValue")
      {
        try
        {
          if (e.ListSourceRowIndex < 0)
          {
            return;
          }
          DataTable dt = (DataTable)(((GridView)sender).GridControl.DataSource);
          if (dt == null)
          {
            return;
          }
          DataRow row = dt.Rows[e.ListSourceRowIndex];
          Convert.ToInt32(row["Format"]);

          string  sValue = row["Value"].ToString();

          e.Value = getDisplayValue(sValue, row["Units"].ToString());

        }
        catch (NullReferenceException err)
        {
          //为空时，不处理
        }
      }
    }

    private void frmDevReadShow_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Clearing the static reference makes the next getClass call build a new form instead of
      // returning this disposed one.
      m_frm = null;
    }

    private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
    {

    }

    private void barChk_ItemClick(object sender, ItemClickEventArgs e)
    {

    }

    private void label3_Click(object sender, EventArgs e)
    {

    }
    #region 历史折线图

    /// <summary>
    /// 插入历史数据源
    /// </summary>
    /// <param name="ReadTime">抄表时间</param>
    /// <param name="value">抄表值</param>
    private void InsChart_HisData(DateTime ReadTime, float value)
    {
      //获取当前第一个 Series 对象
      Series currentSeries = chartControl_His.Series[0];

      //新建一个数据点
      SeriesPoint point = new SeriesPoint(ReadTime);

      //为新建数据点赋值
      double[] values = new double[] { double.Parse(value.ToString("F3")) };
      // The value is rounded to three decimals through an "F3" string round trip. For example,
      // 12.34567 becomes "12.346" and then 12.346. Both the formatting and the parsing use the
      // current culture.
      point.Values = values;

      //向 Series 的 Points 中添加数据点
      if (currentSeries != null)
        currentSeries.Points.Add(point);
    }
    /// <summary>
    /// 插入历史数据源 月电量
    /// </summary>
    /// <param name="Month">月份</param>
    /// <param name="value">电量值</param>
    private void InsChart_DLData(int  Month, float value)
    {
      //获取当前第一个 Series 对象
      Series currentSeries = chartControl_DL.Series[0];

      //新建一个数据点
      SeriesPoint point = new SeriesPoint(Month);

      //为新建数据点赋值
      double[] values = new double[] { double.Parse(value.ToString("F3")) };
      // The argument is the month number, plotted on the numeric X axis, which the designer fixes
      // to the range 1 to 12.
      point.Values = values;

      //向 Series 的 Points 中添加数据点
      if (currentSeries != null)
        currentSeries.Points.Add(point);
    }
    /// <summary>
    /// 初使化Chart_His
    /// </summary>
    private void iniChart_His()
    {

      // Sets a minute-based X axis with a 60-minute grid and HH:mm labels, then empties the single
      // series and its name. It runs before every history query and again at the start of
      // BuildChart_His.
      XYDiagram diagram = (XYDiagram)chartControl_His.Diagram;

      diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Minute;
      diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Minute;
      diagram.AxisX.DateTimeScaleOptions.GridSpacing = 60;
      diagram.AxisX.Label.TextPattern = "{A:HH:mm}";

      chartControl_His.Series[0].LegendText = "";
      chartControl_His.Series[0].Name = "";
      chartControl_His.Series[0].Points.Clear();

    }
    /// <summary>
    /// 建历史折线图
    /// </summary>
    /// <param name="dt">数据源</param>
    /// <param name="sChartName">图例名称</param>
    private void BuildChart_His(DataTable dt, string sChartName)
    {
      // Names the one series after the selected protocol and switches its arguments to DateTime.
      // An empty table leaves an empty chart. Each row becomes one point and the Y range is fitted
      // to the lowest and highest value. For example, readings of 5.0 at 08:00 and 7.5 at 17:30 on
      // an earlier day give the points 00:00→5.0, 08:00→5.0, 17:30→7.5 and next day 00:00→7.5,
      // with Y running from 5.0 to 7.5.
      try
      {
        iniChart_His();
        XYDiagram diagram = (XYDiagram)chartControl_His.Diagram;

        chartControl_His.Series[0].LegendText = sChartName;
        chartControl_His.Series[0].Name = sChartName;
        chartControl_His.Series[0].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

        if (dt.Rows.Count < 1)
        {
          return;
        }
        DateTime newReadTime;
        DateTime preReadTime = DateTime.Now;             //上一个点
        float fValue;
        float preValue = 0; //上一个值
        float maxValue = 0, minvalue = 0;

        int dataNum = 0;
        frmMain_CB.getClass().setProgressMax(dt.Rows.Count);
        preReadTime = DateTime.Now;
        foreach (DataRow row in dt.Rows)
        {
          newReadTime = Convert.ToDateTime(row["ReadTime"]);
          // Each pass widens the Y range to cover the current row and adds its point. The first
          // row's point is added once, in the branch below.
          fValue = float.Parse(row["dValue"].ToString());

          //插入第一个值
          if (dataNum == 0)
          {
            preReadTime = newReadTime;
            preValue = fValue;
            maxValue = fValue; minvalue = fValue;
            // An extra point at midnight of the first reading's day, with the same value, makes
            // the line start at the beginning of the day.
            string sNewDate = string.Format("{0}-{1}-{2} 00:00:00", newReadTime.Year, newReadTime.Month, newReadTime.Day);

            InsChart_HisData( Convert.ToDateTime(sNewDate), fValue);//插入一个点
            InsChart_HisData(newReadTime, fValue);
            
            diagram.AxisY.WholeRange.MaxValue = maxValue;
            diagram.AxisY.WholeRange.MinValue = minvalue;
          }
          if (maxValue < fValue)
          {
            maxValue = fValue;
          }
          if (minvalue > fValue)
          {
            minvalue = fValue;
          }
          if (dataNum > 0)
          {
            InsChart_HisData(newReadTime, fValue);//插入一个点
          }
          diagram.AxisY.WholeRange.MaxValue = maxValue;
          diagram.AxisY.WholeRange.MinValue = minvalue;

          preReadTime = newReadTime;
          preValue = fValue;
          dataNum++;         
          frmMain_CB.getClass().setProgressValue();
          Application.DoEvents();
        }
       // When the last reading is not from today, a point at the next midnight with the last value
       // carries the line to the end of that day.
       if (preReadTime.Date != DateTime.Now.Date)
        {
          string sNewDate = string.Format("{0}-{1}-{2} 00:00:00", preReadTime.Date.AddDays(1).Year, preReadTime.Date.AddDays(1).Month, preReadTime.Date.AddDays(1).Day);
          InsChart_HisData(Convert.ToDateTime(sNewDate), preValue);//插入一个点
        }

        // The progress bar is hidden here on the success path. The empty-table return above leaves
        // the progress bar untouched.
        frmMain_CB.getClass().setProgressVisibled(false);
      }
      catch (Exception ex)
      {
        CToolunit.showMessHintError(ex.Message);
      }
    }

    #endregion

    #region 电量 折线图
    private void iniChart_DL()
    {
      // Sets the X axis to whole-number units so that each month takes one grid step. The label
      // suffix comes from text 2035.
      XYDiagram diagram = (XYDiagram)chartControl_DL.Diagram;
      diagram.AxisX.NumericScaleOptions.MeasureUnit = NumericMeasureUnit.Ones;
      diagram.AxisX.NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;

      chartControl_DL.Series[0].LegendText = "";
      chartControl_DL.Series[0].Name = "";
      chartControl_DL.Series[0].Label.TextPattern = "{V}" + Cconfig.getStrText(2035);

      chartControl_DL.Series[0].Points.Clear();
    }
    /// <summary>
    /// 建电量折线图
    /// </summary>
    /// <param name="dt">数据源</param>
    /// <param name="sChartName">图例名称</param>
    private void BuildChart_DL(DataTable dt, string sChartName)
    {
      // Adds one bar per row, at X equal to the Month column and with the DValue column as its
      // height, after naming the series. The progress bar is hidden on both the success path and
      // the exception path.
      try
      {
        iniChart_DL();

        chartControl_DL.Series[0].LegendText = sChartName;
        chartControl_DL.Series[0].Name = sChartName;
        if (dt.Rows.Count < 1)
        {
          return;
        }

        frmMain_CB.getClass().setProgressMax(dt.Rows.Count);
        foreach (DataRow row in dt.Rows)
        {
          int Month = Convert.ToInt32(row["Month"]);
          float fValue = float.Parse(row["DValue"].ToString());

          InsChart_DLData(Month, fValue);

          frmMain_CB.getClass().setProgressValue();
          Application.DoEvents();
        }
        frmMain_CB.getClass().setProgressVisibled(false);
      }
      catch (Exception ex)
      {
        frmMain_CB.getClass().setProgressVisibled(false);
        CToolunit.showMessHintError(ex.Message);
      }
    }
    #endregion
    private void dtEdtVol_EditValueChanged(object sender, EventArgs e)
    {

    }

    private void cmbDtSel_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void frmDevReadShow_FormClosing(object sender, FormClosingEventArgs e)
    {
      
    }

    /// <summary>
    /// Copies the chosen row's byte count, address, function code, units and format into
    /// m_currSelProtocol_His. A negative index, or an index beyond the table, returns early and
    /// leaves the previous values in place.
    /// </summary>
    private void cmbProtocolName_His_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cmbProtocolName_His.SelectedIndex < 0)
      {
        return;
      }
      int nIndex = cmbProtocolName_His.SelectedIndex;
      if (nIndex >= m_ProtocolNameListTable.Rows.Count)
      {
        return;
      }
      DataRow drow = m_ProtocolNameListTable.Rows[nIndex];

      m_currSelProtocol_His.Bytes = Convert.ToByte(drow["Bytes"]);
      m_currSelProtocol_His.FirstAddr = drow["FirstAddr"].ToString();
      m_currSelProtocol_His.ModBusFun = Convert.ToByte(drow["ModBusFun"]);
      m_currSelProtocol_His.Units = drow["Units"].ToString();
      m_currSelProtocol_His.Format = Convert.ToByte(drow["Format"]);
    }

    /// <summary>
    /// A year is required. Month and electricity name are optional and are passed as extra SQL
    /// condition text, together with the device and the year.
    /// </summary>
    private void btnQ_DL_Click(object sender, EventArgs e)
    {
      try
      {

        string sCondition = "";
        if (cmbSelYear.SelectedIndex < 0)
        {
          CToolunit.showMessHintWarning(Cconfig.getStrText(1052));
          return;
        }
        if (cmbMonth.SelectedIndex > 0)
        {
          // Index 0 is 【ALL】, so the index is the month number. For example, index 3 gives " and
          // Month =3 ".
          sCondition = string.Format(" and Month ={0} ", cmbMonth.SelectedIndex);
        }
        if (cmbDL_Name.SelectedIndex > 0)
        {
          // Doubles backslashes and single quotes before the name goes inside the SQL literal. For
          // example, O'Neil becomes 'O''Neil'.
          sCondition += string.Format(" and ProtocolName ='{0}' ", cmbDL_Name.Text.Replace("\\", "\\\\").Replace("'", "''"));
        }
        gridControl_UseDL.DataSource = CDevElectricityDB.getClass().getElectricityByDEVID(currDev.devID, Convert.ToInt32(cmbSelYear.Text), sCondition).Tables[0];
        iniChart_DL();
        // The chart is built only for one specific electricity name. Otherwise it stays empty
        // after iniChart_DL.
        if (cmbDL_Name.SelectedIndex > 0 && cmbSelYear.SelectedIndex > -1)
        {
          BuildChart_DL((DataTable)gridControl_UseDL.DataSource, cmbDL_Name.Text + Cconfig.getStrText(2035));
        }
      }
      catch(Exception ex)
      {
        CToolunit.showMessHintError(ex.Message);
      }
    }

    private void btnOutDL_Click(object sender, EventArgs e)
    {
      ExportView(gridView_UseDL);
    }

    private void dropDownButton1_Click(object sender, EventArgs e)
    {
      // Passes the device, the current year, 1 and the current month to the electricity
      // calculation. The button that raises this is hidden in the designer.
      DevElectricityDB.calcElectricityForDevID(currDev.devID,DateTime.Now.Year, 1, DateTime.Now.Month);
    }
    #region 电量查询 
     
    /// <summary>
    /// Shows blank time cells when the time equals the configured initial date, compared in the
    /// configured format. A DBNull cell makes Convert.ToDateTime throw InvalidCastException, and
    /// that cell is shown blank as well.
    /// </summary>
    private void gridView_UseDL_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column.FieldName == "StartValueTime" || e.Column.FieldName == "EndValueTime")
      {
        try
        {
          if (Convert.ToDateTime(e.Value).ToString(Cconfig.C_DATETIME_FORMAT) == Cconfig.C_ININIT_DATETIME)
          {
            e.DisplayText = "";
          }
        }
        catch (NullReferenceException err)
        {
          //为空时，不处理
        }
        catch (InvalidCastException)
        {
          e.DisplayText = "";
        }
      }
    }

   
   

    private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      if (e.Page == xtraTabPage_DL_Chart)
      {
        // The monthly chart needs a year and a specific electricity name, meaning index 1 or more.
        // Otherwise the previous tab is restored and a warning is shown.
        if (cmbSelYear.SelectedIndex == -1|| cmbDL_Name.SelectedIndex < 1)
        {
          xtraTabControl2.SelectedTabPage = e.PrevPage;
          CToolunit.showMessHintWarning(Cconfig.getStrText(1046));
        }
      }
    }

    private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      if (e.Page == xtraTabPage_Chart)
      {
        // The history chart needs a one-day range and a chosen protocol, the same conditions
        // btn_Q_Click uses before drawing.
        if ((dateEdit_Start.DateTime - dateEdit_End.DateTime).Days != 0 ||cmbProtocolName_His.SelectedIndex<0)
        {
          xtraTabControl1.SelectedTabPage = e.PrevPage;
          CToolunit.showMessHintWarning(Cconfig.getStrText(1047));
        }
      }
    }
    #endregion
    /// <summary>
    /// Replaces the designer captions with strings from the text table, and reloads the date-preset
    /// and month combos. It sets the form caption last, and the constructor then stores that
    /// caption as m_Form_Title.
    /// </summary>
    public void initControlCaption()
    {
      this.barBtnRead.Caption = Cconfig.getStrText(3083);
      this.barBtnUpd.Caption = Cconfig.getStrText(3084);

      this.barBtnExit.Caption = Cconfig.getStrText(3014);
      this.btnMonitor.Caption = Cconfig.getStrText(3087); 
      this.btnConfig.Caption = Cconfig.getStrText(3208);

      tabNavigationPage_LastReadData.Caption = Cconfig.getStrText(3085);
      this.gridColumn_ReadName.Caption = Cconfig.getStrText(3117);
      this.gridColumn_ReadValue.Caption = Cconfig.getStrText(3118);
      this.gridColumn_RegAddr.Caption = Cconfig.getStrText(3119);
      this.gridColumn_ReadTime.Caption = Cconfig.getStrText(3120);


      tabNavigationPage_His.Caption = Cconfig.getStrText(3086);
      lbReadTime.Text = Cconfig.getStrText(3120);
      lbTo.Text = Cconfig.getStrText(3113);
      lbReadType.Text = Cconfig.getStrText(3117);
      btn_Q.Text = Cconfig.getStrText(3100);
      btn_del.Text = Cconfig.getStrText(3116);
      btn_Out.Text = Cconfig.getStrText(3111);
      this.gridColumn_ReadName_His.Caption = Cconfig.getStrText(3117);
      this.gridColumn_ReadValue_His.Caption = Cconfig.getStrText(3118);
      this.gridColumn_RegAddr_His.Caption = Cconfig.getStrText(3119);
      this.gridColumn_ReadTime_His.Caption = Cconfig.getStrText(3120);
      xtraTabPage_List.Text = Cconfig.getStrText(3095); 
      xtraTabPage_Chart.Text = Cconfig.getStrText(3096);

      List<string> strList = Cconfig.getSelDateTypeStrList();
      cmbDtSel.Properties.Items.Clear();
      foreach(string s in strList)
      {
        cmbDtSel.Properties.Items.Add(s);
      }
      cmbDtSel.Properties.NullText = Cconfig.getStrText(2031);
      strList.Clear();

      tabNavigationPage_DL.Caption = Cconfig.getStrText(3088);

      lbYear.Text = Cconfig.getStrText(3097); lbMonth.Text = Cconfig.getStrText(3098);
      lbDLName.Text = Cconfig.getStrText(3099);
      this.btnQ_DL.Text = this.btn_Q.Text;
      btnOutDL.Text = this.btn_Out.Text;

      this.gridColumn_DL_CalcTime.Caption = Cconfig.getStrText(3094);
      this.gridColumn_DL_LastMonthTime.Caption = Cconfig.getStrText(3092);
      this.gridColumn_DL_LastValue.Caption = Cconfig.getStrText(3167);
      gridColumn_DL_Month.Caption = Cconfig.getStrText(3089);
      gridColumn_DL_Name.Caption = Cconfig.getStrText(3099);
      this.gridColumn_DL_ThisMonthTime.Caption = Cconfig.getStrText(3093);
      this.gridColumn_DL_thisMonthValue.Caption = Cconfig.getStrText(3091);
      this.gridColumn_DL_UseDL.Caption = Cconfig.getStrText(3090);

      xtraTabPage_DL_List.Text = xtraTabPage_List.Text;
      xtraTabPage_DL_Chart.Text = xtraTabPage_Chart.Text;

      strList = Cconfig.getMonthStrList();
      // 【ALL】 at index 0 keeps each month's combo index equal to its month number, which
      // btnQ_DL_Click relies on.
      strList.Insert(0, "【ALL】");
      cmbMonth.Properties.Items.Clear();
      foreach(string s in strList)
      {
        cmbMonth.Properties.Items.Add(s);
      }
      strList.Clear();

      this.Text = Cconfig.getStrText(3083);
    }

    private void btnSetShowParam_ItemClick(object sender, ItemClickEventArgs e)
    {
     
    }

    private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Reloads the device from the database by its ID and not from the object in memory.
      iniForm(currDev, true);
    }

    private void btnShowMax_Click(object sender, EventArgs e)
    {
     
    }

    /// <summary>
    /// Uses the shared configuration form, opens it as an MDI child of the main form and loads it
    /// with this device before showing it.
    /// </summary>
    private void btnConfig_ItemClick(object sender, ItemClickEventArgs e)
    {
      frmDevConfig frmConfig = frmDevConfig.getClass();
      frmConfig.MdiParent = frmMain_CB.getClass();
      frmConfig.iniForm(currDev);
      frmConfig.Show();
      frmConfig.Focus();
    }

    private void btnMonitor_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Gets the monitor form for this device through its own getClass and shows it as an MDI
      // child of the main form.
      frmDevMonitor frm = frmDevMonitor.getClass(currDev,true);
      frm.MdiParent = frmMain_CB.getClass();
      frm.Show();
      frm.Focus();
    }

    private void ShowLoginUserInfo()
    {
        // For a login of type 1, the configuration button is hidden entirely.
        if(CSys_Global.getClass().m_CurrLoginInfo.LoginType == 1)
        {
          btnConfig.Visibility = BarItemVisibility.Never;
        }
    }

    private void frmDevReadShow_MdiChildActivate(object sender, EventArgs e)
    {

    }

    private void frmDevReadShow_Activated(object sender, EventArgs e)
    {
      // Runs on every activation, so returning to this form reloads the device and its latest
      // readings. The query selections are kept.
      if (currDev.devID == 0)
      {
        return;
      }
      try
      {
        // Takes the latest stored state of the device. If that lookup returns devID 0, the grid
        // and title are left as they were.
        currDev = CDevDB.getClass().getDev(currDev.devID);
        if (currDev.devID != 0)
        {
          if (gridControl_ReadData.DataSource != null)
          {
            ((DataTable)gridControl_ReadData.DataSource).Dispose();
          }
          gridControl_ReadData.DataSource = CreadDataDB.getClass().getReadDataByDevID(currDev.devID).Tables[0];
          this.Text = m_Form_Title + "【" + currDev.devName + "】";
        }
      }
      catch (Exception er)
      {
        CToolunit.showMessHintError(er.Message);
      }
      // Runs after the try block, so the main form's parameter tab is refreshed even when the
      // reload above failed.
      frmMain_CB.getClass().TabShow_DevParam(currDev);
    }
  }
}
