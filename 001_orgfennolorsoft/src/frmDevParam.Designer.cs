namespace org.fennolor.soft
{
    partial class frmDevParam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevParam));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Dev = new DevExpress.XtraTab.XtraTabPage();
            this.edtAddress = new DevExpress.XtraEditors.SpinEdit();
            this.pictureBox_DevModel = new System.Windows.Forms.PictureBox();
            this.memoTextDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelDescription = new System.Windows.Forms.Label();
            this.cmbChanels = new System.Windows.Forms.ComboBox();
            this.lbChanelID = new System.Windows.Forms.Label();
            this.cmbDevModel = new System.Windows.Forms.ComboBox();
            this.lbDevModel = new System.Windows.Forms.Label();
            this.edtDevName = new System.Windows.Forms.TextBox();
            this.lbDevName = new System.Windows.Forms.Label();
            this.cmbProtocolGropID = new System.Windows.Forms.ComboBox();
            this.lbProtocol = new System.Windows.Forms.Label();
            this.lbDevAddr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Dev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DevModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTextDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(422, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(316, 348);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "添加";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(27, 24);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Dev;
            this.xtraTabControl1.Size = new System.Drawing.Size(495, 318);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Dev});
            // 
            // xtraTabPage_Dev
            // 
            this.xtraTabPage_Dev.Controls.Add(this.edtAddress);
            this.xtraTabPage_Dev.Controls.Add(this.pictureBox_DevModel);
            this.xtraTabPage_Dev.Controls.Add(this.memoTextDescription);
            this.xtraTabPage_Dev.Controls.Add(this.labelDescription);
            this.xtraTabPage_Dev.Controls.Add(this.cmbChanels);
            this.xtraTabPage_Dev.Controls.Add(this.lbChanelID);
            this.xtraTabPage_Dev.Controls.Add(this.cmbDevModel);
            this.xtraTabPage_Dev.Controls.Add(this.lbDevModel);
            this.xtraTabPage_Dev.Controls.Add(this.edtDevName);
            this.xtraTabPage_Dev.Controls.Add(this.lbDevName);
            this.xtraTabPage_Dev.Controls.Add(this.cmbProtocolGropID);
            this.xtraTabPage_Dev.Controls.Add(this.lbProtocol);
            this.xtraTabPage_Dev.Controls.Add(this.lbDevAddr);
            this.xtraTabPage_Dev.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Dev.Image")));
            this.xtraTabPage_Dev.Name = "xtraTabPage_Dev";
            this.xtraTabPage_Dev.Size = new System.Drawing.Size(489, 287);
            this.xtraTabPage_Dev.Text = "设备参数设置";
            // 
            // edtAddress
            // 
            this.edtAddress.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtAddress.Location = new System.Drawing.Point(260, 128);
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAddress.Properties.IsFloatValue = false;
            this.edtAddress.Properties.Mask.EditMask = "d";
            this.edtAddress.Properties.MaxValue = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.edtAddress.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtAddress.Size = new System.Drawing.Size(65, 20);
            this.edtAddress.TabIndex = 51;
            this.edtAddress.EditValueChanged += new System.EventHandler(this.edtAddress_EditValueChanged);
            this.edtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtAddress_KeyPress);
            this.edtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtAddress_KeyUp);
            // 
            // pictureBox_DevModel
            // 
            this.pictureBox_DevModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_DevModel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_DevModel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox_DevModel.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_DevModel.Image")));
            this.pictureBox_DevModel.Location = new System.Drawing.Point(23, 22);
            this.pictureBox_DevModel.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox_DevModel.Name = "pictureBox_DevModel";
            this.pictureBox_DevModel.Size = new System.Drawing.Size(120, 120);
            this.pictureBox_DevModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_DevModel.TabIndex = 50;
            this.pictureBox_DevModel.TabStop = false;
            // 
            // memoTextDescription
            // 
            this.memoTextDescription.Location = new System.Drawing.Point(260, 203);
            this.memoTextDescription.Name = "memoTextDescription";
            this.memoTextDescription.Size = new System.Drawing.Size(196, 58);
            this.memoTextDescription.TabIndex = 49;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(153, 203);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(67, 14);
            this.labelDescription.TabIndex = 48;
            this.labelDescription.Text = "设备描述：";
            // 
            // cmbChanels
            // 
            this.cmbChanels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChanels.FormattingEnabled = true;
            this.cmbChanels.ItemHeight = 14;
            this.cmbChanels.Items.AddRange(new object[] {
            "SDM120-A",
            "SDM220A/D",
            "SDM220-ModBus",
            "SDM230A/D",
            "SDM230DR",
            "Other"});
            this.cmbChanels.Location = new System.Drawing.Point(260, 20);
            this.cmbChanels.Name = "cmbChanels";
            this.cmbChanels.Size = new System.Drawing.Size(196, 22);
            this.cmbChanels.TabIndex = 47;
            // 
            // lbChanelID
            // 
            this.lbChanelID.AutoSize = true;
            this.lbChanelID.Location = new System.Drawing.Point(153, 23);
            this.lbChanelID.Name = "lbChanelID";
            this.lbChanelID.Size = new System.Drawing.Size(67, 14);
            this.lbChanelID.TabIndex = 46;
            this.lbChanelID.Text = "通讯通道：";
            // 
            // cmbDevModel
            // 
            this.cmbDevModel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.cmbDevModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevModel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDevModel.Items.AddRange(new object[] {
            "SDM120-A",
            "SDM220A/D",
            "SDM220-ModBus",
            "SDM230A/D",
            "SDM230DR",
            "Other"});
            this.cmbDevModel.Location = new System.Drawing.Point(260, 92);
            this.cmbDevModel.Name = "cmbDevModel";
            this.cmbDevModel.Size = new System.Drawing.Size(196, 22);
            this.cmbDevModel.TabIndex = 45;
            this.cmbDevModel.SelectedIndexChanged += new System.EventHandler(this.cmbDevModel_SelectedIndexChanged_1);
            // 
            // lbDevModel
            // 
            this.lbDevModel.AutoSize = true;
            this.lbDevModel.Location = new System.Drawing.Point(153, 95);
            this.lbDevModel.Name = "lbDevModel";
            this.lbDevModel.Size = new System.Drawing.Size(67, 14);
            this.lbDevModel.TabIndex = 44;
            this.lbDevModel.Text = "设备型号：";
            // 
            // edtDevName
            // 
            this.edtDevName.Location = new System.Drawing.Point(260, 56);
            this.edtDevName.MaxLength = 25;
            this.edtDevName.Name = "edtDevName";
            this.edtDevName.Size = new System.Drawing.Size(196, 22);
            this.edtDevName.TabIndex = 43;
            this.edtDevName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtDevName_KeyDown);
            this.edtDevName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtDevName_KeyPress);
            // 
            // lbDevName
            // 
            this.lbDevName.AutoSize = true;
            this.lbDevName.Location = new System.Drawing.Point(153, 59);
            this.lbDevName.Name = "lbDevName";
            this.lbDevName.Size = new System.Drawing.Size(67, 14);
            this.lbDevName.TabIndex = 42;
            this.lbDevName.Text = "设备名称：";
            // 
            // cmbProtocolGropID
            // 
            this.cmbProtocolGropID.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.cmbProtocolGropID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolGropID.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbProtocolGropID.Items.AddRange(new object[] {
            "K001-M协议",
            "K002-M协议",
            "K003-M协议",
            "K004-M协议"});
            this.cmbProtocolGropID.Location = new System.Drawing.Point(260, 164);
            this.cmbProtocolGropID.Name = "cmbProtocolGropID";
            this.cmbProtocolGropID.Size = new System.Drawing.Size(196, 22);
            this.cmbProtocolGropID.TabIndex = 41;
            // 
            // lbProtocol
            // 
            this.lbProtocol.AutoSize = true;
            this.lbProtocol.Location = new System.Drawing.Point(153, 167);
            this.lbProtocol.Name = "lbProtocol";
            this.lbProtocol.Size = new System.Drawing.Size(67, 14);
            this.lbProtocol.TabIndex = 40;
            this.lbProtocol.Text = "通讯协议：";
            // 
            // lbDevAddr
            // 
            this.lbDevAddr.AutoSize = true;
            this.lbDevAddr.Location = new System.Drawing.Point(153, 131);
            this.lbDevAddr.Name = "lbDevAddr";
            this.lbDevAddr.Size = new System.Drawing.Size(67, 14);
            this.lbDevAddr.TabIndex = 38;
            this.lbDevAddr.Text = "设备地址：";
            // 
            // frmDevParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 395);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "frmDevParam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备参数";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDevParam_FormClosed);
            this.Load += new System.EventHandler(this.frmDevParam_Load);
            this.Shown += new System.EventHandler(this.frmDevParam_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Dev.ResumeLayout(false);
            this.xtraTabPage_Dev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DevModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTextDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Dev;
        private DevExpress.XtraEditors.MemoEdit memoTextDescription;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.ComboBox cmbChanels;
        private System.Windows.Forms.Label lbChanelID;
        private System.Windows.Forms.ComboBox cmbDevModel;
        private System.Windows.Forms.Label lbDevModel;
        private System.Windows.Forms.TextBox edtDevName;
        private System.Windows.Forms.Label lbDevName;
        private System.Windows.Forms.ComboBox cmbProtocolGropID;
        private System.Windows.Forms.Label lbProtocol;
        private System.Windows.Forms.Label lbDevAddr;
        private System.Windows.Forms.PictureBox pictureBox_DevModel;
        private DevExpress.XtraEditors.SpinEdit edtAddress;
    }
}
