namespace org.fennolor.soft.Forms {
    partial class frmLoginUpdInfo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginUpdInfo));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Login = new DevExpress.XtraTab.XtraTabPage();
            this.cmbLoginType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_LoginType = new System.Windows.Forms.Label();
            this.edtLoginUser = new DevExpress.XtraEditors.TextEdit();
            this.lb_LoginUser = new System.Windows.Forms.Label();
            this.edtPass2 = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass2 = new System.Windows.Forms.Label();
            this.edtPass1 = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass1 = new System.Windows.Forms.Label();
            this.chkShowPass = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(294, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(188, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "新增帐号";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(28, 18);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Login;
            this.xtraTabControl1.Size = new System.Drawing.Size(366, 200);
            this.xtraTabControl1.TabIndex = 22;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Login});
            // 
            // xtraTabPage_Login
            // 
            this.xtraTabPage_Login.Controls.Add(this.cmbLoginType);
            this.xtraTabPage_Login.Controls.Add(this.lb_LoginType);
            this.xtraTabPage_Login.Controls.Add(this.edtLoginUser);
            this.xtraTabPage_Login.Controls.Add(this.lb_LoginUser);
            this.xtraTabPage_Login.Controls.Add(this.edtPass2);
            this.xtraTabPage_Login.Controls.Add(this.lb_Pass2);
            this.xtraTabPage_Login.Controls.Add(this.edtPass1);
            this.xtraTabPage_Login.Controls.Add(this.lb_Pass1);
            this.xtraTabPage_Login.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Login.Image")));
            this.xtraTabPage_Login.Name = "xtraTabPage_Login";
            this.xtraTabPage_Login.Size = new System.Drawing.Size(360, 169);
            this.xtraTabPage_Login.Text = "帐号信息";
            // 
            // cmbLoginType
            // 
            this.cmbLoginType.Enabled = false;
            this.cmbLoginType.Location = new System.Drawing.Point(166, 31);
            this.cmbLoginType.Name = "cmbLoginType";
            this.cmbLoginType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLoginType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLoginType.Size = new System.Drawing.Size(143, 20);
            this.cmbLoginType.TabIndex = 7;
            // 
            // lb_LoginType
            // 
            this.lb_LoginType.AutoSize = true;
            this.lb_LoginType.Location = new System.Drawing.Point(60, 34);
            this.lb_LoginType.Name = "lb_LoginType";
            this.lb_LoginType.Size = new System.Drawing.Size(55, 14);
            this.lb_LoginType.TabIndex = 6;
            this.lb_LoginType.Text = "帐号类型";
            // 
            // edtLoginUser
            // 
            this.edtLoginUser.Location = new System.Drawing.Point(166, 57);
            this.edtLoginUser.Name = "edtLoginUser";
            this.edtLoginUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtLoginUser.Properties.Appearance.Options.UseFont = true;
            this.edtLoginUser.Properties.Mask.EditMask = "d";
            this.edtLoginUser.Size = new System.Drawing.Size(143, 24);
            this.edtLoginUser.TabIndex = 5;
            // 
            // lb_LoginUser
            // 
            this.lb_LoginUser.AutoSize = true;
            this.lb_LoginUser.Location = new System.Drawing.Point(60, 63);
            this.lb_LoginUser.Name = "lb_LoginUser";
            this.lb_LoginUser.Size = new System.Drawing.Size(55, 14);
            this.lb_LoginUser.TabIndex = 4;
            this.lb_LoginUser.Text = "登录帐号";
            // 
            // edtPass2
            // 
            this.edtPass2.Location = new System.Drawing.Point(166, 117);
            this.edtPass2.Name = "edtPass2";
            this.edtPass2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPass2.Properties.Appearance.Options.UseFont = true;
            this.edtPass2.Properties.Mask.EditMask = "d";
            this.edtPass2.Properties.PasswordChar = '*';
            this.edtPass2.Size = new System.Drawing.Size(143, 24);
            this.edtPass2.TabIndex = 3;
            // 
            // lb_Pass2
            // 
            this.lb_Pass2.AutoSize = true;
            this.lb_Pass2.Location = new System.Drawing.Point(60, 121);
            this.lb_Pass2.Name = "lb_Pass2";
            this.lb_Pass2.Size = new System.Drawing.Size(55, 14);
            this.lb_Pass2.TabIndex = 2;
            this.lb_Pass2.Text = "重复密码";
            // 
            // edtPass1
            // 
            this.edtPass1.Location = new System.Drawing.Point(166, 87);
            this.edtPass1.Name = "edtPass1";
            this.edtPass1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPass1.Properties.Appearance.Options.UseFont = true;
            this.edtPass1.Properties.Mask.EditMask = "d";
            this.edtPass1.Properties.PasswordChar = '*';
            this.edtPass1.Size = new System.Drawing.Size(143, 24);
            this.edtPass1.TabIndex = 1;
            // 
            // lb_Pass1
            // 
            this.lb_Pass1.AutoSize = true;
            this.lb_Pass1.Location = new System.Drawing.Point(60, 92);
            this.lb_Pass1.Name = "lb_Pass1";
            this.lb_Pass1.Size = new System.Drawing.Size(55, 14);
            this.lb_Pass1.TabIndex = 0;
            this.lb_Pass1.Text = "登录密码";
            // 
            // chkShowPass
            // 
            this.chkShowPass.Location = new System.Drawing.Point(29, 219);
            this.chkShowPass.Name = "chkShowPass";
            this.chkShowPass.Properties.Caption = "显示密码";
            this.chkShowPass.Size = new System.Drawing.Size(138, 19);
            this.chkShowPass.TabIndex = 25;
            this.chkShowPass.EditValueChanged += new System.EventHandler(this.chkShowPass_EditValueChanged);
            // 
            // frmLoginUpdInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 272);
            this.Controls.Add(this.chkShowPass);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLoginUpdInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增登录帐号";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLoginUpdInfo_FormClosed);
            this.Shown += new System.EventHandler(this.frmLoginUpdInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Login.ResumeLayout(false);
            this.xtraTabPage_Login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoginUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Login;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLoginType;
        private System.Windows.Forms.Label lb_LoginType;
        private DevExpress.XtraEditors.TextEdit edtLoginUser;
        private System.Windows.Forms.Label lb_LoginUser;
        private DevExpress.XtraEditors.TextEdit edtPass2;
        private System.Windows.Forms.Label lb_Pass2;
        private DevExpress.XtraEditors.TextEdit edtPass1;
        private System.Windows.Forms.Label lb_Pass1;
        private DevExpress.XtraEditors.CheckEdit chkShowPass;
    }
}
