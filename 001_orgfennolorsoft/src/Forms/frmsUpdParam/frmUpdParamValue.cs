using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog that writes a plain value (InputType 0) to the device in the parameter's format,
    /// within minRange..maxRange when the row gives a range.
    /// </summary>
    public class frmUpdParamValue : System.Windows.Forms.Form
    {
        private static frmUpdParamValue m_frm = null;

        TDevParam currDevParam;
        TDev currDev;

        public string sValue = "";

        CReadmeter m_Readmeter = new CReadmeter();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        private System.Windows.Forms.Label lb_ParamName;
        private System.Windows.Forms.Label lb_Units;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit edtValue;

        public frmUpdParamValue()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        public static frmUpdParamValue getClass()
        {
            if (m_frm == null)
                m_frm = new frmUpdParamValue();

            return m_frm;
        }

        public void iniForm(TDev dev, TDevParam devParam)
        {
            currDev = dev;
            currDevParam = devParam;
            lb_ParamName.Text = currDevParam.Name;
            lb_Units.Text = currDevParam.sUnits;
            if (currDevParam.maxRange > currDevParam.minRange)
                lb_Units.Text += String.Format(" ({0}-{1})", currDevParam.minRange, currDevParam.maxRange);
            edtValue.Text = currDevParam.Value;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string s = edtValue.Text.Trim();
            if (s == "")
            {
                CToolunit.showMessHintWarning(lb_ParamName.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT));
                return;
            }

            // A range is given only when maxRange is above minRange.
            double d;
            if (currDevParam.maxRange > currDevParam.minRange
                && (!double.TryParse(s, out d) || d < currDevParam.minRange || d > currDevParam.maxRange))
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1091) + lb_Units.Text);
                return;
            }

            if (currDevParam.Verify)
            {
                frmUpdParamCheckPass frm = frmUpdParamCheckPass.getClass(currDev);
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, s);
            if (data == null)
                return;

            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            if (ret == 1)
            {
                sValue = s;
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
            this.edtValue = new DevExpress.XtraEditors.TextEdit();
            this.lb_ParamName = new System.Windows.Forms.Label();
            this.lb_Units = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_UpdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).BeginInit();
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
            this.xtraTabPage_UpdParam.Controls.Add(this.edtValue);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_ParamName);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_Units);
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, 144);
            this.xtraTabPage_UpdParam.Text = "修改参数";
            // 
            // edtValue
            // 
            this.edtValue.Location = new System.Drawing.Point(150, 55);
            this.edtValue.Name = "edtValue";
            this.edtValue.Size = new System.Drawing.Size(100, 20);
            this.edtValue.TabIndex = 1;
            // 
            // lb_ParamName
            // 
            this.lb_ParamName.AutoSize = true;
            this.lb_ParamName.Location = new System.Drawing.Point(20, 58);
            this.lb_ParamName.Name = "lb_ParamName";
            this.lb_ParamName.TabIndex = 0;
            this.lb_ParamName.Text = "label1";
            // 
            // lb_Units
            // 
            this.lb_Units.AutoSize = true;
            this.lb_Units.Location = new System.Drawing.Point(256, 58);
            this.lb_Units.Name = "lb_Units";
            this.lb_Units.TabIndex = 2;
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
            // frmUpdParamValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 249);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_UpdParam.ResumeLayout(false);
            this.xtraTabPage_UpdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
