namespace org.fennolor.soft.Forms_ec
{
    partial class frmPriceGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceGroup));
            this.gridView_PriceDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceGroupID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_PriceGroup = new DevExpress.XtraGrid.GridControl();
            this.gridView_PriceGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PriceGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevRateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PriceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_PriceDetail
            // 
            this.gridView_PriceDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DetailID,
            this.gridColumn_PriceGroupID2,
            this.gridColumn_RateName,
            this.gridColumn_PriceName,
            this.gridColumn_Price});
            this.gridView_PriceDetail.GridControl = this.gridControl_PriceGroup;
            this.gridView_PriceDetail.Name = "gridView_PriceDetail";
            this.gridView_PriceDetail.OptionsBehavior.Editable = false;
            this.gridView_PriceDetail.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridView_PriceDetail.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridView_PriceDetail.OptionsDetail.AutoZoomDetail = true;
            this.gridView_PriceDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridView_PriceDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PriceDetail.OptionsView.ShowGroupPanel = false;
            this.gridView_PriceDetail.RowHeight = 28;
            this.gridView_PriceDetail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_PriceDetail_RowClick);
            this.gridView_PriceDetail.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_PriceDetail_FocusedRowObjectChanged);
            this.gridView_PriceDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PriceDetail_CustomColumnDisplayText);
            // 
            // gridColumn_DetailID
            // 
            this.gridColumn_DetailID.Caption = "ID";
            this.gridColumn_DetailID.FieldName = "DetailID";
            this.gridColumn_DetailID.MaxWidth = 200;
            this.gridColumn_DetailID.MinWidth = 80;
            this.gridColumn_DetailID.Name = "gridColumn_DetailID";
            this.gridColumn_DetailID.Width = 120;
            // 
            // gridColumn_PriceGroupID2
            // 
            this.gridColumn_PriceGroupID2.Caption = "PriceGroupID";
            this.gridColumn_PriceGroupID2.FieldName = "PriceGroupID";
            this.gridColumn_PriceGroupID2.MaxWidth = 200;
            this.gridColumn_PriceGroupID2.MinWidth = 80;
            this.gridColumn_PriceGroupID2.Name = "gridColumn_PriceGroupID2";
            this.gridColumn_PriceGroupID2.Width = 120;
            // 
            // gridColumn_RateName
            // 
            this.gridColumn_RateName.Caption = "时段编号";
            this.gridColumn_RateName.FieldName = "RateName";
            this.gridColumn_RateName.MaxWidth = 80;
            this.gridColumn_RateName.Name = "gridColumn_RateName";
            this.gridColumn_RateName.Visible = true;
            this.gridColumn_RateName.VisibleIndex = 0;
            this.gridColumn_RateName.Width = 60;
            // 
            // gridColumn_PriceName
            // 
            this.gridColumn_PriceName.Caption = "时段名称";
            this.gridColumn_PriceName.FieldName = "PriceName";
            this.gridColumn_PriceName.MaxWidth = 200;
            this.gridColumn_PriceName.MinWidth = 80;
            this.gridColumn_PriceName.Name = "gridColumn_PriceName";
            this.gridColumn_PriceName.Visible = true;
            this.gridColumn_PriceName.VisibleIndex = 1;
            this.gridColumn_PriceName.Width = 200;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_Price.Caption = "单价(元)";
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MaxWidth = 200;
            this.gridColumn_Price.MinWidth = 80;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 2;
            this.gridColumn_Price.Width = 200;
            // 
            // gridControl_PriceGroup
            // 
            this.gridControl_PriceGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PriceGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridLevelNode1.LevelTemplate = this.gridView_PriceDetail;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_PriceGroup.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_PriceGroup.Location = new System.Drawing.Point(0, 47);
            this.gridControl_PriceGroup.MainView = this.gridView_PriceGroup;
            this.gridControl_PriceGroup.Name = "gridControl_PriceGroup";
            this.gridControl_PriceGroup.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_PriceGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl_PriceGroup.Size = new System.Drawing.Size(888, 558);
            this.gridControl_PriceGroup.TabIndex = 5;
            this.gridControl_PriceGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PriceGroup,
            this.gridView_PriceDetail});
            // 
            // gridView_PriceGroup
            // 
            this.gridView_PriceGroup.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_PriceGroup.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_PriceGroup.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_PriceGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_PriceGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_PriceGroup.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_PriceGroup.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_PriceGroup.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_PriceGroup.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PriceGroup.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PriceGroup.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_PriceGroup.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_PriceGroup.Appearance.Row.BackColor = System.Drawing.Color.LightGray;
            this.gridView_PriceGroup.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PriceGroup.Appearance.Row.Options.UseFont = true;
            this.gridView_PriceGroup.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PriceGroup.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_PriceGroup.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_PriceGroup.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_PriceGroup.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_PriceGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PriceGroupID,
            this.gridColumn_DevRateType,
            this.gridColumn_PriceGroupName,
            this.gridColumn_Description});
            this.gridView_PriceGroup.GridControl = this.gridControl_PriceGroup;
            this.gridView_PriceGroup.Name = "gridView_PriceGroup";
            this.gridView_PriceGroup.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_PriceGroup.OptionsBehavior.Editable = false;
            this.gridView_PriceGroup.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridView_PriceGroup.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridView_PriceGroup.OptionsDetail.ShowDetailTabs = false;
            this.gridView_PriceGroup.OptionsDetail.SmartDetailHeight = true;
            this.gridView_PriceGroup.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gridView_PriceGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PriceGroup.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_PriceGroup.OptionsView.RowAutoHeight = true;
            this.gridView_PriceGroup.OptionsView.ShowGroupPanel = false;
            this.gridView_PriceGroup.RowHeight = 28;
            this.gridView_PriceGroup.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_PriceGroup_RowClick);
            this.gridView_PriceGroup.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridView_PriceGroup_MasterRowGetLevelDefaultView);
            this.gridView_PriceGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_PriceGroup_FocusedRowChanged);
            this.gridView_PriceGroup.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PriceGroup_CustomColumnDisplayText);
            // 
            // gridColumn_PriceGroupID
            // 
            this.gridColumn_PriceGroupID.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_PriceGroupID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PriceGroupID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_PriceGroupID.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_PriceGroupID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PriceGroupID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_PriceGroupID.Caption = "编号";
            this.gridColumn_PriceGroupID.FieldName = "PriceGroupID";
            this.gridColumn_PriceGroupID.MaxWidth = 120;
            this.gridColumn_PriceGroupID.MinWidth = 50;
            this.gridColumn_PriceGroupID.Name = "gridColumn_PriceGroupID";
            this.gridColumn_PriceGroupID.OptionsColumn.ReadOnly = true;
            this.gridColumn_PriceGroupID.Visible = true;
            this.gridColumn_PriceGroupID.VisibleIndex = 0;
            this.gridColumn_PriceGroupID.Width = 70;
            // 
            // gridColumn_DevRateType
            // 
            this.gridColumn_DevRateType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_DevRateType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_DevRateType.Caption = "费率类型";
            this.gridColumn_DevRateType.FieldName = "DevRateType";
            this.gridColumn_DevRateType.MaxWidth = 180;
            this.gridColumn_DevRateType.MinWidth = 100;
            this.gridColumn_DevRateType.Name = "gridColumn_DevRateType";
            this.gridColumn_DevRateType.Visible = true;
            this.gridColumn_DevRateType.VisibleIndex = 2;
            this.gridColumn_DevRateType.Width = 100;
            // 
            // gridColumn_PriceGroupName
            // 
            this.gridColumn_PriceGroupName.Caption = "电价方案名称";
            this.gridColumn_PriceGroupName.FieldName = "PriceGroupName";
            this.gridColumn_PriceGroupName.MaxWidth = 200;
            this.gridColumn_PriceGroupName.MinWidth = 120;
            this.gridColumn_PriceGroupName.Name = "gridColumn_PriceGroupName";
            this.gridColumn_PriceGroupName.Visible = true;
            this.gridColumn_PriceGroupName.VisibleIndex = 1;
            this.gridColumn_PriceGroupName.Width = 152;
            // 
            // gridColumn_Description
            // 
            this.gridColumn_Description.Caption = "描述";
            this.gridColumn_Description.FieldName = "Description";
            this.gridColumn_Description.Name = "gridColumn_Description";
            this.gridColumn_Description.Visible = true;
            this.gridColumn_Description.VisibleIndex = 3;
            this.gridColumn_Description.Width = 548;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnAdd,
            this.barBtnDel,
            this.barButtonItem5});
            this.barManager2.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "bar_User";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "bar_User";
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "添加电价方案";
            this.barBtnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.Glyph")));
            this.barBtnAdd.Id = 1;
            this.barBtnAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.LargeGlyph")));
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = "删除电价方案";
            this.barBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.Glyph")));
            this.barBtnDel.Id = 2;
            this.barBtnDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.LargeGlyph")));
            this.barBtnDel.Name = "barBtnDel";
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "修改电价方案";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 3;
            this.barButtonItem5.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.LargeGlyph")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(888, 47);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 605);
            this.barDockControl2.Size = new System.Drawing.Size(888, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 47);
            this.barDockControl3.Size = new System.Drawing.Size(0, 558);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(888, 47);
            this.barDockControl4.Size = new System.Drawing.Size(0, 558);
            // 
            // frmPriceGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 605);
            this.Controls.Add(this.gridControl_PriceGroup);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "frmPriceGroup";
            this.Text = "电价方案";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPriceGroup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PriceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnDel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraGrid.GridControl gridControl_PriceGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PriceGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceGroupID;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PriceDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DetailID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceGroupID2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RateName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevRateType;
    }
}
