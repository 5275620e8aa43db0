namespace org.fennolor.soft.Forms
{
    partial class frmLoginUpdPass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginUpdPass));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Pass = new DevExpress.XtraTab.XtraTabPage();
            this.edtNewPass2 = new DevExpress.XtraEditors.TextEdit();
            this.lb_Confirm = new System.Windows.Forms.Label();
            this.edtNewPass1 = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass1 = new System.Windows.Forms.Label();
            this.edtOldPass = new DevExpress.XtraEditors.TextEdit();
            this.lb_OldPass = new System.Windows.Forms.Label();
            this.chkShowPass = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Pass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(275, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(169, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(21, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Pass;
            this.xtraTabControl1.Size = new System.Drawing.Size(359, 179);
            this.xtraTabControl1.TabIndex = 19;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Pass});
            // 
            // xtraTabPage_Pass
            // 
            this.xtraTabPage_Pass.Controls.Add(this.edtNewPass2);
            this.xtraTabPage_Pass.Controls.Add(this.lb_Confirm);
            this.xtraTabPage_Pass.Controls.Add(this.edtNewPass1);
            this.xtraTabPage_Pass.Controls.Add(this.lb_Pass1);
            this.xtraTabPage_Pass.Controls.Add(this.edtOldPass);
            this.xtraTabPage_Pass.Controls.Add(this.lb_OldPass);
            this.xtraTabPage_Pass.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Pass.Image")));
            this.xtraTabPage_Pass.Name = "xtraTabPage_Pass";
            this.xtraTabPage_Pass.Size = new System.Drawing.Size(353, 148);
            this.xtraTabPage_Pass.Text = "修改密码";
            // 
            // edtNewPass2
            // 
            this.edtNewPass2.Location = new System.Drawing.Point(166, 91);
            this.edtNewPass2.Name = "edtNewPass2";
            this.edtNewPass2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNewPass2.Properties.Appearance.Options.UseFont = true;
            this.edtNewPass2.Properties.Mask.EditMask = "d";
            this.edtNewPass2.Properties.MaxLength = 8;
            this.edtNewPass2.Properties.PasswordChar = '*';
            this.edtNewPass2.Size = new System.Drawing.Size(147, 24);
            this.edtNewPass2.TabIndex = 5;
            // 
            // lb_Confirm
            // 
            this.lb_Confirm.AutoSize = true;
            this.lb_Confirm.Location = new System.Drawing.Point(33, 96);
            this.lb_Confirm.Name = "lb_Confirm";
            this.lb_Confirm.Size = new System.Drawing.Size(43, 14);
            this.lb_Confirm.TabIndex = 4;
            this.lb_Confirm.Text = "确   认";
            // 
            // edtNewPass1
            // 
            this.edtNewPass1.Location = new System.Drawing.Point(166, 62);
            this.edtNewPass1.Name = "edtNewPass1";
            this.edtNewPass1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNewPass1.Properties.Appearance.Options.UseFont = true;
            this.edtNewPass1.Properties.Mask.EditMask = "P";
            this.edtNewPass1.Properties.MaxLength = 8;
            this.edtNewPass1.Properties.PasswordChar = '*';
            this.edtNewPass1.Size = new System.Drawing.Size(147, 24);
            this.edtNewPass1.TabIndex = 3;
            // 
            // lb_Pass1
            // 
            this.lb_Pass1.AutoSize = true;
            this.lb_Pass1.Location = new System.Drawing.Point(33, 65);
            this.lb_Pass1.Name = "lb_Pass1";
            this.lb_Pass1.Size = new System.Drawing.Size(43, 14);
            this.lb_Pass1.TabIndex = 2;
            this.lb_Pass1.Text = "新密码";
            // 
            // edtOldPass
            // 
            this.edtOldPass.Location = new System.Drawing.Point(166, 33);
            this.edtOldPass.Name = "edtOldPass";
            this.edtOldPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtOldPass.Properties.Appearance.Options.UseFont = true;
            this.edtOldPass.Properties.Mask.EditMask = "d";
            this.edtOldPass.Properties.MaxLength = 8;
            this.edtOldPass.Properties.PasswordChar = '*';
            this.edtOldPass.Size = new System.Drawing.Size(147, 24);
            this.edtOldPass.TabIndex = 1;
            // 
            // lb_OldPass
            // 
            this.lb_OldPass.AutoSize = true;
            this.lb_OldPass.Location = new System.Drawing.Point(33, 34);
            this.lb_OldPass.Name = "lb_OldPass";
            this.lb_OldPass.Size = new System.Drawing.Size(43, 14);
            this.lb_OldPass.TabIndex = 0;
            this.lb_OldPass.Text = "原密码";
            // 
            // chkShowPass
            // 
            this.chkShowPass.Location = new System.Drawing.Point(25, 192);
            this.chkShowPass.Name = "chkShowPass";
            this.chkShowPass.Properties.Caption = "显示密码";
            this.chkShowPass.Size = new System.Drawing.Size(138, 19);
            this.chkShowPass.TabIndex = 6;
            this.chkShowPass.EditValueChanged += new System.EventHandler(this.chkShowPass_EditValueChanged);
            // 
            // frmLoginUpdPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 245);
            this.Controls.Add(this.chkShowPass);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLoginUpdPass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改登录密码";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLoginUpdPass_FormClosed);
            this.Shown += new System.EventHandler(this.frmLoginUpdPass_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Pass.ResumeLayout(false);
            this.xtraTabPage_Pass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Pass;
        private DevExpress.XtraEditors.TextEdit edtNewPass2;
        private System.Windows.Forms.Label lb_Confirm;
        private DevExpress.XtraEditors.TextEdit edtNewPass1;
        private System.Windows.Forms.Label lb_Pass1;
        private DevExpress.XtraEditors.TextEdit edtOldPass;
        private System.Windows.Forms.Label lb_OldPass;
        private DevExpress.XtraEditors.CheckEdit chkShowPass;
    }
}
