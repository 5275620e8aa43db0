namespace org.fennolor.soft.Forms_ec
{
    partial class frmUpdPriceGroup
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_PriceGroup = new DevExpress.XtraTab.XtraTabPage();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.edtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lblDevRateType = new System.Windows.Forms.Label();
            this.cmbDevRateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrice1 = new System.Windows.Forms.Label();
            this.edtPrice1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrice2 = new System.Windows.Forms.Label();
            this.edtPrice2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrice3 = new System.Windows.Forms.Label();
            this.edtPrice3 = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrice4 = new System.Windows.Forms.Label();
            this.edtPrice4 = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescription = new System.Windows.Forms.Label();
            this.edtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_PriceGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevRateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(14, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_PriceGroup;
            this.xtraTabControl1.Size = new System.Drawing.Size(415, 207);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_PriceGroup});
            // 
            // xtraTabPage_PriceGroup
            // 
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblGroupName);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtGroupName);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblDevRateType);
            this.xtraTabPage_PriceGroup.Controls.Add(this.cmbDevRateType);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblPrice1);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtPrice1);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblPrice2);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtPrice2);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblPrice3);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtPrice3);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblPrice4);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtPrice4);
            this.xtraTabPage_PriceGroup.Controls.Add(this.lblDescription);
            this.xtraTabPage_PriceGroup.Controls.Add(this.edtDescription);
            this.xtraTabPage_PriceGroup.Name = "xtraTabPage_PriceGroup";
            this.xtraTabPage_PriceGroup.Size = new System.Drawing.Size(409, 176);
            this.xtraTabPage_PriceGroup.Text = "电价方案设置";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(13, 20);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(55, 14);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "方案名称";
            // 
            // edtGroupName
            // 
            this.edtGroupName.Location = new System.Drawing.Point(92, 17);
            this.edtGroupName.Name = "edtGroupName";
            this.edtGroupName.Size = new System.Drawing.Size(94, 20);
            this.edtGroupName.TabIndex = 1;
            // 
            // lblDevRateType
            // 
            this.lblDevRateType.AutoSize = true;
            this.lblDevRateType.Location = new System.Drawing.Point(192, 20);
            this.lblDevRateType.Name = "lblDevRateType";
            this.lblDevRateType.Size = new System.Drawing.Size(55, 14);
            this.lblDevRateType.TabIndex = 2;
            this.lblDevRateType.Text = "费率类型";
            // 
            // cmbDevRateType
            // 
            this.cmbDevRateType.Location = new System.Drawing.Point(274, 17);
            this.cmbDevRateType.Name = "cmbDevRateType";
            this.cmbDevRateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDevRateType.Properties.Items.AddRange(new object[] {
            "单费率表",
            "复费率表"});
            this.cmbDevRateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDevRateType.Size = new System.Drawing.Size(124, 20);
            this.cmbDevRateType.TabIndex = 3;
            this.cmbDevRateType.SelectedIndexChanged += new System.EventHandler(this.cmbDevRateType_SelectedIndexChanged);
            // 
            // lblPrice1
            // 
            this.lblPrice1.AutoSize = true;
            this.lblPrice1.Location = new System.Drawing.Point(13, 46);
            this.lblPrice1.Name = "lblPrice1";
            this.lblPrice1.Size = new System.Drawing.Size(43, 14);
            this.lblPrice1.TabIndex = 4;
            // 
            // edtPrice1
            // 
            this.edtPrice1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrice1.Location = new System.Drawing.Point(92, 43);
            this.edtPrice1.Name = "edtPrice1";
            this.edtPrice1.Size = new System.Drawing.Size(94, 20);
            this.edtPrice1.TabIndex = 5;
            // 
            // lblPrice2
            // 
            this.lblPrice2.AutoSize = true;
            this.lblPrice2.Location = new System.Drawing.Point(192, 46);
            this.lblPrice2.Name = "lblPrice2";
            this.lblPrice2.Size = new System.Drawing.Size(43, 14);
            this.lblPrice2.TabIndex = 6;
            // 
            // edtPrice2
            // 
            this.edtPrice2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrice2.Location = new System.Drawing.Point(274, 43);
            this.edtPrice2.Name = "edtPrice2";
            this.edtPrice2.Size = new System.Drawing.Size(124, 20);
            this.edtPrice2.TabIndex = 7;
            // 
            // lblPrice3
            // 
            this.lblPrice3.AutoSize = true;
            this.lblPrice3.Location = new System.Drawing.Point(13, 72);
            this.lblPrice3.Name = "lblPrice3";
            this.lblPrice3.Size = new System.Drawing.Size(43, 14);
            this.lblPrice3.TabIndex = 8;
            // 
            // edtPrice3
            // 
            this.edtPrice3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrice3.Location = new System.Drawing.Point(92, 69);
            this.edtPrice3.Name = "edtPrice3";
            this.edtPrice3.Size = new System.Drawing.Size(94, 20);
            this.edtPrice3.TabIndex = 9;
            // 
            // lblPrice4
            // 
            this.lblPrice4.AutoSize = true;
            this.lblPrice4.Location = new System.Drawing.Point(192, 72);
            this.lblPrice4.Name = "lblPrice4";
            this.lblPrice4.Size = new System.Drawing.Size(43, 14);
            this.lblPrice4.TabIndex = 10;
            // 
            // edtPrice4
            // 
            this.edtPrice4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrice4.Location = new System.Drawing.Point(274, 69);
            this.edtPrice4.Name = "edtPrice4";
            this.edtPrice4.Size = new System.Drawing.Size(124, 20);
            this.edtPrice4.TabIndex = 11;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(13, 98);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(31, 14);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "描述";
            // 
            // edtDescription
            // 
            this.edtDescription.Location = new System.Drawing.Point(92, 95);
            this.edtDescription.Name = "edtDescription";
            this.edtDescription.Size = new System.Drawing.Size(306, 67);
            this.edtDescription.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(219, 221);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "保存设置";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUpdPriceGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 264);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdPriceGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_PriceGroup.ResumeLayout(false);
            this.xtraTabPage_PriceGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevRateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_PriceGroup;
        private System.Windows.Forms.Label lblGroupName;
        private DevExpress.XtraEditors.TextEdit edtGroupName;
        private System.Windows.Forms.Label lblDevRateType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDevRateType;
        private System.Windows.Forms.Label lblPrice1;
        private DevExpress.XtraEditors.SpinEdit edtPrice1;
        private System.Windows.Forms.Label lblPrice2;
        private DevExpress.XtraEditors.SpinEdit edtPrice2;
        private System.Windows.Forms.Label lblPrice3;
        private DevExpress.XtraEditors.SpinEdit edtPrice3;
        private System.Windows.Forms.Label lblPrice4;
        private DevExpress.XtraEditors.SpinEdit edtPrice4;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.MemoEdit edtDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
