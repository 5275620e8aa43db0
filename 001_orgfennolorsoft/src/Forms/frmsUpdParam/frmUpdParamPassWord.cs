/*
 * Lets the user change a device's four-digit password and writes the new value to the device.
 * iniForm must run before OK is pressed, because it supplies the device, the parameter and the
 * expected old password. Keystrokes are filtered to digits, and OK is enabled only once all three
 * fields hold four characters. btnOK_Click then validates the fields, formats the new value with
 * the parameter's format and sends it in one write. A static field holds the open instance, so
 * getClass returns the same form until it is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    public class frmUpdParamPassWord : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared instance handed out by getClass; set by the constructor and cleared in the
        /// FormClosed handler, so the next getClass builds a fresh form.
        /// </summary>
        private static frmUpdParamPassWord m_frm = null;
        /// <summary>
        /// New password as typed, filled by checkData only after every check passes; btnOK_Click
        /// formats and writes this value.
        /// </summary>
        public string m_Value = "";
        /// <summary>
        /// Password the old-password field must equal; iniForm replaces it from the parameter's
        /// stored value.
        /// </summary>
        private string m_OldPass = "0000";
        TDev currDev;
        TDevParam currDevParam;

        CReadmeter m_Readmeter = new CReadmeter();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Pass;
        private DevExpress.XtraEditors.TextEdit edtNewPass2;
        private System.Windows.Forms.Label lb_Confim;
        private DevExpress.XtraEditors.TextEdit edtNewPass1;
        private System.Windows.Forms.Label lb_NewPass;
        private DevExpress.XtraEditors.TextEdit edtOldPass;
        private System.Windows.Forms.Label lb_OldPass;

        public frmUpdParamPassWord()
        {
            this.InitializeComponent();
            this.initControlCaption();

            m_frm = this;
            this.ShowInTaskbar = false;
        }

        public static frmUpdParamPassWord getClass()
        {
            if (m_frm == null)
                m_frm = new frmUpdParamPassWord();

            return m_frm;
        }              

        public void iniForm(TDev dev, TDevParam devParam)
        {
            currDev = dev;
            currDevParam = devParam;

            // A stored value of "0" is read as the password "0000"; any other value, such as
            // "1234", is used as is.
            if (currDevParam.Value == "0")
                m_OldPass = "0000";
            else
                m_OldPass = currDevParam.Value;

            edtOldPass.Focus();
        }

        private void frmUpdParamPassWord_FormClosed(object sender, FormClosedEventArgs e)
        {            
            m_frm = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in order: each field must be four characters after trimming, the two new
        /// entries must match, and only then is the old entry compared with m_OldPass. A length
        /// failure just focuses that field with no message; the last two failures show a warning.
        /// </summary>
        private bool checkData()
        {
            if (edtOldPass.Text.Trim().Length != 4)
            {
                edtOldPass.Focus();
                return false;
            }

            if (edtNewPass1.Text.Trim().Length != 4)
            {
                edtNewPass1.Focus();
                return false;
            }

            if (edtNewPass2.Text.Trim().Length != 4)
            {
                edtNewPass2.Focus();
                return false;
            }

            if (edtNewPass1.Text.Trim() != edtNewPass2.Text.Trim())
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1068));
                return false;
            }

            if (edtOldPass.Text.Trim() != m_OldPass)
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1069));
                return false;
            }

            m_Value = edtNewPass1.EditValue.ToString().Trim();
            
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {                       
            if (!this.checkData())
                return;
                       
            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            // A null buffer means the value could not be formatted; the click then ends with
            // nothing written and no message.
            byte[] data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, m_Value);
            if (data == null)
                return;

            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            // Only a return of 1 counts as success, and setting DialogResult then ends the modal
            // dialog with OK. Any other code is turned into a channel error text.
            if (ret == 1)
            {
                CToolunit.showMessHint(Cconfig.getStrText(1028));
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CToolunit.showMessHintWarning(CChanelPool.getChanelError(ret));
            }            
        }

        private void edtOldPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the editors; every other key is swallowed.
            // All three password fields share this handler.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void frmUpdParamPassWord_Shown(object sender, EventArgs e)
        {
            edtOldPass.Focus();
        }                

        public void initControlCaption()
        {
            this.Text = "";            
            this.xtraTabPage_Pass.Text = Cconfig.getStrText(3201);
            this.lb_OldPass.Text = Cconfig.getStrText(3202);
            this.lb_NewPass.Text =  Cconfig.getStrText(3203);
            this.lb_Confim.Text = Cconfig.getStrText(3204);
            
            btnOK.Text = Cconfig.getStrText(2002);
            btnCancel.Text = Cconfig.getStrText(3158);
        }

        private void edtOldPass_KeyUp(object sender, KeyEventArgs e)
        {
            // All three fields share this KeyUp handler, so OK is re-evaluated after each key in
            // any of them.
            if ((edtOldPass.Text.Trim().Length == 4) 
                && (edtNewPass1.Text.Trim().Length == 4) 
                && (edtNewPass2.Text.Trim().Length == 4))
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdParamPassWord));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Pass = new DevExpress.XtraTab.XtraTabPage();
            this.edtNewPass2 = new DevExpress.XtraEditors.TextEdit();
            this.lb_Confim = new System.Windows.Forms.Label();
            this.edtNewPass1 = new DevExpress.XtraEditors.TextEdit();
            this.lb_NewPass = new System.Windows.Forms.Label();
            this.edtOldPass = new DevExpress.XtraEditors.TextEdit();
            this.lb_OldPass = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Pass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(244, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(138, 191);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(24, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Pass;
            this.xtraTabControl1.Size = new System.Drawing.Size(325, 174);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Pass});
            // 
            // xtraTabPage_Pass
            // 
            this.xtraTabPage_Pass.Controls.Add(this.edtNewPass2);
            this.xtraTabPage_Pass.Controls.Add(this.lb_Confim);
            this.xtraTabPage_Pass.Controls.Add(this.edtNewPass1);
            this.xtraTabPage_Pass.Controls.Add(this.lb_NewPass);
            this.xtraTabPage_Pass.Controls.Add(this.edtOldPass);
            this.xtraTabPage_Pass.Controls.Add(this.lb_OldPass);
            this.xtraTabPage_Pass.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Pass.Image")));
            this.xtraTabPage_Pass.Name = "xtraTabPage_Pass";
            this.xtraTabPage_Pass.Size = new System.Drawing.Size(319, 143);
            this.xtraTabPage_Pass.Text = "修改密码";
            // 
            // edtNewPass2
            // 
            this.edtNewPass2.Location = new System.Drawing.Point(156, 83);
            this.edtNewPass2.Name = "edtNewPass2";
            this.edtNewPass2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNewPass2.Properties.Appearance.Options.UseFont = true;
            this.edtNewPass2.Properties.Mask.EditMask = "d";
            this.edtNewPass2.Properties.MaxLength = 4;
            this.edtNewPass2.Properties.PasswordChar = '*';
            this.edtNewPass2.Size = new System.Drawing.Size(116, 24);
            this.edtNewPass2.TabIndex = 5;
            this.edtNewPass2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtOldPass_KeyPress);
            this.edtNewPass2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtOldPass_KeyUp);
            // 
            // lb_Confim
            // 
            this.lb_Confim.AutoSize = true;
            this.lb_Confim.Location = new System.Drawing.Point(34, 90);
            this.lb_Confim.Name = "lb_Confim";
            this.lb_Confim.Size = new System.Drawing.Size(43, 14);
            this.lb_Confim.TabIndex = 4;
            this.lb_Confim.Text = "确   认";
            // 
            // edtNewPass1
            // 
            this.edtNewPass1.Location = new System.Drawing.Point(156, 54);
            this.edtNewPass1.Name = "edtNewPass1";
            this.edtNewPass1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNewPass1.Properties.Appearance.Options.UseFont = true;
            this.edtNewPass1.Properties.Mask.EditMask = "P";
            this.edtNewPass1.Properties.MaxLength = 4;
            this.edtNewPass1.Properties.PasswordChar = '*';
            this.edtNewPass1.Size = new System.Drawing.Size(116, 24);
            this.edtNewPass1.TabIndex = 3;
            this.edtNewPass1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtOldPass_KeyPress);
            this.edtNewPass1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtOldPass_KeyUp);
            // 
            // lb_NewPass
            // 
            this.lb_NewPass.AutoSize = true;
            this.lb_NewPass.Location = new System.Drawing.Point(34, 59);
            this.lb_NewPass.Name = "lb_NewPass";
            this.lb_NewPass.Size = new System.Drawing.Size(43, 14);
            this.lb_NewPass.TabIndex = 2;
            this.lb_NewPass.Text = "新密码";
            // 
            // edtOldPass
            // 
            this.edtOldPass.Location = new System.Drawing.Point(156, 25);
            this.edtOldPass.Name = "edtOldPass";
            this.edtOldPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtOldPass.Properties.Appearance.Options.UseFont = true;
            this.edtOldPass.Properties.Mask.EditMask = "d";
            this.edtOldPass.Properties.MaxLength = 4;
            this.edtOldPass.Properties.PasswordChar = '*';
            this.edtOldPass.Size = new System.Drawing.Size(116, 24);
            this.edtOldPass.TabIndex = 1;
            this.edtOldPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtOldPass_KeyPress);
            this.edtOldPass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtOldPass_KeyUp);
            // 
            // lb_OldPass
            // 
            this.lb_OldPass.AutoSize = true;
            this.lb_OldPass.Location = new System.Drawing.Point(34, 28);
            this.lb_OldPass.Name = "lb_OldPass";
            this.lb_OldPass.Size = new System.Drawing.Size(43, 14);
            this.lb_OldPass.TabIndex = 0;
            this.lb_OldPass.Text = "原密码";
            // 
            // frmUpdParamPassWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 236);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamPassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUpdParamPassWord_FormClosed);
            this.Shown += new System.EventHandler(this.frmUpdParamPassWord_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Pass.ResumeLayout(false);
            this.xtraTabPage_Pass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPass1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldPass.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
