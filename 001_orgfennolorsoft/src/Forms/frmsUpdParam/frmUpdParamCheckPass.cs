/*
 * A four-digit password is typed, the password-lock parameter row is looked up and turned into a
 * command, and the password is written with the base class's writeData. DialogResult is set to OK
 * only when that write succeeds. The base writeParam builds this form through getClass and shows
 * it modally when a parameter is marked Verify, and the caller's own write goes ahead only after
 * an OK here.
 */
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
    public class frmUpdParamCheckPass : frmUpdParamBase
    {
        private DevExpress.XtraEditors.TextEdit edtPass;
        private System.Windows.Forms.Label lb_Pass;

        public frmUpdParamCheckPass()
        {
            this.InitializeComponent();
            this.initControlCaption();
        }

        /// <summary>
        /// Only currDev is set, so this form writes through writeData with its own parameter row
        /// and not through writeParam, which reads currDevParam.
        /// </summary>
        public static frmUpdParamCheckPass getClass(TDev dev)
        {
            frmUpdParamCheckPass frm = new frmUpdParamCheckPass();
            frm.currDev = dev;
            return frm;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any length other than four keeps the dialog open with focus back on the box and
            // shows no message. MaxLength 4 and the KeyPress filter cap what is typed.
            if (edtPass.Text.Trim().Length != 4)
            {
                edtPass.Focus();
                return;
            }

            // The password-lock row names the register, function and format of the write.
            DataTable dt = CDevConfigDB.getClass().GetDevAllParamList(String.Format(" and ParamNo = {0} ", CDevConfig.C_PARAMNO_POPE)).Tables[0];
            // With no password-lock row the handler returns without writing, and the dialog stays
            // open.
            if (dt.Rows.Count < 1)
                return;
            DataRow row = dt.Rows[0];
            // Only address, write function, byte count and format are copied, which is what
            // getCommandData and getDataFormatBuf use.
            TDevParam devParam = new TDevParam();
            devParam.FirstAddr = row["FirstAddr"].ToString();
            devParam.ModBusFunWO = Convert.ToByte(row["ModBusFunWO"]);
            devParam.Bytes = Convert.ToByte(row["Bytes"]);
            devParam.Format = Convert.ToInt32(row["Format"]);

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, devParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(devParam.Format, edtPass.Text.Trim());
            // A null buffer or a failed write leaves DialogResult unset. On a failed write,
            // writeData has already shown the channel error.
            if (data != null && writeData(m_commandData, data))
                this.DialogResult = DialogResult.OK;
        }

        private void edtPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) is let through so digits can be deleted. Every other non-digit
            // key is swallowed.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Base is not called, so the window title stays as InitializeComponent set it, and OK
        /// takes text 2001 instead of the base's 2002.
        /// </summary>
        public override void initControlCaption()
        {
            this.xtraTabPage_UpdParam.Text = Cconfig.getStrText(3261);
            this.lb_Pass.Text = Cconfig.getStrText(3186);
            btnOK.Text = Cconfig.getStrText(2001);
            btnCancel.Text = Cconfig.getStrText(3158);
        }

        /// <summary>
        /// iniPage must run after edtPass and lb_Pass exist because it adds them to the page. It
        /// also creates btnOK, which AcceptButton then needs so that Enter runs btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtPass = new DevExpress.XtraEditors.TextEdit();
            this.lb_Pass = new System.Windows.Forms.Label();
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
            this.iniPage(110, this.btnOK_Click, this.edtPass, this.lb_Pass);
            this.AcceptButton = this.btnOK;
            this.Text = "权限验证";
        }
    }
}
