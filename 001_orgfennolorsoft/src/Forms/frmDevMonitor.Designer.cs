namespace org.fennolor.soft.Forms
{
    partial class frmDevMonitor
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
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevMonitor));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView6 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView7 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView8 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView9 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView10 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView11 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView12 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView13 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView14 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView15 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView16 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView17 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series18 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView18 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.barManager_Main = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Tool = new DevExpress.XtraBars.Bar();
            this.lbInterval = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_Interval = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lbSecond = new DevExpress.XtraBars.BarStaticItem();
            this.btnMonitorSW = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbProtocolName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit18 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit17 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums16 = new org.fennolor.soft.myControl.UCLedNums();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums17 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums18 = new org.fennolor.soft.myControl.UCLedNums();
            this.btnCurves6 = new DevExpress.XtraEditors.SimpleButton();
            this.lbPowerFactor = new System.Windows.Forms.Label();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurves5 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit15 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit14 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums13 = new org.fennolor.soft.myControl.UCLedNums();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums14 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums15 = new org.fennolor.soft.myControl.UCLedNums();
            this.lbReactivePower = new System.Windows.Forms.Label();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurves4 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit12 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit11 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums10 = new org.fennolor.soft.myControl.UCLedNums();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums11 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums12 = new org.fennolor.soft.myControl.UCLedNums();
            this.lbApparentPower = new System.Windows.Forms.Label();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurves3 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit9 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit8 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums7 = new org.fennolor.soft.myControl.UCLedNums();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums8 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums9 = new org.fennolor.soft.myControl.UCLedNums();
            this.lbActivePower = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurves2 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit6 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit5 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums4 = new org.fennolor.soft.myControl.UCLedNums();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums5 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums6 = new org.fennolor.soft.myControl.UCLedNums();
            this.lbCurrent = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurves1 = new DevExpress.XtraEditors.SimpleButton();
            this.lbVoltage = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnit3 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.lb3 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums1 = new org.fennolor.soft.myControl.UCLedNums();
            this.lb2 = new DevExpress.XtraEditors.LabelControl();
            this.lb1 = new DevExpress.XtraEditors.LabelControl();
            this.ucLedNums2 = new org.fennolor.soft.myControl.UCLedNums();
            this.ucLedNums3 = new org.fennolor.soft.myControl.UCLedNums();
            this.chartControl_Monitor = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.panel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Monitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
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
            this.barManager_Main.Images = this.imageCollection1;
            this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnExit,
            this.lbInterval,
            this.barEditItem_Interval,
            this.lbSecond,
            this.btnMonitorSW});
            this.barManager_Main.MaxItemId = 39;
            this.barManager_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.cmbProtocolName,
            this.repositoryItemSpinEdit2});
            // 
            // bar_Tool
            // 
            this.bar_Tool.BarName = "Tools";
            this.bar_Tool.DockCol = 0;
            this.bar_Tool.DockRow = 0;
            this.bar_Tool.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Tool.FloatLocation = new System.Drawing.Point(320, 172);
            this.bar_Tool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbInterval),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_Interval, "", false, true, true, 72),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbSecond),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnMonitorSW, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
            this.bar_Tool.OptionsBar.AllowQuickCustomization = false;
            this.bar_Tool.OptionsBar.UseWholeRow = true;
            this.bar_Tool.Text = "Tools";
            // 
            // lbInterval
            // 
            this.lbInterval.Caption = "间隔";
            this.lbInterval.Id = 33;
            this.lbInterval.Name = "lbInterval";
            this.lbInterval.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lbInterval.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbInterval_ItemClick);
            // 
            // barEditItem_Interval
            // 
            this.barEditItem_Interval.Edit = this.repositoryItemSpinEdit2;
            this.barEditItem_Interval.Id = 34;
            this.barEditItem_Interval.Name = "barEditItem_Interval";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "##";
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.NullText = "1";
            // 
            // lbSecond
            // 
            this.lbSecond.Caption = "秒";
            this.lbSecond.Id = 37;
            this.lbSecond.Name = "lbSecond";
            this.lbSecond.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnMonitorSW
            // 
            this.btnMonitorSW.Caption = "启动监控";
            this.btnMonitorSW.Id = 38;
            this.btnMonitorSW.ImageIndex = 1;
            this.btnMonitorSW.Name = "btnMonitorSW";
            this.btnMonitorSW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonitorSW_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1002, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 725);
            this.barDockControlBottom.Size = new System.Drawing.Size(1002, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 678);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1002, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 678);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("stop_32x32.png", "images/arrows/stop_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/stop_32x32.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "stop_32x32.png");
            this.imageCollection1.InsertGalleryImage("play_32x32.png", "images/arrows/play_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_32x32.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "play_32x32.png");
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
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // cmbProtocolName
            // 
            this.cmbProtocolName.AutoHeight = false;
            this.cmbProtocolName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProtocolName.Name = "cmbProtocolName";
            this.cmbProtocolName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.InsertGalleryImage("stackedline_16x16.png", "office2013/chart/stackedline_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/chart/stackedline_16x16.png"), 0);
            this.imageCollection2.Images.SetKeyName(0, "stackedline_16x16.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.xtraScrollableControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(776, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 678);
            this.panel1.TabIndex = 31;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AllowTouchScroll = true;
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.groupControl6);
            this.xtraScrollableControl1.Controls.Add(this.groupControl5);
            this.xtraScrollableControl1.Controls.Add(this.groupControl4);
            this.xtraScrollableControl1.Controls.Add(this.groupControl3);
            this.xtraScrollableControl1.Controls.Add(this.groupControl2);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(226, 678);
            this.xtraScrollableControl1.TabIndex = 32;
            this.xtraScrollableControl1.RegionChanged += new System.EventHandler(this.xtraScrollableControl1_RegionChanged);
            this.xtraScrollableControl1.VisibleChanged += new System.EventHandler(this.xtraScrollableControl1_VisibleChanged);
            this.xtraScrollableControl1.Resize += new System.EventHandler(this.xtraScrollableControl1_Resize);
            // 
            // groupControl6
            // 
            this.groupControl6.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl6.Controls.Add(this.tableLayoutPanel6);
            this.groupControl6.Controls.Add(this.btnCurves6);
            this.groupControl6.Controls.Add(this.lbPowerFactor);
            this.groupControl6.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl6.Location = new System.Drawing.Point(1, 543);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(221, 106);
            this.groupControl6.TabIndex = 18;
            this.groupControl6.Text = "功率因数(W)";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel6.Controls.Add(this.lbUnit18, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.lbUnit17, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.lbUnit16, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl31, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.ucLedNums16, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl32, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelControl33, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.ucLedNums17, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.ucLedNums18, 1, 2);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(4, 30);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel6.TabIndex = 10;
            // 
            // lbUnit18
            // 
            this.lbUnit18.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit18.Location = new System.Drawing.Point(170, 50);
            this.lbUnit18.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit18.Name = "lbUnit18";
            this.lbUnit18.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit18.Size = new System.Drawing.Size(43, 25);
            this.lbUnit18.TabIndex = 25;
            // 
            // lbUnit17
            // 
            this.lbUnit17.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit17.Location = new System.Drawing.Point(170, 25);
            this.lbUnit17.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit17.Name = "lbUnit17";
            this.lbUnit17.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit17.Size = new System.Drawing.Size(43, 25);
            this.lbUnit17.TabIndex = 24;
            // 
            // lbUnit16
            // 
            this.lbUnit16.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit16.Location = new System.Drawing.Point(170, 0);
            this.lbUnit16.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit16.Name = "lbUnit16";
            this.lbUnit16.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit16.Size = new System.Drawing.Size(43, 25);
            this.lbUnit16.TabIndex = 23;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl31.Location = new System.Drawing.Point(0, 50);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl31.Size = new System.Drawing.Size(38, 25);
            this.labelControl31.TabIndex = 20;
            this.labelControl31.Text = "L3";
            // 
            // ucLedNums16
            // 
            this.ucLedNums16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums16.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums16.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums16.Name = "ucLedNums16";
            this.ucLedNums16.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums16.TabIndex = 18;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl32.Location = new System.Drawing.Point(0, 25);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl32.Size = new System.Drawing.Size(38, 25);
            this.labelControl32.TabIndex = 17;
            this.labelControl32.Text = "L2";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl33.Location = new System.Drawing.Point(0, 0);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl33.Size = new System.Drawing.Size(38, 25);
            this.labelControl33.TabIndex = 19;
            this.labelControl33.Text = "L1";
            // 
            // ucLedNums17
            // 
            this.ucLedNums17.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums17.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums17.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums17.Name = "ucLedNums17";
            this.ucLedNums17.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums17.TabIndex = 21;
            // 
            // ucLedNums18
            // 
            this.ucLedNums18.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums18.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums18.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums18.Name = "ucLedNums18";
            this.ucLedNums18.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums18.TabIndex = 22;
            // 
            // btnCurves6
            // 
            this.btnCurves6.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves6.Image")));
            this.btnCurves6.Location = new System.Drawing.Point(138, 4);
            this.btnCurves6.Name = "btnCurves6";
            this.btnCurves6.Size = new System.Drawing.Size(75, 23);
            this.btnCurves6.TabIndex = 9;
            this.btnCurves6.Text = "显示曲线";
            this.btnCurves6.Click += new System.EventHandler(this.btnCurves6_Click);
            // 
            // lbPowerFactor
            // 
            this.lbPowerFactor.AutoSize = true;
            this.lbPowerFactor.Location = new System.Drawing.Point(8, 8);
            this.lbPowerFactor.Name = "lbPowerFactor";
            this.lbPowerFactor.Size = new System.Drawing.Size(55, 14);
            this.lbPowerFactor.TabIndex = 8;
            this.lbPowerFactor.Text = "功率因数";
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.groupControl5.Appearance.Options.UseBackColor = true;
            this.groupControl5.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl5.Controls.Add(this.btnCurves5);
            this.groupControl5.Controls.Add(this.tableLayoutPanel5);
            this.groupControl5.Controls.Add(this.lbReactivePower);
            this.groupControl5.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl5.Location = new System.Drawing.Point(1, 435);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(221, 106);
            this.groupControl5.TabIndex = 17;
            this.groupControl5.Text = "无功功率(VAr)";
            // 
            // btnCurves5
            // 
            this.btnCurves5.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves5.Image")));
            this.btnCurves5.Location = new System.Drawing.Point(138, 4);
            this.btnCurves5.Name = "btnCurves5";
            this.btnCurves5.Size = new System.Drawing.Size(75, 23);
            this.btnCurves5.TabIndex = 10;
            this.btnCurves5.Text = "显示曲线";
            this.btnCurves5.Click += new System.EventHandler(this.btnCurves5_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel5.Controls.Add(this.lbUnit15, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.lbUnit14, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbUnit13, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl25, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.ucLedNums13, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl26, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl27, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ucLedNums14, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ucLedNums15, 1, 2);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(5, 31);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel5.TabIndex = 9;
            // 
            // lbUnit15
            // 
            this.lbUnit15.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit15.Location = new System.Drawing.Point(170, 50);
            this.lbUnit15.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit15.Name = "lbUnit15";
            this.lbUnit15.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit15.Size = new System.Drawing.Size(43, 25);
            this.lbUnit15.TabIndex = 25;
            this.lbUnit15.Text = "VAr";
            // 
            // lbUnit14
            // 
            this.lbUnit14.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit14.Location = new System.Drawing.Point(170, 25);
            this.lbUnit14.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit14.Name = "lbUnit14";
            this.lbUnit14.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit14.Size = new System.Drawing.Size(43, 25);
            this.lbUnit14.TabIndex = 24;
            this.lbUnit14.Text = "VAr";
            // 
            // lbUnit13
            // 
            this.lbUnit13.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit13.Location = new System.Drawing.Point(170, 0);
            this.lbUnit13.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit13.Name = "lbUnit13";
            this.lbUnit13.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit13.Size = new System.Drawing.Size(43, 25);
            this.lbUnit13.TabIndex = 23;
            this.lbUnit13.Text = "VAr";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(0, 50);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl25.Size = new System.Drawing.Size(38, 25);
            this.labelControl25.TabIndex = 20;
            this.labelControl25.Text = "L3";
            // 
            // ucLedNums13
            // 
            this.ucLedNums13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums13.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums13.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums13.Name = "ucLedNums13";
            this.ucLedNums13.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums13.TabIndex = 18;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl26.Location = new System.Drawing.Point(0, 25);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl26.Size = new System.Drawing.Size(38, 25);
            this.labelControl26.TabIndex = 17;
            this.labelControl26.Text = "L2";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl27.Location = new System.Drawing.Point(0, 0);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl27.Size = new System.Drawing.Size(38, 25);
            this.labelControl27.TabIndex = 19;
            this.labelControl27.Text = "L1";
            // 
            // ucLedNums14
            // 
            this.ucLedNums14.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums14.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums14.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums14.Name = "ucLedNums14";
            this.ucLedNums14.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums14.TabIndex = 21;
            // 
            // ucLedNums15
            // 
            this.ucLedNums15.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums15.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums15.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums15.Name = "ucLedNums15";
            this.ucLedNums15.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums15.TabIndex = 22;
            // 
            // lbReactivePower
            // 
            this.lbReactivePower.AutoSize = true;
            this.lbReactivePower.Location = new System.Drawing.Point(8, 8);
            this.lbReactivePower.Name = "lbReactivePower";
            this.lbReactivePower.Size = new System.Drawing.Size(55, 14);
            this.lbReactivePower.TabIndex = 8;
            this.lbReactivePower.Text = "无功功率";
            // 
            // groupControl4
            // 
            this.groupControl4.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl4.Controls.Add(this.btnCurves4);
            this.groupControl4.Controls.Add(this.tableLayoutPanel4);
            this.groupControl4.Controls.Add(this.lbApparentPower);
            this.groupControl4.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl4.Location = new System.Drawing.Point(1, 327);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(221, 106);
            this.groupControl4.TabIndex = 16;
            this.groupControl4.Text = " 视在功率(VA)";
            // 
            // btnCurves4
            // 
            this.btnCurves4.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves4.Image")));
            this.btnCurves4.Location = new System.Drawing.Point(138, 4);
            this.btnCurves4.Name = "btnCurves4";
            this.btnCurves4.Size = new System.Drawing.Size(75, 23);
            this.btnCurves4.TabIndex = 10;
            this.btnCurves4.Text = "显示曲线";
            this.btnCurves4.Click += new System.EventHandler(this.btnCurves4_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel4.Controls.Add(this.lbUnit12, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.lbUnit11, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbUnit10, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl19, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.ucLedNums10, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl21, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ucLedNums11, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ucLedNums12, 1, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(4, 30);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // lbUnit12
            // 
            this.lbUnit12.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit12.Location = new System.Drawing.Point(170, 50);
            this.lbUnit12.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit12.Name = "lbUnit12";
            this.lbUnit12.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit12.Size = new System.Drawing.Size(43, 25);
            this.lbUnit12.TabIndex = 25;
            this.lbUnit12.Text = "VA";
            // 
            // lbUnit11
            // 
            this.lbUnit11.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit11.Location = new System.Drawing.Point(170, 25);
            this.lbUnit11.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit11.Name = "lbUnit11";
            this.lbUnit11.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit11.Size = new System.Drawing.Size(43, 25);
            this.lbUnit11.TabIndex = 24;
            this.lbUnit11.Text = "VA";
            // 
            // lbUnit10
            // 
            this.lbUnit10.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit10.Location = new System.Drawing.Point(170, 0);
            this.lbUnit10.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit10.Name = "lbUnit10";
            this.lbUnit10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit10.Size = new System.Drawing.Size(43, 25);
            this.lbUnit10.TabIndex = 23;
            this.lbUnit10.Text = "VA";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl19.Location = new System.Drawing.Point(0, 50);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl19.Size = new System.Drawing.Size(38, 25);
            this.labelControl19.TabIndex = 20;
            this.labelControl19.Text = "L3";
            // 
            // ucLedNums10
            // 
            this.ucLedNums10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums10.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums10.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums10.Name = "ucLedNums10";
            this.ucLedNums10.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums10.TabIndex = 18;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(0, 25);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(38, 25);
            this.labelControl20.TabIndex = 17;
            this.labelControl20.Text = "L2";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(0, 0);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl21.Size = new System.Drawing.Size(38, 25);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "L1";
            // 
            // ucLedNums11
            // 
            this.ucLedNums11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums11.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums11.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums11.Name = "ucLedNums11";
            this.ucLedNums11.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums11.TabIndex = 21;
            // 
            // ucLedNums12
            // 
            this.ucLedNums12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums12.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums12.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums12.Name = "ucLedNums12";
            this.ucLedNums12.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums12.TabIndex = 22;
            // 
            // lbApparentPower
            // 
            this.lbApparentPower.AutoSize = true;
            this.lbApparentPower.Location = new System.Drawing.Point(8, 8);
            this.lbApparentPower.Name = "lbApparentPower";
            this.lbApparentPower.Size = new System.Drawing.Size(55, 14);
            this.lbApparentPower.TabIndex = 8;
            this.lbApparentPower.Text = "视在功率";
            // 
            // groupControl3
            // 
            this.groupControl3.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl3.Controls.Add(this.btnCurves3);
            this.groupControl3.Controls.Add(this.tableLayoutPanel3);
            this.groupControl3.Controls.Add(this.lbActivePower);
            this.groupControl3.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl3.Location = new System.Drawing.Point(1, 219);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(221, 106);
            this.groupControl3.TabIndex = 15;
            this.groupControl3.Text = "有功功率(W)";
            // 
            // btnCurves3
            // 
            this.btnCurves3.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves3.Image")));
            this.btnCurves3.Location = new System.Drawing.Point(138, 4);
            this.btnCurves3.Name = "btnCurves3";
            this.btnCurves3.Size = new System.Drawing.Size(75, 23);
            this.btnCurves3.TabIndex = 8;
            this.btnCurves3.Text = "显示曲线";
            this.btnCurves3.Click += new System.EventHandler(this.btnCurves3_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel3.Controls.Add(this.lbUnit9, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit8, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit7, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl13, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ucLedNums7, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl14, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl15, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ucLedNums8, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ucLedNums9, 1, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 30);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // lbUnit9
            // 
            this.lbUnit9.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit9.Location = new System.Drawing.Point(170, 50);
            this.lbUnit9.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit9.Name = "lbUnit9";
            this.lbUnit9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit9.Size = new System.Drawing.Size(43, 25);
            this.lbUnit9.TabIndex = 25;
            this.lbUnit9.Text = "W";
            // 
            // lbUnit8
            // 
            this.lbUnit8.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit8.Location = new System.Drawing.Point(170, 25);
            this.lbUnit8.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit8.Name = "lbUnit8";
            this.lbUnit8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit8.Size = new System.Drawing.Size(43, 25);
            this.lbUnit8.TabIndex = 24;
            this.lbUnit8.Text = "W";
            // 
            // lbUnit7
            // 
            this.lbUnit7.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit7.Location = new System.Drawing.Point(170, 0);
            this.lbUnit7.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit7.Name = "lbUnit7";
            this.lbUnit7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit7.Size = new System.Drawing.Size(43, 25);
            this.lbUnit7.TabIndex = 23;
            this.lbUnit7.Text = "W";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Location = new System.Drawing.Point(0, 50);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(38, 25);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "L3";
            // 
            // ucLedNums7
            // 
            this.ucLedNums7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums7.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums7.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums7.Name = "ucLedNums7";
            this.ucLedNums7.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums7.TabIndex = 18;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl14.Location = new System.Drawing.Point(0, 25);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(38, 25);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "L2";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl15.Location = new System.Drawing.Point(0, 0);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(38, 25);
            this.labelControl15.TabIndex = 19;
            this.labelControl15.Text = "L1";
            // 
            // ucLedNums8
            // 
            this.ucLedNums8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums8.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums8.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums8.Name = "ucLedNums8";
            this.ucLedNums8.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums8.TabIndex = 21;
            // 
            // ucLedNums9
            // 
            this.ucLedNums9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums9.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums9.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums9.Name = "ucLedNums9";
            this.ucLedNums9.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums9.TabIndex = 22;
            // 
            // lbActivePower
            // 
            this.lbActivePower.AutoSize = true;
            this.lbActivePower.Location = new System.Drawing.Point(8, 8);
            this.lbActivePower.Name = "lbActivePower";
            this.lbActivePower.Size = new System.Drawing.Size(55, 14);
            this.lbActivePower.TabIndex = 6;
            this.lbActivePower.Text = "有功功率";
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl2.Controls.Add(this.btnCurves2);
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.groupControl2.Controls.Add(this.lbCurrent);
            this.groupControl2.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl2.Location = new System.Drawing.Point(1, 111);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(221, 106);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "电流(A)";
            // 
            // btnCurves2
            // 
            this.btnCurves2.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves2.Image")));
            this.btnCurves2.Location = new System.Drawing.Point(138, 5);
            this.btnCurves2.Name = "btnCurves2";
            this.btnCurves2.Size = new System.Drawing.Size(75, 23);
            this.btnCurves2.TabIndex = 6;
            this.btnCurves2.Text = "显示曲线";
            this.btnCurves2.Click += new System.EventHandler(this.btnCurves2_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel2.Controls.Add(this.lbUnit6, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit4, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucLedNums4, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucLedNums5, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucLedNums6, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 30);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // lbUnit6
            // 
            this.lbUnit6.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit6.Location = new System.Drawing.Point(170, 50);
            this.lbUnit6.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit6.Name = "lbUnit6";
            this.lbUnit6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit6.Size = new System.Drawing.Size(43, 25);
            this.lbUnit6.TabIndex = 25;
            this.lbUnit6.Text = "A";
            // 
            // lbUnit5
            // 
            this.lbUnit5.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit5.Location = new System.Drawing.Point(170, 25);
            this.lbUnit5.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit5.Name = "lbUnit5";
            this.lbUnit5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit5.Size = new System.Drawing.Size(43, 25);
            this.lbUnit5.TabIndex = 24;
            this.lbUnit5.Text = "A";
            // 
            // lbUnit4
            // 
            this.lbUnit4.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit4.Location = new System.Drawing.Point(170, 0);
            this.lbUnit4.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit4.Name = "lbUnit4";
            this.lbUnit4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit4.Size = new System.Drawing.Size(43, 25);
            this.lbUnit4.TabIndex = 23;
            this.lbUnit4.Text = "A";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(0, 50);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(38, 25);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "L3";
            // 
            // ucLedNums4
            // 
            this.ucLedNums4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums4.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums4.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums4.Name = "ucLedNums4";
            this.ucLedNums4.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums4.TabIndex = 18;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(0, 25);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(38, 25);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "L2";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(0, 0);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(38, 25);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "L1";
            // 
            // ucLedNums5
            // 
            this.ucLedNums5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums5.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums5.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums5.Name = "ucLedNums5";
            this.ucLedNums5.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums5.TabIndex = 21;
            // 
            // ucLedNums6
            // 
            this.ucLedNums6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums6.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums6.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums6.Name = "ucLedNums6";
            this.ucLedNums6.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums6.TabIndex = 22;
            // 
            // lbCurrent
            // 
            this.lbCurrent.AutoSize = true;
            this.lbCurrent.Location = new System.Drawing.Point(8, 7);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Size = new System.Drawing.Size(31, 14);
            this.lbCurrent.TabIndex = 4;
            this.lbCurrent.Text = "电流";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl1.Controls.Add(this.btnCurves1);
            this.groupControl1.Controls.Add(this.lbVoltage);
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", ((System.Drawing.Image)(null)), false, true, "")});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl1.Location = new System.Drawing.Point(1, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(221, 106);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "电压";
            this.groupControl1.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonChecked);
            // 
            // btnCurves1
            // 
            this.btnCurves1.Image = ((System.Drawing.Image)(resources.GetObject("btnCurves1.Image")));
            this.btnCurves1.Location = new System.Drawing.Point(138, 4);
            this.btnCurves1.Name = "btnCurves1";
            this.btnCurves1.Size = new System.Drawing.Size(75, 23);
            this.btnCurves1.TabIndex = 3;
            this.btnCurves1.Text = "显示曲线";
            this.btnCurves1.Click += new System.EventHandler(this.btnCurves1_Click);
            // 
            // lbVoltage
            // 
            this.lbVoltage.AutoSize = true;
            this.lbVoltage.Location = new System.Drawing.Point(5, 7);
            this.lbVoltage.Name = "lbVoltage";
            this.lbVoltage.Size = new System.Drawing.Size(31, 14);
            this.lbVoltage.TabIndex = 2;
            this.lbVoltage.Text = "电压";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.30986F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.44131F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel1.Controls.Add(this.lbUnit3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucLedNums1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucLedNums2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucLedNums3, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(213, 72);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbUnit3
            // 
            this.lbUnit3.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit3.Location = new System.Drawing.Point(170, 50);
            this.lbUnit3.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit3.Size = new System.Drawing.Size(43, 25);
            this.lbUnit3.TabIndex = 25;
            this.lbUnit3.Text = "V";
            // 
            // lbUnit2
            // 
            this.lbUnit2.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit2.Location = new System.Drawing.Point(170, 25);
            this.lbUnit2.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit2.Size = new System.Drawing.Size(43, 25);
            this.lbUnit2.TabIndex = 24;
            this.lbUnit2.Text = "V";
            // 
            // lbUnit1
            // 
            this.lbUnit1.Appearance.BackColor = System.Drawing.Color.White;
            this.lbUnit1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbUnit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit1.Location = new System.Drawing.Point(170, 0);
            this.lbUnit1.Margin = new System.Windows.Forms.Padding(0);
            this.lbUnit1.Name = "lbUnit1";
            this.lbUnit1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbUnit1.Size = new System.Drawing.Size(43, 25);
            this.lbUnit1.TabIndex = 23;
            this.lbUnit1.Text = "V";
            // 
            // lb3
            // 
            this.lb3.Appearance.BackColor = System.Drawing.Color.White;
            this.lb3.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lb3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb3.Location = new System.Drawing.Point(0, 50);
            this.lb3.Margin = new System.Windows.Forms.Padding(0);
            this.lb3.Name = "lb3";
            this.lb3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb3.Size = new System.Drawing.Size(38, 25);
            this.lb3.TabIndex = 20;
            this.lb3.Text = "L3";
            // 
            // ucLedNums1
            // 
            this.ucLedNums1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums1.Location = new System.Drawing.Point(38, 0);
            this.ucLedNums1.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums1.Name = "ucLedNums1";
            this.ucLedNums1.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums1.TabIndex = 18;
            // 
            // lb2
            // 
            this.lb2.Appearance.BackColor = System.Drawing.Color.White;
            this.lb2.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lb2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb2.Location = new System.Drawing.Point(0, 25);
            this.lb2.Margin = new System.Windows.Forms.Padding(0);
            this.lb2.Name = "lb2";
            this.lb2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb2.Size = new System.Drawing.Size(38, 25);
            this.lb2.TabIndex = 17;
            this.lb2.Text = "L2";
            // 
            // lb1
            // 
            this.lb1.Appearance.BackColor = System.Drawing.Color.White;
            this.lb1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lb1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Margin = new System.Windows.Forms.Padding(0);
            this.lb1.Name = "lb1";
            this.lb1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb1.Size = new System.Drawing.Size(38, 25);
            this.lb1.TabIndex = 19;
            this.lb1.Text = "L1";
            // 
            // ucLedNums2
            // 
            this.ucLedNums2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums2.Location = new System.Drawing.Point(38, 25);
            this.ucLedNums2.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums2.Name = "ucLedNums2";
            this.ucLedNums2.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums2.TabIndex = 21;
            // 
            // ucLedNums3
            // 
            this.ucLedNums3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ucLedNums3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ucLedNums3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucLedNums3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLedNums3.Location = new System.Drawing.Point(38, 50);
            this.ucLedNums3.Margin = new System.Windows.Forms.Padding(0);
            this.ucLedNums3.Name = "ucLedNums3";
            this.ucLedNums3.Size = new System.Drawing.Size(132, 25);
            this.ucLedNums3.TabIndex = 22;
            // 
            // chartControl_Monitor
            // 
            this.chartControl_Monitor.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_Monitor.CrosshairOptions.GroupHeaderPattern = "{A:HH:mm:ss}";
            this.chartControl_Monitor.CrosshairOptions.ShowArgumentLabels = true;
            this.chartControl_Monitor.CrosshairOptions.ShowValueLabels = true;
            this.chartControl_Monitor.DataBindings = null;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_Monitor.Diagram = xyDiagram1;
            this.chartControl_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Monitor.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_Monitor.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_Monitor.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_Monitor.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_Monitor.Legend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.chartControl_Monitor.Legend.MarkerSize = new System.Drawing.Size(53, 16);
            this.chartControl_Monitor.Legend.Name = "Default Legend";
            this.chartControl_Monitor.Legend.UseCheckBoxes = true;
            this.chartControl_Monitor.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl_Monitor.Location = new System.Drawing.Point(0, 47);
            this.chartControl_Monitor.Margin = new System.Windows.Forms.Padding(5);
            this.chartControl_Monitor.Name = "chartControl_Monitor";
            this.chartControl_Monitor.Padding.Bottom = 1;
            this.chartControl_Monitor.Padding.Left = 1;
            this.chartControl_Monitor.Padding.Right = 1;
            this.chartControl_Monitor.Padding.Top = 1;
            series1.Name = "Series 1";
            series1.View = lineSeriesView1;
            series2.Name = "Series 2";
            series2.View = lineSeriesView2;
            series3.Name = "Series 3";
            series3.View = lineSeriesView3;
            series4.Name = "Series 4";
            series4.View = lineSeriesView4;
            series4.Visible = false;
            series5.Name = "Series 5";
            series5.View = lineSeriesView5;
            series5.Visible = false;
            series6.Name = "Series 6";
            series6.View = lineSeriesView6;
            series6.Visible = false;
            series7.Name = "Series 7";
            series7.View = lineSeriesView7;
            series7.Visible = false;
            series8.Name = "Series 8";
            series8.View = lineSeriesView8;
            series8.Visible = false;
            series9.Name = "Series 9";
            series9.View = lineSeriesView9;
            series9.Visible = false;
            series10.Name = "Series 10";
            series10.View = lineSeriesView10;
            series10.Visible = false;
            series11.Name = "Series 11";
            series11.View = lineSeriesView11;
            series11.Visible = false;
            series12.Name = "Series 12";
            series12.View = lineSeriesView12;
            series12.Visible = false;
            series13.Name = "Series 13";
            series13.View = lineSeriesView13;
            series13.Visible = false;
            series14.Name = "Series 14";
            series14.View = lineSeriesView14;
            series14.Visible = false;
            series15.Name = "Series 15";
            series15.View = lineSeriesView15;
            series15.Visible = false;
            series16.Name = "Series 16";
            series16.View = lineSeriesView16;
            series16.Visible = false;
            series17.Name = "Series 17";
            series17.View = lineSeriesView17;
            series17.Visible = false;
            series18.Name = "Series 18";
            series18.View = lineSeriesView18;
            series18.Visible = false;
            this.chartControl_Monitor.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5,
            series6,
            series7,
            series8,
            series9,
            series10,
            series11,
            series12,
            series13,
            series14,
            series15,
            series16,
            series17,
            series18};
            this.chartControl_Monitor.SeriesTemplate.CrosshairLabelPattern = "{S:HH:mm:ss}";
            sideBySideBarSeriesLabel1.TextPattern = "{S:HH:mm:ss}";
            this.chartControl_Monitor.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl_Monitor.SeriesTemplate.LegendTextPattern = "{S:HH:mm:ss}";
            this.chartControl_Monitor.SeriesTemplate.ToolTipPointPattern = "{S:HH:mm:ss}";
            this.chartControl_Monitor.SeriesTemplate.ToolTipSeriesPattern = "{S:HH:mm:ss}";
            this.chartControl_Monitor.Size = new System.Drawing.Size(776, 678);
            this.chartControl_Monitor.TabIndex = 32;
            this.chartControl_Monitor.ToolTipOptions.ShowForSeries = true;
            this.chartControl_Monitor.LegendItemChecked += new DevExpress.XtraCharts.LegendItemCheckedEventHandler(this.chartControl_Monitor_LegendItemChecked);
            // 
            // frmDevMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 725);
            this.Controls.Add(this.chartControl_Monitor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDevMonitor";
            this.Text = "frmDevMonitor";
            this.Activated += new System.EventHandler(this.frmDevMonitor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDevMonitor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDevMonitor_FormClosed);
            this.Shown += new System.EventHandler(this.frmDevMonitor_Shown);
            this.SizeChanged += new System.EventHandler(this.frmDevMonitor_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Monitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager_Main;
        private DevExpress.XtraBars.Bar bar_Tool;
        private DevExpress.XtraBars.BarButtonItem barBtnExit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbProtocolName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarStaticItem lbInterval;
        private DevExpress.XtraBars.BarEditItem barEditItem_Interval;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraBars.BarStaticItem lbSecond;
        private DevExpress.XtraBars.BarButtonItem btnMonitorSW;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraCharts.ChartControl chartControl_Monitor;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lb3;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums1;
        private DevExpress.XtraEditors.LabelControl lb2;
        private DevExpress.XtraEditors.LabelControl lb1;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums2;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums3;
        private System.Windows.Forms.Label lbPowerFactor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lbUnit15;
        private DevExpress.XtraEditors.LabelControl lbUnit14;
        private DevExpress.XtraEditors.LabelControl lbUnit13;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums13;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums14;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums15;
        private System.Windows.Forms.Label lbReactivePower;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl lbUnit12;
        private DevExpress.XtraEditors.LabelControl lbUnit11;
        private DevExpress.XtraEditors.LabelControl lbUnit10;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums10;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums11;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums12;
        private System.Windows.Forms.Label lbApparentPower;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lbUnit9;
        private DevExpress.XtraEditors.LabelControl lbUnit8;
        private DevExpress.XtraEditors.LabelControl lbUnit7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums8;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums9;
        private System.Windows.Forms.Label lbActivePower;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lbUnit6;
        private DevExpress.XtraEditors.LabelControl lbUnit5;
        private DevExpress.XtraEditors.LabelControl lbUnit4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums5;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums6;
        private System.Windows.Forms.Label lbCurrent;
        private System.Windows.Forms.Label lbVoltage;
        private DevExpress.XtraEditors.LabelControl lbUnit3;
        private DevExpress.XtraEditors.LabelControl lbUnit2;
        private DevExpress.XtraEditors.LabelControl lbUnit1;
        private DevExpress.XtraEditors.SimpleButton btnCurves6;
        private DevExpress.XtraEditors.SimpleButton btnCurves5;
        private DevExpress.XtraEditors.SimpleButton btnCurves4;
        private DevExpress.XtraEditors.SimpleButton btnCurves3;
        private DevExpress.XtraEditors.SimpleButton btnCurves2;
        private DevExpress.XtraEditors.SimpleButton btnCurves1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl lbUnit18;
        private DevExpress.XtraEditors.LabelControl lbUnit17;
        private DevExpress.XtraEditors.LabelControl lbUnit16;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums16;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums17;
        private org.fennolor.soft.myControl.UCLedNums ucLedNums18;
    }
}
