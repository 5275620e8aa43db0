/*
 * Lets a user change their password: a caller gets the form from getClass with the current login
 * info, the user types the old password and the new one twice, and OK checks and saves the change.
 * CheckData compares the old password with the stored one and the two new entries with each other,
 * and on success writes the new password into m_LoginInfo. btnOK_Click then saves it through
 * CLoginDB and sets DialogResult to OK. One instance is kept in a static field and dropped when
 * the form closes.
 */
using System;
using System.Windows.Forms;

using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 修改登录密码窗体。
    /// </summary>
    public partial class frmLoginUpdPass : Form
    {
        private TLoginInfo m_LoginInfo;
        /// <summary>The login info, with the new password after an OK.</summary>
        public TLoginInfo LoginInfo { get { return m_LoginInfo; } }
        /// <summary>
        /// Shared instance returned by getClass; it is reset to null in frmLoginUpdPass_FormClosed
        /// so the next call builds a new form.
        /// </summary>
        private static frmLoginUpdPass m_frm = null;

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <returns></returns>
        public static frmLoginUpdPass getClass(TLoginInfo loginInfo)
        {
            if (m_frm == null)
            {
                m_frm = new frmLoginUpdPass();
            }
            // Runs on every call, so a reused open form takes the newest login info.
            m_frm.iniForm(loginInfo);
            return m_frm;
        }

        /// <summary>
        /// 窗体实例化后，还必须要由外部再做初始化。
        /// </summary>
        /// <param name="loginInfo"></param>
        public void iniForm(TLoginInfo loginInfo)
        {
            m_LoginInfo = loginInfo;
        }

        /// <summary>
        /// 检查输入信息是否有效。
        /// </summary>
        /// <returns></returns>
        private string CheckData()
        {
            // An empty string means the input passed; any other value is the message to show.
            string resultStrX = "";
            // Comparison ignores surrounding spaces, as the login does: typed " ab12" matches stored
            // "ab12", "Ab12" does not.
            if (edtOldPass.Text.Trim() != m_LoginInfo.Pass.Trim())
            {
                resultStrX = Cconfig.getStrText("Login_Err_OldPass");//输入的原密码错误。
                edtOldPass.Focus();
                return resultStrX;
            }
            // Runs only after the old password matched, so the first failing check decides the
            // message and which box gets focus.
            if (edtNewPass1.Text.Trim() != edtNewPass2.Text.Trim())
            {
                resultStrX = Cconfig.getStrText("Login_Err_ConfirmPass");//密码和密码确认必须一样。
                edtNewPass1.Focus();
                return resultStrX;
            }
            // The field holds the new password from here on, before it is saved; if Upd throws, it
            // keeps the new value.
            m_LoginInfo.Pass = edtNewPass1.Text.Trim();
            return resultStrX;
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        public frmLoginUpdPass()
        {
            InitializeComponent();

            initControlCaption();

            ShowInTaskbar = false;
        }

        /// <summary>
        /// 确认修改。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string checkResultStrX = CheckData();
                // Any non-blank result stops here with a warning, and nothing is saved.
                if (!(checkResultStrX.Trim().Equals("")))
                {
                    CToolunit.showMessHintWarning(checkResultStrX);
                    return;
                }
                CLoginDB.getClass().Upd(m_LoginInfo);//更新修改
                CToolunit.showMessHint(Cconfig.getStrText("Login_Info_PassSaved"));//新密码已经成功修改。
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Errors from CheckData or Upd are shown with their message, and the dialog stays
                // open.
                CToolunit.showMessHintError(Cconfig.getStrText("Login_Err_PassUpd") + ex.Message);//修改密码错误，原因:
                return;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLoginUpdPass_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }

        private void frmLoginUpdPass_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown, once the form is visible, so the caret starts in the old
            // password box.
            edtOldPass.Focus();
        }

        /// <summary>
        /// 初始化窗体标题等控件的文字。
        /// </summary>
        public void initControlCaption()
        {
            this.Text = "";
            xtraTabPage_Pass.Text = Cconfig.getStrText("Login_RootPass");//修改密码
            lb_OldPass.Text = Cconfig.getStrText("Login_OldPass");//原密码
            lb_Pass1.Text = Cconfig.getStrText("Login_NewPass");//新密码
            lb_Confirm.Text = Cconfig.getStrText("Login_ConfirmPass");//确 认
            btnOK.Text = Cconfig.getStrText("Update");//修改
            btnCancel.Text = Cconfig.getStrText("Close");//关闭
            chkShowPass.Text = Cconfig.getStrText("Login_ShowPass");//显示原密码
        }

        private void chkShowPass_EditValueChanged(object sender, EventArgs e)
        {
            if (chkShowPass.Checked)
            {
                // '\0' turns masking off; all three boxes switch together.
                edtOldPass.Properties.PasswordChar = '\0';
                edtNewPass1.Properties.PasswordChar = '\0';
                edtNewPass2.Properties.PasswordChar = '\0';
            }
            else
            {
                edtOldPass.Properties.PasswordChar = '*';
                edtNewPass1.Properties.PasswordChar = '*';
                edtNewPass2.Properties.PasswordChar = '*';
            }
        }

    }
}
