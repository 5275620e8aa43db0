using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using org.fennolor.soft;
using Xunit;

namespace Meter.Tests
{
    /// <summary>
    /// Builds the database named by METER_TEST_DB (default dhSysDB_test) from 001_orgfennolorsoft/db/*.sql
    /// and points the program at it, as Program.Main does, in the zh-CN culture.
    /// </summary>
    public class DbFixture
    {
        public static readonly string DbName = Environment.GetEnvironmentVariable("METER_TEST_DB") ?? "dhSysDB_test";
        public static readonly string RepoDir = FindRepoDir();
        internal static TMySQL_Config Config = new TMySQL_Config { Server = "127.0.0.1", Port = 3306, DBName = DbName, UserName = "root", UserPass = "root" };

        public DbFixture()
        {
            CultureInfo zh = new CultureInfo("zh-CN");
            CultureInfo.DefaultThreadCurrentCulture = zh;
            CultureInfo.DefaultThreadCurrentUICulture = zh;
            Thread.CurrentThread.CurrentCulture = zh;
            Thread.CurrentThread.CurrentUICulture = zh;
            using (MySqlConnection conn = new MySqlConnection("Server=127.0.0.1;Port=3306;User ID=root;Password=root;Charset=utf8mb4"))
            {
                conn.Open();
                new MySqlCommand($"DROP DATABASE IF EXISTS `{DbName}`; CREATE DATABASE `{DbName}` CHARACTER SET utf8mb4", conn).ExecuteNonQuery();
                conn.ChangeDatabase(DbName);
                foreach (string f in Directory.GetFiles(Path.Combine(RepoDir, "001_orgfennolorsoft", "db"), "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                {
                    new MySqlScript(conn, File.ReadAllText(f)).Execute();
                }
            }
            File.Delete(Path.Combine(Application.StartupPath, DbName + ".xml"));
            Cconfig.gConfigXML = new CConfigXml(DbName + ".xml");
            Cconfig.gMySQL_Config = Config;
            CSys_Global.setDBSqlConn(Config);
            new CSys_Global();
        }

        static string FindRepoDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "meters.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        /// <summary>
        /// Runs form code on an STA thread. Each message box it shows is answered with <paramref name="answer"/>
        /// (OK for OK-only boxes) and its text is returned.
        /// </summary>
        public static List<string> RunSta(Action act, DialogResult answer = DialogResult.Yes)
        {
            List<string> msgs = new List<string>();
            Exception err = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        msgs.Add(Field<string>(f, "msgbox_text"));
                        f.DialogResult = Field<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.OK ? DialogResult.OK : answer;
                    }
                };
                timer.Start();
                try { act(); } catch (Exception e) { err = e; }
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (err != null) throw new TargetInvocationException(err);
            return msgs;
        }

        /// <summary>A control or other private field of a form, by its Designer name.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Picks an item in a combo editor's open list, as a mouse or key pick does.</summary>
        public static void PickInList(Control editor, int index)
        {
            ComboBox list = Field<ComboBox>(editor, "inner");
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            list.SelectedIndex = index;
        }

        /// <summary>Calls a form's own event handler, as a click on the control would.</summary>
        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Calls a form's handler (a bar item click gets null arguments) or private method.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(x => x.Name == name);
            return m.Invoke(o, m.GetParameters().Length == args.Length ? args : new object[m.GetParameters().Length]);
        }

        static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        /// <summary>Runs SQL with its values as @p0, @p1, ...; returns the first value it selects, else the id it inserted.</summary>
        public static int Sql(string sql, params object[] args)
        {
            using (MySqlConnection conn = CSys_Global.getNewSqlConn())
            {
                conn.Open();
                return Convert.ToInt32(Command(conn, sql + "; SELECT LAST_INSERT_ID()", args).ExecuteScalar());
            }
        }

        /// <summary>The rows a query with its values as @p0, @p1, ... selects.</summary>
        public static DataTable Rows(string sql, params object[] args)
        {
            using (MySqlConnection conn = CSys_Global.getNewSqlConn())
            {
                DataTable dt = new DataTable();
                new MySqlDataAdapter(Command(conn, sql, args)).Fill(dt);
                return dt;
            }
        }

        /// <summary>Runs act on the first form of type T that the code shows next (e.g. as a dialog).</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            List<Form> shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !shown.Contains(x));
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<DbFixture> { }
}
