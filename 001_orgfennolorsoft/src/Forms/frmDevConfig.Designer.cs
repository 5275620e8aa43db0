namespace org.fennolor.soft.Forms
{
    partial class frmDevConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevConfig));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnGetData = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.btnSQ = new DevExpress.XtraBars.BarButtonItem();
            this.barClass = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repcmbDateSel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcmbDateFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repcmbDateTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repcmbChanelName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcmbYear = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repcmbMonth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControl_DevConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView_DevConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ParamNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FirstAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Units = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Memo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn_WO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Verify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Btn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_HexValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageCollection_main = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DevConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DevConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_main)).BeginInit();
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
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barBtnGetData,
            this.barHeaderItem1,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barHeaderItem2,
            this.barbtnQ,
            this.barHeaderItem3,
            this.barWorkspaceMenuItem1,
            this.barButtonItem4,
            this.btnUpd,
            this.barClass,
            this.barEditItem1,
            this.btnSQ});
            this.barManager1.MaxItemId = 34;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repcmbDateSel,
            this.repcmbDateFrom,
            this.repcmbDateTo,
            this.repcmbChanelName,
            this.repcmbYear,
            this.repcmbMonth,
            this.repositoryItemComboBox1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnGetData),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSQ, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClass),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem1, "", false, true, true, 101),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnQ)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barBtnGetData
            // 
            this.barBtnGetData.Caption = "读取参数";
            this.barBtnGetData.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnGetData.Glyph")));
            this.barBtnGetData.Id = 3;
            this.barBtnGetData.Name = "barBtnGetData";
            this.barBtnGetData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnGetData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGetData_ItemClick);
            // 
            // btnUpd
            // 
            this.btnUpd.Caption = "修改参数";
            this.btnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpd.Glyph")));
            this.btnUpd.Id = 29;
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpd_ItemClick);
            // 
            // btnSQ
            // 
            this.btnSQ.Caption = "获得超级权限";
            this.btnSQ.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSQ.Glyph")));
            this.btnSQ.Id = 33;
            this.btnSQ.Name = "btnSQ";
            this.btnSQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSQ_ItemClick);
            // 
            // barClass
            // 
            this.barClass.Caption = "参数分类";
            this.barClass.Id = 31;
            this.barClass.Name = "barClass";
            this.barClass.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.Id = 32;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barbtnQ
            // 
            this.barbtnQ.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnQ.Glyph")));
            this.barbtnQ.Id = 11;
            this.barbtnQ.Name = "barbtnQ";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(988, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 510);
            this.barDockControlBottom.Size = new System.Drawing.Size(988, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 463);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(988, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 463);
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
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.ImageIndex = 0;
            this.barButtonItem4.Name = "barButtonItem4";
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
            // repcmbChanelName
            // 
            this.repcmbChanelName.AutoHeight = false;
            this.repcmbChanelName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmbChanelName.Name = "repcmbChanelName";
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
            // 
            // gridControl_DevConfig
            // 
            this.gridControl_DevConfig.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_DevConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DevConfig.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_DevConfig.Location = new System.Drawing.Point(0, 47);
            this.gridControl_DevConfig.MainView = this.gridView_DevConfig;
            this.gridControl_DevConfig.Name = "gridControl_DevConfig";
            this.gridControl_DevConfig.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_DevConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl_DevConfig.Size = new System.Drawing.Size(988, 463);
            this.gridControl_DevConfig.TabIndex = 16;
            this.gridControl_DevConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DevConfig});
            // 
            // gridView_DevConfig
            // 
            this.gridView_DevConfig.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_DevConfig.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevConfig.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevConfig.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_DevConfig.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_DevConfig.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_DevConfig.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_DevConfig.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_DevConfig.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_DevConfig.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_DevConfig.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DevConfig.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_DevConfig.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_DevConfig.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView_DevConfig.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DevConfig.Appearance.Row.Options.UseBackColor = true;
            this.gridView_DevConfig.Appearance.Row.Options.UseFont = true;
            this.gridView_DevConfig.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DevConfig.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevConfig.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_DevConfig.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_DevConfig.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_DevConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ParamNo,
            this.gridColumn_Name,
            this.gridColumn_FirstAddr,
            this.gridColumn_Value,
            this.gridColumn_Units,
            this.gridColumn_Memo,
            this.gridColumn_RO,
            this.gridColumn_WO,
            this.gridColumn_Verify,
            this.gridColumn_Btn,
            this.gridColumn_HexValue});
            this.gridView_DevConfig.GridControl = this.gridControl_DevConfig;
            this.gridView_DevConfig.Name = "gridView_DevConfig";
            this.gridView_DevConfig.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_DevConfig.OptionsBehavior.Editable = false;
            this.gridView_DevConfig.OptionsDetail.ShowDetailTabs = false;
            this.gridView_DevConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_DevConfig.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_DevConfig.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_DevConfig.OptionsView.ShowGroupPanel = false;
            this.gridView_DevConfig.RowHeight = 30;
            this.gridView_DevConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_DevConfig_RowCellClick);
            this.gridView_DevConfig.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_DevConfig_SelectionChanged);
            this.gridView_DevConfig.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_DevConfig_FocusedRowChanged);
            this.gridView_DevConfig.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_DevConfig_CustomUnboundColumnData);
            this.gridView_DevConfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_DevConfig_CustomColumnDisplayText);
            // 
            // gridColumn_ParamNo
            // 
            this.gridColumn_ParamNo.Caption = "ID";
            this.gridColumn_ParamNo.FieldName = "ParamNo";
            this.gridColumn_ParamNo.MaxWidth = 80;
            this.gridColumn_ParamNo.MinWidth = 60;
            this.gridColumn_ParamNo.Name = "gridColumn_ParamNo";
            this.gridColumn_ParamNo.Visible = true;
            this.gridColumn_ParamNo.VisibleIndex = 0;
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.Caption = "参数名称";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.MaxWidth = 180;
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 1;
            // 
            // gridColumn_FirstAddr
            // 
            this.gridColumn_FirstAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_FirstAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_FirstAddr.Caption = "寄存器地址";
            this.gridColumn_FirstAddr.FieldName = "FirstAddr";
            this.gridColumn_FirstAddr.MaxWidth = 80;
            this.gridColumn_FirstAddr.Name = "gridColumn_FirstAddr";
            this.gridColumn_FirstAddr.Visible = true;
            this.gridColumn_FirstAddr.VisibleIndex = 2;
            // 
            // gridColumn_Value
            // 
            this.gridColumn_Value.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Value.Caption = "当前值";
            this.gridColumn_Value.FieldName = "Value";
            this.gridColumn_Value.MaxWidth = 180;
            this.gridColumn_Value.Name = "gridColumn_Value";
            this.gridColumn_Value.Visible = true;
            this.gridColumn_Value.VisibleIndex = 3;
            // 
            // gridColumn_Units
            // 
            this.gridColumn_Units.Caption = "单位";
            this.gridColumn_Units.FieldName = "Units";
            this.gridColumn_Units.MaxWidth = 60;
            this.gridColumn_Units.Name = "gridColumn_Units";
            this.gridColumn_Units.Width = 60;
            // 
            // gridColumn_Memo
            // 
            this.gridColumn_Memo.Caption = "备注";
            this.gridColumn_Memo.FieldName = "Memo";
            this.gridColumn_Memo.MaxWidth = 160;
            this.gridColumn_Memo.Name = "gridColumn_Memo";
            this.gridColumn_Memo.Visible = true;
            this.gridColumn_Memo.VisibleIndex = 4;
            this.gridColumn_Memo.Width = 50;
            // 
            // gridColumn_RO
            // 
            this.gridColumn_RO.Caption = "允许读";
            this.gridColumn_RO.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_RO.FieldName = "ROImg";
            this.gridColumn_RO.MaxWidth = 100;
            this.gridColumn_RO.Name = "gridColumn_RO";
            this.gridColumn_RO.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_RO.Visible = true;
            this.gridColumn_RO.VisibleIndex = 5;
            this.gridColumn_RO.Width = 30;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.Padding = new System.Windows.Forms.Padding(5);
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // gridColumn_WO
            // 
            this.gridColumn_WO.Caption = "允许修改";
            this.gridColumn_WO.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_WO.FieldName = "WOImg";
            this.gridColumn_WO.MaxWidth = 100;
            this.gridColumn_WO.Name = "gridColumn_WO";
            this.gridColumn_WO.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_WO.Visible = true;
            this.gridColumn_WO.VisibleIndex = 6;
            this.gridColumn_WO.Width = 30;
            // 
            // gridColumn_Verify
            // 
            this.gridColumn_Verify.Caption = "修改需授权";
            this.gridColumn_Verify.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_Verify.FieldName = "VerifyImg";
            this.gridColumn_Verify.MaxWidth = 100;
            this.gridColumn_Verify.Name = "gridColumn_Verify";
            this.gridColumn_Verify.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_Verify.Visible = true;
            this.gridColumn_Verify.VisibleIndex = 7;
            // 
            // gridColumn_Btn
            // 
            this.gridColumn_Btn.Caption = "修改";
            this.gridColumn_Btn.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Btn.FieldName = "gridColumn_Btn";
            this.gridColumn_Btn.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn_Btn.MaxWidth = 100;
            this.gridColumn_Btn.Name = "gridColumn_Btn";
            this.gridColumn_Btn.Visible = true;
            this.gridColumn_Btn.VisibleIndex = 8;
            this.gridColumn_Btn.Width = 30;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改参数", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemButtonEdit1_MouseDown);
            // 
            // gridColumn_HexValue
            // 
            this.gridColumn_HexValue.Caption = "HexValue";
            this.gridColumn_HexValue.FieldName = "HexValue";
            this.gridColumn_HexValue.MaxWidth = 200;
            this.gridColumn_HexValue.Name = "gridColumn_HexValue";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "您好", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.Default, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // imageCollection_main
            // 
            this.imageCollection_main.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_main.ImageStream")));
            this.imageCollection_main.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.imageCollection_main.Images.SetKeyName(0, "cancel_16x16.png");
            this.imageCollection_main.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.imageCollection_main.Images.SetKeyName(1, "apply_16x16.png");
            this.imageCollection_main.Images.SetKeyName(2, "null16x16.png");
            // 
            // frmDevConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 510);
            this.Controls.Add(this.gridControl_DevConfig);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDevConfig";
            this.Text = "frmDevConfig";
            this.Activated += new System.EventHandler(this.frmDevConfig_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDevConfig_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbChanelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmbMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DevConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DevConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnGetData;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbChanelName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbDateSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmbMonth;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repcmbDateTo;
        private DevExpress.XtraGrid.GridControl gridControl_DevConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_DevConfig;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ParamNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FirstAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Units;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_WO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Memo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Btn;
        private DevExpress.XtraBars.BarButtonItem btnUpd;
        private DevExpress.XtraBars.BarStaticItem barClass;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection_main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Value;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HexValue;
        private DevExpress.XtraBars.BarButtonItem btnSQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Verify;
    }
}
