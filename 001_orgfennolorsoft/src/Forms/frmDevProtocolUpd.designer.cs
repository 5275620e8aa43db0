namespace org.fennolor.soft.Forms {
    partial class frmDevProtocolUpd {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevProtocolUpd));
            this.lbDevProtocolName = new System.Windows.Forms.Label();
            this.edtDevProtocolName = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.edtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Protocol = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Protocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDevProtocolName
            // 
            this.lbDevProtocolName.AutoSize = true;
            this.lbDevProtocolName.Location = new System.Drawing.Point(18, 38);
            this.lbDevProtocolName.Name = "lbDevProtocolName";
            this.lbDevProtocolName.Size = new System.Drawing.Size(55, 14);
            this.lbDevProtocolName.TabIndex = 4;
            this.lbDevProtocolName.Text = "协议名称";
            // 
            // edtDevProtocolName
            // 
            this.edtDevProtocolName.Location = new System.Drawing.Point(131, 35);
            this.edtDevProtocolName.Name = "edtDevProtocolName";
            this.edtDevProtocolName.Size = new System.Drawing.Size(180, 22);
            this.edtDevProtocolName.TabIndex = 5;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(18, 83);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(55, 14);
            this.lbDescription.TabIndex = 6;
            this.lbDescription.Text = "协议描述";
            // 
            // edtDescription
            // 
            this.edtDescription.Location = new System.Drawing.Point(131, 79);
            this.edtDescription.Name = "edtDescription";
            this.edtDescription.Size = new System.Drawing.Size(267, 42);
            this.edtDescription.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(345, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(229, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "添加";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(27, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Protocol;
            this.xtraTabControl1.Size = new System.Drawing.Size(424, 202);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Protocol});
            // 
            // xtraTabPage_Protocol
            // 
            this.xtraTabPage_Protocol.Controls.Add(this.edtDescription);
            this.xtraTabPage_Protocol.Controls.Add(this.lbDevProtocolName);
            this.xtraTabPage_Protocol.Controls.Add(this.lbDescription);
            this.xtraTabPage_Protocol.Controls.Add(this.edtDevProtocolName);
            this.xtraTabPage_Protocol.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Protocol.Image")));
            this.xtraTabPage_Protocol.Name = "xtraTabPage_Protocol";
            this.xtraTabPage_Protocol.Size = new System.Drawing.Size(418, 171);
            this.xtraTabPage_Protocol.Text = "协议";
            // 
            // frmDevProtocolUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 273);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDevProtocolUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "协议";
            this.Load += new System.EventHandler(this.frmDevProtocolUpd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Protocol.ResumeLayout(false);
            this.xtraTabPage_Protocol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Label lbDevProtocolName;
        private System.Windows.Forms.TextBox edtDevProtocolName;
        private System.Windows.Forms.Label lbDescription;
        private DevExpress.XtraEditors.MemoEdit edtDescription;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Protocol;


    }
}
