namespace org.fennolor.soft.Forms_ec
{
    partial class frmUserList_Arrearage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserList_Arrearage));
            this.gridView_EleFee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DLName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UseDValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalEleFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_UserList = new DevExpress.XtraGrid.GridControl();
            this.gridView_UserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_UserNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Months = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalPayDues = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnExportUserInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barBtnDetail = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EleFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_EleFee
            // 
            this.gridView_EleFee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Year,
            this.gridColumn_Month,
            this.gridColumn_DLName,
            this.gridColumn_UseDValue,
            this.gridColumn_TotalEleFee,
            this.gridColumn_PriceGroupName});
            this.gridView_EleFee.GridControl = this.gridControl_UserList;
            this.gridView_EleFee.Name = "gridView_EleFee";
            this.gridView_EleFee.OptionsBehavior.Editable = false;
            this.gridView_EleFee.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_EleFee.OptionsView.ColumnAutoWidth = false;
            this.gridView_EleFee.OptionsView.ShowGroupPanel = false;
            this.gridView_EleFee.RowHeight = 28;
            // 
            // gridColumn_Year
            // 
            this.gridColumn_Year.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Year.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Year.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Year.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Year.Caption = "年份";
            this.gridColumn_Year.FieldName = "Year";
            this.gridColumn_Year.MaxWidth = 200;
            this.gridColumn_Year.MinWidth = 60;
            this.gridColumn_Year.Name = "gridColumn_Year";
            this.gridColumn_Year.Visible = true;
            this.gridColumn_Year.VisibleIndex = 0;
            this.gridColumn_Year.Width = 125;
            // 
            // gridColumn_Month
            // 
            this.gridColumn_Month.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Month.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Month.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Month.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Month.Caption = "月份";
            this.gridColumn_Month.FieldName = "Month";
            this.gridColumn_Month.MaxWidth = 200;
            this.gridColumn_Month.MinWidth = 60;
            this.gridColumn_Month.Name = "gridColumn_Month";
            this.gridColumn_Month.Visible = true;
            this.gridColumn_Month.VisibleIndex = 1;
            this.gridColumn_Month.Width = 125;
            // 
            // gridColumn_DLName
            // 
            this.gridColumn_DLName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DLName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DLName.Caption = "电量名称";
            this.gridColumn_DLName.FieldName = "Name";
            this.gridColumn_DLName.MaxWidth = 300;
            this.gridColumn_DLName.MinWidth = 120;
            this.gridColumn_DLName.Name = "gridColumn_DLName";
            this.gridColumn_DLName.Visible = true;
            this.gridColumn_DLName.VisibleIndex = 2;
            this.gridColumn_DLName.Width = 201;
            // 
            // gridColumn_UseDValue
            // 
            this.gridColumn_UseDValue.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_UseDValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_UseDValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_UseDValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_UseDValue.Caption = "用电总量(度)";
            this.gridColumn_UseDValue.DisplayFormat.FormatString = "0.00";
            this.gridColumn_UseDValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_UseDValue.FieldName = "dValue";
            this.gridColumn_UseDValue.MaxWidth = 200;
            this.gridColumn_UseDValue.MinWidth = 80;
            this.gridColumn_UseDValue.Name = "gridColumn_UseDValue";
            this.gridColumn_UseDValue.Visible = true;
            this.gridColumn_UseDValue.VisibleIndex = 3;
            this.gridColumn_UseDValue.Width = 150;
            // 
            // gridColumn_TotalEleFee
            // 
            this.gridColumn_TotalEleFee.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TotalEleFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_TotalEleFee.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_TotalEleFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_TotalEleFee.Caption = "欠费总金额(元)";
            this.gridColumn_TotalEleFee.DisplayFormat.FormatString = "0.00";
            this.gridColumn_TotalEleFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TotalEleFee.FieldName = "TotalFee";
            this.gridColumn_TotalEleFee.MaxWidth = 200;
            this.gridColumn_TotalEleFee.Name = "gridColumn_TotalEleFee";
            this.gridColumn_TotalEleFee.Visible = true;
            this.gridColumn_TotalEleFee.VisibleIndex = 4;
            this.gridColumn_TotalEleFee.Width = 160;
            // 
            // gridColumn_PriceGroupName
            // 
            this.gridColumn_PriceGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_PriceGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PriceGroupName.Caption = "电价方案";
            this.gridColumn_PriceGroupName.FieldName = "PriceGroupName";
            this.gridColumn_PriceGroupName.MaxWidth = 200;
            this.gridColumn_PriceGroupName.MinWidth = 80;
            this.gridColumn_PriceGroupName.Name = "gridColumn_PriceGroupName";
            this.gridColumn_PriceGroupName.Visible = true;
            this.gridColumn_PriceGroupName.VisibleIndex = 5;
            this.gridColumn_PriceGroupName.Width = 120;
            // 
            // gridControl_UserList
            // 
            this.gridControl_UserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_UserList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridLevelNode1.LevelTemplate = this.gridView_EleFee;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_UserList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_UserList.Location = new System.Drawing.Point(0, 47);
            this.gridControl_UserList.MainView = this.gridView_UserList;
            this.gridControl_UserList.Name = "gridControl_UserList";
            this.gridControl_UserList.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_UserList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl_UserList.Size = new System.Drawing.Size(1077, 499);
            this.gridControl_UserList.TabIndex = 5;
            this.gridControl_UserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_UserList,
            this.gridView_EleFee});
            // 
            // gridView_UserList
            // 
            this.gridView_UserList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_UserList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_UserList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_UserList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_UserList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_UserList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_UserList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_UserList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_UserList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_UserList.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_UserList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_UserList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_UserList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_UserList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_UserList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_UserList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_UserList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_UserList.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_UserList.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_UserList.Appearance.Row.BackColor = System.Drawing.Color.LightGray;
            this.gridView_UserList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_UserList.Appearance.Row.Options.UseFont = true;
            this.gridView_UserList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_UserList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_UserList.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_UserList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_UserList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_UserList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_UserNO,
            this.gridColumn_DevName,
            this.gridColumn_UserName,
            this.gridColumn_Months,
            this.gridColumn_TotalPayDues,
            this.gridColumn_PhoneNO,
            this.gridColumn_UserAddr});
            this.gridView_UserList.GridControl = this.gridControl_UserList;
            this.gridView_UserList.GroupRowHeight = 30;
            this.gridView_UserList.Name = "gridView_UserList";
            this.gridView_UserList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_UserList.OptionsBehavior.Editable = false;
            this.gridView_UserList.OptionsDetail.ShowDetailTabs = false;
            this.gridView_UserList.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gridView_UserList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_UserList.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_UserList.OptionsView.RowAutoHeight = true;
            this.gridView_UserList.OptionsView.ShowGroupPanel = false;
            this.gridView_UserList.RowHeight = 30;
            this.gridView_UserList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_UserList_RowClick);
            this.gridView_UserList.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_UserList_MasterRowGetLevelDefaultView);
            this.gridView_UserList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_UserList_FocusedRowChanged);
            this.gridView_UserList.FocusedRowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gridView_UserList_FocusedRowLoaded);
            // 
            // gridColumn_UserNO
            // 
            this.gridColumn_UserNO.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_UserNO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_UserNO.Caption = "户号";
            this.gridColumn_UserNO.FieldName = "UserNO";
            this.gridColumn_UserNO.MaxWidth = 160;
            this.gridColumn_UserNO.MinWidth = 80;
            this.gridColumn_UserNO.Name = "gridColumn_UserNO";
            this.gridColumn_UserNO.Visible = true;
            this.gridColumn_UserNO.VisibleIndex = 0;
            this.gridColumn_UserNO.Width = 80;
            // 
            // gridColumn_DevName
            // 
            this.gridColumn_DevName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevName.Caption = "房间名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.MaxWidth = 180;
            this.gridColumn_DevName.MinWidth = 120;
            this.gridColumn_DevName.Name = "gridColumn_DevName";
            this.gridColumn_DevName.OptionsColumn.ReadOnly = true;
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 2;
            this.gridColumn_DevName.Width = 180;
            // 
            // gridColumn_UserName
            // 
            this.gridColumn_UserName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_UserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_UserName.Caption = "用户名称";
            this.gridColumn_UserName.FieldName = "UserName";
            this.gridColumn_UserName.MaxWidth = 180;
            this.gridColumn_UserName.MinWidth = 80;
            this.gridColumn_UserName.Name = "gridColumn_UserName";
            this.gridColumn_UserName.Visible = true;
            this.gridColumn_UserName.VisibleIndex = 1;
            this.gridColumn_UserName.Width = 180;
            // 
            // gridColumn_Months
            // 
            this.gridColumn_Months.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Months.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Months.Caption = "欠费总月数";
            this.gridColumn_Months.FieldName = "Months";
            this.gridColumn_Months.Name = "gridColumn_Months";
            this.gridColumn_Months.Visible = true;
            this.gridColumn_Months.VisibleIndex = 3;
            // 
            // gridColumn_TotalPayDues
            // 
            this.gridColumn_TotalPayDues.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_TotalPayDues.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_TotalPayDues.Caption = "电费欠款";
            this.gridColumn_TotalPayDues.DisplayFormat.FormatString = "0.00";
            this.gridColumn_TotalPayDues.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TotalPayDues.FieldName = "TotalPayDues";
            this.gridColumn_TotalPayDues.MaxWidth = 200;
            this.gridColumn_TotalPayDues.MinWidth = 80;
            this.gridColumn_TotalPayDues.Name = "gridColumn_TotalPayDues";
            this.gridColumn_TotalPayDues.Visible = true;
            this.gridColumn_TotalPayDues.VisibleIndex = 4;
            this.gridColumn_TotalPayDues.Width = 100;
            // 
            // gridColumn_PhoneNO
            // 
            this.gridColumn_PhoneNO.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_PhoneNO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PhoneNO.Caption = "电话号码";
            this.gridColumn_PhoneNO.FieldName = "PhoneNO";
            this.gridColumn_PhoneNO.Name = "gridColumn_PhoneNO";
            this.gridColumn_PhoneNO.Visible = true;
            this.gridColumn_PhoneNO.VisibleIndex = 5;
            this.gridColumn_PhoneNO.Width = 120;
            // 
            // gridColumn_UserAddr
            // 
            this.gridColumn_UserAddr.Caption = "住址";
            this.gridColumn_UserAddr.FieldName = "UserAddr";
            this.gridColumn_UserAddr.Name = "gridColumn_UserAddr";
            this.gridColumn_UserAddr.Visible = true;
            this.gridColumn_UserAddr.VisibleIndex = 6;
            this.gridColumn_UserAddr.Width = 257;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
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
            this.barStaticItem1,
            this.barEditItem1,
            this.barStaticItem2,
            this.barEditItem2,
            this.barButtonItem1,
            this.barBtnUpd,
            this.barBtnExportUserInfo,
            this.barBtnPrint,
            this.barStaticItem5,
            this.barEditItem5,
            this.barBtnDetail,
            this.barStaticItem3,
            this.barEditItem3,
            this.barBtnPreview});
            this.barManager1.MaxItemId = 34;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(389, 153);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExportUserInfo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem3, "", false, true, true, 103),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem1, "", false, true, true, 92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem2, "", false, true, true, 110),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barBtnExportUserInfo
            // 
            this.barBtnExportUserInfo.Caption = "导出Excel";
            this.barBtnExportUserInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportUserInfo.Glyph")));
            this.barBtnExportUserInfo.Id = 26;
            this.barBtnExportUserInfo.Name = "barBtnExportUserInfo";
            // 
            // barBtnPreview
            // 
            this.barBtnPreview.Caption = "打印预览";
            this.barBtnPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnPreview.Glyph")));
            this.barBtnPreview.Id = 33;
            this.barBtnPreview.Name = "barBtnPreview";
            this.barBtnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "打印";
            this.barBtnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnPrint.Glyph")));
            this.barBtnPrint.Id = 27;
            this.barBtnPrint.Name = "barBtnPrint";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "区域";
            this.barStaticItem3.Id = 31;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Edit = this.repositoryItemComboBox1;
            this.barEditItem3.Id = 32;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "【ALL】",
            "A栋"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullText = "【ALL】";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "用户名";
            this.barStaticItem1.Id = 20;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemTextEdit2;
            this.barEditItem1.Id = 21;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "手机号码";
            this.barStaticItem2.Id = 22;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemTextEdit3;
            this.barEditItem2.Id = 23;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 24;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1077, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 546);
            this.barDockControlBottom.Size = new System.Drawing.Size(1077, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 499);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1077, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 499);
            // 
            // barBtnUpd
            // 
            this.barBtnUpd.Caption = "修改用户信息";
            this.barBtnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpd.Glyph")));
            this.barBtnUpd.Id = 25;
            this.barBtnUpd.Name = "barBtnUpd";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "缴款情况";
            this.barStaticItem5.Id = 28;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem5
            // 
            this.barEditItem5.Edit = this.repositoryItemComboBox3;
            this.barEditItem5.Id = 29;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "【ALL】",
            "未缴清",
            "已缴清"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.NullText = "【ALL】";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barBtnDetail
            // 
            this.barBtnDetail.Caption = "用户电费明细";
            this.barBtnDetail.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDetail.Glyph")));
            this.barBtnDetail.Id = 30;
            this.barBtnDetail.Name = "barBtnDetail";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // frmUserList_Arrearage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 546);
            this.Controls.Add(this.gridControl_UserList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmUserList_Arrearage";
            this.Text = "欠费用户列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserList_Arrearage_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EleFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnUpd;
        private DevExpress.XtraBars.BarButtonItem barBtnDetail;
        private DevExpress.XtraBars.BarButtonItem barBtnExportUserInfo;
        private DevExpress.XtraBars.BarButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.GridControl gridControl_UserList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_UserList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Months;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalPayDues;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserAddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barBtnPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EleFee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Year;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Month;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DLName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UseDValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalEleFee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceGroupName;
    }
}
