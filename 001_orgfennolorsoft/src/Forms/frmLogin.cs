/*
 * Runs the login dialog: construction fills the captions from configured text and loads past user
 * names into the account box, then either the OK button or Enter in the password box calls login.
 * login passes the typed account and password to CLoginDB for checking. On success it hands the
 * result to CSys_Global, adds the user to the history, stores the selected system index and sets
 * DialogResult to OK; otherwise it shows an error and the form stays open. The caller reads
 * getLoginSysType after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 系统登录窗体。
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();

            // Captions are set after InitializeComponent so the configured text replaces the
            // designer's text.
            initControlCaption();

            iniForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 初始化本窗体。
        /// </summary>
        private void iniForm()
        {
            cmbSysIDX.SelectedIndex = 0;

            //登录账号条
            List<string> loginUserList = Cconfig.gConfigXML.GetLoginUserHisList();
            if (loginUserList != null)
            {
                foreach (string loginUserX in loginUserList)
                {
                    // Inserting each name at index 0 reverses the stored order: history a, b, c
                    // shows as c, b, a, and index 0 then selects c, the last name in the list.
                    cmbLoginUser.Properties.Items.Insert(0, loginUserX);
                }

                if (cmbLoginUser.Properties.Items.Count > 0)
                {
                    cmbLoginUser.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 获取使用人登录系统的类型。
        /// 0 = EEM；1 = FEE；
        /// </summary>
        /// <returns></returns>
        public Byte getLoginSysType()
        {
            // Holds 0 until a successful login stores the system index.
            return m_LoginSys_Type;
        }
        /// <summary>
        /// 记录当前登录系统的类型：
        /// 0 = EEM；1 = FEE；
        /// </summary>
        private Byte m_LoginSys_Type;

        /// <summary>
        /// 启动系统。
        /// </summary>
        private void login()
        {
            TLoginInfo loginInfoX = new TLoginInfo();
            loginInfoX.LoginUser = cmbLoginUser.Text;
            loginInfoX.Pass = edtPass.Text;
            if (CLoginDB.getClass().checkLogin(ref loginInfoX))
            {
                CSys_Global.getClass().LoginInfo_Parse(loginInfoX);
                Cconfig.gConfigXML.InsertLoginUserToHis(loginInfoX.LoginUser);//登录名插入历史
                // cmbSysIDX is hidden and iniForm selects index 0, so a login from this form
                // records 0.
                m_LoginSys_Type = System.Convert.ToByte(cmbSysIDX.SelectedIndex);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
                CToolunit.showMessHintError(Cconfig.getStrText("Logout_ErrHint_Pass"));

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            login();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {

        }


        private void edtPass_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void edtPass_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box logs in, the same as the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                login();
            }
        }

        /// <summary>
        /// 初始化窗体标题等控件的文字。
        /// </summary>
        public void initControlCaption()
        {
            this.Text = Cconfig.getStrText("Logout_Title");
            //登录信息
            this.xtraTabPage_Login.Text = Cconfig.getStrText("Logout_Inpt");
            lb_LoginUser.Text = Cconfig.getStrText("Login_User");
            lb_Pass.Text = Cconfig.getStrText("Login_Pass");
            btnOK.Text = Cconfig.getStrText("Login");
            btnCancel.Text = Cconfig.getStrText("Exit");
        }
    }
}
