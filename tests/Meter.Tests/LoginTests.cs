/*
 * Drives the login, password-change, account and database-connection forms the way a user would.
 * SetText fills controls found by field name, and DbFixture.Click calls a click handler by name.
 * DbFixture.RunSta runs the body on a UI thread and returns the message texts shown, which each
 * test compares in order. Results are then checked outside the forms, through CLoginDB logins, the
 * global login info and the saved XML config.
 */
using System.Linq;
using System.Windows.Forms;
using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using Xunit;

namespace Meter.Tests
{
    /// <summary>J1-J4: log in, change password, add an account, database connection settings.</summary>
    [Collection("db")]
    public class LoginTests
    {
        static bool CanLogin(string user, string pass)
        {
            // checkLogin takes the info by ref; only its bool result is used here.
            TLoginInfo info = new TLoginInfo { LoginUser = user, Pass = pass };
            return CLoginDB.getClass().checkLogin(ref info);
        }

        static void SetText(Form frm, string control, string text)
        {
            // Any control found by that field name takes the text, so text boxes and combo boxes
            // are set the same way.
            DbFixture.Field<Control>(frm, control).Text = text;
        }

        [Fact]
        public void J1_LoginRefusesWrongPasswordThenAcceptsAdmin()
        {
            var msgs = DbFixture.RunSta(() =>
            {
                frmLogin frm = new frmLogin();
                SetText(frm, "cmbLoginUser", "admin");
                SetText(frm, "edtPass", "wrong");
                DbFixture.Click(frm, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                // An upper-case password is refused too, so the check is case-sensitive. This
                // refusal gives the second of the two error messages expected below.
                SetText(frm, "edtPass", "ADMIN");
                DbFixture.Click(frm, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                SetText(frm, "edtPass", "admin");
                DbFixture.Click(frm, "btnOK_Click");
                // Only the exact password gives DialogResult OK, and it adds no message.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(0, frm.getLoginSysType());
            });
            Assert.Equal(new[] { "登录帐号或密码错误，请重新输入！", "登录帐号或密码错误，请重新输入！" }, msgs);
            Assert.Equal(0, CSys_Global.getClass().m_CurrLoginInfo.LoginType);
            // A successful login records the user in the login history kept by the XML config.
            Assert.Contains("admin", Cconfig.gConfigXML.GetLoginUserHisList());
        }

        [Fact]
        public void J2_ChangeOwnPasswordNeedsTheOldOneTwiceInASession()
        {
            // A type-1 account is added and made the current login for the menu's password change.
            // The previous login is kept in was and put back after the run.
            TLoginInfo info = new TLoginInfo { LoginUser = "j2", Pass = "old", LoginType = 1 };
            CLoginDB.getClass().Add(info);
            TLoginInfo was = CSys_Global.getClass().m_CurrLoginInfo;
            CSys_Global.getClass().m_CurrLoginInfo = info;
            var msgs = DbFixture.RunSta(() =>
            {
                // The item is found by its caption among the drop-down items of each top-level
                // menu of a new main window; First throws if no such item exists.
                ToolStripItem item = new frmMain_CB().MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(m => m.Text == "修改密码");
                // Round one tries bad and OLD, which are refused, and then old, which succeeds.
                // Round two must give new as the old password, which shows that the first change
                // took effect within the session.
                foreach (string[] p in new[] { new[] { "bad", "OLD", "old", "new" }, new[] { "new", "new2" } })   // the old passwords typed, then the new one
                {
                    // The callback is set before PerformClick so it runs once the dialog opens. It
                    // fills both new-password boxes, tries each old password in turn and then
                    // closes the dialog.
                    DbFixture.WhenShown<frmLoginUpdPass>(frm =>
                    {
                        SetText(frm, "edtNewPass1", p.Last());
                        SetText(frm, "edtNewPass2", p.Last());
                        foreach (string old in p.Take(p.Length - 1)) { SetText(frm, "edtOldPass", old); DbFixture.Click(frm, "btnOK_Click"); }
                        frm.Close();
                    });
                    item.PerformClick();
                }
            });
            CSys_Global.getClass().m_CurrLoginInfo = was;
            Assert.Equal(new[] { "输入的原密码错误。", "输入的原密码错误。", "新密码已经成功修改。", "新密码已经成功修改。" }, msgs);
            Assert.True(CanLogin("j2", "new2"));
            // After both changes, only the latest password logs in.
            Assert.False(CanLogin("j2", "new"));
        }

        [Fact]
        public void J3_AddLoginAccountAsNormalUser()
        {
            var msgs = DbFixture.RunSta(() =>
            {
                frmLoginUpdInfo frm = frmLoginUpdInfo.getClass();
                SetText(frm, "edtLoginUser", "j3");
                SetText(frm, "edtPass1", "p3");
                SetText(frm, "edtPass2", "p3");
                DbFixture.Click(frm, "btnOK_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });
            Assert.Equal(new[] { "恭喜，成功保存登录信息" }, msgs);
            TLoginInfo info = new TLoginInfo { LoginUser = "j3", Pass = "p3" };
            Assert.True(CLoginDB.getClass().checkLogin(ref info));
            // An account added through this form gets the normal login type.
            Assert.Equal(CLoginDB.C_LOGINTYPE_NORMAL, info.LoginType);
        }

        [Fact]
        public void J4_DbConnectionSavedOnlyAfterASuccessfulTest()
        {
            TMySQL_Config bad = DbFixture.Config;
            // Port 1 makes the first connection test fail.
            bad.Port = 1;
            var msgs = DbFixture.RunSta(() =>
            {
                frmDBConnSet frm = new frmDBConnSet();
                frm.iniForm(bad);
                DbFixture.Click(frm, "btn_Save_Connect_Click");
                // A failed test leaves the dialog without OK, and the expected messages show the
                // failure first.
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                frm.iniForm(DbFixture.Config);
                DbFixture.Click(frm, "btn_Save_Connect_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });
            Assert.Equal(new[] { "连接数据库失败！", "连接数据库成功！" }, msgs);
            TMySQL_Config saved = new TMySQL_Config();
            // After the run, the XML file named after the test database must hold exactly the
            // working settings.
            Assert.True(new CConfigXml(DbFixture.DbName + ".xml").ReadMySQL_Config(ref saved));
            Assert.Equal(DbFixture.Config, saved);
        }
    }
}
