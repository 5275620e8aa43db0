namespace org.fennolor.soft.Forms
{
    partial class frmProtocolGropList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProtocolGropList));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridView_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DataFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Units = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Bytes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_ProtocolGrop = new DevExpress.XtraGrid.GridControl();
            this.gridViewProtocolGrop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_GroupProtocolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FunCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FirstAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RegCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Sizes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSynDP = new DevExpress.XtraBars.BarButtonItem();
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
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProtocolGrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolGrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_Detail
            // 
            this.gridView_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Name,
            this.gridColumn_Addr,
            this.gridColumn_DataFormat,
            this.gridColumn_Units,
            this.gridColumn_Bytes,
            this.gridColumn6});
            this.gridView_Detail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_Detail.GridControl = this.gridControl_ProtocolGrop;
            this.gridView_Detail.Name = "gridView_Detail";
            this.gridView_Detail.OptionsBehavior.Editable = false;
            this.gridView_Detail.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridView_Detail.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Detail.OptionsEditForm.PopupEditFormWidth = 600;
            this.gridView_Detail.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView_Detail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Detail.OptionsView.ShowGroupPanel = false;
            this.gridView_Detail.RowHeight = 25;
            this.gridView_Detail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Detail_CustomColumnDisplayText);
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Name.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Name.Caption = "名称";
            this.gridColumn_Name.FieldName = "ProtocolName";
            this.gridColumn_Name.MaxWidth = 180;
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 0;
            this.gridColumn_Name.Width = 180;
            // 
            // gridColumn_Addr
            // 
            this.gridColumn_Addr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Addr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Addr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Addr.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Addr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Addr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Addr.Caption = "地址(HEX)";
            this.gridColumn_Addr.FieldName = "FirstAddr";
            this.gridColumn_Addr.MaxWidth = 120;
            this.gridColumn_Addr.Name = "gridColumn_Addr";
            this.gridColumn_Addr.Visible = true;
            this.gridColumn_Addr.VisibleIndex = 1;
            this.gridColumn_Addr.Width = 120;
            // 
            // gridColumn_DataFormat
            // 
            this.gridColumn_DataFormat.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DataFormat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DataFormat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DataFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DataFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DataFormat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DataFormat.Caption = "数据格式";
            this.gridColumn_DataFormat.FieldName = "Format";
            this.gridColumn_DataFormat.MaxWidth = 180;
            this.gridColumn_DataFormat.Name = "gridColumn_DataFormat";
            this.gridColumn_DataFormat.Visible = true;
            this.gridColumn_DataFormat.VisibleIndex = 2;
            this.gridColumn_DataFormat.Width = 180;
            // 
            // gridColumn_Units
            // 
            this.gridColumn_Units.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Units.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Units.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Units.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Units.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Units.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Units.Caption = "单位";
            this.gridColumn_Units.FieldName = "Units";
            this.gridColumn_Units.MaxWidth = 80;
            this.gridColumn_Units.Name = "gridColumn_Units";
            this.gridColumn_Units.Visible = true;
            this.gridColumn_Units.VisibleIndex = 3;
            this.gridColumn_Units.Width = 80;
            // 
            // gridColumn_Bytes
            // 
            this.gridColumn_Bytes.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Bytes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Bytes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Bytes.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Bytes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Bytes.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Bytes.Caption = "字节数";
            this.gridColumn_Bytes.FieldName = "Bytes";
            this.gridColumn_Bytes.MaxWidth = 80;
            this.gridColumn_Bytes.Name = "gridColumn_Bytes";
            this.gridColumn_Bytes.Visible = true;
            this.gridColumn_Bytes.VisibleIndex = 4;
            this.gridColumn_Bytes.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridControl_ProtocolGrop
            // 
            this.gridControl_ProtocolGrop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ProtocolGrop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridLevelNode1.LevelTemplate = this.gridView_Detail;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_ProtocolGrop.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_ProtocolGrop.Location = new System.Drawing.Point(0, 47);
            this.gridControl_ProtocolGrop.MainView = this.gridViewProtocolGrop;
            this.gridControl_ProtocolGrop.Name = "gridControl_ProtocolGrop";
            this.gridControl_ProtocolGrop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_ProtocolGrop.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControl_ProtocolGrop.Size = new System.Drawing.Size(1001, 577);
            this.gridControl_ProtocolGrop.TabIndex = 9;
            this.gridControl_ProtocolGrop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProtocolGrop,
            this.gridView_Detail});
            // 
            // gridViewProtocolGrop
            // 
            this.gridViewProtocolGrop.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridViewProtocolGrop.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridViewProtocolGrop.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridViewProtocolGrop.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewProtocolGrop.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewProtocolGrop.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridViewProtocolGrop.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewProtocolGrop.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewProtocolGrop.Appearance.Row.Options.UseBackColor = true;
            this.gridViewProtocolGrop.Appearance.Row.Options.UseFont = true;
            this.gridViewProtocolGrop.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewProtocolGrop.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridViewProtocolGrop.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridViewProtocolGrop.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProtocolGrop.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewProtocolGrop.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewProtocolGrop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_GroupProtocolName,
            this.gridColumn_FunCode,
            this.gridColumn_FirstAddr,
            this.gridColumn_RegCount,
            this.gridColumn_Sizes,
            this.gridColumn5});
            this.gridViewProtocolGrop.GridControl = this.gridControl_ProtocolGrop;
            this.gridViewProtocolGrop.Name = "gridViewProtocolGrop";
            this.gridViewProtocolGrop.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewProtocolGrop.OptionsBehavior.Editable = false;
            this.gridViewProtocolGrop.OptionsDetail.ShowDetailTabs = false;
            this.gridViewProtocolGrop.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProtocolGrop.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProtocolGrop.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewProtocolGrop.OptionsView.ShowGroupPanel = false;
            this.gridViewProtocolGrop.RowHeight = 30;
            this.gridViewProtocolGrop.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridViewProtocolGrop_MasterRowGetLevelDefaultView);
            this.gridViewProtocolGrop.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewProtocolGrop_FocusedRowChanged);
            // 
            // gridColumn_GroupProtocolName
            // 
            this.gridColumn_GroupProtocolName.Caption = "协议分组名称";
            this.gridColumn_GroupProtocolName.FieldName = "ProtoColGropName";
            this.gridColumn_GroupProtocolName.MaxWidth = 200;
            this.gridColumn_GroupProtocolName.Name = "gridColumn_GroupProtocolName";
            this.gridColumn_GroupProtocolName.OptionsColumn.ReadOnly = true;
            this.gridColumn_GroupProtocolName.Visible = true;
            this.gridColumn_GroupProtocolName.VisibleIndex = 0;
            this.gridColumn_GroupProtocolName.Width = 133;
            // 
            // gridColumn_FunCode
            // 
            this.gridColumn_FunCode.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_FunCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_FunCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_FunCode.Caption = "ModBus功能码";
            this.gridColumn_FunCode.FieldName = "ModbusFun";
            this.gridColumn_FunCode.MaxWidth = 80;
            this.gridColumn_FunCode.Name = "gridColumn_FunCode";
            this.gridColumn_FunCode.Visible = true;
            this.gridColumn_FunCode.VisibleIndex = 1;
            this.gridColumn_FunCode.Width = 80;
            // 
            // gridColumn_FirstAddr
            // 
            this.gridColumn_FirstAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_FirstAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_FirstAddr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_FirstAddr.Caption = "首地址(HEX)";
            this.gridColumn_FirstAddr.FieldName = "FirstAddr";
            this.gridColumn_FirstAddr.MaxWidth = 180;
            this.gridColumn_FirstAddr.MinWidth = 150;
            this.gridColumn_FirstAddr.Name = "gridColumn_FirstAddr";
            this.gridColumn_FirstAddr.Visible = true;
            this.gridColumn_FirstAddr.VisibleIndex = 2;
            this.gridColumn_FirstAddr.Width = 150;
            // 
            // gridColumn_RegCount
            // 
            this.gridColumn_RegCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_RegCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_RegCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_RegCount.Caption = "寄存器数量";
            this.gridColumn_RegCount.FieldName = "RegisterCount";
            this.gridColumn_RegCount.MaxWidth = 120;
            this.gridColumn_RegCount.MinWidth = 100;
            this.gridColumn_RegCount.Name = "gridColumn_RegCount";
            this.gridColumn_RegCount.Visible = true;
            this.gridColumn_RegCount.VisibleIndex = 3;
            this.gridColumn_RegCount.Width = 100;
            // 
            // gridColumn_Sizes
            // 
            this.gridColumn_Sizes.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Sizes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Sizes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Sizes.Caption = "总字节数";
            this.gridColumn_Sizes.FieldName = "SumBytes";
            this.gridColumn_Sizes.MaxWidth = 80;
            this.gridColumn_Sizes.Name = "gridColumn_Sizes";
            this.gridColumn_Sizes.Visible = true;
            this.gridColumn_Sizes.VisibleIndex = 4;
            this.gridColumn_Sizes.Width = 56;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.ZoomAccelerationFactor = 1D;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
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
            this.barBtnSynDP});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSynDP, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.edtFilter, "", false, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnQ)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "添加协议分组";
            this.barBtnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.Glyph")));
            this.barBtnAdd.Id = 3;
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = "删除协议分组";
            this.barBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.Glyph")));
            this.barBtnDel.Id = 4;
            this.barBtnDel.Name = "barBtnDel";
            this.barBtnDel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barBtnUpd
            // 
            this.barBtnUpd.Caption = "修改协议分组";
            this.barBtnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpd.Glyph")));
            this.barBtnUpd.Id = 5;
            this.barBtnUpd.Name = "barBtnUpd";
            this.barBtnUpd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpd_ItemClick);
            // 
            // barBtnSynDP
            // 
            this.barBtnSynDP.Caption = "同步协议";
            this.barBtnSynDP.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSynDP.Glyph")));
            this.barBtnSynDP.Id = 15;
            this.barBtnSynDP.Name = "barBtnSynDP";
            this.barBtnSynDP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSynDP_ItemClick);
            // 
            // edtFilter
            // 
            this.edtFilter.Edit = this.repositoryItemTextEdit1;
            this.edtFilter.Id = 8;
            this.edtFilter.Name = "edtFilter";
            this.edtFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.barbtnQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barbtnQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1001, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            this.barDockControlBottom.Size = new System.Drawing.Size(1001, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 577);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1001, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 577);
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
            // barName
            // 
            this.barName.Caption = "名称";
            this.barName.Id = 13;
            this.barName.Name = "barName";
            this.barName.TextAlignment = System.Drawing.StringAlignment.Near;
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
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "添加协议分组";
            this.barButtonItem8.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.Glyph")));
            this.barButtonItem8.Id = 3;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "zxcdasdd";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItem8.SuperTip = superToolTip1;
            // 
            // frmProtocolGropList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 624);
            this.Controls.Add(this.gridControl_ProtocolGrop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmProtocolGropList";
            this.Tag = "GropProtocolListForm";
            this.Text = "分组协议列表";
            this.Activated += new System.EventHandler(this.frmProtocolGropList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProtocolGropList_FormClosed);
            this.Load += new System.EventHandler(this.frmProtocolGropList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProtocolGrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtocolGrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnDel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barBtnUpd;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraBars.BarEditItem edtFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barbtnQ;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraGrid.GridControl gridControl_ProtocolGrop;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DataFormat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProtocolGrop;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GroupProtocolName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FunCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FirstAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RegCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Sizes;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Bytes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Units;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarButtonItem barBtnSynDP;
    }
}
