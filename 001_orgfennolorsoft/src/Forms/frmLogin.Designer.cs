namespace org.fennolor.soft.Forms
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Login = new DevExpress.XtraTab.XtraTabPage();
            this.cmbSysIDX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLoginUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_LoginUser = new System.Windows.Forms.Label();
            this.edtPass = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSysIDX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(265, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(159, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "登录系统";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(27, 15);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Login;
            this.xtraTabControl1.Size = new System.Drawing.Size(344, 167);
            this.xtraTabControl1.TabIndex = 25;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Login});
            // 
            // xtraTabPage_Login
            // 
            this.xtraTabPage_Login.Controls.Add(this.cmbSysIDX);
            this.xtraTabPage_Login.Controls.Add(this.label1);
            this.xtraTabPage_Login.Controls.Add(this.cmbLoginUser);
            this.xtraTabPage_Login.Controls.Add(this.lb_LoginUser);
            this.xtraTabPage_Login.Controls.Add(this.edtPass);
            this.xtraTabPage_Login.Controls.Add(this.lb_Pass);
            this.xtraTabPage_Login.Name = "xtraTabPage_Login";
            this.xtraTabPage_Login.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabPage_Login.Size = new System.Drawing.Size(338, 148);
            // 
            // cmbSysIDX
            // 
            this.cmbSysIDX.Location = new System.Drawing.Point(152, 12);
            this.cmbSysIDX.Name = "cmbSysIDX";
            this.cmbSysIDX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSysIDX.Properties.Items.AddRange(new object[] {
            "EEM抄表系统",
            "EEM收费系统"});
            this.cmbSysIDX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSysIDX.Size = new System.Drawing.Size(143, 20);
            this.cmbSysIDX.TabIndex = 5;
            this.cmbSysIDX.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "登录系统";
            this.label1.Visible = false;
            // 
            // cmbLoginUser
            // 
            this.cmbLoginUser.Location = new System.Drawing.Point(152, 47);
            this.cmbLoginUser.Name = "cmbLoginUser";
            this.cmbLoginUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLoginUser.Size = new System.Drawing.Size(143, 20);
            this.cmbLoginUser.TabIndex = 1;
            // 
            // lb_LoginUser
            // 
            this.lb_LoginUser.AutoSize = true;
            this.lb_LoginUser.Location = new System.Drawing.Point(46, 51);
            this.lb_LoginUser.Name = "lb_LoginUser";
            this.lb_LoginUser.Size = new System.Drawing.Size(55, 14);
            this.lb_LoginUser.TabIndex = 4;
            this.lb_LoginUser.Text = "登录帐号";
            // 
            // edtPass
            // 
            this.edtPass.Location = new System.Drawing.Point(152, 78);
            this.edtPass.Name = "edtPass";
            this.edtPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPass.Properties.Appearance.Options.UseFont = true;
            this.edtPass.Properties.Mask.EditMask = "d";
            this.edtPass.Properties.MaxLength = 8;
            this.edtPass.Properties.PasswordChar = '*';
            this.edtPass.Size = new System.Drawing.Size(143, 24);
            this.edtPass.TabIndex = 2;
            this.edtPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPass_KeyDown);
            this.edtPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPass_KeyPress);
            // 
            // lb_Pass
            // 
            this.lb_Pass.AutoSize = true;
            this.lb_Pass.Location = new System.Drawing.Point(46, 83);
            this.lb_Pass.Name = "lb_Pass";
            this.lb_Pass.Size = new System.Drawing.Size(55, 14);
            this.lb_Pass.TabIndex = 0;
            this.lb_Pass.Text = "登录密码";
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 235);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EEM 登录";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Login.ResumeLayout(false);
            this.xtraTabPage_Login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSysIDX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Login;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLoginUser;
        private System.Windows.Forms.Label lb_LoginUser;
        private DevExpress.XtraEditors.TextEdit edtPass;
        private System.Windows.Forms.Label lb_Pass;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSysIDX;
        private System.Windows.Forms.Label label1;
    }
}
