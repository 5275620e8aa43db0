using System;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog for the tariff of each period of the day (ParamNo 130): eight periods of three
    /// hours, each on tariff 1-4 (frmUpdParamRate.gRateNames). The tariffs are packed two bits a
    /// period, tariff minus one, the first period in the top bits, into the hex word the
    /// parameter's format names; m_Value is that word as a read shows it.
    /// </summary>
    public class frmUpdParamRate_Period : frmUpdParamBase
    {
        private const int C_PERIOD_COUNT = 8;

        private DevExpress.XtraEditors.ComboBoxEdit[] cmbRate = new DevExpress.XtraEditors.ComboBoxEdit[C_PERIOD_COUNT];

        private System.Windows.Forms.Label lb_Period;
        private System.Windows.Forms.Label lb_Rate;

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

        private void btnOK_Click(object sender, EventArgs e)
        {
            int word = 0;
            for (int i = 0; i < C_PERIOD_COUNT; i++)
            {
                word |= Math.Max(cmbRate[i].SelectedIndex, 0) << (14 - i * 2);
            }

            writeParam(word.ToString("X4"), null);
        }

        public override void initControlCaption()
        {
            base.initControlCaption();
            this.lb_Period.Text = Cconfig.getStrText(3264);
            this.lb_Rate.Text = Cconfig.getStrText(3262);
        }

        private void InitializeComponent()
        {
            this.lb_Period = new System.Windows.Forms.Label();
            this.lb_Rate = new System.Windows.Forms.Label();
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
            this.iniPage(280, this.btnOK_Click, this.lb_Period, this.lb_Rate);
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
        }
    }
}
