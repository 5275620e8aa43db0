namespace org.fennolor.soft.Forms
{
    partial class frmShowReadDataSetSel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowReadDataSetSel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDevModel = new DevExpress.XtraEditors.LabelControl();
            this.lbModal = new DevExpress.XtraEditors.LabelControl();
            this.lbDevName = new DevExpress.XtraEditors.LabelControl();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.treeList_Protocol = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_ProtocolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_FunCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Addr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Protocol)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbDevModel);
            this.panel1.Controls.Add(this.lbModal);
            this.panel1.Controls.Add(this.lbDevName);
            this.panel1.Controls.Add(this.lbName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 70);
            this.panel1.TabIndex = 21;
            // 
            // lbDevModel
            // 
            this.lbDevModel.Location = new System.Drawing.Point(404, 32);
            this.lbDevModel.Name = "lbDevModel";
            this.lbDevModel.Size = new System.Drawing.Size(60, 14);
            this.lbDevModel.TabIndex = 10;
            this.lbDevModel.Text = "设备名称：";
            // 
            // lbModal
            // 
            this.lbModal.Location = new System.Drawing.Point(316, 32);
            this.lbModal.Name = "lbModal";
            this.lbModal.Size = new System.Drawing.Size(60, 14);
            this.lbModal.TabIndex = 9;
            this.lbModal.Text = "设备型号：";
            // 
            // lbDevName
            // 
            this.lbDevName.Location = new System.Drawing.Point(116, 32);
            this.lbDevName.Name = "lbDevName";
            this.lbDevName.Size = new System.Drawing.Size(60, 14);
            this.lbDevName.TabIndex = 8;
            this.lbDevName.Text = "设备名称：";
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(28, 32);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(60, 14);
            this.lbName.TabIndex = 7;
            this.lbName.Text = "设备名称：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 628);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(656, 61);
            this.panel2.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(523, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(407, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "设置";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // treeList_Protocol
            // 
            this.treeList_Protocol.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.treeList_Protocol.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList_Protocol.Appearance.GroupButton.BackColor = System.Drawing.Color.White;
            this.treeList_Protocol.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.treeList_Protocol.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList_Protocol.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_ProtocolName,
            this.treeListColumn_FunCode,
            this.treeListColumn_Addr});
            this.treeList_Protocol.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList_Protocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Protocol.ImageIndexFieldName = "imgidx";
            this.treeList_Protocol.Location = new System.Drawing.Point(5, 70);
            this.treeList_Protocol.Margin = new System.Windows.Forms.Padding(10);
            this.treeList_Protocol.Name = "treeList_Protocol";
            this.treeList_Protocol.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList_Protocol.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList_Protocol.OptionsBehavior.Editable = false;
            this.treeList_Protocol.OptionsBehavior.ReadOnly = true;
            this.treeList_Protocol.OptionsLayout.RemoveOldColumns = true;
            this.treeList_Protocol.OptionsLayout.StoreAllOptions = true;
            this.treeList_Protocol.OptionsLayout.StoreAppearance = true;
            this.treeList_Protocol.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Protocol.OptionsSelection.MultiSelect = true;
            this.treeList_Protocol.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList_Protocol.OptionsView.AllowBandColumnsMultiRow = true;
            this.treeList_Protocol.OptionsView.ShowCheckBoxes = true;
            this.treeList_Protocol.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList_Protocol.ParentFieldName = "PID";
            this.treeList_Protocol.PreviewFieldName = "Name";
            this.treeList_Protocol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.treeList_Protocol.RowHeight = 26;
            this.treeList_Protocol.Size = new System.Drawing.Size(656, 558);
            this.treeList_Protocol.TabIndex = 23;
            this.treeList_Protocol.TreeLevelWidth = 12;
            this.treeList_Protocol.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            this.treeList_Protocol.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_Protocol_AfterCheckNode);
            // 
            // treeListColumn_ProtocolName
            // 
            this.treeListColumn_ProtocolName.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn1.AppearanceHeader.Image")));
            this.treeListColumn_ProtocolName.AppearanceHeader.Options.UseImage = true;
            this.treeListColumn_ProtocolName.Caption = "协议名称";
            this.treeListColumn_ProtocolName.FieldName = "Name";
            this.treeListColumn_ProtocolName.MinWidth = 75;
            this.treeListColumn_ProtocolName.Name = "treeListColumn_ProtocolName";
            this.treeListColumn_ProtocolName.OptionsColumn.AllowEdit = false;
            this.treeListColumn_ProtocolName.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn_ProtocolName.Visible = true;
            this.treeListColumn_ProtocolName.VisibleIndex = 0;
            this.treeListColumn_ProtocolName.Width = 159;
            // 
            // treeListColumn_FunCode
            // 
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
            this.treeListColumn_FunCode.Visible = true;
            this.treeListColumn_FunCode.VisibleIndex = 1;
            this.treeListColumn_FunCode.Width = 60;
            // 
            // treeListColumn_Addr
            // 
            this.treeListColumn_Addr.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn_Addr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_Addr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_Addr.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn_Addr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_Addr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_Addr.Caption = "地址";
            this.treeListColumn_Addr.FieldName = "FirstAddr";
            this.treeListColumn_Addr.MinWidth = 60;
            this.treeListColumn_Addr.Name = "treeListColumn_Addr";
            this.treeListColumn_Addr.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn_Addr.Visible = true;
            this.treeListColumn_Addr.VisibleIndex = 2;
            this.treeListColumn_Addr.Width = 60;
            // 
            // frmShowReadDataSetSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 689);
            this.Controls.Add(this.treeList_Protocol);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmShowReadDataSetSel";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置常用参数";
            this.Load += new System.EventHandler(this.frmShowReadDataSetSel_Load);
            this.Shown += new System.EventHandler(this.frmShowReadDataSetSel_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Protocol)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lbDevName;
        private DevExpress.XtraEditors.LabelControl lbName;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lbDevModel;
        private DevExpress.XtraEditors.LabelControl lbModal;
        private DevExpress.XtraTreeList.TreeList treeList_Protocol;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ProtocolName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_FunCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Addr;
    }
}
