using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog for the tariff of each period of the day (ParamNo 130): eight periods of three
    /// hours, each on tariff 1-4 (frmUpdParamRate.gRateNames). The tariffs are packed two bits a
    /// period, tariff minus one, the first period in the top bits, into the hex word the
    /// parameter's format names; m_Value is that word as a read shows it.
    /// </summary>
    public class frmUpdParamRate_Period : System.Windows.Forms.Form
    {
        private const int C_PERIOD_COUNT = 8;

        TDevParam currDevParam;
        TDev currDev;

        public string m_Value = "";

        CReadmeter m_Readmeter = new CReadmeter();

        private DevExpress.XtraEditors.ComboBoxEdit[] cmbRate = new DevExpress.XtraEditors.ComboBoxEdit[C_PERIOD_COUNT];

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        private System.Windows.Forms.Label lb_Period;
        private System.Windows.Forms.Label lb_Rate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public frmUpdParamRate_Period()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        /// <summary>
        /// Fills the periods from the hex word last read, such as " 1B 1B".
        /// </summary>
        public static frmUpdParamRate_Period getClass(TDev dev, TDevParam devParam)
        {
            frmUpdParamRate_Period frm = new frmUpdParamRate_Period();
            frm.currDev = dev;
            frm.currDevParam = devParam;
            ushort word = CToolunit.HexStrToInt16(devParam.Value ?? "");
            for (int i = 0; i < C_PERIOD_COUNT; i++)
            {
                frm.cmbRate[i].SelectedIndex = (word >> (14 - i * 2)) & 3;
            }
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

            int word = 0;
            for (int i = 0; i < C_PERIOD_COUNT; i++)
            {
                word |= Math.Max(cmbRate[i].SelectedIndex, 0) << (14 - i * 2);
            }

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, word.ToString("X4"));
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
            this.lb_Period.Text = Cconfig.getStrText(3264);
            this.lb_Rate.Text = Cconfig.getStrText(3262);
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
            this.lb_Period = new System.Windows.Forms.Label();
            this.lb_Rate = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_UpdParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(26, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_UpdParam;
            this.xtraTabControl1.Size = new System.Drawing.Size(361, 280);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_UpdParam});
            // 
            // xtraTabPage_UpdParam
            // 
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_Period);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_Rate);
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, 249);
            this.xtraTabPage_UpdParam.Text = "修改参数";
            // 
            // lb_Period
            // 
            this.lb_Period.AutoSize = true;
            this.lb_Period.Location = new System.Drawing.Point(60, 12);
            this.lb_Period.Name = "lb_Period";
            this.lb_Period.Text = "时段";
            // 
            // lb_Rate
            // 
            this.lb_Rate.AutoSize = true;
            this.lb_Rate.Location = new System.Drawing.Point(170, 12);
            this.lb_Rate.Name = "lb_Rate";
            this.lb_Rate.Text = "费率";
            // 
            // period rows: hours, tariff
            // 
            for (int i = 0; i < C_PERIOD_COUNT; i++)
            {
                System.Windows.Forms.Label lb = new System.Windows.Forms.Label();
                lb.AutoSize = true;
                lb.Location = new System.Drawing.Point(60, 39 + i * 26);
                lb.Text = String.Format("{0:D2}:00-{1:D2}:00", i * 3, i * 3 + 3);
                this.cmbRate[i] = new DevExpress.XtraEditors.ComboBoxEdit();
                this.cmbRate[i].Location = new System.Drawing.Point(170, 36 + i * 26);
                for (int j = 1; j < frmUpdParamRate.gRateNames.Length; j++)
                    this.cmbRate[i].Properties.Items.Add(frmUpdParamRate.gRateNames[j]);
                this.cmbRate[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                this.cmbRate[i].Size = new System.Drawing.Size(90, 20);
                this.xtraTabPage_UpdParam.Controls.Add(lb);
                this.xtraTabPage_UpdParam.Controls.Add(this.cmbRate[i]);
            }
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(175, 304);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmUpdParamRate_Period
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 354);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamRate_Period";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_UpdParam.ResumeLayout(false);
            this.xtraTabPage_UpdParam.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
