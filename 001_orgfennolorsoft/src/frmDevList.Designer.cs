namespace org.fennolor.soft
{
    partial class frmDevList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevList));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_DevList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_sate_Image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Protocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ComPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BaudRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevDesCription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDelDev = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdDev = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRefesh = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnTestConnect = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExcuteRead = new DevExpress.XtraBars.BarButtonItem();
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.edtFiter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barBtnQ = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DevList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl1.Location = new System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView_DevList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1146, 584);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DevList});
            // 
            // gridView_DevList
            // 
            this.gridView_DevList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_DevList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_DevList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_DevList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_DevList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_DevList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_DevList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_DevList.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_DevList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_DevList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_DevList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_DevList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_DevList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_DevList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_DevList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DevList.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_DevList.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_DevList.Appearance.Row.BackColor = System.Drawing.Color.LightGray;
            this.gridView_DevList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DevList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DevList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_DevList.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_DevList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_DevList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_DevList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn_sate_Image,
            this.gridColumn_Status,
            this.gridColumn_addr,
            this.gridColumn_DevName,
            this.gridColumn_Protocol,
            this.gridColumn_IP,
            this.gridColumn_Port,
            this.gridColumn_ComPort,
            this.gridColumn_BaudRate,
            this.gridColumn_DevDesCription});
            this.gridView_DevList.GridControl = this.gridControl1;
            this.gridView_DevList.GroupRowHeight = 30;
            this.gridView_DevList.Name = "gridView_DevList";
            this.gridView_DevList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_DevList.OptionsBehavior.Editable = false;
            this.gridView_DevList.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gridView_DevList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_DevList.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_DevList.OptionsView.RowAutoHeight = true;
            this.gridView_DevList.OptionsView.ShowGroupPanel = false;
            this.gridView_DevList.RowHeight = 30;
            this.gridView_DevList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView_DevList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView_DevList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView_DevList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_DevList_CustomColumnDisplayText);
            this.gridView_DevList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView_DevList_MouseMove);
            this.gridView_DevList.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "选择";
            this.gridColumn10.FieldName = "check";
            this.gridColumn10.MaxWidth = 50;
            this.gridColumn10.MinWidth = 40;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 40;
            // 
            // gridColumn_sate_Image
            // 
            this.gridColumn_sate_Image.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_sate_Image.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_sate_Image.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_sate_Image.Caption = "状态(Last)";
            this.gridColumn_sate_Image.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_sate_Image.FieldName = "sate_Image";
            this.gridColumn_sate_Image.MaxWidth = 80;
            this.gridColumn_sate_Image.MinWidth = 50;
            this.gridColumn_sate_Image.Name = "gridColumn_sate_Image";
            this.gridColumn_sate_Image.OptionsColumn.AllowEdit = false;
            this.gridColumn_sate_Image.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_sate_Image.Visible = true;
            this.gridColumn_sate_Image.VisibleIndex = 0;
            this.gridColumn_sate_Image.Width = 50;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Status.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Status.Caption = "状态(Last)";
            this.gridColumn_Status.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_Status.FieldName = "Lastsate";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn_Status.Width = 70;
            // 
            // gridColumn_addr
            // 
            this.gridColumn_addr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_addr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_addr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_addr.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_addr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_addr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_addr.Caption = "设备地址";
            this.gridColumn_addr.FieldName = "DevAddress";
            this.gridColumn_addr.MaxWidth = 80;
            this.gridColumn_addr.Name = "gridColumn_addr";
            this.gridColumn_addr.OptionsColumn.ReadOnly = true;
            this.gridColumn_addr.Visible = true;
            this.gridColumn_addr.VisibleIndex = 1;
            this.gridColumn_addr.Width = 80;
            // 
            // gridColumn_DevName
            // 
            this.gridColumn_DevName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevName.Caption = "设备名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.MaxWidth = 180;
            this.gridColumn_DevName.MinWidth = 180;
            this.gridColumn_DevName.Name = "gridColumn_DevName";
            this.gridColumn_DevName.OptionsColumn.ReadOnly = true;
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 2;
            this.gridColumn_DevName.Width = 180;
            // 
            // gridColumn_Protocol
            // 
            this.gridColumn_Protocol.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Protocol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Protocol.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Protocol.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Protocol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Protocol.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Protocol.Caption = "通讯协议";
            this.gridColumn_Protocol.FieldName = "DPName";
            this.gridColumn_Protocol.MaxWidth = 180;
            this.gridColumn_Protocol.MinWidth = 180;
            this.gridColumn_Protocol.Name = "gridColumn_Protocol";
            this.gridColumn_Protocol.OptionsColumn.ReadOnly = true;
            this.gridColumn_Protocol.Visible = true;
            this.gridColumn_Protocol.VisibleIndex = 3;
            this.gridColumn_Protocol.Width = 180;
            // 
            // gridColumn_IP
            // 
            this.gridColumn_IP.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_IP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IP.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_IP.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IP.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_IP.Caption = "IP地址";
            this.gridColumn_IP.FieldName = "IP";
            this.gridColumn_IP.MaxWidth = 100;
            this.gridColumn_IP.MinWidth = 60;
            this.gridColumn_IP.Name = "gridColumn_IP";
            this.gridColumn_IP.OptionsColumn.ReadOnly = true;
            this.gridColumn_IP.Visible = true;
            this.gridColumn_IP.VisibleIndex = 4;
            this.gridColumn_IP.Width = 100;
            // 
            // gridColumn_Port
            // 
            this.gridColumn_Port.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Port.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Port.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Port.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Port.Caption = "端口号";
            this.gridColumn_Port.FieldName = "port";
            this.gridColumn_Port.MaxWidth = 80;
            this.gridColumn_Port.MinWidth = 50;
            this.gridColumn_Port.Name = "gridColumn_Port";
            this.gridColumn_Port.OptionsColumn.ReadOnly = true;
            this.gridColumn_Port.Visible = true;
            this.gridColumn_Port.VisibleIndex = 5;
            this.gridColumn_Port.Width = 50;
            // 
            // gridColumn_ComPort
            // 
            this.gridColumn_ComPort.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ComPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ComPort.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_ComPort.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ComPort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ComPort.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_ComPort.Caption = "通讯串口";
            this.gridColumn_ComPort.FieldName = "ComPort";
            this.gridColumn_ComPort.MaxWidth = 80;
            this.gridColumn_ComPort.MinWidth = 50;
            this.gridColumn_ComPort.Name = "gridColumn_ComPort";
            this.gridColumn_ComPort.OptionsColumn.ReadOnly = true;
            this.gridColumn_ComPort.Visible = true;
            this.gridColumn_ComPort.VisibleIndex = 6;
            this.gridColumn_ComPort.Width = 80;
            // 
            // gridColumn_BaudRate
            // 
            this.gridColumn_BaudRate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_BaudRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BaudRate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_BaudRate.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_BaudRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BaudRate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_BaudRate.Caption = "波特率";
            this.gridColumn_BaudRate.FieldName = "BaudRate";
            this.gridColumn_BaudRate.MaxWidth = 80;
            this.gridColumn_BaudRate.MinWidth = 50;
            this.gridColumn_BaudRate.Name = "gridColumn_BaudRate";
            this.gridColumn_BaudRate.OptionsColumn.ReadOnly = true;
            this.gridColumn_BaudRate.Visible = true;
            this.gridColumn_BaudRate.VisibleIndex = 7;
            // 
            // gridColumn_DevDesCription
            // 
            this.gridColumn_DevDesCription.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevDesCription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_DevDesCription.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_DevDesCription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevDesCription.Caption = "设备描述";
            this.gridColumn_DevDesCription.FieldName = "Devdescription";
            this.gridColumn_DevDesCription.Name = "gridColumn_DevDesCription";
            this.gridColumn_DevDesCription.OptionsColumn.ReadOnly = true;
            this.gridColumn_DevDesCription.Visible = true;
            this.gridColumn_DevDesCription.VisibleIndex = 8;
            this.gridColumn_DevDesCription.Width = 102;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) }); // blank placeholders: the art of imageList1.ImageStream is missing
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "accept.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "magnifier.png");
            this.imageList1.Images.SetKeyName(3, "magnifier_zoom_in.png");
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
            this.barBtnAdd,
            this.barBtnDelDev,
            this.barBtnUpdDev,
            this.barBtnExcuteRead,
            this.barBtnTestConnect,
            this.barBtnRefesh,
            this.edtFiter,
            this.barName,
            this.barBtnQ});
            this.barManager1.MaxItemId = 32;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(298, 150);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDelDev),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnUpdDev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnRefesh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnTestConnect, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExcuteRead, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barName),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.edtFiter, "", false, true, true, 102),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnQ)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "添加设备";
            this.barBtnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.Glyph")));
            this.barBtnAdd.Id = 3;
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnDelDev
            // 
            this.barBtnDelDev.Caption = "删除设备";
            this.barBtnDelDev.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDelDev.Glyph")));
            this.barBtnDelDev.Id = 5;
            this.barBtnDelDev.Name = "barBtnDelDev";
            this.barBtnDelDev.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnDelDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDelDev_ItemClick);
            // 
            // barBtnUpdDev
            // 
            this.barBtnUpdDev.Caption = "修改参数";
            this.barBtnUpdDev.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpdDev.Glyph")));
            this.barBtnUpdDev.Id = 25;
            this.barBtnUpdDev.Name = "barBtnUpdDev";
            this.barBtnUpdDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpdDev_ItemClick);
            // 
            // barBtnRefesh
            // 
            this.barBtnRefesh.Caption = "刷新列表";
            this.barBtnRefesh.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnRefesh.Glyph")));
            this.barBtnRefesh.Id = 28;
            this.barBtnRefesh.Name = "barBtnRefesh";
            this.barBtnRefesh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRefesh_ItemClick);
            // 
            // barBtnTestConnect
            // 
            this.barBtnTestConnect.Caption = "通讯测试";
            this.barBtnTestConnect.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnTestConnect.Glyph")));
            this.barBtnTestConnect.Id = 27;
            this.barBtnTestConnect.Name = "barBtnTestConnect";
            this.barBtnTestConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnTestConnect_ItemClick);
            // 
            // barBtnExcuteRead
            // 
            this.barBtnExcuteRead.Caption = "执行抄表";
            this.barBtnExcuteRead.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExcuteRead.Glyph")));
            this.barBtnExcuteRead.Id = 26;
            this.barBtnExcuteRead.Name = "barBtnExcuteRead";
            this.barBtnExcuteRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExcuteRead_ItemClick);
            // 
            // barName
            // 
            this.barName.Caption = "名称";
            this.barName.Id = 30;
            this.barName.Name = "barName";
            this.barName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // edtFiter
            // 
            this.edtFiter.Edit = this.repositoryItemTextEdit2;
            this.edtFiter.Id = 29;
            this.edtFiter.Name = "edtFiter";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barBtnQ
            // 
            this.barBtnQ.Caption = "Find";
            this.barBtnQ.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnQ.Glyph")));
            this.barBtnQ.Id = 31;
            this.barBtnQ.Name = "barBtnQ";
            this.barBtnQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnQ_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1146, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 631);
            this.barDockControlBottom.Size = new System.Drawing.Size(1146, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 584);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1146, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 584);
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
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("apply_16x16.png", "office2013/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "apply_16x16.png");
            this.imageCollection1.InsertGalleryImage("delete_16x16.png", "office2013/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "delete_16x16.png");
            this.imageCollection1.Images.SetKeyName(2, "null.png");
            // 
            // frmDevList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 631);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDevList";
            this.Text = "设备列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmDevList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDevList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDevList_FormClosed);
            this.Load += new System.EventHandler(this.frmDevList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DevList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_DevList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_addr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevDesCription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Protocol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Port;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ComPort;
        private System.Data.DataSet dataSet1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sate_Image;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BaudRate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnDelDev;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdDev;
        private DevExpress.XtraBars.BarButtonItem barBtnExcuteRead;
        private DevExpress.XtraBars.BarButtonItem barBtnTestConnect;
        private DevExpress.XtraBars.BarButtonItem barBtnRefesh;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraBars.BarEditItem edtFiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barBtnQ;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
