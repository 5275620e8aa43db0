namespace org.fennolor.soft.Forms
{
  partial class frmDevReadShow
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevReadShow));
      DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
      DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.ScatterLineSeriesView scatterLineSeriesView1 = new DevExpress.XtraCharts.ScatterLineSeriesView();
      DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
      DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barManager_Main = new DevExpress.XtraBars.BarManager(this.components);
      this.bar_Tool = new DevExpress.XtraBars.Bar();
      this.barBtnRead = new DevExpress.XtraBars.BarButtonItem();
      this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
      this.btnMonitor = new DevExpress.XtraBars.BarButtonItem();
      this.btnConfig = new DevExpress.XtraBars.BarButtonItem();
      this.barBtnExit = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
      this.btnSetShowParam = new DevExpress.XtraBars.BarButtonItem();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
      this.tabPane_Data = new DevExpress.XtraBars.Navigation.TabPane();
      this.tabNavigationPage_LastReadData = new DevExpress.XtraBars.Navigation.TabNavigationPage();
      this.gridControl_ReadData = new DevExpress.XtraGrid.GridControl();
      this.gridView_ReadData = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn_ReadName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_ReadValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_RegAddr = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_ReadTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabNavigationPage_His = new DevExpress.XtraBars.Navigation.TabNavigationPage();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage_List = new DevExpress.XtraTab.XtraTabPage();
      this.gridControl_His = new DevExpress.XtraGrid.GridControl();
      this.gridView_His = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn_ReadName_His = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_ReadValue_His = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_RegAddr_His = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_ReadTime_His = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage_Chart = new DevExpress.XtraTab.XtraTabPage();
      this.chartControl_His = new DevExpress.XtraCharts.ChartControl();
      this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
      this.cmbProtocolName_His = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lbReadType = new System.Windows.Forms.Label();
      this.btn_Out = new DevExpress.XtraEditors.SimpleButton();
      this.btn_del = new DevExpress.XtraEditors.SimpleButton();
      this.btn_Q = new DevExpress.XtraEditors.SimpleButton();
      this.dateEdit_End = new DevExpress.XtraEditors.DateEdit();
      this.lbTo = new System.Windows.Forms.Label();
      this.cmbDtSel = new DevExpress.XtraEditors.ComboBoxEdit();
      this.dateEdit_Start = new DevExpress.XtraEditors.DateEdit();
      this.lbReadTime = new System.Windows.Forms.Label();
      this.tabNavigationPage_DL = new DevExpress.XtraBars.Navigation.TabNavigationPage();
      this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage_DL_List = new DevExpress.XtraTab.XtraTabPage();
      this.gridControl_UseDL = new DevExpress.XtraGrid.GridControl();
      this.gridView_UseDL = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn_DL_Month = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_Name = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_UseDL = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_LastValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_thisMonthValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_LastMonthTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_ThisMonthTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_DL_CalcTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage_DL_Chart = new DevExpress.XtraTab.XtraTabPage();
      this.chartControl_DL = new DevExpress.XtraCharts.ChartControl();
      this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
      this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lbMonth = new System.Windows.Forms.Label();
      this.cmbDL_Name = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lbDLName = new System.Windows.Forms.Label();
      this.btnCalcDL = new DevExpress.XtraEditors.DropDownButton();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
      this.btnOutDL = new DevExpress.XtraEditors.SimpleButton();
      this.btnQ_DL = new DevExpress.XtraEditors.SimpleButton();
      this.cmbSelYear = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lbYear = new System.Windows.Forms.Label();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.bar4 = new DevExpress.XtraBars.Bar();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
      this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabPane_Data)).BeginInit();
      this.tabPane_Data.SuspendLayout();
      this.tabNavigationPage_LastReadData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_ReadData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_ReadData)).BeginInit();
      this.tabNavigationPage_His.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage_List.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_His)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_His)).BeginInit();
      this.xtraTabPage_Chart.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl_His)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(scatterLineSeriesView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
      this.panelControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolName_His.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_End.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_End.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbDtSel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties)).BeginInit();
      this.tabNavigationPage_DL.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
      this.xtraTabControl2.SuspendLayout();
      this.xtraTabPage_DL_List.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_UseDL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_UseDL)).BeginInit();
      this.xtraTabPage_DL_Chart.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl_DL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
      this.panelControl8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbDL_Name.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSelYear.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
      this.SuspendLayout();
      // 
      // bar2
      // 
      this.bar2.BarName = "Tools";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Tools";
      // 
      // barManager_Main
      // 
      this.barManager_Main.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Tool});
      this.barManager_Main.DockControls.Add(this.barDockControlTop);
      this.barManager_Main.DockControls.Add(this.barDockControlBottom);
      this.barManager_Main.DockControls.Add(this.barDockControlLeft);
      this.barManager_Main.DockControls.Add(this.barDockControlRight);
      this.barManager_Main.Form = this;
      this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnRead,
            this.barBtnUpd,
            this.barBtnExit,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.btnSetShowParam,
            this.btnConfig,
            this.btnMonitor});
      this.barManager_Main.MaxItemId = 30;
      this.barManager_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
      // 
      // bar_Tool
      // 
      this.bar_Tool.BarName = "Tools";
      this.bar_Tool.DockCol = 0;
      this.bar_Tool.DockRow = 0;
      this.bar_Tool.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar_Tool.FloatLocation = new System.Drawing.Point(298, 150);
      this.bar_Tool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRead),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnMonitor, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnConfig, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
      this.bar_Tool.OptionsBar.AllowQuickCustomization = false;
      this.bar_Tool.OptionsBar.UseWholeRow = true;
      this.bar_Tool.Text = "Tools";
      // 
      // barBtnRead
      // 
      this.barBtnRead.Caption = "读表";
      this.barBtnRead.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnRead.Glyph")));
      this.barBtnRead.Id = 3;
      this.barBtnRead.Name = "barBtnRead";
      this.barBtnRead.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barBtnRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRead_ItemClick);
      // 
      // barBtnUpd
      // 
      this.barBtnUpd.Caption = "参数修改";
      this.barBtnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpd.Glyph")));
      this.barBtnUpd.Id = 5;
      this.barBtnUpd.Name = "barBtnUpd";
      this.barBtnUpd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barBtnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpd_ItemClick);
      // 
      // btnMonitor
      // 
      this.btnMonitor.Caption = "实时监控";
      this.btnMonitor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMonitor.Glyph")));
      this.btnMonitor.Id = 28;
      this.btnMonitor.Name = "btnMonitor";
      this.btnMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonitor_ItemClick);
      // 
      // btnConfig
      // 
      this.btnConfig.Caption = "参数配置";
      this.btnConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("btnConfig.Glyph")));
      this.btnConfig.Id = 27;
      this.btnConfig.Name = "btnConfig";
      this.btnConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfig_ItemClick);
      // 
      // barBtnExit
      // 
      this.barBtnExit.Caption = "退出";
      this.barBtnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExit.Glyph")));
      this.barBtnExit.Id = 17;
      this.barBtnExit.Name = "barBtnExit";
      this.barBtnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(958, 47);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 632);
      this.barDockControlBottom.Size = new System.Drawing.Size(958, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 585);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(958, 47);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 585);
      // 
      // barButtonItem5
      // 
      this.barButtonItem5.Caption = "计算全年电量";
      this.barButtonItem5.Id = 22;
      this.barButtonItem5.Name = "barButtonItem5";
      // 
      // barButtonItem6
      // 
      this.barButtonItem6.Caption = "计算本月电量";
      this.barButtonItem6.Id = 23;
      this.barButtonItem6.Name = "barButtonItem6";
      // 
      // barButtonItem7
      // 
      this.barButtonItem7.Caption = "计算上月电量";
      this.barButtonItem7.Id = 24;
      this.barButtonItem7.Name = "barButtonItem7";
      // 
      // btnSetShowParam
      // 
      this.btnSetShowParam.Caption = "常用显示参数";
      this.btnSetShowParam.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSetShowParam.Glyph")));
      this.btnSetShowParam.Id = 26;
      this.btnSetShowParam.Name = "btnSetShowParam";
      this.btnSetShowParam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetShowParam_ItemClick);
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // repositoryItemSpinEdit1
      // 
      this.repositoryItemSpinEdit1.AutoHeight = false;
      this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
      this.repositoryItemSpinEdit1.NullText = "5";
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Caption = "定时刷新";
      this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // repositoryItemCheckEdit2
      // 
      this.repositoryItemCheckEdit2.AutoHeight = false;
      this.repositoryItemCheckEdit2.Caption = "定时更新";
      this.repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
      this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      // 
      // workspaceManager1
      // 
      this.workspaceManager1.TargetControl = this;
      this.workspaceManager1.TransitionType = pushTransition1;
      // 
      // tabPane_Data
      // 
      this.tabPane_Data.Controls.Add(this.tabNavigationPage_LastReadData);
      this.tabPane_Data.Controls.Add(this.tabNavigationPage_His);
      this.tabPane_Data.Controls.Add(this.tabNavigationPage_DL);
      this.tabPane_Data.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabPane_Data.Location = new System.Drawing.Point(0, 47);
      this.tabPane_Data.Name = "tabPane_Data";
      this.tabPane_Data.Padding = new System.Windows.Forms.Padding(5);
      this.tabPane_Data.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage_LastReadData,
            this.tabNavigationPage_His,
            this.tabNavigationPage_DL});
      this.tabPane_Data.RegularSize = new System.Drawing.Size(958, 585);
      this.tabPane_Data.SelectedPage = this.tabNavigationPage_LastReadData;
      this.tabPane_Data.Size = new System.Drawing.Size(958, 585);
      this.tabPane_Data.TabIndex = 16;
      this.tabPane_Data.Text = "tabPane1";
      // 
      // tabNavigationPage_LastReadData
      // 
      this.tabNavigationPage_LastReadData.Caption = "最近一次读表数据";
      this.tabNavigationPage_LastReadData.Controls.Add(this.gridControl_ReadData);
      this.tabNavigationPage_LastReadData.Name = "tabNavigationPage_LastReadData";
      this.tabNavigationPage_LastReadData.Size = new System.Drawing.Size(940, 539);
      // 
      // gridControl_ReadData
      // 
      this.gridControl_ReadData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl_ReadData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridControl_ReadData.Location = new System.Drawing.Point(0, 0);
      this.gridControl_ReadData.MainView = this.gridView_ReadData;
      this.gridControl_ReadData.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
      this.gridControl_ReadData.Name = "gridControl_ReadData";
      this.gridControl_ReadData.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
      this.gridControl_ReadData.Size = new System.Drawing.Size(940, 539);
      this.gridControl_ReadData.TabIndex = 18;
      this.gridControl_ReadData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ReadData});
      // 
      // gridView_ReadData
      // 
      this.gridView_ReadData.Appearance.EvenRow.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
      this.gridView_ReadData.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_ReadData.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_ReadData.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.FocusedRow.Options.UseFont = true;
      this.gridView_ReadData.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridView_ReadData.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
      this.gridView_ReadData.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
      this.gridView_ReadData.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
      this.gridView_ReadData.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridView_ReadData.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.gridView_ReadData.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.gridView_ReadData.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridView_ReadData.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.gridView_ReadData.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.gridView_ReadData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_ReadData.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.gridView_ReadData.Appearance.OddRow.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.Row.BackColor = System.Drawing.Color.White;
      this.gridView_ReadData.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_ReadData.Appearance.Row.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.Row.Options.UseFont = true;
      this.gridView_ReadData.Appearance.Row.Options.UseTextOptions = true;
      this.gridView_ReadData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_ReadData.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_ReadData.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
      this.gridView_ReadData.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.gridView_ReadData.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridView_ReadData.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridView_ReadData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ReadName,
            this.gridColumn_ReadValue,
            this.gridColumn_RegAddr,
            this.gridColumn_ReadTime,
            this.gridColumn6});
      this.gridView_ReadData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
      this.gridView_ReadData.GridControl = this.gridControl_ReadData;
      this.gridView_ReadData.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
      this.gridView_ReadData.Name = "gridView_ReadData";
      this.gridView_ReadData.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView_ReadData.OptionsBehavior.Editable = false;
      this.gridView_ReadData.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView_ReadData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gridView_ReadData.OptionsView.ColumnAutoWidth = false;
      this.gridView_ReadData.OptionsView.EnableAppearanceOddRow = true;
      this.gridView_ReadData.OptionsView.ShowGroupPanel = false;
      this.gridView_ReadData.RowHeight = 25;
      this.gridView_ReadData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_ReadData_CustomDrawCell);
      this.gridView_ReadData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_ReadData_CustomColumnDisplayText);
      // 
      // gridColumn_ReadName
      // 
      this.gridColumn_ReadName.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumn_ReadName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.gridColumn_ReadName.Caption = "读数名称";
      this.gridColumn_ReadName.FieldName = "ProtocolName";
      this.gridColumn_ReadName.MaxWidth = 1200;
      this.gridColumn_ReadName.MinWidth = 80;
      this.gridColumn_ReadName.Name = "gridColumn_ReadName";
      this.gridColumn_ReadName.Visible = true;
      this.gridColumn_ReadName.VisibleIndex = 0;
      this.gridColumn_ReadName.Width = 360;
      // 
      // gridColumn_ReadValue
      // 
      this.gridColumn_ReadValue.Caption = "读数";
      this.gridColumn_ReadValue.FieldName = "Value";
      this.gridColumn_ReadValue.MaxWidth = 200;
      this.gridColumn_ReadValue.MinWidth = 80;
      this.gridColumn_ReadValue.Name = "gridColumn_ReadValue";
      this.gridColumn_ReadValue.Visible = true;
      this.gridColumn_ReadValue.VisibleIndex = 1;
      this.gridColumn_ReadValue.Width = 180;
      // 
      // gridColumn_RegAddr
      // 
      this.gridColumn_RegAddr.Caption = "寄存器地址(HEX)";
      this.gridColumn_RegAddr.FieldName = "FirstAddr";
      this.gridColumn_RegAddr.MaxWidth = 200;
      this.gridColumn_RegAddr.MinWidth = 80;
      this.gridColumn_RegAddr.Name = "gridColumn_RegAddr";
      this.gridColumn_RegAddr.Visible = true;
      this.gridColumn_RegAddr.VisibleIndex = 2;
      this.gridColumn_RegAddr.Width = 120;
      // 
      // gridColumn_ReadTime
      // 
      this.gridColumn_ReadTime.Caption = "读表时间";
      this.gridColumn_ReadTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.gridColumn_ReadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn_ReadTime.FieldName = "ReadTime";
      this.gridColumn_ReadTime.MaxWidth = 200;
      this.gridColumn_ReadTime.MinWidth = 80;
      this.gridColumn_ReadTime.Name = "gridColumn_ReadTime";
      this.gridColumn_ReadTime.Visible = true;
      this.gridColumn_ReadTime.VisibleIndex = 3;
      this.gridColumn_ReadTime.Width = 180;
      // 
      // gridColumn6
      // 
      this.gridColumn6.Caption = "单位";
      this.gridColumn6.FieldName = "Units";
      this.gridColumn6.MaxWidth = 100;
      this.gridColumn6.MinWidth = 10;
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.OptionsColumn.ReadOnly = true;
      this.gridColumn6.Width = 60;
      // 
      // tabNavigationPage_His
      // 
      this.tabNavigationPage_His.Caption = "历史读表数据";
      this.tabNavigationPage_His.Controls.Add(this.xtraTabControl1);
      this.tabNavigationPage_His.Controls.Add(this.panelControl7);
      this.tabNavigationPage_His.Name = "tabNavigationPage_His";
      this.tabNavigationPage_His.Size = new System.Drawing.Size(940, 539);
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 53);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_List;
      this.xtraTabControl1.Size = new System.Drawing.Size(940, 486);
      this.xtraTabControl1.TabIndex = 20;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_List,
            this.xtraTabPage_Chart});
      this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
      // 
      // xtraTabPage_List
      // 
      this.xtraTabPage_List.Controls.Add(this.gridControl_His);
      this.xtraTabPage_List.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_List.Image")));
      this.xtraTabPage_List.Name = "xtraTabPage_List";
      this.xtraTabPage_List.Padding = new System.Windows.Forms.Padding(5);
      this.xtraTabPage_List.Size = new System.Drawing.Size(909, 480);
      this.xtraTabPage_List.Text = "列表";
      // 
      // gridControl_His
      // 
      this.gridControl_His.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl_His.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridControl_His.Location = new System.Drawing.Point(5, 5);
      this.gridControl_His.MainView = this.gridView_His;
      this.gridControl_His.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
      this.gridControl_His.Name = "gridControl_His";
      this.gridControl_His.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
      this.gridControl_His.Size = new System.Drawing.Size(899, 470);
      this.gridControl_His.TabIndex = 20;
      this.gridControl_His.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_His});
      // 
      // gridView_His
      // 
      this.gridView_His.Appearance.EvenRow.Options.UseBackColor = true;
      this.gridView_His.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
      this.gridView_His.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_His.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_His.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridView_His.Appearance.FocusedRow.Options.UseFont = true;
      this.gridView_His.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridView_His.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
      this.gridView_His.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
      this.gridView_His.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
      this.gridView_His.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridView_His.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.gridView_His.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.gridView_His.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.gridView_His.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridView_His.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.gridView_His.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.gridView_His.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_His.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.gridView_His.Appearance.OddRow.Options.UseBackColor = true;
      this.gridView_His.Appearance.Row.BackColor = System.Drawing.Color.White;
      this.gridView_His.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_His.Appearance.Row.Options.UseBackColor = true;
      this.gridView_His.Appearance.Row.Options.UseFont = true;
      this.gridView_His.Appearance.Row.Options.UseTextOptions = true;
      this.gridView_His.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_His.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_His.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
      this.gridView_His.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.gridView_His.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridView_His.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridView_His.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ReadName_His,
            this.gridColumn_ReadValue_His,
            this.gridColumn13,
            this.gridColumn_RegAddr_His,
            this.gridColumn_ReadTime_His});
      this.gridView_His.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
      this.gridView_His.GridControl = this.gridControl_His;
      this.gridView_His.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
      this.gridView_His.Name = "gridView_His";
      this.gridView_His.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView_His.OptionsBehavior.Editable = false;
      this.gridView_His.OptionsBehavior.ReadOnly = true;
      this.gridView_His.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView_His.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gridView_His.OptionsView.ColumnAutoWidth = false;
      this.gridView_His.OptionsView.EnableAppearanceOddRow = true;
      this.gridView_His.OptionsView.ShowGroupPanel = false;
      this.gridView_His.RowHeight = 25;
      this.gridView_His.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_ReadTime_His, DevExpress.Data.ColumnSortOrder.Descending)});
      this.gridView_His.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_His_CustomUnboundColumnData);
      this.gridView_His.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_His_CustomColumnDisplayText);
      // 
      // gridColumn_ReadName_His
      // 
      this.gridColumn_ReadName_His.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumn_ReadName_His.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.gridColumn_ReadName_His.Caption = "读数名称";
      this.gridColumn_ReadName_His.FieldName = "ProtocolName";
      this.gridColumn_ReadName_His.MaxWidth = 1200;
      this.gridColumn_ReadName_His.MinWidth = 80;
      this.gridColumn_ReadName_His.Name = "gridColumn_ReadName_His";
      this.gridColumn_ReadName_His.Visible = true;
      this.gridColumn_ReadName_His.VisibleIndex = 0;
      this.gridColumn_ReadName_His.Width = 180;
      // 
      // gridColumn_ReadValue_His
      // 
      this.gridColumn_ReadValue_His.Caption = "读数";
      this.gridColumn_ReadValue_His.FieldName = "SValue";
      this.gridColumn_ReadValue_His.MaxWidth = 300;
      this.gridColumn_ReadValue_His.MinWidth = 120;
      this.gridColumn_ReadValue_His.Name = "gridColumn_ReadValue_His";
      this.gridColumn_ReadValue_His.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.gridColumn_ReadValue_His.Visible = true;
      this.gridColumn_ReadValue_His.VisibleIndex = 1;
      this.gridColumn_ReadValue_His.Width = 120;
      // 
      // gridColumn13
      // 
      this.gridColumn13.Caption = "单位";
      this.gridColumn13.FieldName = "Units";
      this.gridColumn13.MaxWidth = 300;
      this.gridColumn13.MinWidth = 60;
      this.gridColumn13.Name = "gridColumn13";
      this.gridColumn13.OptionsColumn.ReadOnly = true;
      this.gridColumn13.Width = 60;
      // 
      // gridColumn_RegAddr_His
      // 
      this.gridColumn_RegAddr_His.Caption = "寄存器地址(HEX)";
      this.gridColumn_RegAddr_His.FieldName = "FirstAddr";
      this.gridColumn_RegAddr_His.MaxWidth = 300;
      this.gridColumn_RegAddr_His.MinWidth = 120;
      this.gridColumn_RegAddr_His.Name = "gridColumn_RegAddr_His";
      this.gridColumn_RegAddr_His.Visible = true;
      this.gridColumn_RegAddr_His.VisibleIndex = 2;
      this.gridColumn_RegAddr_His.Width = 120;
      // 
      // gridColumn_ReadTime_His
      // 
      this.gridColumn_ReadTime_His.Caption = "读表时间";
      this.gridColumn_ReadTime_His.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.gridColumn_ReadTime_His.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn_ReadTime_His.FieldName = "ReadTime";
      this.gridColumn_ReadTime_His.MaxWidth = 500;
      this.gridColumn_ReadTime_His.MinWidth = 160;
      this.gridColumn_ReadTime_His.Name = "gridColumn_ReadTime_His";
      this.gridColumn_ReadTime_His.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.gridColumn_ReadTime_His.Visible = true;
      this.gridColumn_ReadTime_His.VisibleIndex = 3;
      this.gridColumn_ReadTime_His.Width = 300;
      // 
      // xtraTabPage_Chart
      // 
      this.xtraTabPage_Chart.Controls.Add(this.chartControl_His);
      this.xtraTabPage_Chart.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Chart.Image")));
      this.xtraTabPage_Chart.Name = "xtraTabPage_Chart";
      this.xtraTabPage_Chart.Padding = new System.Windows.Forms.Padding(5);
      this.xtraTabPage_Chart.Size = new System.Drawing.Size(909, 480);
      this.xtraTabPage_Chart.Text = "曲线图";
      // 
      // chartControl_His
      // 
      this.chartControl_His.CrosshairOptions.GroupHeaderPattern = "{A:HH:mm:ss}";
      this.chartControl_His.CrosshairOptions.ShowArgumentLabels = true;
      this.chartControl_His.CrosshairOptions.ShowValueLabels = true;
      this.chartControl_His.DataBindings = null;
      xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
      xyDiagram1.AxisY.CrosshairAxisLabelOptions.Pattern = "{V}";
      xyDiagram1.AxisY.GridLines.MinorVisible = true;
      xyDiagram1.AxisY.LabelVisibilityMode = DevExpress.XtraCharts.AxisLabelVisibilityMode.AutoGeneratedAndCustom;
      xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
      xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
      this.chartControl_His.Diagram = xyDiagram1;
      this.chartControl_His.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chartControl_His.Legend.Name = "Default Legend";
      this.chartControl_His.Legend.UseCheckBoxes = true;
      this.chartControl_His.Location = new System.Drawing.Point(5, 5);
      this.chartControl_His.Name = "chartControl_His";
      series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
      series1.CrosshairLabelPattern = " {S}: {V}";
      series1.LegendTextPattern = "{S:HH:mm:ss}";
      series1.Name = "Series 1";
      series1.ToolTipPointPattern = "{S:HH:mm:ss}";
      series1.ToolTipSeriesPattern = "{S:HH:mm:ss}";
      series1.View = scatterLineSeriesView1;
      this.chartControl_His.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
      this.chartControl_His.SeriesTemplate.CrosshairLabelPattern = "{S:HH:mm:ss}";
      sideBySideBarSeriesLabel1.TextPattern = "{S:HH:mm:ss}";
      this.chartControl_His.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
      this.chartControl_His.SeriesTemplate.LegendTextPattern = "{S:HH:mm:ss}";
      this.chartControl_His.SeriesTemplate.ToolTipPointPattern = "{S:HH:mm:ss}";
      this.chartControl_His.SeriesTemplate.ToolTipSeriesPattern = "{S:HH:mm:ss}";
      this.chartControl_His.Size = new System.Drawing.Size(899, 470);
      this.chartControl_His.TabIndex = 5;
      this.chartControl_His.ToolTipOptions.ShowForSeries = true;
      // 
      // panelControl7
      // 
      this.panelControl7.Controls.Add(this.cmbProtocolName_His);
      this.panelControl7.Controls.Add(this.lbReadType);
      this.panelControl7.Controls.Add(this.btn_Out);
      this.panelControl7.Controls.Add(this.btn_del);
      this.panelControl7.Controls.Add(this.btn_Q);
      this.panelControl7.Controls.Add(this.dateEdit_End);
      this.panelControl7.Controls.Add(this.lbTo);
      this.panelControl7.Controls.Add(this.cmbDtSel);
      this.panelControl7.Controls.Add(this.dateEdit_Start);
      this.panelControl7.Controls.Add(this.lbReadTime);
      this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl7.Location = new System.Drawing.Point(0, 0);
      this.panelControl7.Name = "panelControl7";
      this.panelControl7.Size = new System.Drawing.Size(940, 53);
      this.panelControl7.TabIndex = 0;
      // 
      // cmbProtocolName_His
      // 
      this.cmbProtocolName_His.Location = new System.Drawing.Point(602, 19);
      this.cmbProtocolName_His.MenuManager = this.barManager_Main;
      this.cmbProtocolName_His.Name = "cmbProtocolName_His";
      this.cmbProtocolName_His.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbProtocolName_His.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbProtocolName_His.Size = new System.Drawing.Size(135, 20);
      this.cmbProtocolName_His.TabIndex = 9;
      this.cmbProtocolName_His.SelectedIndexChanged += new System.EventHandler(this.cmbProtocolName_His_SelectedIndexChanged);
      // 
      // lbReadType
      // 
      this.lbReadType.AutoSize = true;
      this.lbReadType.Location = new System.Drawing.Point(535, 22);
      this.lbReadType.Name = "lbReadType";
      this.lbReadType.Size = new System.Drawing.Size(55, 14);
      this.lbReadType.TabIndex = 8;
      this.lbReadType.Text = "读数类型";
      // 
      // btn_Out
      // 
      this.btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("btn_Out.Image")));
      this.btn_Out.Location = new System.Drawing.Point(828, 15);
      this.btn_Out.Name = "btn_Out";
      this.btn_Out.Size = new System.Drawing.Size(75, 26);
      this.btn_Out.TabIndex = 7;
      this.btn_Out.Text = "导出";
      this.btn_Out.Click += new System.EventHandler(this.btn_Out_Click);
      // 
      // btn_del
      // 
      this.btn_del.Image = ((System.Drawing.Image)(resources.GetObject("btn_del.Image")));
      this.btn_del.Location = new System.Drawing.Point(912, 15);
      this.btn_del.Name = "btn_del";
      this.btn_del.Size = new System.Drawing.Size(75, 26);
      this.btn_del.TabIndex = 6;
      this.btn_del.Text = "删除数据";
      this.btn_del.Visible = false;
      this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
      // 
      // btn_Q
      // 
      this.btn_Q.Image = ((System.Drawing.Image)(resources.GetObject("btn_Q.Image")));
      this.btn_Q.Location = new System.Drawing.Point(743, 15);
      this.btn_Q.Name = "btn_Q";
      this.btn_Q.Size = new System.Drawing.Size(75, 26);
      this.btn_Q.TabIndex = 5;
      this.btn_Q.Text = "查询";
      this.btn_Q.Click += new System.EventHandler(this.btn_Q_Click);
      // 
      // dateEdit_End
      // 
      this.dateEdit_End.EditValue = null;
      this.dateEdit_End.Location = new System.Drawing.Point(409, 20);
      this.dateEdit_End.MenuManager = this.barManager_Main;
      this.dateEdit_End.Name = "dateEdit_End";
      this.dateEdit_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.dateEdit_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEdit_End.Size = new System.Drawing.Size(126, 20);
      this.dateEdit_End.TabIndex = 4;
      // 
      // lbTo
      // 
      this.lbTo.AutoSize = true;
      this.lbTo.Location = new System.Drawing.Point(384, 23);
      this.lbTo.Name = "lbTo";
      this.lbTo.Size = new System.Drawing.Size(19, 14);
      this.lbTo.TabIndex = 3;
      this.lbTo.Text = "至";
      // 
      // cmbDtSel
      // 
      this.cmbDtSel.AllowDrop = true;
      this.cmbDtSel.Location = new System.Drawing.Point(142, 20);
      this.cmbDtSel.MenuManager = this.barManager_Main;
      this.cmbDtSel.Name = "cmbDtSel";
      this.cmbDtSel.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
      this.cmbDtSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbDtSel.Properties.DropDownRows = 6;
      this.cmbDtSel.Properties.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "本周",
            "上周",
            "本月",
            "上月",
            "指定日期"});
      this.cmbDtSel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbDtSel.Size = new System.Drawing.Size(100, 20);
      this.cmbDtSel.TabIndex = 2;
      this.cmbDtSel.SelectedIndexChanged += new System.EventHandler(this.cmbDtSel_SelectedIndexChanged);
      this.cmbDtSel.EditValueChanged += new System.EventHandler(this.cmbDtSel_EditValueChanged);
      // 
      // dateEdit_Start
      // 
      this.dateEdit_Start.EditValue = null;
      this.dateEdit_Start.Location = new System.Drawing.Point(248, 20);
      this.dateEdit_Start.MenuManager = this.barManager_Main;
      this.dateEdit_Start.Name = "dateEdit_Start";
      this.dateEdit_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.dateEdit_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEdit_Start.Size = new System.Drawing.Size(126, 20);
      this.dateEdit_Start.TabIndex = 1;
      // 
      // lbReadTime
      // 
      this.lbReadTime.AutoSize = true;
      this.lbReadTime.Location = new System.Drawing.Point(18, 21);
      this.lbReadTime.Name = "lbReadTime";
      this.lbReadTime.Size = new System.Drawing.Size(67, 14);
      this.lbReadTime.TabIndex = 0;
      this.lbReadTime.Text = "读表时间：";
      // 
      // tabNavigationPage_DL
      // 
      this.tabNavigationPage_DL.Caption = "月电量查询";
      this.tabNavigationPage_DL.Controls.Add(this.xtraTabControl2);
      this.tabNavigationPage_DL.Controls.Add(this.panelControl8);
      this.tabNavigationPage_DL.Name = "tabNavigationPage_DL";
      this.tabNavigationPage_DL.Size = new System.Drawing.Size(940, 539);
      // 
      // xtraTabControl2
      // 
      this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
      this.xtraTabControl2.Location = new System.Drawing.Point(0, 53);
      this.xtraTabControl2.Name = "xtraTabControl2";
      this.xtraTabControl2.SelectedTabPage = this.xtraTabPage_DL_List;
      this.xtraTabControl2.Size = new System.Drawing.Size(940, 486);
      this.xtraTabControl2.TabIndex = 23;
      this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_DL_List,
            this.xtraTabPage_DL_Chart});
      this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
      // 
      // xtraTabPage_DL_List
      // 
      this.xtraTabPage_DL_List.Controls.Add(this.gridControl_UseDL);
      this.xtraTabPage_DL_List.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_DL_List.Image")));
      this.xtraTabPage_DL_List.Name = "xtraTabPage_DL_List";
      this.xtraTabPage_DL_List.Padding = new System.Windows.Forms.Padding(5);
      this.xtraTabPage_DL_List.Size = new System.Drawing.Size(909, 480);
      this.xtraTabPage_DL_List.Text = "列表";
      // 
      // gridControl_UseDL
      // 
      this.gridControl_UseDL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl_UseDL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridControl_UseDL.Location = new System.Drawing.Point(5, 5);
      this.gridControl_UseDL.MainView = this.gridView_UseDL;
      this.gridControl_UseDL.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
      this.gridControl_UseDL.Name = "gridControl_UseDL";
      this.gridControl_UseDL.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
      this.gridControl_UseDL.Size = new System.Drawing.Size(899, 470);
      this.gridControl_UseDL.TabIndex = 20;
      this.gridControl_UseDL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_UseDL});
      // 
      // gridView_UseDL
      // 
      this.gridView_UseDL.Appearance.EvenRow.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
      this.gridView_UseDL.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_UseDL.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_UseDL.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.FocusedRow.Options.UseFont = true;
      this.gridView_UseDL.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridView_UseDL.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
      this.gridView_UseDL.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
      this.gridView_UseDL.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
      this.gridView_UseDL.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.gridView_UseDL.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.gridView_UseDL.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.gridView_UseDL.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridView_UseDL.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.gridView_UseDL.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.gridView_UseDL.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_UseDL.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.gridView_UseDL.Appearance.OddRow.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.Row.BackColor = System.Drawing.Color.White;
      this.gridView_UseDL.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridView_UseDL.Appearance.Row.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.Row.Options.UseFont = true;
      this.gridView_UseDL.Appearance.Row.Options.UseTextOptions = true;
      this.gridView_UseDL.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_UseDL.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
      this.gridView_UseDL.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
      this.gridView_UseDL.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.gridView_UseDL.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridView_UseDL.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridView_UseDL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DL_Month,
            this.gridColumn_DL_Name,
            this.gridColumn_DL_UseDL,
            this.gridColumn_DL_LastValue,
            this.gridColumn_DL_thisMonthValue,
            this.gridColumn_DL_LastMonthTime,
            this.gridColumn_DL_ThisMonthTime,
            this.gridColumn_DL_CalcTime,
            this.gridColumn17});
      this.gridView_UseDL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
      this.gridView_UseDL.GridControl = this.gridControl_UseDL;
      this.gridView_UseDL.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
      this.gridView_UseDL.Name = "gridView_UseDL";
      this.gridView_UseDL.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView_UseDL.OptionsBehavior.Editable = false;
      this.gridView_UseDL.OptionsBehavior.ReadOnly = true;
      this.gridView_UseDL.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView_UseDL.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gridView_UseDL.OptionsView.ColumnAutoWidth = false;
      this.gridView_UseDL.OptionsView.EnableAppearanceOddRow = true;
      this.gridView_UseDL.OptionsView.ShowGroupPanel = false;
      this.gridView_UseDL.RowHeight = 25;
      this.gridView_UseDL.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_DL_Month, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.gridView_UseDL.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_UseDL_CustomColumnDisplayText);
      // 
      // gridColumn_DL_Month
      // 
      this.gridColumn_DL_Month.Caption = "月份";
      this.gridColumn_DL_Month.FieldName = "Month";
      this.gridColumn_DL_Month.MaxWidth = 500;
      this.gridColumn_DL_Month.MinWidth = 100;
      this.gridColumn_DL_Month.Name = "gridColumn_DL_Month";
      this.gridColumn_DL_Month.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.gridColumn_DL_Month.Visible = true;
      this.gridColumn_DL_Month.VisibleIndex = 0;
      this.gridColumn_DL_Month.Width = 100;
      // 
      // gridColumn_DL_Name
      // 
      this.gridColumn_DL_Name.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumn_DL_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.gridColumn_DL_Name.Caption = "电量名称";
      this.gridColumn_DL_Name.FieldName = "ProtocolName";
      this.gridColumn_DL_Name.MaxWidth = 1200;
      this.gridColumn_DL_Name.MinWidth = 100;
      this.gridColumn_DL_Name.Name = "gridColumn_DL_Name";
      this.gridColumn_DL_Name.Visible = true;
      this.gridColumn_DL_Name.VisibleIndex = 1;
      this.gridColumn_DL_Name.Width = 100;
      // 
      // gridColumn_DL_UseDL
      // 
      this.gridColumn_DL_UseDL.Caption = "用电量(度)";
      this.gridColumn_DL_UseDL.FieldName = "DValue";
      this.gridColumn_DL_UseDL.MaxWidth = 600;
      this.gridColumn_DL_UseDL.MinWidth = 120;
      this.gridColumn_DL_UseDL.Name = "gridColumn_DL_UseDL";
      this.gridColumn_DL_UseDL.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.gridColumn_DL_UseDL.Visible = true;
      this.gridColumn_DL_UseDL.VisibleIndex = 2;
      this.gridColumn_DL_UseDL.Width = 120;
      // 
      // gridColumn_DL_LastValue
      // 
      this.gridColumn_DL_LastValue.Caption = "上月读数(度)";
      this.gridColumn_DL_LastValue.FieldName = "StartValue";
      this.gridColumn_DL_LastValue.MaxWidth = 600;
      this.gridColumn_DL_LastValue.MinWidth = 150;
      this.gridColumn_DL_LastValue.Name = "gridColumn_DL_LastValue";
      this.gridColumn_DL_LastValue.OptionsColumn.ReadOnly = true;
      this.gridColumn_DL_LastValue.Visible = true;
      this.gridColumn_DL_LastValue.VisibleIndex = 3;
      this.gridColumn_DL_LastValue.Width = 150;
      // 
      // gridColumn_DL_thisMonthValue
      // 
      this.gridColumn_DL_thisMonthValue.Caption = "本月读数(度)";
      this.gridColumn_DL_thisMonthValue.FieldName = "EndValue";
      this.gridColumn_DL_thisMonthValue.MaxWidth = 600;
      this.gridColumn_DL_thisMonthValue.MinWidth = 150;
      this.gridColumn_DL_thisMonthValue.Name = "gridColumn_DL_thisMonthValue";
      this.gridColumn_DL_thisMonthValue.Visible = true;
      this.gridColumn_DL_thisMonthValue.VisibleIndex = 4;
      this.gridColumn_DL_thisMonthValue.Width = 150;
      // 
      // gridColumn_DL_LastMonthTime
      // 
      this.gridColumn_DL_LastMonthTime.Caption = "上月抄表时间";
      this.gridColumn_DL_LastMonthTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.gridColumn_DL_LastMonthTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn_DL_LastMonthTime.FieldName = "StartValueTime";
      this.gridColumn_DL_LastMonthTime.MaxWidth = 600;
      this.gridColumn_DL_LastMonthTime.MinWidth = 200;
      this.gridColumn_DL_LastMonthTime.Name = "gridColumn_DL_LastMonthTime";
      this.gridColumn_DL_LastMonthTime.Visible = true;
      this.gridColumn_DL_LastMonthTime.VisibleIndex = 5;
      this.gridColumn_DL_LastMonthTime.Width = 200;
      // 
      // gridColumn_DL_ThisMonthTime
      // 
      this.gridColumn_DL_ThisMonthTime.Caption = "本月抄表时间";
      this.gridColumn_DL_ThisMonthTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.gridColumn_DL_ThisMonthTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn_DL_ThisMonthTime.FieldName = "EndValueTime";
      this.gridColumn_DL_ThisMonthTime.MaxWidth = 600;
      this.gridColumn_DL_ThisMonthTime.MinWidth = 200;
      this.gridColumn_DL_ThisMonthTime.Name = "gridColumn_DL_ThisMonthTime";
      this.gridColumn_DL_ThisMonthTime.Visible = true;
      this.gridColumn_DL_ThisMonthTime.VisibleIndex = 6;
      this.gridColumn_DL_ThisMonthTime.Width = 200;
      // 
      // gridColumn_DL_CalcTime
      // 
      this.gridColumn_DL_CalcTime.Caption = "结算时间";
      this.gridColumn_DL_CalcTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.gridColumn_DL_CalcTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn_DL_CalcTime.FieldName = "UpdTime";
      this.gridColumn_DL_CalcTime.MaxWidth = 600;
      this.gridColumn_DL_CalcTime.MinWidth = 200;
      this.gridColumn_DL_CalcTime.Name = "gridColumn_DL_CalcTime";
      this.gridColumn_DL_CalcTime.Visible = true;
      this.gridColumn_DL_CalcTime.VisibleIndex = 7;
      this.gridColumn_DL_CalcTime.Width = 200;
      // 
      // gridColumn17
      // 
      this.gridColumn17.Name = "gridColumn17";
      this.gridColumn17.Visible = true;
      this.gridColumn17.VisibleIndex = 8;
      this.gridColumn17.Width = 56;
      // 
      // xtraTabPage_DL_Chart
      // 
      this.xtraTabPage_DL_Chart.Controls.Add(this.chartControl_DL);
      this.xtraTabPage_DL_Chart.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_DL_Chart.Image")));
      this.xtraTabPage_DL_Chart.Name = "xtraTabPage_DL_Chart";
      this.xtraTabPage_DL_Chart.Padding = new System.Windows.Forms.Padding(5);
      this.xtraTabPage_DL_Chart.Size = new System.Drawing.Size(909, 480);
      this.xtraTabPage_DL_Chart.Text = "曲线图";
      // 
      // chartControl_DL
      // 
      this.chartControl_DL.AppearanceNameSerializable = "Light";
      this.chartControl_DL.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
      this.chartControl_DL.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
      this.chartControl_DL.CrosshairOptions.GroupHeaderPattern = "{A:HH:mm:ss}";
      this.chartControl_DL.CrosshairOptions.ShowArgumentLine = false;
      this.chartControl_DL.CrosshairOptions.SnapMode = DevExpress.XtraCharts.CrosshairSnapMode.NearestValue;
      this.chartControl_DL.DataBindings = null;
      xyDiagram2.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
      xyDiagram2.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:%d}";
      xyDiagram2.AxisX.Label.TextPattern = "{A}月";
      xyDiagram2.AxisX.NumericScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.Histogram;
      xyDiagram2.AxisX.NumericScaleOptions.AutoGrid = false;
      xyDiagram2.AxisX.NumericScaleOptions.GridOffset = 1D;
      xyDiagram2.AxisX.NumericScaleOptions.ProcessMissingPoints = DevExpress.XtraCharts.ProcessMissingPointsMode.InsertZeroValues;
      xyDiagram2.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
      xyDiagram2.AxisX.Tickmarks.CrossAxis = true;
      xyDiagram2.AxisX.Tickmarks.MinorLength = 1;
      xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
      xyDiagram2.AxisX.Tickmarks.Visible = false;
      xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
      xyDiagram2.AxisX.WholeRange.Auto = false;
      xyDiagram2.AxisX.WholeRange.MaxValueSerializable = "12";
      xyDiagram2.AxisX.WholeRange.MinValueSerializable = "1";
      xyDiagram2.AxisY.CrosshairAxisLabelOptions.Pattern = "{V}";
      xyDiagram2.AxisY.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
      xyDiagram2.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
      xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
      this.chartControl_DL.Diagram = xyDiagram2;
      this.chartControl_DL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chartControl_DL.Legend.Name = "Default Legend";
      this.chartControl_DL.Legend.UseCheckBoxes = true;
      this.chartControl_DL.Location = new System.Drawing.Point(5, 5);
      this.chartControl_DL.Name = "chartControl_DL";
      this.chartControl_DL.PaletteBaseColorNumber = 4;
      this.chartControl_DL.PaletteName = "Aspect";
      series2.CrosshairLabelPattern = " {S}: {V}";
      sideBySideBarSeriesLabel2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
      sideBySideBarSeriesLabel2.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
      sideBySideBarSeriesLabel2.TextAlignment = System.Drawing.StringAlignment.Near;
      sideBySideBarSeriesLabel2.TextPattern = "{V}(度)";
      series2.Label = sideBySideBarSeriesLabel2;
      series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series2.LegendTextPattern = "{S}(度)";
      series2.Name = "Series 1";
      series2.ToolTipSeriesPattern = "";
      sideBySideBarSeriesView1.BarWidth = 0.7D;
      sideBySideBarSeriesView1.ColorEach = true;
      sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
      series2.View = sideBySideBarSeriesView1;
      this.chartControl_DL.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
      this.chartControl_DL.SeriesTemplate.CrosshairLabelPattern = "{S:HH:mm:ss}";
      sideBySideBarSeriesLabel3.TextPattern = "{S:HH:mm:ss}";
      this.chartControl_DL.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
      this.chartControl_DL.SeriesTemplate.LegendTextPattern = "{S:HH:mm:ss}";
      this.chartControl_DL.SeriesTemplate.ToolTipPointPattern = "{S:HH:mm:ss}";
      this.chartControl_DL.SeriesTemplate.ToolTipSeriesPattern = "{S:HH:mm:ss}";
      this.chartControl_DL.Size = new System.Drawing.Size(899, 470);
      this.chartControl_DL.TabIndex = 5;
      this.chartControl_DL.ToolTipOptions.ShowForSeries = true;
      // 
      // panelControl8
      // 
      this.panelControl8.Controls.Add(this.cmbMonth);
      this.panelControl8.Controls.Add(this.lbMonth);
      this.panelControl8.Controls.Add(this.cmbDL_Name);
      this.panelControl8.Controls.Add(this.lbDLName);
      this.panelControl8.Controls.Add(this.btnCalcDL);
      this.panelControl8.Controls.Add(this.btnOutDL);
      this.panelControl8.Controls.Add(this.btnQ_DL);
      this.panelControl8.Controls.Add(this.cmbSelYear);
      this.panelControl8.Controls.Add(this.lbYear);
      this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl8.Location = new System.Drawing.Point(0, 0);
      this.panelControl8.Name = "panelControl8";
      this.panelControl8.Size = new System.Drawing.Size(940, 53);
      this.panelControl8.TabIndex = 22;
      // 
      // cmbMonth
      // 
      this.cmbMonth.AllowDrop = true;
      this.cmbMonth.EditValue = "【ALL】";
      this.cmbMonth.Location = new System.Drawing.Point(238, 18);
      this.cmbMonth.MenuManager = this.barManager_Main;
      this.cmbMonth.Name = "cmbMonth";
      this.cmbMonth.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
      this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbMonth.Properties.DropDownRows = 6;
      this.cmbMonth.Properties.Items.AddRange(new object[] {
            "【ALL】",
            "1月",
            "2月",
            "3月",
            "4月",
            "5月",
            "6月",
            "7月",
            "8月",
            "9月",
            "10月",
            "11月",
            "12月"});
      this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbMonth.Size = new System.Drawing.Size(100, 20);
      this.cmbMonth.TabIndex = 15;
      // 
      // lbMonth
      // 
      this.lbMonth.AutoSize = true;
      this.lbMonth.Location = new System.Drawing.Point(189, 21);
      this.lbMonth.Name = "lbMonth";
      this.lbMonth.Size = new System.Drawing.Size(43, 14);
      this.lbMonth.TabIndex = 14;
      this.lbMonth.Text = "月份：";
      // 
      // cmbDL_Name
      // 
      this.cmbDL_Name.AllowDrop = true;
      this.cmbDL_Name.Location = new System.Drawing.Point(420, 18);
      this.cmbDL_Name.MenuManager = this.barManager_Main;
      this.cmbDL_Name.Name = "cmbDL_Name";
      this.cmbDL_Name.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
      this.cmbDL_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbDL_Name.Properties.DropDownRows = 6;
      this.cmbDL_Name.Properties.Items.AddRange(new object[] {
            "2016",
            "2017"});
      this.cmbDL_Name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbDL_Name.Size = new System.Drawing.Size(139, 20);
      this.cmbDL_Name.TabIndex = 13;
      // 
      // lbDLName
      // 
      this.lbDLName.AutoSize = true;
      this.lbDLName.Location = new System.Drawing.Point(347, 21);
      this.lbDLName.Name = "lbDLName";
      this.lbDLName.Size = new System.Drawing.Size(67, 14);
      this.lbDLName.TabIndex = 12;
      this.lbDLName.Text = "电能参数：";
      // 
      // btnCalcDL
      // 
      this.btnCalcDL.DropDownControl = this.popupMenu1;
      this.btnCalcDL.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcDL.Image")));
      this.btnCalcDL.Location = new System.Drawing.Point(752, 15);
      this.btnCalcDL.MenuManager = this.barManager_Main;
      this.btnCalcDL.Name = "btnCalcDL";
      this.btnCalcDL.Size = new System.Drawing.Size(126, 26);
      this.btnCalcDL.TabIndex = 11;
      this.btnCalcDL.Text = "计算电量";
      this.btnCalcDL.Visible = false;
      this.btnCalcDL.Click += new System.EventHandler(this.dropDownButton1_Click);
      // 
      // popupMenu1
      // 
      this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
      this.popupMenu1.Manager = this.barManager_Main;
      this.popupMenu1.Name = "popupMenu1";
      // 
      // btnOutDL
      // 
      this.btnOutDL.Image = ((System.Drawing.Image)(resources.GetObject("btnOutDL.Image")));
      this.btnOutDL.Location = new System.Drawing.Point(671, 15);
      this.btnOutDL.Name = "btnOutDL";
      this.btnOutDL.Size = new System.Drawing.Size(75, 26);
      this.btnOutDL.TabIndex = 7;
      this.btnOutDL.Text = "导出";
      this.btnOutDL.Click += new System.EventHandler(this.btnOutDL_Click);
      // 
      // btnQ_DL
      // 
      this.btnQ_DL.Image = ((System.Drawing.Image)(resources.GetObject("btnQ_DL.Image")));
      this.btnQ_DL.Location = new System.Drawing.Point(590, 15);
      this.btnQ_DL.Name = "btnQ_DL";
      this.btnQ_DL.Size = new System.Drawing.Size(75, 26);
      this.btnQ_DL.TabIndex = 5;
      this.btnQ_DL.Text = "查询";
      this.btnQ_DL.Click += new System.EventHandler(this.btnQ_DL_Click);
      // 
      // cmbSelYear
      // 
      this.cmbSelYear.AllowDrop = true;
      this.cmbSelYear.Location = new System.Drawing.Point(67, 18);
      this.cmbSelYear.MenuManager = this.barManager_Main;
      this.cmbSelYear.Name = "cmbSelYear";
      this.cmbSelYear.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
      this.cmbSelYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbSelYear.Properties.DropDownRows = 6;
      this.cmbSelYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2017"});
      this.cmbSelYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbSelYear.Size = new System.Drawing.Size(119, 20);
      this.cmbSelYear.TabIndex = 2;
      // 
      // lbYear
      // 
      this.lbYear.AutoSize = true;
      this.lbYear.Location = new System.Drawing.Point(18, 21);
      this.lbYear.Name = "lbYear";
      this.lbYear.Size = new System.Drawing.Size(43, 14);
      this.lbYear.TabIndex = 0;
      this.lbYear.Text = "年份：";
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.InsertGalleryImage("textbox_16x16.png", "images/content/textbox_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/content/textbox_16x16.png"), 0);
      this.imageCollection1.Images.SetKeyName(0, "textbox_16x16.png");
      this.imageCollection1.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
      this.imageCollection1.Images.SetKeyName(1, "apply_16x16.png");
      this.imageCollection1.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 2);
      this.imageCollection1.Images.SetKeyName(2, "cancel_16x16.png");
      this.imageCollection1.InsertGalleryImage("stop_16x16.png", "images/arrows/stop_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/stop_16x16.png"), 3);
      this.imageCollection1.Images.SetKeyName(3, "stop_16x16.png");
      this.imageCollection1.InsertGalleryImage("play_16x16.png", "images/arrows/play_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_16x16.png"), 4);
      this.imageCollection1.Images.SetKeyName(4, "play_16x16.png");
      this.imageCollection1.InsertGalleryImage("addheader_16x16.png", "images/reports/addheader_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/reports/addheader_16x16.png"), 5);
      this.imageCollection1.Images.SetKeyName(5, "addheader_16x16.png");
      this.imageCollection1.InsertGalleryImage("deletelist2_16x16.png", "images/actions/deletelist2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist2_16x16.png"), 6);
      this.imageCollection1.Images.SetKeyName(6, "deletelist2_16x16.png");
      // 
      // panelControl3
      // 
      this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl3.Location = new System.Drawing.Point(0, 47);
      this.panelControl3.Margin = new System.Windows.Forms.Padding(8, 20, 8, 20);
      this.panelControl3.Name = "panelControl3";
      this.panelControl3.Size = new System.Drawing.Size(958, 5);
      this.panelControl3.TabIndex = 17;
      // 
      // bar3
      // 
      this.bar3.BarName = "Tools";
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar3.FloatLocation = new System.Drawing.Point(298, 150);
      this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRead),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Tools";
      // 
      // bar4
      // 
      this.bar4.BarName = "Tools";
      this.bar4.DockCol = 0;
      this.bar4.DockRow = 0;
      this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar4.FloatLocation = new System.Drawing.Point(298, 150);
      this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRead),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
      this.bar4.OptionsBar.AllowQuickCustomization = false;
      this.bar4.OptionsBar.UseWholeRow = true;
      this.bar4.Text = "Tools";
      // 
      // timer1
      // 
      this.timer1.Interval = 1000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // barEditItem3
      // 
      this.barEditItem3.Caption = "定时更新";
      this.barEditItem3.Edit = this.repositoryItemCheckEdit2;
      this.barEditItem3.Id = 21;
      this.barEditItem3.Name = "barEditItem3";
      // 
      // frmDevReadShow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(958, 632);
      this.Controls.Add(this.panelControl3);
      this.Controls.Add(this.tabPane_Data);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "frmDevReadShow";
      this.Tag = "showDevReadForm";
      this.Text = "读表";
      this.Activated += new System.EventHandler(this.frmDevReadShow_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDevReadShow_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDevReadShow_FormClosed);
      this.Load += new System.EventHandler(this.frmDevReadShow_Load);
      this.MdiChildActivate += new System.EventHandler(this.frmDevReadShow_MdiChildActivate);
      ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabPane_Data)).EndInit();
      this.tabPane_Data.ResumeLayout(false);
      this.tabNavigationPage_LastReadData.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_ReadData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_ReadData)).EndInit();
      this.tabNavigationPage_His.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage_List.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_His)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_His)).EndInit();
      this.xtraTabPage_Chart.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(scatterLineSeriesView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl_His)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
      this.panelControl7.ResumeLayout(false);
      this.panelControl7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolName_His.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_End.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_End.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbDtSel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Start.Properties)).EndInit();
      this.tabNavigationPage_DL.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
      this.xtraTabControl2.ResumeLayout(false);
      this.xtraTabPage_DL_List.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_UseDL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_UseDL)).EndInit();
      this.xtraTabPage_DL_Chart.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl_DL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
      this.panelControl8.ResumeLayout(false);
      this.panelControl8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbDL_Name.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSelYear.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarManager barManager_Main;
    private DevExpress.XtraBars.Bar bar_Tool;
    private DevExpress.XtraBars.BarButtonItem barBtnRead;
    private DevExpress.XtraBars.BarButtonItem barBtnUpd;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.WorkspaceManager workspaceManager1;
    private DevExpress.XtraBars.BarButtonItem barBtnExit;
    private DevExpress.XtraBars.Navigation.TabPane tabPane_Data;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_LastReadData;
    private DevExpress.XtraGrid.GridControl gridControl_ReadData;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_ReadData;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegAddr;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadValue;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_His;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.Bar bar4;
    private DevExpress.XtraEditors.PanelControl panelControl7;
    private DevExpress.XtraEditors.SimpleButton btn_Q;
    private DevExpress.XtraEditors.DateEdit dateEdit_End;
    private System.Windows.Forms.Label lbTo;
    private DevExpress.XtraEditors.ComboBoxEdit cmbDtSel;
    private DevExpress.XtraEditors.DateEdit dateEdit_Start;
    private System.Windows.Forms.Label lbReadTime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadTime;
    private DevExpress.XtraEditors.SimpleButton btn_del;
    private DevExpress.XtraEditors.SimpleButton btn_Out;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraBars.BarEditItem barEditItem3;
    private DevExpress.XtraEditors.ComboBoxEdit cmbProtocolName_His;
    private System.Windows.Forms.Label lbReadType;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_List;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Chart;
    private DevExpress.XtraGrid.GridControl gridControl_His;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_His;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadName_His;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadValue_His;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegAddr_His;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadTime_His;
    private DevExpress.XtraCharts.ChartControl chartControl_His;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_DL;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_DL_List;
    private DevExpress.XtraGrid.GridControl gridControl_UseDL;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_UseDL;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_Month;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_UseDL;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_LastValue;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_thisMonthValue;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_LastMonthTime;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_DL_Chart;
    private DevExpress.XtraCharts.ChartControl chartControl_DL;
    private DevExpress.XtraEditors.PanelControl panelControl8;
    private DevExpress.XtraEditors.DropDownButton btnCalcDL;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem barButtonItem7;
    private DevExpress.XtraEditors.SimpleButton btnOutDL;
    private DevExpress.XtraEditors.SimpleButton btnQ_DL;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSelYear;
    private System.Windows.Forms.Label lbYear;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_ThisMonthTime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    private DevExpress.XtraEditors.ComboBoxEdit cmbDL_Name;
    private System.Windows.Forms.Label lbDLName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_Name;
    private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
    private System.Windows.Forms.Label lbMonth;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_CalcTime;
    private System.Windows.Forms.ToolTip toolTip_Main;
    private DevExpress.XtraBars.BarButtonItem btnSetShowParam;
    private DevExpress.XtraBars.BarButtonItem btnConfig;
    private DevExpress.XtraBars.BarButtonItem btnMonitor;
  }
}
