namespace org.fennolor.soft.Forms
{
    partial class frmQueryHisData
    {

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnGetData;
        private DevExpress.XtraBars.BarButtonItem barBtnExportExcel;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barbtnQ;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraGrid.GridControl gridControl_His;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_His;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadName_His;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadValue_His;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegAddr_His;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReadTime_His;
        private DevExpress.XtraBars.BarEditItem barEditItem_DateSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbDateSel;
        private DevExpress.XtraBars.BarEditItem barEditItem_DateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateFrom;
        private DevExpress.XtraBars.BarStaticItem barTo;
        private DevExpress.XtraBars.BarEditItem barEditItem_DateTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChanelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraBars.BarEditItem barEditItem_ChanelName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbChanelName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryHisData));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnGetData = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_ChanelName = new DevExpress.XtraBars.BarEditItem();
            this.repcmbChanelName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_DateSel = new DevExpress.XtraBars.BarEditItem();
            this.repcmbDateSel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_DateFrom = new DevExpress.XtraBars.BarEditItem();
            this.repcmbDateFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barTo = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_DateTo = new DevExpress.XtraBars.BarEditItem();
            this.repcmbDateTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barbtnQ = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.gridControl_His = new DevExpress.XtraGrid.GridControl();
            this.gridView_His = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ChanelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReadName_His = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReadValue_His = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RegAddr_His = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReadTime_His = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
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
            this.barEditItem_DateSel,
            this.barEditItem_DateFrom,
            this.barTo,
            this.barEditItem_DateTo,
            this.barEditItem_ChanelName});
            this.barManager1.MaxItemId = 26;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repcmbDateSel,
            this.repcmbDateFrom,
            this.repcmbDateTo,
            this.repcmbChanelName});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_DateSel, "", false, true, true, 78),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_DateFrom, "", false, true, true, 125),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_DateTo, "", false, true, true, 125),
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
            this.barBtnGetData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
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
            this.repcmbChanelName.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "本周",
            "上周",
            "本月",
            "上月",
            "指定日期"});
            this.repcmbChanelName.Name = "repcmbChanelName";
            this.repcmbChanelName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repcmbChanelName.SelectedIndexChanged += new System.EventHandler(this.repcmbChanelName_SelectedIndexChanged);
            // 
            // barEditItem_DateSel
            // 
            this.barEditItem_DateSel.Edit = this.repcmbDateSel;
            this.barEditItem_DateSel.Id = 20;
            this.barEditItem_DateSel.Name = "barEditItem_DateSel";
            this.barEditItem_DateSel.UseEditorPadding = false;
            this.barEditItem_DateSel.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repcmbDateSel
            // 
            this.repcmbDateSel.AutoHeight = false;
            this.repcmbDateSel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbDateSel.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "本周",
            "上周",
            "本月",
            "上月",
            "指定日期"});
            this.repcmbDateSel.Name = "repcmbDateSel";
            this.repcmbDateSel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repcmbDateSel.SelectedIndexChanged += new System.EventHandler(this.repcmbDateSel_SelectedIndexChanged);
            // 
            // barEditItem_DateFrom
            // 
            this.barEditItem_DateFrom.Edit = this.repcmbDateFrom;
            this.barEditItem_DateFrom.EditWidth = 160;
            this.barEditItem_DateFrom.Id = 21;
            this.barEditItem_DateFrom.Name = "barEditItem_DateFrom";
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
            // barTo
            // 
            this.barTo.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barTo.Caption = "至";
            this.barTo.Id = 22;
            this.barTo.Name = "barTo";
            this.barTo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem_DateTo
            // 
            this.barEditItem_DateTo.Edit = this.repcmbDateTo;
            this.barEditItem_DateTo.EditWidth = 160;
            this.barEditItem_DateTo.Id = 23;
            this.barEditItem_DateTo.Name = "barEditItem_DateTo";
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
            // barbtnQ
            // 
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
            this.barDockControlTop.Size = new System.Drawing.Size(1068, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Size = new System.Drawing.Size(1068, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 586);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1068, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 586);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "【ALL】";
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // gridControl_His
            // 
            this.gridControl_His.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_His.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_His.Location = new System.Drawing.Point(0, 47);
            this.gridControl_His.MainView = this.gridView_His;
            this.gridControl_His.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.gridControl_His.Name = "gridControl_His";
            this.gridControl_His.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
            this.gridControl_His.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.gridControl_His.Size = new System.Drawing.Size(1068, 586);
            this.gridControl_His.TabIndex = 21;
            this.gridControl_His.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_His});
            // 
            // gridView_His
            // 
            this.gridView_His.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridView_His.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView_His.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_His.Appearance.FocusedCell.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridView_His.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_His.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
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
            this.gridView_His.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridView_His.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_His.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_His.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_His.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_His.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ChanelName,
            this.gridColumn_DevName,
            this.gridColumn_ReadName_His,
            this.gridColumn_ReadValue_His,
            this.gridColumn13,
            this.gridColumn_RegAddr_His,
            this.gridColumn_ReadTime_His});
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
            this.gridView_His.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_His.OptionsView.ShowAutoFilterRow = true;
            this.gridView_His.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView_His.OptionsView.ShowGroupPanel = false;
            this.gridView_His.RowHeight = 25;
            this.gridView_His.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_ReadTime_His, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView_His.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_His_CustomColumnDisplayText);
            // 
            // gridColumn_ChanelName
            // 
            this.gridColumn_ChanelName.Caption = "通道名称";
            this.gridColumn_ChanelName.FieldName = "ChanelName";
            this.gridColumn_ChanelName.MaxWidth = 180;
            this.gridColumn_ChanelName.MinWidth = 160;
            this.gridColumn_ChanelName.Name = "gridColumn_ChanelName";
            this.gridColumn_ChanelName.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_ChanelName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Default;
            this.gridColumn_ChanelName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.gridColumn_ChanelName.Visible = true;
            this.gridColumn_ChanelName.VisibleIndex = 0;
            this.gridColumn_ChanelName.Width = 160;
            // 
            // gridColumn_DevName
            // 
            this.gridColumn_DevName.Caption = "设备名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.MaxWidth = 180;
            this.gridColumn_DevName.MinWidth = 160;
            this.gridColumn_DevName.Name = "gridColumn_DevName";
            this.gridColumn_DevName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.gridColumn_DevName.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_DevName.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_DevName.ShowUnboundExpressionMenu = true;
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 1;
            this.gridColumn_DevName.Width = 160;
            // 
            // gridColumn_ReadName_His
            // 
            this.gridColumn_ReadName_His.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ReadName_His.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ReadName_His.Caption = "读数名称";
            this.gridColumn_ReadName_His.FieldName = "ProtocolName";
            this.gridColumn_ReadName_His.MaxWidth = 300;
            this.gridColumn_ReadName_His.MinWidth = 260;
            this.gridColumn_ReadName_His.Name = "gridColumn_ReadName_His";
            this.gridColumn_ReadName_His.Visible = true;
            this.gridColumn_ReadName_His.VisibleIndex = 2;
            this.gridColumn_ReadName_His.Width = 271;
            // 
            // gridColumn_ReadValue_His
            // 
            this.gridColumn_ReadValue_His.Caption = "读数";
            this.gridColumn_ReadValue_His.FieldName = "Value";
            this.gridColumn_ReadValue_His.MaxWidth = 180;
            this.gridColumn_ReadValue_His.MinWidth = 120;
            this.gridColumn_ReadValue_His.Name = "gridColumn_ReadValue_His";
            this.gridColumn_ReadValue_His.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn_ReadValue_His.Visible = true;
            this.gridColumn_ReadValue_His.VisibleIndex = 3;
            this.gridColumn_ReadValue_His.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "单位";
            this.gridColumn13.FieldName = "Units";
            this.gridColumn13.MaxWidth = 60;
            this.gridColumn13.MinWidth = 60;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Width = 60;
            // 
            // gridColumn_RegAddr_His
            // 
            this.gridColumn_RegAddr_His.Caption = "寄存器地址(HEX)";
            this.gridColumn_RegAddr_His.FieldName = "FirstAddr";
            this.gridColumn_RegAddr_His.MaxWidth = 120;
            this.gridColumn_RegAddr_His.MinWidth = 120;
            this.gridColumn_RegAddr_His.Name = "gridColumn_RegAddr_His";
            this.gridColumn_RegAddr_His.Visible = true;
            this.gridColumn_RegAddr_His.VisibleIndex = 4;
            this.gridColumn_RegAddr_His.Width = 120;
            // 
            // gridColumn_ReadTime_His
            // 
            this.gridColumn_ReadTime_His.Caption = "读表时间";
            this.gridColumn_ReadTime_His.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_ReadTime_His.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_ReadTime_His.FieldName = "ReadTime";
            this.gridColumn_ReadTime_His.MaxWidth = 300;
            this.gridColumn_ReadTime_His.MinWidth = 160;
            this.gridColumn_ReadTime_His.Name = "gridColumn_ReadTime_His";
            this.gridColumn_ReadTime_His.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn_ReadTime_His.Visible = true;
            this.gridColumn_ReadTime_His.VisibleIndex = 5;
            this.gridColumn_ReadTime_His.Width = 219;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "222223432323",
            "434434534",
            "234234",
            "123",
            "43",
            "423234234"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.repositoryItemLookUpEdit1_ListChanged);
            this.repositoryItemLookUpEdit1.PopupFilter += new DevExpress.XtraEditors.Controls.PopupFilterEventHandler(this.repositoryItemLookUpEdit1_PopupFilter);
            // 
            // frmQueryHisData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 633);
            this.Controls.Add(this.gridControl_His);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmQueryHisData";
            this.Text = "历史抄表数据查询";
            this.Activated += new System.EventHandler(this.frmQueryHisData_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQueryHisData_FormClosed);
            this.Load += new System.EventHandler(this.frmQueryHisData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
