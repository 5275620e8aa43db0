/*
 * getClass shows the parameter name and last-read value as labels and sets the editors to today
 * and now. OK joins the editors into "yyyy-MM-dd HH:mm:ss" text. writeParam converts that text
 * through the parameter's format after any password check.
 */
using System;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog that sets the meter clock (ParamNo 30721 and 129). It opens on the computer's time
    /// and writes the chosen date and time as the BCD layout the parameter's format names; m_Value
    /// is the written time as a read shows it.
    /// </summary>
    public class frmUpdParamSynTime : frmUpdParamBase
    {
        private System.Windows.Forms.Label lb_ParamName;
        private System.Windows.Forms.Label lb_CurrValue;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.TimeEdit timeEdit_Time;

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
            // The date comes only from dateEdit. At write time only the hour, minute and second of
            // timeEdit are used.
            frm.dateEdit_Date.DateTime = DateTime.Today;
            frm.timeEdit_Time.Time = DateTime.Now;
            return frm;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The date part and time part come from separate editors, so the date carried inside
            // timeEdit's value never reaches the meter.
            string s = dateEdit_Date.DateTime.ToString("yyyy-MM-dd") + " " + timeEdit_Time.Time.ToString("HH:mm:ss");
            writeParam(s, null);
        }

        private void InitializeComponent()
        {
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.timeEdit_Time = new DevExpress.XtraEditors.TimeEdit();
            this.lb_ParamName = new System.Windows.Forms.Label();
            this.lb_CurrValue = new System.Windows.Forms.Label();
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
            this.iniPage(175, this.btnOK_Click, this.dateEdit_Date, this.timeEdit_Time, this.lb_ParamName, this.lb_CurrValue);
        }
    }
}
