/*
 * getClass hands out one shared form. iniForm loads the device, parameter, name and unit labels
 * and the last value. On OK, empty text and out-of-range numbers are refused. The text is then
 * written through writeParam and kept in sValue on success.
 */
using System;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog that writes a plain value (InputType 0) to the device in the parameter's format,
    /// within minRange..maxRange when the row gives a range.
    /// </summary>
    public class frmUpdParamValue : frmUpdParamBase
    {
        /// <summary>
        /// All callers of getClass share this one instance. iniForm has to run before each show,
        /// since currDev, currDevParam and sValue carry over from the last use.
        /// </summary>
        private static frmUpdParamValue m_frm = null;

        public string sValue = "";

        private System.Windows.Forms.Label lb_ParamName;
        private System.Windows.Forms.Label lb_Units;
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
            // With min 0 and max 100 the units read " (0-100)". Equal bounds show no range.
            if (currDevParam.maxRange > currDevParam.minRange)
                lb_Units.Text += String.Format(" ({0}-{1})", currDevParam.minRange, currDevParam.maxRange);
            edtValue.Text = currDevParam.Value;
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
            // With min 0 and max 100, "150" and "abc" are refused with a warning and "50" passes.
            // Without a range, any non-empty text goes on to format conversion.
            if (currDevParam.maxRange > currDevParam.minRange
                && (!double.TryParse(s, out d) || d < currDevParam.minRange || d > currDevParam.maxRange))
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1091) + lb_Units.Text);
                return;
            }

            // sValue keeps the text as typed and changes only after a successful write. m_Value
            // holds the form a read shows.
            if (writeParam(s, null))
                sValue = s;
        }

        private void InitializeComponent()
        {
            this.edtValue = new DevExpress.XtraEditors.TextEdit();
            this.lb_ParamName = new System.Windows.Forms.Label();
            this.lb_Units = new System.Windows.Forms.Label();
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
            this.iniPage(175, this.btnOK_Click, this.edtValue, this.lb_ParamName, this.lb_Units);
        }
    }
}
