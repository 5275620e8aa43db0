using System;
using System.Data;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog that sends the device password to the password-lock parameter (ParamNo 8), which
    /// opens the meter for writes. The meter refuses a wrong password, and the dialog then does not
    /// return OK.
    /// </summary>
    public class frmUpdParamCheckPass : System.Windows.Forms.Form
    {
        TDev currDev;

        CReadmeter m_Readmeter = new CReadmeter();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Pass;
        private DevExpress.XtraEditors.TextEdit edtPass;
        private System.Windows.Forms.Label lb_Pass;

        public frmUpdParamCheckPass()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        public static frmUpdParamCheckPass getClass(TDev dev)
        {
            frmUpdParamCheckPass frm = new frmUpdParamCheckPass();
            frm.currDev = dev;
            return frm;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edtPass.Text.Trim().Length != 4)
            {
                edtPass.Focus();
                return;
            }

            // The password-lock row names the register, function and format of the write.
            DataTable dt = CDevConfigDB.getClass().GetDevAllParamList(String.Format(" and ParamNo = {0} ", CDevConfig.C_PARAMNO_POPE)).Tables[0];
            if (dt.Rows.Count < 1)
                return;
            DataRow row = dt.Rows[0];
            TDevParam devParam = new TDevParam();
            devParam.FirstAddr = row["FirstAddr"].ToString();
            devParam.ModBusFunWO = Convert.ToByte(row["ModBusFunWO"]);
            devParam.Bytes = Convert.ToByte(row["Bytes"]);
            devParam.Format = Convert.ToInt32(row["Format"]);

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, devParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(devParam.Format, edtPass.Text.Trim());
            if (data == null)
                return;

            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            if (ret == 1)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CToolunit.showMessHintWarning(CChanelPool.getChanelError(ret));
            }
        }

        private void edtPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        public void initControlCaption()
        {
            this.xtraTabPage_Pass.Text = Cconfig.getStrText(3261);
            this.lb_Pass.Text = Cconfig.getStrText(3186);
            btnOK.Text = Cconfig.getStrText(2001);
            btnCancel.Text = Cconfig.getStrText(3158);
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Pass = new DevExpress.XtraTab.XtraTabPage();
            this.edtPass = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Pass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(244, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(138, 131);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(24, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Pass;
            this.xtraTabControl1.Size = new System.Drawing.Size(325, 110);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Pass});
            // 
            // xtraTabPage_Pass
            // 
            this.xtraTabPage_Pass.Controls.Add(this.edtPass);
            this.xtraTabPage_Pass.Controls.Add(this.lb_Pass);
            this.xtraTabPage_Pass.Name = "xtraTabPage_Pass";
            this.xtraTabPage_Pass.Size = new System.Drawing.Size(319, 79);
            this.xtraTabPage_Pass.Text = "权限验证";
            // 
            // edtPass
            // 
            this.edtPass.Location = new System.Drawing.Point(156, 28);
            this.edtPass.Name = "edtPass";
            this.edtPass.Properties.MaxLength = 4;
            this.edtPass.Properties.PasswordChar = '*';
            this.edtPass.Size = new System.Drawing.Size(116, 24);
            this.edtPass.TabIndex = 1;
            this.edtPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPass_KeyPress);
            // 
            // lb_Pass
            // 
            this.lb_Pass.AutoSize = true;
            this.lb_Pass.Location = new System.Drawing.Point(34, 31);
            this.lb_Pass.Name = "lb_Pass";
            this.lb_Pass.TabIndex = 0;
            this.lb_Pass.Text = "密码：";
            // 
            // frmUpdParamCheckPass
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 176);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamCheckPass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权限验证";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Pass.ResumeLayout(false);
            this.xtraTabPage_Pass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPass.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
