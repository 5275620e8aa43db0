using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog for the tariff time table (ParamNo 31617, format 10, 30 bytes): ten segments, each a
    /// tariff number and the time it starts. Each segment is written as three bytes, tariff, BCD
    /// minute, BCD hour, the layout CProtocollibDB.getDataFormatStr reads as "tariff-HH:mm".
    /// </summary>
    public class frmUpdParamRate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tariff names by number; 0 marks an unused segment.
        /// </summary>
        public static string[] gRateNames = new string[] { "-", "尖", "峰", "平", "谷" };
        private const int C_SEGMENT_COUNT = 10;

        TDevParam currDevParam;
        TDev currDev;

        public string m_Value = "";

        CReadmeter m_Readmeter = new CReadmeter();

        private DevExpress.XtraEditors.ComboBoxEdit[] cmbRate = new DevExpress.XtraEditors.ComboBoxEdit[C_SEGMENT_COUNT];
        private DevExpress.XtraEditors.TimeEdit[] tmStart = new DevExpress.XtraEditors.TimeEdit[C_SEGMENT_COUNT];

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        private System.Windows.Forms.Label lb_Rate;
        private System.Windows.Forms.Label lb_StartTime;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public frmUpdParamRate()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        /// <summary>
        /// Fills the segments from the value last read, such as " 1-08:00 2-12:00 ...". Segments
        /// the value does not hold stay unused at 00:00.
        /// </summary>
        public static frmUpdParamRate getClass(TDev dev, TDevParam devParam)
        {
            frmUpdParamRate frm = new frmUpdParamRate();
            frm.currDev = dev;
            frm.currDevParam = devParam;
            string[] segments = (devParam.Value ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < C_SEGMENT_COUNT; i++)
            {
                frm.cmbRate[i].SelectedIndex = 0;
                frm.tmStart[i].Time = DateTime.Today;
                if (i >= segments.Length)
                    continue;
                string[] s = segments[i].Split('-');
                try
                {
                    int rate = Convert.ToInt32(s[0], 16);
                    if (rate < gRateNames.Length)
                        frm.cmbRate[i].SelectedIndex = rate;
                    frm.tmStart[i].Time = DateTime.Today.Add(TimeSpan.Parse(s[1]));
                }
                catch
                {
                }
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

            byte[] data = new byte[C_SEGMENT_COUNT * 3];
            for (int i = 0; i < C_SEGMENT_COUNT; i++)
            {
                data[i * 3] = (byte)Math.Max(cmbRate[i].SelectedIndex, 0);
                data[i * 3 + 1] = CToolunit.PackBCD((byte)tmStart[i].Time.Minute);
                data[i * 3 + 2] = CToolunit.PackBCD((byte)tmStart[i].Time.Hour);
            }

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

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
            this.lb_Rate.Text = Cconfig.getStrText(3262);
            this.lb_StartTime.Text = Cconfig.getStrText(3263);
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
            this.lb_Rate = new System.Windows.Forms.Label();
            this.lb_StartTime = new System.Windows.Forms.Label();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(361, 330);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_UpdParam});
            // 
            // xtraTabPage_UpdParam
            // 
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_Rate);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_StartTime);
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, 299);
            this.xtraTabPage_UpdParam.Text = "修改参数";
            // 
            // lb_Rate
            // 
            this.lb_Rate.AutoSize = true;
            this.lb_Rate.Location = new System.Drawing.Point(60, 12);
            this.lb_Rate.Name = "lb_Rate";
            this.lb_Rate.Text = "费率";
            // 
            // lb_StartTime
            // 
            this.lb_StartTime.AutoSize = true;
            this.lb_StartTime.Location = new System.Drawing.Point(170, 12);
            this.lb_StartTime.Name = "lb_StartTime";
            this.lb_StartTime.Text = "起始时间";
            // 
            // segment rows: number, tariff, start time
            // 
            for (int i = 0; i < C_SEGMENT_COUNT; i++)
            {
                System.Windows.Forms.Label lb = new System.Windows.Forms.Label();
                lb.AutoSize = true;
                lb.Location = new System.Drawing.Point(24, 39 + i * 26);
                lb.Text = (i + 1).ToString();
                this.cmbRate[i] = new DevExpress.XtraEditors.ComboBoxEdit();
                this.cmbRate[i].Location = new System.Drawing.Point(60, 36 + i * 26);
                foreach (string name in gRateNames)
                    this.cmbRate[i].Properties.Items.Add(name);
                this.cmbRate[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                this.cmbRate[i].Size = new System.Drawing.Size(90, 20);
                this.tmStart[i] = new DevExpress.XtraEditors.TimeEdit();
                this.tmStart[i].Location = new System.Drawing.Point(170, 36 + i * 26);
                this.tmStart[i].Size = new System.Drawing.Size(110, 20);
                this.xtraTabPage_UpdParam.Controls.Add(lb);
                this.xtraTabPage_UpdParam.Controls.Add(this.cmbRate[i]);
                this.xtraTabPage_UpdParam.Controls.Add(this.tmStart[i]);
            }
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(175, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmUpdParamRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 404);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamRate";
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
