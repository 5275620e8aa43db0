/*
 * Starts the WinForms application. It sets the zh-CN culture for every thread, loads the MySQL
 * settings from the XML config and tests the connection, offering the connection dialog if the
 * test fails. Global state is built and the login dialog shown only after that; the main window
 * runs only if login returns OK.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using org.fennolor.soft.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Meter.Tests")]

namespace org.fennolor.soft
{
    static class Program
    {
        /// <summary>
        /// 读配置连接数据库(失败则设置连接)，登录后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            //SQL 中使用 DateTime.ToString()，所有线程使用中文区域
            CultureInfo zh = new CultureInfo("zh-CN");
            // The defaults cover threads created later; the current thread already has a culture,
            // so it is set separately.
            CultureInfo.DefaultThreadCurrentCulture = zh;
            CultureInfo.DefaultThreadCurrentUICulture = zh;
            Thread.CurrentThread.CurrentCulture = zh;
            Thread.CurrentThread.CurrentUICulture = zh;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Cconfig.gConfigXML = new CConfigXml(Cconfig.C_CONFIG_FILE_NAME);
            Cconfig.gConfigXML.ReadMySQL_Config(ref Cconfig.gMySQL_Config);
            CSys_Global.setDBSqlConn(Cconfig.gMySQL_Config);
            if (!CSys_Global.testMySQLConn())
            {
                frmDBConnSet frmConn = frmDBConnSet.getClass();
                frmConn.iniForm(Cconfig.gMySQL_Config);
                if (frmConn.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Created only once the connection has tested good or the settings dialog returned OK.
            new CSys_Global();
            if (new frmLogin().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new frmMain_CB());
        }
    }
}
