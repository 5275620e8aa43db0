using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// What the meter-parameter dialogs share: the tab page with the OK and Cancel buttons under
    /// it, and the write of the parameter to the device.
    /// </summary>
    public class frmUpdParamBase : System.Windows.Forms.Form
    {
        protected TDevParam currDevParam;
        protected TDev currDev;

        public string m_Value = "";

        CReadmeter m_Readmeter = new CReadmeter();

        protected DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnOK;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the value s in the parameter's format, or data as it stands when s is null, after
        /// the meter password when the parameter is marked Verify. On success m_Value is the value
        /// as a read shows it and the dialog closes with OK.
        /// </summary>
        protected bool writeParam(string s, byte[] data)
        {
            if (currDevParam.Verify)
            {
                frmUpdParamCheckPass frm = frmUpdParamCheckPass.getClass(currDev);
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;
            }

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            if (s != null)
                data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, s);
            if (data == null || !writeData(m_commandData, data))
                return false;

            m_Value = CProtocollibDB.getDataFormatStr(currDevParam.Format, CToolunit.ByteToString(data));
            CToolunit.showMessHint(Cconfig.getStrText(1028));
            this.DialogResult = DialogResult.OK;
            return true;
        }

        internal bool writeData(TCommandData m_commandData, byte[] data)
        {
            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            if (ret != 1)
                CToolunit.showMessHintWarning(CChanelPool.getChanelError(ret));
            return ret == 1;
        }

        public virtual void initControlCaption()
        {
            this.Text = "";
            this.xtraTabPage_UpdParam.Text = Cconfig.getStrText(3124);
            btnOK.Text = Cconfig.getStrText(2002);
            btnCancel.Text = Cconfig.getStrText(3158);
        }

        /// <summary>
        /// Lays out the tab page, h high, holding the given controls, and the buttons under it; ok
        /// handles the OK button.
        /// </summary>
        protected void iniPage(int h, EventHandler ok, params Control[] controls)
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_UpdParam = new DevExpress.XtraTab.XtraTabPage();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(26, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(361, h);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage_UpdParam);
            // 
            // xtraTabPage_UpdParam
            // 
            this.xtraTabPage_UpdParam.Controls.AddRange(controls);
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, h - 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, h + 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(175, h + 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Click += ok;
            // 
            // form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, h + 74);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = this.GetType().Name;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
