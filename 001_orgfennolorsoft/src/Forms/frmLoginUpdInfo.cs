/*
 * Collects a new login account (type, user name and a password typed twice), checks it and saves
 * it as a TLoginInfo through CLoginDB. The constructor builds the controls, swaps in localized
 * captions and fills the type list. OK runs CheckData, then saves and shows a success message; any
 * exception becomes an error message. A static field holds one shared form from getClass until
 * FormClosed clears it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 设置登录帐号和密码
    /// </summary>
    public partial class frmLoginUpdInfo : Form
    {
        /// <summary>
        /// Shared instance handed out by getClass; null before the first call and again after the
        /// form closes.
        /// </summary>
        private static frmLoginUpdInfo m_frm;
        public static frmLoginUpdInfo getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmLoginUpdInfo();
            }
            return m_frm;
        }
        public frmLoginUpdInfo()
        {
            InitializeComponent();
            this.initControlCaption();
            ShowInTaskbar = false;
            this.iniForm();
        }
        /// <summary>
        /// The selected index itself, 0 or 1, is what btnOK_Click saves as LoginType. Index 1 is
        /// preselected, and the designer disables this combo.
        /// </summary>
        private void iniForm()
        {
            this.cmbLoginType.Properties.Items.Clear();
            cmbLoginType.Properties.Items.Add(Cconfig.getStrText(3194));//3194=系统登录
            cmbLoginType.Properties.Items.Add(Cconfig.getStrText(3195));//3195=会员登录
            cmbLoginType.SelectedIndex = 1;
        }

        /// <summary>
        /// Returns the first failed check's message and focuses that control, or "" when every
        /// check passes. Empty passwords pass if both are empty.
        /// </summary>
        private String CheckData()
        {
            String strerr = "";
            if (cmbLoginType.SelectedIndex < 0)
            {
                strerr = lb_LoginType.Text + Cconfig.getStrText(1002);//1002=不能为空！

                cmbLoginType.Focus();
                return strerr;
            }
            if (edtLoginUser.Text.Trim().Equals(""))
            {
                strerr = lb_LoginUser.Text + Cconfig.getStrText(1001);//1001=请输入数据！

                edtLoginUser.Focus();
                return strerr;
            }
            
            // Both sides are trimmed, so "12 " and "12" count as equal.
            if (edtPass1.Text.Trim() != edtPass2.Text.Trim())
            {
                strerr = Cconfig.getStrText(1068);//1068=两次密码不相同，请检查！

                edtPass1.Focus();
                return strerr;
            }
          
            return strerr;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                String strerr = CheckData();
                if (!strerr.Trim().Equals(""))
                {
                    CToolunit.showMessHintWarning(strerr);
                    return;
                }

                TLoginInfo m_item;
                m_item = new TLoginInfo();

                // CheckData has already rejected -1, so the index here is 0 or 1 and fits in a
                // byte.
                m_item.LoginType = System.Convert.ToByte(cmbLoginType.SelectedIndex);
                m_item.LoginUser = edtLoginUser.Text.Trim();
                // Saves the trimmed first password; CheckData confirmed it matches the second.
                m_item.Pass = edtPass1.Text.Trim();
                CLoginDB.getClass().Add(m_item);

                CToolunit.showMessHint(Cconfig.getStrText(1076));//1076=恭喜，成功保存登录信息

                // When the form is shown with ShowDialog, this closes it and reports OK to the
                // caller. On an exception it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(Cconfig.getStrText(1077) + ex.Message);//1077=保存数据操作失败！
            }
        }

        private void frmLoginUpdInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the next getClass call build a new form instead of returning this closed one.
            m_frm = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 初始化控件的标签标题
        /// <summary>
        /// Needs the controls that InitializeComponent creates, so the constructor calls it
        /// afterwards.
        /// </summary>
        public void initControlCaption()
        {
            this.Text = Cconfig.getStrText(3214);//3214=帐号信息

            this.xtraTabPage_Login.Text = Cconfig.getStrText(3210);

            this.lb_LoginUser.Text = Cconfig.getStrText(3211);//3211=帐号

            this.lb_LoginType.Text = Cconfig.getStrText(3215);//3215=帐号类型

            this.lb_Pass1.Text = Cconfig.getStrText(3212);//3212=密码

            this.lb_Pass2.Text = Cconfig.getStrText(3216);//3216=重复密码

            this.btnOK.Text = Cconfig.getStrText(2001);//2001=确定

            this.btnCancel.Text = Cconfig.getStrText(3158);//3158=关闭

            this.chkShowPass.Text = Cconfig.getStrText(3259); //3259=显示密码
        }
        #endregion
        private void frmLoginUpdInfo_Shown(object sender, EventArgs e)
        {
            edtLoginUser.Focus();
        }

        private void chkShowPass_EditValueChanged(object sender, EventArgs e)
        {
            // '\0' turns masking off so both password boxes show plain text; unchecking puts '*'
            // back on both.
            if (chkShowPass.Checked)
            {
                edtPass1.Properties.PasswordChar = '\0';
                edtPass2.Properties.PasswordChar = '\0';
            }
            else
            {
                edtPass1.Properties.PasswordChar ='*';
                edtPass2.Properties.PasswordChar ='*';
            }
        }
    }
}
