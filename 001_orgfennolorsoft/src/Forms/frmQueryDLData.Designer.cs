namespace org.fennolor.soft.Forms
{
    partial class frmQueryDLData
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryDLData));
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.gridControl_UseDL = new DevExpress.XtraGrid.GridControl();
            this.gridView_UseDL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ChanelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_Month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_UseDL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_LastValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_thisMonthValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_LastMonthTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_ThisMonthTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DL_CalcTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnGetData = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_ChanelName = new DevExpress.XtraBars.BarEditItem();
            this.repcmbChanelName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barYear = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_Year = new DevExpress.XtraBars.BarEditItem();
            this.repcmbYear = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_Month = new DevExpress.XtraBars.BarEditItem();
            this.repcmbMonth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barbtnQ = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repcmbDateSel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcmbDateFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repcmbDateTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UseDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UseDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // gridControl_UseDL
            // 
            this.gridControl_UseDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_UseDL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_UseDL.Location = new System.Drawing.Point(0, 47);
            this.gridControl_UseDL.MainView = this.gridView_UseDL;
            this.gridControl_UseDL.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.gridControl_UseDL.Name = "gridControl_UseDL";
            this.gridControl_UseDL.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
            this.gridControl_UseDL.Size = new System.Drawing.Size(1088, 534);
            this.gridControl_UseDL.TabIndex = 21;
            this.gridControl_UseDL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_UseDL});
            // 
            // gridView_UseDL
            // 
            this.gridView_UseDL.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_UseDL.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_UseDL.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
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
            this.gridView_UseDL.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridView_UseDL.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_UseDL.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_UseDL.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_UseDL.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_UseDL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ChanelName,
            this.gridColumn_DevName,
            this.gridColumn_DL_Month,
            this.gridColumn_DL_Name,
            this.gridColumn_DL_UseDL,
            this.gridColumn_DL_LastValue,
            this.gridColumn_DL_thisMonthValue,
            this.gridColumn_DL_LastMonthTime,
            this.gridColumn_DL_ThisMonthTime,
            this.gridColumn_DL_CalcTime});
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
            this.gridView_UseDL.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_UseDL.OptionsView.ShowAutoFilterRow = true;
            this.gridView_UseDL.OptionsView.ShowGroupPanel = false;
            this.gridView_UseDL.RowHeight = 25;
            this.gridView_UseDL.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_DL_Month, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView_UseDL.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_UseDL_CustomColumnDisplayText);
            // 
            // gridColumn_ChanelName
            // 
            this.gridColumn_ChanelName.Caption = "通道名称";
            this.gridColumn_ChanelName.FieldName = "ChanelName";
            this.gridColumn_ChanelName.MaxWidth = 180;
            this.gridColumn_ChanelName.MinWidth = 160;
            this.gridColumn_ChanelName.Name = "gridColumn_ChanelName";
            this.gridColumn_ChanelName.Visible = true;
            this.gridColumn_ChanelName.VisibleIndex = 1;
            this.gridColumn_ChanelName.Width = 160;
            // 
            // gridColumn_DevName
            // 
            this.gridColumn_DevName.Caption = "设备名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.MaxWidth = 180;
            this.gridColumn_DevName.MinWidth = 160;
            this.gridColumn_DevName.Name = "gridColumn_DevName";
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 0;
            this.gridColumn_DevName.Width = 160;
            // 
            // gridColumn_DL_Month
            // 
            this.gridColumn_DL_Month.Caption = "月份";
            this.gridColumn_DL_Month.FieldName = "Month";
            this.gridColumn_DL_Month.MaxWidth = 100;
            this.gridColumn_DL_Month.MinWidth = 100;
            this.gridColumn_DL_Month.Name = "gridColumn_DL_Month";
            this.gridColumn_DL_Month.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn_DL_Month.Visible = true;
            this.gridColumn_DL_Month.VisibleIndex = 2;
            this.gridColumn_DL_Month.Width = 100;
            // 
            // gridColumn_DL_Name
            // 
            this.gridColumn_DL_Name.Caption = "电量名称";
            this.gridColumn_DL_Name.FieldName = "ProtocolName";
            this.gridColumn_DL_Name.MaxWidth = 160;
            this.gridColumn_DL_Name.MinWidth = 100;
            this.gridColumn_DL_Name.Name = "gridColumn_DL_Name";
            this.gridColumn_DL_Name.Visible = true;
            this.gridColumn_DL_Name.VisibleIndex = 3;
            this.gridColumn_DL_Name.Width = 100;
            // 
            // gridColumn_DL_UseDL
            // 
            this.gridColumn_DL_UseDL.Caption = "用电量(度)";
            this.gridColumn_DL_UseDL.FieldName = "DValue";
            this.gridColumn_DL_UseDL.MaxWidth = 120;
            this.gridColumn_DL_UseDL.MinWidth = 120;
            this.gridColumn_DL_UseDL.Name = "gridColumn_DL_UseDL";
            this.gridColumn_DL_UseDL.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn_DL_UseDL.Visible = true;
            this.gridColumn_DL_UseDL.VisibleIndex = 4;
            this.gridColumn_DL_UseDL.Width = 120;
            // 
            // gridColumn_DL_LastValue
            // 
            this.gridColumn_DL_LastValue.Caption = "上月读数(度)";
            this.gridColumn_DL_LastValue.FieldName = "StartValue";
            this.gridColumn_DL_LastValue.MaxWidth = 150;
            this.gridColumn_DL_LastValue.MinWidth = 150;
            this.gridColumn_DL_LastValue.Name = "gridColumn_DL_LastValue";
            this.gridColumn_DL_LastValue.OptionsColumn.ReadOnly = true;
            this.gridColumn_DL_LastValue.Visible = true;
            this.gridColumn_DL_LastValue.VisibleIndex = 5;
            this.gridColumn_DL_LastValue.Width = 150;
            // 
            // gridColumn_DL_thisMonthValue
            // 
            this.gridColumn_DL_thisMonthValue.Caption = "本月读数(度)";
            this.gridColumn_DL_thisMonthValue.FieldName = "EndValue";
            this.gridColumn_DL_thisMonthValue.MaxWidth = 150;
            this.gridColumn_DL_thisMonthValue.MinWidth = 150;
            this.gridColumn_DL_thisMonthValue.Name = "gridColumn_DL_thisMonthValue";
            this.gridColumn_DL_thisMonthValue.Visible = true;
            this.gridColumn_DL_thisMonthValue.VisibleIndex = 6;
            this.gridColumn_DL_thisMonthValue.Width = 150;
            // 
            // gridColumn_DL_LastMonthTime
            // 
            this.gridColumn_DL_LastMonthTime.Caption = "上月抄表时间";
            this.gridColumn_DL_LastMonthTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_DL_LastMonthTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_DL_LastMonthTime.FieldName = "StartValueTime";
            this.gridColumn_DL_LastMonthTime.MaxWidth = 160;
            this.gridColumn_DL_LastMonthTime.MinWidth = 140;
            this.gridColumn_DL_LastMonthTime.Name = "gridColumn_DL_LastMonthTime";
            this.gridColumn_DL_LastMonthTime.Visible = true;
            this.gridColumn_DL_LastMonthTime.VisibleIndex = 7;
            this.gridColumn_DL_LastMonthTime.Width = 160;
            // 
            // gridColumn_DL_ThisMonthTime
            // 
            this.gridColumn_DL_ThisMonthTime.Caption = "本月抄表时间";
            this.gridColumn_DL_ThisMonthTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_DL_ThisMonthTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_DL_ThisMonthTime.FieldName = "EndValueTime";
            this.gridColumn_DL_ThisMonthTime.MaxWidth = 160;
            this.gridColumn_DL_ThisMonthTime.MinWidth = 140;
            this.gridColumn_DL_ThisMonthTime.Name = "gridColumn_DL_ThisMonthTime";
            this.gridColumn_DL_ThisMonthTime.Visible = true;
            this.gridColumn_DL_ThisMonthTime.VisibleIndex = 8;
            this.gridColumn_DL_ThisMonthTime.Width = 160;
            // 
            // gridColumn_DL_CalcTime
            // 
            this.gridColumn_DL_CalcTime.Caption = "结算时间";
            this.gridColumn_DL_CalcTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_DL_CalcTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_DL_CalcTime.FieldName = "UpdTime";
            this.gridColumn_DL_CalcTime.MaxWidth = 160;
            this.gridColumn_DL_CalcTime.MinWidth = 140;
            this.gridColumn_DL_CalcTime.Name = "gridColumn_DL_CalcTime";
            this.gridColumn_DL_CalcTime.Visible = true;
            this.gridColumn_DL_CalcTime.VisibleIndex = 9;
            this.gridColumn_DL_CalcTime.Width = 160;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnGetData,
            this.barBtnExportExcel,
            this.barbtnQ,
            this.barName,
            this.barYear,
            this.barEditItem_ChanelName,
            this.barEditItem_Year,
            this.barEditItem_Month});
            this.barManager1.MaxItemId = 29;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repcmbDateSel,
            this.repcmbDateFrom,
            this.repcmbDateTo,
            this.repcmbChanelName,
            this.repcmbYear,
            this.repcmbMonth});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnGetData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barName),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_ChanelName, "", false, true, true, 155),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYear),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_Year, "", false, true, true, 109),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_Month, "", false, true, true, 76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnQ)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barBtnGetData
            // 
            this.barBtnGetData.Caption = "刷新数据";
            this.barBtnGetData.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnGetData.Glyph")));
            this.barBtnGetData.Id = 3;
            this.barBtnGetData.Name = "barBtnGetData";
            this.barBtnGetData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnGetData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGetData_ItemClick);
            // 
            // barBtnExportExcel
            // 
            this.barBtnExportExcel.Caption = "数据导出";
            this.barBtnExportExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportExcel.Glyph")));
            this.barBtnExportExcel.Id = 4;
            this.barBtnExportExcel.Name = "barBtnExportExcel";
            this.barBtnExportExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportExcel_ItemClick);
            // 
            // barName
            // 
            this.barName.Caption = "通道名称";
            this.barName.Id = 13;
            this.barName.Name = "barName";
            this.barName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem_ChanelName
            // 
            this.barEditItem_ChanelName.Edit = this.repcmbChanelName;
            this.barEditItem_ChanelName.Id = 25;
            this.barEditItem_ChanelName.Name = "barEditItem_ChanelName";
            // 
            // repcmbChanelName
            // 
            this.repcmbChanelName.AutoHeight = false;
            this.repcmbChanelName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbChanelName.Name = "repcmbChanelName";
            this.repcmbChanelName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repcmbChanelName.SelectedIndexChanged += new System.EventHandler(this.repcmbChanelName_SelectedIndexChanged);
            // 
            // barYear
            // 
            this.barYear.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barYear.Caption = "年份";
            this.barYear.Id = 22;
            this.barYear.Name = "barYear";
            this.barYear.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem_Year
            // 
            this.barEditItem_Year.Edit = this.repcmbYear;
            this.barEditItem_Year.Id = 26;
            this.barEditItem_Year.Name = "barEditItem_Year";
            // 
            // repcmbYear
            // 
            this.repcmbYear.AutoHeight = false;
            this.repcmbYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbYear.Items.AddRange(new object[] {
            "2016",
            "2017"});
            this.repcmbYear.Name = "repcmbYear";
            this.repcmbYear.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repcmbYear.SelectedIndexChanged += new System.EventHandler(this.repcmbYear_SelectedIndexChanged);
            // 
            // barEditItem_Month
            // 
            this.barEditItem_Month.Edit = this.repcmbMonth;
            this.barEditItem_Month.Id = 27;
            this.barEditItem_Month.Name = "barEditItem_Month";
            // 
            // repcmbMonth
            // 
            this.repcmbMonth.AutoHeight = false;
            this.repcmbMonth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbMonth.Items.AddRange(new object[] {
            "【ALL】",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.repcmbMonth.Name = "repcmbMonth";
            this.repcmbMonth.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repcmbMonth.SelectedIndexChanged += new System.EventHandler(this.repcmbMonth_SelectedIndexChanged);
            // 
            // barbtnQ
            // 
            this.barbtnQ.Caption = "";
            this.barbtnQ.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnQ.Glyph")));
            this.barbtnQ.Id = 11;
            this.barbtnQ.Name = "barbtnQ";
            this.barbtnQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnQ_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1088, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 581);
            this.barDockControlBottom.Size = new System.Drawing.Size(1088, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 534);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1088, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 534);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "【ALL】";
            // 
            // repcmbDateSel
            // 
            this.repcmbDateSel.AutoHeight = false;
            this.repcmbDateSel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateSel.Items.AddRange(new object[] {
            "本月",
            "上月",
            "指定年月"});
            this.repcmbDateSel.Name = "repcmbDateSel";
            this.repcmbDateSel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repcmbDateSel.SelectedIndexChanged += new System.EventHandler(this.repcmbDateSel_SelectedIndexChanged);
            // 
            // repcmbDateFrom
            // 
            this.repcmbDateFrom.AutoHeight = false;
            this.repcmbDateFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateFrom.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateFrom.Name = "repcmbDateFrom";
            // 
            // repcmbDateTo
            // 
            this.repcmbDateTo.AutoHeight = false;
            this.repcmbDateTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateTo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateTo.Name = "repcmbDateTo";
            // 
            // frmQueryDLData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 581);
            this.Controls.Add(this.gridControl_UseDL);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmQueryDLData";
            this.Text = "电量查询";
            this.Activated += new System.EventHandler(this.frmQueryDLData_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQueryDLData_FormClosed);
            this.Load += new System.EventHandler(this.frmQueryDLData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UseDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UseDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraGrid.GridControl gridControl_UseDL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_UseDL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_Month;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_UseDL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_LastValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_thisMonthValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_LastMonthTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_ThisMonthTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DL_CalcTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChanelName;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnGetData;
        private DevExpress.XtraBars.BarButtonItem barBtnExportExcel;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraBars.BarEditItem barEditItem_ChanelName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbChanelName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbDateSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateFrom;
        private DevExpress.XtraBars.BarStaticItem barYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateTo;
        private DevExpress.XtraBars.BarButtonItem barbtnQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_Year;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbYear;
        private DevExpress.XtraBars.BarEditItem barEditItem_Month;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbMonth;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
    }
}
