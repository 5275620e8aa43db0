namespace org.fennolor.soft.Forms_ec
{
    partial class frmUpdUserInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdUserInfo));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Dev = new DevExpress.XtraTab.XtraTabPage();
            this.edtUserAddr = new DevExpress.XtraEditors.MemoEdit();
            this.cmbDevRateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDevRateType = new System.Windows.Forms.Label();
            this.cmbPriceGroupID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPriceGroupID = new System.Windows.Forms.Label();
            this.lblUserAddr = new System.Windows.Forms.Label();
            this.edtPhoneNO = new DevExpress.XtraEditors.TextEdit();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new System.Windows.Forms.Label();
            this.edtAreInfo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.edtUserNO = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edtRoomNO = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Dev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevRateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceGroupID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhoneNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAreInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRoomNO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(14, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Dev;
            this.xtraTabControl1.Size = new System.Drawing.Size(415, 207);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Dev});
            // 
            // xtraTabPage_Dev
            // 
            this.xtraTabPage_Dev.Controls.Add(this.edtRoomNO);
            this.xtraTabPage_Dev.Controls.Add(this.label3);
            this.xtraTabPage_Dev.Controls.Add(this.edtUserNO);
            this.xtraTabPage_Dev.Controls.Add(this.label2);
            this.xtraTabPage_Dev.Controls.Add(this.edtUserAddr);
            this.xtraTabPage_Dev.Controls.Add(this.cmbDevRateType);
            this.xtraTabPage_Dev.Controls.Add(this.lblDevRateType);
            this.xtraTabPage_Dev.Controls.Add(this.cmbPriceGroupID);
            this.xtraTabPage_Dev.Controls.Add(this.lblPriceGroupID);
            this.xtraTabPage_Dev.Controls.Add(this.lblUserAddr);
            this.xtraTabPage_Dev.Controls.Add(this.edtPhoneNO);
            this.xtraTabPage_Dev.Controls.Add(this.lblPhone);
            this.xtraTabPage_Dev.Controls.Add(this.edtUserName);
            this.xtraTabPage_Dev.Controls.Add(this.lblUserName);
            this.xtraTabPage_Dev.Controls.Add(this.edtAreInfo);
            this.xtraTabPage_Dev.Controls.Add(this.label1);
            this.xtraTabPage_Dev.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Dev.Image")));
            this.xtraTabPage_Dev.Name = "xtraTabPage_Dev";
            this.xtraTabPage_Dev.Size = new System.Drawing.Size(409, 176);
            this.xtraTabPage_Dev.Text = "用户信息设置";
            // 
            // edtUserAddr
            // 
            this.edtUserAddr.Location = new System.Drawing.Point(92, 121);
            this.edtUserAddr.Name = "edtUserAddr";
            this.edtUserAddr.Size = new System.Drawing.Size(306, 41);
            this.edtUserAddr.TabIndex = 12;
            // 
            // cmbDevRateType
            // 
            this.cmbDevRateType.EditValue = "单费率表";
            this.cmbDevRateType.Location = new System.Drawing.Point(92, 95);
            this.cmbDevRateType.Name = "cmbDevRateType";
            this.cmbDevRateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDevRateType.Properties.Items.AddRange(new object[] {
            "单费率表",
            "复费率表"});
            this.cmbDevRateType.Properties.ReadOnly = true;
            this.cmbDevRateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDevRateType.Size = new System.Drawing.Size(94, 20);
            this.cmbDevRateType.TabIndex = 11;
            // 
            // lblDevRateType
            // 
            this.lblDevRateType.AutoSize = true;
            this.lblDevRateType.Location = new System.Drawing.Point(13, 98);
            this.lblDevRateType.Name = "lblDevRateType";
            this.lblDevRateType.Size = new System.Drawing.Size(55, 14);
            this.lblDevRateType.TabIndex = 10;
            this.lblDevRateType.Text = "电表类型";
            // 
            // cmbPriceGroupID
            // 
            this.cmbPriceGroupID.EditValue = "";
            this.cmbPriceGroupID.Location = new System.Drawing.Point(274, 95);
            this.cmbPriceGroupID.Name = "cmbPriceGroupID";
            this.cmbPriceGroupID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriceGroupID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPriceGroupID.Size = new System.Drawing.Size(124, 20);
            this.cmbPriceGroupID.TabIndex = 9;
            // 
            // lblPriceGroupID
            // 
            this.lblPriceGroupID.AutoSize = true;
            this.lblPriceGroupID.Location = new System.Drawing.Point(192, 98);
            this.lblPriceGroupID.Name = "lblPriceGroupID";
            this.lblPriceGroupID.Size = new System.Drawing.Size(55, 14);
            this.lblPriceGroupID.TabIndex = 8;
            this.lblPriceGroupID.Text = "电价方案";
            // 
            // lblUserAddr
            // 
            this.lblUserAddr.AutoSize = true;
            this.lblUserAddr.Location = new System.Drawing.Point(13, 124);
            this.lblUserAddr.Name = "lblUserAddr";
            this.lblUserAddr.Size = new System.Drawing.Size(55, 14);
            this.lblUserAddr.TabIndex = 6;
            this.lblUserAddr.Text = "详细地址";
            // 
            // edtPhoneNO
            // 
            this.edtPhoneNO.EditValue = "13800000000";
            this.edtPhoneNO.Location = new System.Drawing.Point(274, 69);
            this.edtPhoneNO.Name = "edtPhoneNO";
            this.edtPhoneNO.Size = new System.Drawing.Size(124, 20);
            this.edtPhoneNO.TabIndex = 5;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(192, 72);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(43, 14);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "手机号";
            // 
            // edtUserName
            // 
            this.edtUserName.EditValue = "张三";
            this.edtUserName.Location = new System.Drawing.Point(92, 69);
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.Size = new System.Drawing.Size(94, 20);
            this.edtUserName.TabIndex = 3;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(13, 72);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(43, 14);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "用户名";
            // 
            // edtAreInfo
            // 
            this.edtAreInfo.EditValue = "示例小区>A栋>1-Room101";
            this.edtAreInfo.Enabled = false;
            this.edtAreInfo.Location = new System.Drawing.Point(92, 17);
            this.edtAreInfo.Name = "edtAreInfo";
            this.edtAreInfo.Size = new System.Drawing.Size(306, 20);
            this.edtAreInfo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "区域信息";
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(219, 221);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "保存设置";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(325, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // edtUserNO
            // 
            this.edtUserNO.EditValue = "10085";
            this.edtUserNO.Location = new System.Drawing.Point(92, 43);
            this.edtUserNO.Name = "edtUserNO";
            this.edtUserNO.Size = new System.Drawing.Size(94, 20);
            this.edtUserNO.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "用户号";
            // 
            // edtRoomNO
            // 
            this.edtRoomNO.EditValue = "10085";
            this.edtRoomNO.Location = new System.Drawing.Point(274, 43);
            this.edtRoomNO.Name = "edtRoomNO";
            this.edtRoomNO.Size = new System.Drawing.Size(124, 20);
            this.edtRoomNO.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(192, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "房间号";
            // 
            // frmUpdUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 264);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdUserInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Dev.ResumeLayout(false);
            this.xtraTabPage_Dev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDevRateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceGroupID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhoneNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAreInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRoomNO.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Dev;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUserAddr;
        private DevExpress.XtraEditors.TextEdit edtPhoneNO;
        private System.Windows.Forms.Label lblPhone;
        private DevExpress.XtraEditors.TextEdit edtUserName;
        private System.Windows.Forms.Label lblUserName;
        private DevExpress.XtraEditors.TextEdit edtAreInfo;
        private System.Windows.Forms.Label lblPriceGroupID;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDevRateType;
        private System.Windows.Forms.Label lblDevRateType;
        private DevExpress.XtraEditors.MemoEdit edtUserAddr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPriceGroupID;
        private DevExpress.XtraEditors.TextEdit edtUserNO;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtRoomNO;
        private System.Windows.Forms.Label label3;

    }
}
