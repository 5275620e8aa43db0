using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog that sets the meter clock (ParamNo 30721 and 129). It opens on the computer's time
    /// and writes the chosen date and time as the BCD layout the parameter's format names; m_Value
    /// is the written time as a read shows it.
    /// </summary>
    public class frmUpdParamSynTime : System.Windows.Forms.Form
    {
        TDevParam currDevParam;
        TDev currDev;

        public string m_Value = "";

        CReadmeter m_Readmeter = new CReadmeter();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        private System.Windows.Forms.Label lb_ParamName;
        private System.Windows.Forms.Label lb_CurrValue;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.TimeEdit timeEdit_Time;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public frmUpdParamSynTime()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        public static frmUpdParamSynTime getClass(TDev dev, TDevParam devParam)
        {
            frmUpdParamSynTime frm = new frmUpdParamSynTime();
            frm.currDev = dev;
            frm.currDevParam = devParam;
            frm.lb_ParamName.Text = devParam.Name;
            frm.lb_CurrValue.Text = devParam.Value;
            frm.dateEdit_Date.DateTime = DateTime.Today;
            frm.timeEdit_Time.Time = DateTime.Now;
            return frm;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (currDevParam.Verify)
            {
                frmUpdParamCheckPass frm = frmUpdParamCheckPass.getClass(currDev);
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }

            string s = dateEdit_Date.DateTime.ToString("yyyy-MM-dd") + " " + timeEdit_Time.Time.ToString("HH:mm:ss");

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, s);
            if (data == null)
                return;

            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            if (ret == 1)
            {
                m_Value = CProtocollibDB.getDataFormatStr(currDevParam.Format, CToolunit.ByteToString(data));
                CToolunit.showMessHint(Cconfig.getStrText(1028));
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CToolunit.showMessHintWarning(CChanelPool.getChanelError(ret));
            }
        }

        public void initControlCaption()
        {
            this.Text = "";
            this.xtraTabPage_UpdParam.Text = Cconfig.getStrText(3124);
            btnOK.Text = Cconfig.getStrText(2002);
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_UpdParam = new DevExpress.XtraTab.XtraTabPage();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.timeEdit_Time = new DevExpress.XtraEditors.TimeEdit();
            this.lb_ParamName = new System.Windows.Forms.Label();
            this.lb_CurrValue = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_UpdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_Time.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(26, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_UpdParam;
            this.xtraTabControl1.Size = new System.Drawing.Size(361, 175);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_UpdParam});
            // 
            // xtraTabPage_UpdParam
            // 
            this.xtraTabPage_UpdParam.Controls.Add(this.dateEdit_Date);
            this.xtraTabPage_UpdParam.Controls.Add(this.timeEdit_Time);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_ParamName);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_CurrValue);
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, 144);
            this.xtraTabPage_UpdParam.Text = "修改参数";
            // 
            // lb_ParamName
            // 
            this.lb_ParamName.AutoSize = true;
            this.lb_ParamName.Location = new System.Drawing.Point(20, 30);
            this.lb_ParamName.Name = "lb_ParamName";
            this.lb_ParamName.TabIndex = 0;
            this.lb_ParamName.Text = "label1";
            // 
            // lb_CurrValue
            // 
            this.lb_CurrValue.AutoSize = true;
            this.lb_CurrValue.Location = new System.Drawing.Point(120, 30);
            this.lb_CurrValue.Name = "lb_CurrValue";
            this.lb_CurrValue.TabIndex = 1;
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Location = new System.Drawing.Point(23, 75);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit_Date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.TabIndex = 2;
            // 
            // timeEdit_Time
            // 
            this.timeEdit_Time.EditValue = null;
            this.timeEdit_Time.Location = new System.Drawing.Point(183, 75);
            this.timeEdit_Time.Name = "timeEdit_Time";
            this.timeEdit_Time.Size = new System.Drawing.Size(150, 20);
            this.timeEdit_Time.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(175, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmUpdParamSynTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 249);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamSynTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_UpdParam.ResumeLayout(false);
            this.xtraTabPage_UpdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_Time.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
