using System;

namespace org.fennolor.soft.Forms
{
    partial class frmProtocolDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProtocolDetail));
            this.panel1 = new System.Windows.Forms.Panel();
            this.edtProtocolGropName = new System.Windows.Forms.TextBox();
            this.lbGropName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_ProtocolSel = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnDef = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Sel = new DevExpress.XtraGrid.GridControl();
            this.gridView_Sel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr_Sel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FunCode_Sel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProtocolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DataFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BytesSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_ProtocolAll = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_FunCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_FirstAddr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.contextMenuStrip_Class = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.新增协议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_ProLib = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增协议ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除协议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改协议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPage_ProtocolSel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.contextMenuStrip_Class.SuspendLayout();
            this.contextMenuStrip_ProLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edtProtocolGropName);
            this.panel1.Controls.Add(this.lbGropName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1047, 62);
            this.panel1.TabIndex = 0;
            // 
            // edtProtocolGropName
            // 
            this.edtProtocolGropName.Location = new System.Drawing.Point(239, 24);
            this.edtProtocolGropName.MaxLength = 30;
            this.edtProtocolGropName.Name = "edtProtocolGropName";
            this.edtProtocolGropName.Size = new System.Drawing.Size(464, 21);
            this.edtProtocolGropName.TabIndex = 5;
            // 
            // lbGropName
            // 
            this.lbGropName.AutoSize = true;
            this.lbGropName.Location = new System.Drawing.Point(46, 27);
            this.lbGropName.Name = "lbGropName";
            this.lbGropName.Size = new System.Drawing.Size(65, 12);
            this.lbGropName.TabIndex = 4;
            this.lbGropName.Text = "协议组名称";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 607);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1047, 53);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1047, 53);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(816, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "添加";
            this.btnOK.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(924, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xtraTabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 62);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(1047, 545);
            this.panel3.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPage_ProtocolSel;
            this.xtraTabControl1.Size = new System.Drawing.Size(1041, 539);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_ProtocolSel});
            this.xtraTabControl1.DoubleClick += new System.EventHandler(this.xtraTabControl1_DoubleClick);
            // 
            // tabPage_ProtocolSel
            // 
            this.tabPage_ProtocolSel.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_ProtocolSel.Image = ((System.Drawing.Image)(resources.GetObject("tabPage_ProtocolSel.Image")));
            this.tabPage_ProtocolSel.Name = "tabPage_ProtocolSel";
            this.tabPage_ProtocolSel.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage_ProtocolSel.Size = new System.Drawing.Size(1035, 508);
            this.tabPage_ProtocolSel.Text = "协议选择";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControl_Sel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeList1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1025, 498);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnDef);
            this.panel5.Controls.Add(this.btnDel);
            this.panel5.Controls.Add(this.btnAdd);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(438, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(148, 492);
            this.panel5.TabIndex = 22;
            // 
            // btnDef
            // 
            this.btnDef.Image = ((System.Drawing.Image)(resources.GetObject("btnDef.Image")));
            this.btnDef.Location = new System.Drawing.Point(4, 258);
            this.btnDef.Name = "btnDef";
            this.btnDef.Size = new System.Drawing.Size(137, 38);
            this.btnDef.TabIndex = 4;
            this.btnDef.Text = "自定义协议";
            this.btnDef.Click += new System.EventHandler(this.btnDef_Click_1);
            // 
            // btnDel
            // 
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(4, 203);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(137, 38);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "移除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(4, 148);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(137, 38);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridControl_Sel
            // 
            this.gridControl_Sel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Sel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_Sel.Location = new System.Drawing.Point(589, 0);
            this.gridControl_Sel.MainView = this.gridView_Sel;
            this.gridControl_Sel.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_Sel.Name = "gridControl_Sel";
            this.gridControl_Sel.Padding = new System.Windows.Forms.Padding(30, 8, 0, 8);
            this.gridControl_Sel.Size = new System.Drawing.Size(436, 498);
            this.gridControl_Sel.TabIndex = 21;
            this.gridControl_Sel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Sel});
            this.gridControl_Sel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Sel_MouseDoubleClick);
            // 
            // gridView_Sel
            // 
            this.gridView_Sel.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridView_Sel.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_Sel.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Sel.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_Sel.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Sel.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridView_Sel.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridView_Sel.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView_Sel.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView_Sel.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView_Sel.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_Sel.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Sel.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView_Sel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Sel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Sel.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridView_Sel.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView_Sel.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Sel.Appearance.Row.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.Row.Options.UseFont = true;
            this.gridView_Sel.Appearance.Row.Options.UseTextOptions = true;
            this.gridView_Sel.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Sel.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView_Sel.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridView_Sel.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView_Sel.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Sel.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Sel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn_Addr_Sel,
            this.gridColumn_FunCode_Sel,
            this.gridColumn_ProtocolName,
            this.gridColumn_Unit,
            this.gridColumn_DataFormat,
            this.gridColumn_BytesSize});
            this.gridView_Sel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_Sel.GridControl = this.gridControl_Sel;
            this.gridView_Sel.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView_Sel.Name = "gridView_Sel";
            this.gridView_Sel.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView_Sel.OptionsBehavior.Editable = false;
            this.gridView_Sel.OptionsBehavior.ReadOnly = true;
            this.gridView_Sel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Sel.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_Sel.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Sel.OptionsView.ShowGroupPanel = false;
            this.gridView_Sel.RowHeight = 25;
            this.gridView_Sel.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            this.gridView_Sel.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "地址偏移量";
            this.gridColumn8.FieldName = "OffsetAddr";
            this.gridColumn8.MaxWidth = 80;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Width = 79;
            // 
            // gridColumn_Addr_Sel
            // 
            this.gridColumn_Addr_Sel.Caption = "地址";
            this.gridColumn_Addr_Sel.FieldName = "FirstAddr";
            this.gridColumn_Addr_Sel.Name = "gridColumn_Addr_Sel";
            this.gridColumn_Addr_Sel.Visible = true;
            this.gridColumn_Addr_Sel.VisibleIndex = 0;
            // 
            // gridColumn_FunCode_Sel
            // 
            this.gridColumn_FunCode_Sel.Caption = "功能码";
            this.gridColumn_FunCode_Sel.FieldName = "ModbusFun";
            this.gridColumn_FunCode_Sel.MaxWidth = 60;
            this.gridColumn_FunCode_Sel.Name = "gridColumn_FunCode_Sel";
            this.gridColumn_FunCode_Sel.Visible = true;
            this.gridColumn_FunCode_Sel.VisibleIndex = 1;
            this.gridColumn_FunCode_Sel.Width = 60;
            // 
            // gridColumn_ProtocolName
            // 
            this.gridColumn_ProtocolName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ProtocolName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_ProtocolName.Caption = "协议名称";
            this.gridColumn_ProtocolName.FieldName = "ProtocolName";
            this.gridColumn_ProtocolName.Name = "gridColumn_ProtocolName";
            this.gridColumn_ProtocolName.Visible = true;
            this.gridColumn_ProtocolName.VisibleIndex = 2;
            this.gridColumn_ProtocolName.Width = 120;
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.Caption = "单位";
            this.gridColumn_Unit.FieldName = "Units";
            this.gridColumn_Unit.MaxWidth = 80;
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 3;
            // 
            // gridColumn_DataFormat
            // 
            this.gridColumn_DataFormat.Caption = "数据格式";
            this.gridColumn_DataFormat.FieldName = "Format";
            this.gridColumn_DataFormat.MaxWidth = 160;
            this.gridColumn_DataFormat.MinWidth = 80;
            this.gridColumn_DataFormat.Name = "gridColumn_DataFormat";
            this.gridColumn_DataFormat.Visible = true;
            this.gridColumn_DataFormat.VisibleIndex = 4;
            this.gridColumn_DataFormat.Width = 160;
            // 
            // gridColumn_BytesSize
            // 
            this.gridColumn_BytesSize.Caption = "字节数";
            this.gridColumn_BytesSize.FieldName = "Bytes";
            this.gridColumn_BytesSize.MaxWidth = 60;
            this.gridColumn_BytesSize.MinWidth = 60;
            this.gridColumn_BytesSize.Name = "gridColumn_BytesSize";
            this.gridColumn_BytesSize.OptionsColumn.ReadOnly = true;
            this.gridColumn_BytesSize.Visible = true;
            this.gridColumn_BytesSize.VisibleIndex = 5;
            this.gridColumn_BytesSize.Width = 60;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gray;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.GroupButton.BackColor = System.Drawing.Color.White;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_ProtocolAll,
            this.treeListColumn_FunCode,
            this.treeListColumn_FirstAddr});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.HtmlImages = this.imageCollection1;
            this.treeList1.ImageIndexFieldName = "imgidx";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Margin = new System.Windows.Forms.Padding(0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null}, -1);
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null}, 0, 1, 1, 1);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList1.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ReadOnly = true;
            this.treeList1.OptionsLayout.RemoveOldColumns = true;
            this.treeList1.OptionsLayout.StoreAllOptions = true;
            this.treeList1.OptionsLayout.StoreAppearance = true;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.ParentFieldName = "PID";
            this.treeList1.PreviewFieldName = "Name";
            this.treeList1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.treeList1.RowHeight = 26;
            this.treeList1.SelectImageList = this.imageCollection1;
            this.treeList1.Size = new System.Drawing.Size(435, 498);
            this.treeList1.StateImageList = this.imageCollection1;
            this.treeList1.TabIndex = 19;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            this.treeList1.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.treeList1_GetNodeDisplayValue);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeList1_CustomDrawNodeImages);
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            // 
            // treeListColumn_ProtocolAll
            // 
            this.treeListColumn_ProtocolAll.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn_ProtocolAll.AppearanceHeader.Image")));
            this.treeListColumn_ProtocolAll.AppearanceHeader.Options.UseImage = true;
            this.treeListColumn_ProtocolAll.Caption = "协议总表";
            this.treeListColumn_ProtocolAll.FieldName = "Name";
            this.treeListColumn_ProtocolAll.MinWidth = 75;
            this.treeListColumn_ProtocolAll.Name = "treeListColumn_ProtocolAll";
            this.treeListColumn_ProtocolAll.OptionsColumn.AllowEdit = false;
            this.treeListColumn_ProtocolAll.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn_ProtocolAll.Visible = true;
            this.treeListColumn_ProtocolAll.VisibleIndex = 0;
            this.treeListColumn_ProtocolAll.Width = 175;
            // 
            // treeListColumn_FunCode
            // 
            this.treeListColumn_FunCode.AllowIncrementalSearch = false;
            this.treeListColumn_FunCode.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn_FunCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_FunCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_FunCode.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn_FunCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_FunCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_FunCode.Caption = "功能码";
            this.treeListColumn_FunCode.FieldName = "ModBusFun";
            this.treeListColumn_FunCode.MinWidth = 60;
            this.treeListColumn_FunCode.Name = "treeListColumn_FunCode";
            this.treeListColumn_FunCode.OptionsColumn.FixedWidth = true;
            this.treeListColumn_FunCode.OptionsColumn.ReadOnly = true;
            this.treeListColumn_FunCode.Visible = true;
            this.treeListColumn_FunCode.VisibleIndex = 2;
            this.treeListColumn_FunCode.Width = 116;
            // 
            // treeListColumn_FirstAddr
            // 
            this.treeListColumn_FirstAddr.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn_FirstAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_FirstAddr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_FirstAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn_FirstAddr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_FirstAddr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_FirstAddr.Caption = "首地址";
            this.treeListColumn_FirstAddr.FieldName = "FirstAddr";
            this.treeListColumn_FirstAddr.MinWidth = 75;
            this.treeListColumn_FirstAddr.Name = "treeListColumn_FirstAddr";
            this.treeListColumn_FirstAddr.OptionsColumn.FixedWidth = true;
            this.treeListColumn_FirstAddr.OptionsColumn.ReadOnly = true;
            this.treeListColumn_FirstAddr.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn_FirstAddr.Visible = true;
            this.treeListColumn_FirstAddr.VisibleIndex = 1;
            this.treeListColumn_FirstAddr.Width = 126;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("bofolder_16x16.png", "images/business%20objects/bofolder_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bofolder_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "bofolder_16x16.png");
            this.imageCollection1.InsertGalleryImage("open2_16x16.png", "images/actions/open2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open2_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "open2_16x16.png");
            this.imageCollection1.InsertGalleryImage("withtextwrapping_bottomleft_16x16.png", "images/arrange/withtextwrapping_bottomleft_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrange/withtextwrapping_bottomleft_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "withtextwrapping_bottomleft_16x16.png");
            // 
            // contextMenuStrip_Class
            // 
            this.contextMenuStrip_Class.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.修改分类ToolStripMenuItem,
            this.删除分类ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.新增协议ToolStripMenuItem});
            this.contextMenuStrip_Class.Name = "contextMenuStrip1";
            this.contextMenuStrip_Class.Size = new System.Drawing.Size(125, 98);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem.Text = "新增分类";
            // 
            // 修改分类ToolStripMenuItem
            // 
            this.修改分类ToolStripMenuItem.Name = "修改分类ToolStripMenuItem";
            this.修改分类ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改分类ToolStripMenuItem.Text = "修改分类";
            // 
            // 删除分类ToolStripMenuItem
            // 
            this.删除分类ToolStripMenuItem.Name = "删除分类ToolStripMenuItem";
            this.删除分类ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除分类ToolStripMenuItem.Text = "删除分类";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // 新增协议ToolStripMenuItem
            // 
            this.新增协议ToolStripMenuItem.Name = "新增协议ToolStripMenuItem";
            this.新增协议ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.新增协议ToolStripMenuItem.Text = "新增协议";
            this.新增协议ToolStripMenuItem.Click += new System.EventHandler(this.新增协议ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_ProLib
            // 
            this.contextMenuStrip_ProLib.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增协议ToolStripMenuItem1,
            this.删除协议ToolStripMenuItem,
            this.修改协议ToolStripMenuItem});
            this.contextMenuStrip_ProLib.Name = "contextMenuStrip2";
            this.contextMenuStrip_ProLib.Size = new System.Drawing.Size(125, 70);
            // 
            // 新增协议ToolStripMenuItem1
            // 
            this.新增协议ToolStripMenuItem1.Name = "新增协议ToolStripMenuItem1";
            this.新增协议ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.新增协议ToolStripMenuItem1.Text = "新增协议";
            this.新增协议ToolStripMenuItem1.Click += new System.EventHandler(this.新增协议ToolStripMenuItem1_Click);
            // 
            // 删除协议ToolStripMenuItem
            // 
            this.删除协议ToolStripMenuItem.Name = "删除协议ToolStripMenuItem";
            this.删除协议ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除协议ToolStripMenuItem.Text = "删除协议";
            this.删除协议ToolStripMenuItem.Click += new System.EventHandler(this.删除协议ToolStripMenuItem_Click);
            // 
            // 修改协议ToolStripMenuItem
            // 
            this.修改协议ToolStripMenuItem.Name = "修改协议ToolStripMenuItem";
            this.修改协议ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改协议ToolStripMenuItem.Text = "修改协议";
            this.修改协议ToolStripMenuItem.Click += new System.EventHandler(this.修改协议ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // frmProtocolDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 660);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProtocolDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "协议选择";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProtocolDetail_FormClosed);
            this.Shown += new System.EventHandler(this.frmProtocolDetail_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPage_ProtocolSel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.contextMenuStrip_Class.ResumeLayout(false);
            this.contextMenuStrip_ProLib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Class;
        private System.Windows.Forms.ToolStripMenuItem 新增协议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_ProLib;
        private System.Windows.Forms.ToolStripMenuItem 修改分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 新增协议ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除协议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改协议ToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private System.Windows.Forms.TextBox edtProtocolGropName;
        private System.Windows.Forms.Label lbGropName;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        private DevExpress.XtraTab.XtraTabPage tabPage_ProtocolSel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ProtocolAll;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_FunCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_FirstAddr;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnDef;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gridControl_Sel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Sel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr_Sel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FunCode_Sel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProtocolName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DataFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BytesSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
