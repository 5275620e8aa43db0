namespace org.fennolor.soft.Forms
{
    partial class frmPlanList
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.gridView_PlanDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevModal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChanelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_PlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView_PlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColPlanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PlanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_StartPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn_ExcuteTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PlanTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LastTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Result = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExcutePlan = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEnabled = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRefesh = new DevExpress.XtraBars.BarButtonItem();
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.edtFilter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barbtnQ = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PlanDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_PlanDetailList
            // 
            this.gridView_PlanDetailList.ColumnPanelRowHeight = 25;
            this.gridView_PlanDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DevName,
            this.gridColumn_DevModal,
            this.gridColumn_DevAddr,
            this.gridColumn_ChanelName,
            this.gridColumn8});
            this.gridView_PlanDetailList.GridControl = this.gridControl_PlanList;
            this.gridView_PlanDetailList.GroupRowHeight = 25;
            this.gridView_PlanDetailList.Name = "gridView_PlanDetailList";
            this.gridView_PlanDetailList.OptionsBehavior.Editable = false;
            this.gridView_PlanDetailList.OptionsDetail.ShowDetailTabs = false;
            this.gridView_PlanDetailList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PlanDetailList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView_PlanDetailList.OptionsView.ShowGroupPanel = false;
            this.gridView_PlanDetailList.RowHeight = 25;
            this.gridView_PlanDetailList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PlanDetailList_CustomColumnDisplayText);
            // 
            // gridColumn_DevName
            // 
            this.gridColumn_DevName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevName.Caption = "设备名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.MaxWidth = 200;
            this.gridColumn_DevName.Name = "gridColumn_DevName";
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 0;
            // 
            // gridColumn_DevModal
            // 
            this.gridColumn_DevModal.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevModal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevModal.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevModal.Caption = "设备型号";
            this.gridColumn_DevModal.FieldName = "DevModel";
            this.gridColumn_DevModal.MaxWidth = 180;
            this.gridColumn_DevModal.Name = "gridColumn_DevModal";
            this.gridColumn_DevModal.Visible = true;
            this.gridColumn_DevModal.VisibleIndex = 1;
            // 
            // gridColumn_DevAddr
            // 
            this.gridColumn_DevAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevAddr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevAddr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevAddr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevAddr.Caption = "设备地址";
            this.gridColumn_DevAddr.FieldName = "DevAddress";
            this.gridColumn_DevAddr.MaxWidth = 80;
            this.gridColumn_DevAddr.Name = "gridColumn_DevAddr";
            this.gridColumn_DevAddr.Visible = true;
            this.gridColumn_DevAddr.VisibleIndex = 2;
            // 
            // gridColumn_ChanelName
            // 
            this.gridColumn_ChanelName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ChanelName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ChanelName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_ChanelName.Caption = "通道名称";
            this.gridColumn_ChanelName.FieldName = "ChanelName";
            this.gridColumn_ChanelName.Name = "gridColumn_ChanelName";
            this.gridColumn_ChanelName.Visible = true;
            this.gridColumn_ChanelName.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridControl_PlanList
            // 
            this.gridControl_PlanList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_PlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PlanList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridLevelNode1.LevelTemplate = this.gridView_PlanDetailList;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_PlanList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_PlanList.Location = new System.Drawing.Point(0, 47);
            this.gridControl_PlanList.MainView = this.gridView_PlanList;
            this.gridControl_PlanList.Name = "gridControl_PlanList";
            this.gridControl_PlanList.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_PlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl_PlanList.Size = new System.Drawing.Size(923, 467);
            this.gridControl_PlanList.TabIndex = 15;
            this.gridControl_PlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PlanList,
            this.gridView_PlanDetailList});
            // 
            // gridView_PlanList
            // 
            this.gridView_PlanList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_PlanList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_PlanList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_PlanList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_PlanList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_PlanList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_PlanList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_PlanList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_PlanList.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_PlanList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_PlanList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_PlanList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_PlanList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PlanList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_PlanList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PlanList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PlanList.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_PlanList.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_PlanList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView_PlanList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PlanList.Appearance.Row.Options.UseBackColor = true;
            this.gridView_PlanList.Appearance.Row.Options.UseFont = true;
            this.gridView_PlanList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PlanList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_PlanList.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_PlanList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_PlanList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_PlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gColPlanName,
            this.gridColumn_PlanType,
            this.gridColumn_StartPlan,
            this.gridColumn_ExcuteTimes,
            this.gridColumn_PlanTime,
            this.gridColumn_DevCount,
            this.gridColumn_LastTime,
            this.gridColumn_Result,
            this.gridColumn11});
            this.gridView_PlanList.GridControl = this.gridControl_PlanList;
            this.gridView_PlanList.Images = this.imageCollection1;
            this.gridView_PlanList.Name = "gridView_PlanList";
            this.gridView_PlanList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_PlanList.OptionsBehavior.Editable = false;
            this.gridView_PlanList.OptionsDetail.ShowDetailTabs = false;
            this.gridView_PlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PlanList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_PlanList.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_PlanList.OptionsView.ShowGroupPanel = false;
            this.gridView_PlanList.RowHeight = 35;
            this.gridView_PlanList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_PlanType, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView_PlanList.AfterPrintRow += new DevExpress.XtraGrid.Views.Base.AfterPrintRowEventHandler(this.gridView_PlanList_AfterPrintRow);
            this.gridView_PlanList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_PlanList_RowCellClick);
            this.gridView_PlanList.GetLoadingImage += new DevExpress.XtraGrid.Views.Grid.GetGridViewLoadingImageEventHandler(this.gridView_PlanList_GetLoadingImage);
            this.gridView_PlanList.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_PlanList_MasterRowGetLevelDefaultView);
            this.gridView_PlanList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_PlanList_FocusedRowChanged);
            this.gridView_PlanList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_PlanList_CustomUnboundColumnData);
            this.gridView_PlanList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PlanList_CustomColumnDisplayText);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "PlanID";
            this.gridColumn10.FieldName = "PlanID";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gColPlanName
            // 
            this.gColPlanName.Caption = "名称";
            this.gColPlanName.FieldName = "PlanName";
            this.gColPlanName.MaxWidth = 200;
            this.gColPlanName.Name = "gColPlanName";
            this.gColPlanName.Visible = true;
            this.gColPlanName.VisibleIndex = 0;
            this.gColPlanName.Width = 129;
            // 
            // gridColumn_PlanType
            // 
            this.gridColumn_PlanType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_PlanType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PlanType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_PlanType.Caption = "计划类型";
            this.gridColumn_PlanType.FieldName = "PlanType";
            this.gridColumn_PlanType.Name = "gridColumn_PlanType";
            this.gridColumn_PlanType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn_StartPlan
            // 
            this.gridColumn_StartPlan.Caption = "启用计划";
            this.gridColumn_StartPlan.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_StartPlan.FieldName = "EnabledImg";
            this.gridColumn_StartPlan.MaxWidth = 80;
            this.gridColumn_StartPlan.Name = "gridColumn_StartPlan";
            this.gridColumn_StartPlan.OptionsColumn.AllowEdit = false;
            this.gridColumn_StartPlan.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_StartPlan.Visible = true;
            this.gridColumn_StartPlan.VisibleIndex = 1;
            this.gridColumn_StartPlan.Width = 80;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // gridColumn_ExcuteTimes
            // 
            this.gridColumn_ExcuteTimes.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ExcuteTimes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ExcuteTimes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_ExcuteTimes.Caption = "执行频次";
            this.gridColumn_ExcuteTimes.FieldName = "TimeRate";
            this.gridColumn_ExcuteTimes.MaxWidth = 180;
            this.gridColumn_ExcuteTimes.Name = "gridColumn_ExcuteTimes";
            this.gridColumn_ExcuteTimes.Visible = true;
            this.gridColumn_ExcuteTimes.VisibleIndex = 2;
            this.gridColumn_ExcuteTimes.Width = 129;
            // 
            // gridColumn_PlanTime
            // 
            this.gridColumn_PlanTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_PlanTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PlanTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_PlanTime.Caption = "执行时间";
            this.gridColumn_PlanTime.FieldName = "StartTime";
            this.gridColumn_PlanTime.MaxWidth = 120;
            this.gridColumn_PlanTime.Name = "gridColumn_PlanTime";
            this.gridColumn_PlanTime.Visible = true;
            this.gridColumn_PlanTime.VisibleIndex = 3;
            this.gridColumn_PlanTime.Width = 120;
            // 
            // gridColumn_DevCount
            // 
            this.gridColumn_DevCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevCount.Caption = "设备数量";
            this.gridColumn_DevCount.FieldName = "DevCount";
            this.gridColumn_DevCount.MaxWidth = 80;
            this.gridColumn_DevCount.Name = "gridColumn_DevCount";
            this.gridColumn_DevCount.Visible = true;
            this.gridColumn_DevCount.VisibleIndex = 4;
            this.gridColumn_DevCount.Width = 80;
            // 
            // gridColumn_LastTime
            // 
            this.gridColumn_LastTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_LastTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_LastTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_LastTime.Caption = "最近执行时间";
            this.gridColumn_LastTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_LastTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_LastTime.FieldName = "LastExcuteTime";
            this.gridColumn_LastTime.MaxWidth = 180;
            this.gridColumn_LastTime.Name = "gridColumn_LastTime";
            this.gridColumn_LastTime.Visible = true;
            this.gridColumn_LastTime.VisibleIndex = 5;
            this.gridColumn_LastTime.Width = 180;
            // 
            // gridColumn_Result
            // 
            this.gridColumn_Result.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_Result.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Result.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Result.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Result.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Result.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Result.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Result.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Result.Caption = "执行结果";
            this.gridColumn_Result.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Result.FieldName = "Btn_Detail";
            this.gridColumn_Result.MaxWidth = 100;
            this.gridColumn_Result.MinWidth = 100;
            this.gridColumn_Result.Name = "gridColumn_Result";
            this.gridColumn_Result.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridColumn_Result.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_Result.Visible = true;
            this.gridColumn_Result.VisibleIndex = 6;
            this.gridColumn_Result.Width = 100;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject1.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject2.Options.UseTextOptions = true;
            serializableAppearanceObject2.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject2.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject3.Options.UseTextOptions = true;
            serializableAppearanceObject3.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject3.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject4.Options.UseTextOptions = true;
            serializableAppearanceObject4.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject4.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn11.AppearanceCell.Image")));
            this.gridColumn11.AppearanceCell.Options.UseImage = true;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 187;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "NoneImg.png");
            this.imageCollection1.InsertGalleryImage("play_32x32.png", "images/arrows/play_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_32x32.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "play_32x32.png");
            this.imageCollection1.InsertGalleryImage("stop_32x32.png", "images/arrows/stop_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/stop_32x32.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "stop_32x32.png");
            this.imageCollection1.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "apply_32x32.png");
            this.imageCollection1.InsertGalleryImage("apply_32x32.png", "office2013/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_32x32.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "apply_32x32.png");
            this.imageCollection1.InsertGalleryImage("convert_32x32.png", "images/actions/convert_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/convert_32x32.png"), 5);
            this.imageCollection1.Images.SetKeyName(5, "convert_32x32.png");
            this.imageCollection1.InsertGalleryImage("movedown_32x32.png", "images/arrows/movedown_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/movedown_32x32.png"), 6);
            this.imageCollection1.Images.SetKeyName(6, "movedown_32x32.png");
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator, "您好", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.Default, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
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
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barBtnAdd,
            this.barBtnDel,
            this.barBtnUpd,
            this.barHeaderItem1,
            this.barStaticItem1,
            this.edtFilter,
            this.barStaticItem2,
            this.barHeaderItem2,
            this.barbtnQ,
            this.barHeaderItem3,
            this.barName,
            this.barWorkspaceMenuItem1,
            this.barButtonItem4,
            this.barBtnEnabled,
            this.barBtnRefesh,
            this.barBtnExcutePlan});
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExcutePlan, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnEnabled, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnRefesh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barName),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.edtFilter, "", false, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnQ)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "添加计划";
            this.barBtnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.Glyph")));
            this.barBtnAdd.Id = 3;
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = "删除计划";
            this.barBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.Glyph")));
            this.barBtnDel.Id = 4;
            this.barBtnDel.Name = "barBtnDel";
            this.barBtnDel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barBtnUpd
            // 
            this.barBtnUpd.Caption = "修改计划";
            this.barBtnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpd.Glyph")));
            this.barBtnUpd.Id = 5;
            this.barBtnUpd.Name = "barBtnUpd";
            this.barBtnUpd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpd_ItemClick);
            // 
            // barBtnExcutePlan
            // 
            this.barBtnExcutePlan.Caption = "执行计划";
            this.barBtnExcutePlan.Id = 18;
            this.barBtnExcutePlan.ImageIndex = 6;
            this.barBtnExcutePlan.Name = "barBtnExcutePlan";
            this.barBtnExcutePlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExcutePlan_ItemClick);
            // 
            // barBtnEnabled
            // 
            this.barBtnEnabled.Caption = "启用";
            this.barBtnEnabled.Id = 16;
            this.barBtnEnabled.ImageIndex = 1;
            this.barBtnEnabled.Name = "barBtnEnabled";
            this.barBtnEnabled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEnabled_ItemClick);
            // 
            // barBtnRefesh
            // 
            this.barBtnRefesh.Caption = "刷新";
            this.barBtnRefesh.Id = 17;
            this.barBtnRefesh.ImageIndex = 5;
            this.barBtnRefesh.Name = "barBtnRefesh";
            this.barBtnRefesh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRefesh_ItemClick);
            // 
            // barName
            // 
            this.barName.Caption = "名称";
            this.barName.Id = 13;
            this.barName.Name = "barName";
            this.barName.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // edtFilter
            // 
            this.edtFilter.Edit = this.repositoryItemTextEdit1;
            this.edtFilter.Id = 8;
            this.edtFilter.Name = "edtFilter";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            this.barDockControlTop.Size = new System.Drawing.Size(923, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 514);
            this.barDockControlBottom.Size = new System.Drawing.Size(923, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 467);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(923, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 467);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageUri.Uri = "Add";
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "add";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 6;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "名称";
            this.barStaticItem2.Id = 9;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "名称";
            this.barHeaderItem2.Id = 10;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "名称";
            this.barHeaderItem3.Id = 12;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barWorkspaceMenuItem1
            // 
            this.barWorkspaceMenuItem1.Caption = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.Id = 14;
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.ImageIndex = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "修改计划";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "修改计划";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "修改计划";
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 5;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // frmPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 514);
            this.Controls.Add(this.gridControl_PlanList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPlanList";
            this.Text = "抄表计划列表";
            this.Activated += new System.EventHandler(this.frmPlanList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPlanList_FormClosed);
            this.Load += new System.EventHandler(this.frmPlanList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PlanDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnDel;
        private DevExpress.XtraBars.BarButtonItem barBtnUpd;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraBars.BarEditItem edtFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barbtnQ;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraGrid.GridControl gridControl_PlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PlanList;
        private DevExpress.XtraGrid.Columns.GridColumn gColPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ExcuteTimes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PlanTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StartPlan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevCount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PlanDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevModal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChanelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barBtnEnabled;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LastTime;
        private DevExpress.XtraBars.BarButtonItem barBtnRefesh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Result;
        private DevExpress.XtraBars.BarButtonItem barBtnExcutePlan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PlanType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
    }
}
