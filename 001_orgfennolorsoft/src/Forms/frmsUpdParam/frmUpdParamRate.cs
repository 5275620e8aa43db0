/*
 * getClass parses the last-read text into ten tariff and start-time pairs. On OK, each row is
 * packed into three bytes and the buffer goes to writeParam with s null, so no format conversion
 * is applied. writeParam then builds m_Value from those bytes. The rows are created after iniPage
 * because they go onto the tab page it creates.
 */
using System;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog for the tariff time table (ParamNo 31617, format 10, 30 bytes): ten segments, each a
    /// tariff number and the time it starts. Each segment is written as three bytes, tariff, BCD
    /// minute, BCD hour, the layout CProtocollibDB.getDataFormatStr reads as "tariff-HH:mm".
    /// </summary>
    public class frmUpdParamRate : frmUpdParamBase
    {
        /// <summary>
        /// Tariff names by number; 0 marks an unused segment.
        /// </summary>
        public static string[] gRateNames = new string[] { "-", "尖", "峰", "平", "谷" };
        /// <summary>
        /// Sizes both control arrays and the write buffer: 10 × 3 = 30 bytes.
        /// </summary>
        private const int C_SEGMENT_COUNT = 10;

        private DevExpress.XtraEditors.ComboBoxEdit[] cmbRate = new DevExpress.XtraEditors.ComboBoxEdit[C_SEGMENT_COUNT];
        private DevExpress.XtraEditors.TimeEdit[] tmStart = new DevExpress.XtraEditors.TimeEdit[C_SEGMENT_COUNT];

        private System.Windows.Forms.Label lb_Rate;
        private System.Windows.Forms.Label lb_StartTime;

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
            // A null Value counts as empty, which leaves all segments unused. RemoveEmptyEntries
            // drops the leading and repeated spaces.
            string[] segments = (devParam.Value ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < C_SEGMENT_COUNT; i++)
            {
                frm.cmbRate[i].SelectedIndex = 0;
                // Defaults are set before parsing, so a segment that fails to parse stays at
                // tariff 0 and 00:00.
                frm.tmStart[i].Time = DateTime.Today;
                if (i >= segments.Length)
                    continue;
                string[] s = segments[i].Split('-');
                try
                {
                    // The tariff is read as hex, which matches decimal for 0 to 4. For "2-12:00"
                    // the combo becomes 2 and the time 12:00. A tariff of 5 or more keeps the
                    // combo at 0 but still takes the time. Text without "-" or with a bad time
                    // throws and is caught, so whatever was set before the throw stays.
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[C_SEGMENT_COUNT * 3];
            for (int i = 0; i < C_SEGMENT_COUNT; i++)
            {
                // Math.Max turns -1 (no selection) into tariff 0, an unused segment.
                data[i * 3] = (byte)Math.Max(cmbRate[i].SelectedIndex, 0);
                // For a start of 08:30, this writes the minute 30 and then the hour 8, each packed
                // as BCD.
                data[i * 3 + 1] = CToolunit.PackBCD((byte)tmStart[i].Time.Minute);
                data[i * 3 + 2] = CToolunit.PackBCD((byte)tmStart[i].Time.Hour);
            }

            // The result is not checked. On success, writeParam sets DialogResult OK, which closes
            // the modal dialog. On failure, the dialog stays open.
            writeParam(null, data);
        }

        public override void initControlCaption()
        {
            base.initControlCaption();
            this.lb_Rate.Text = Cconfig.getStrText(3262);
            this.lb_StartTime.Text = Cconfig.getStrText(3263);
        }

        /// <summary>
        /// Rows are spaced 26 px apart from y 36. iniPage(330) runs first because it creates
        /// xtraTabPage_UpdParam, which the rows are added to.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Rate = new System.Windows.Forms.Label();
            this.lb_StartTime = new System.Windows.Forms.Label();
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
            this.iniPage(330, this.btnOK_Click, this.lb_Rate, this.lb_StartTime);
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
        }
    }
}
