/*
 * Drives the program's channel, device, reading and monitoring code against a MeterSim program,
 * reached over TCP or over a socat pty pair. MeterLine starts socat and the simulator once per
 * test class, and xUnit injects it into DeviceTests. Each test runs its forms on an STA thread
 * through DbFixture.RunSta, which answers message boxes and collects their texts. Reading threads
 * post their results through a PumpContext queue, which the Job and monitor loops drain with
 * DoEvents until statuses or chart points arrive. Rows are named with the test's prefix (J6-, J9-,
 * ...) because the shared database keeps what earlier tests wrote, and most results are checked
 * afterwards by SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using org.fennolor.soft;
using org.fennolor.soft.Communication;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using org.fennolor.soft.myControl;
using Xunit;

namespace Meter.Tests
{
    /// <summary>
    /// The meter stand-in on a free port and on its own socat pty pair (the RS485 line): the program's end
    /// is a /dev/ttyUSB link, so the channel dialog lists it as the system's serial ports are listed.
    /// </summary>
    public class MeterLine : IDisposable
    {
        /// <summary>
        /// Tests read Sim.Port for the TCP channels; the simulator is stopped in Dispose.
        /// </summary>
        public MeterSim.Program Sim;
        /// <summary>
        /// The process id in the link name keeps two test processes from sharing one link.
        /// </summary>
        public string Pty = "/dev/ttyUSB-mt" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// The simulator's end of the pair; socat copies bytes written on either link to the other.
        /// </summary>
        string simPty = Path.Combine(Path.GetTempPath(), "mt" + Process.GetCurrentProcess().Id);
        Process m_Socat;

        public MeterLine()
        {
            // raw with echo=0 makes each pty pass bytes unchanged and not echo them back, which a
            // Modbus RTU exchange needs.
            m_Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Pty} pty,raw,echo=0,link={simPty}") { UseShellExecute = false });
            // Waits up to 50 × 100 ms = 5 s for socat to create both links; after that it goes on
            // even if they are missing.
            for (int i = 0; i < 50 && !(File.Exists(Pty) && File.Exists(simPty)); i++) Thread.Sleep(100);
            // Unit addresses 1, 2 and 3 are those the tests expect answers from; address 9 is used
            // as one that gets no good reply.
            Sim = new MeterSim.Program(0, simPty, new[] { 1, 2, 3 });
        }

        public void Dispose()
        {
            // The links are deleted after socat is killed; File.Delete does not throw when a link
            // is already gone.
            Sim.Stop();
            m_Socat.Kill();
            File.Delete(Pty);
            File.Delete(simPty);
        }
    }

    /// <summary>
    /// The UI thread's context in a test (Mono's WinForms context marshals to the first thread that made one):
    /// what the reading threads send waits until Run is called on the test's UI thread.
    /// </summary>
    class PumpContext : SynchronizationContext
    {
        /// <summary>
        /// Static, so Run drains what any PumpContext instance queued, including one installed by
        /// an earlier test on the same thread.
        /// </summary>
        static readonly System.Collections.Concurrent.ConcurrentQueue<Action> s_Queue = new System.Collections.Concurrent.ConcurrentQueue<Action>();
        /// <summary>
        /// Post only queues; nothing runs until Run is called on the test's thread.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) { s_Queue.Enqueue(() => d(state)); }
        /// <summary>
        /// Send blocks the calling thread until Run executes the callback, so a reading thread
        /// waits here if the test thread never pumps.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            ManualResetEventSlim done = new ManualResetEventSlim();
            // finally releases the waiting sender even when the callback throws; the exception
            // then surfaces in whoever called Run.
            s_Queue.Enqueue(() => { try { d(state); } finally { done.Set(); } });
            done.Wait();
        }
        /// <summary>
        /// Runs callbacks until the queue is empty, including ones queued while it runs.
        /// </summary>
        public static void Run() { while (s_Queue.TryDequeue(out Action a)) a(); }
    }

    /// <summary>J6-J13, J15, J23: channels, devices, reading and monitoring against the meter stand-in.</summary>
    [Collection("db")]
    public class DeviceTests : IClassFixture<MeterLine>
    {
        MeterLine m_Line;
        public DeviceTests(MeterLine line) { m_Line = line; }

        static T F<T>(object o, string name) { return DbFixture.Field<T>(o, name); }
        static CChanelPool Pool { get { return CSys_Global.getClass().getChanelPool(); } }
        /// <summary>
        /// DbFixture.Sql returns the first selected value, so this is the channel id rather than
        /// LAST_INSERT_ID.
        /// </summary>
        static int ChanelID(string name) { return DbFixture.Sql("SELECT ChanelID FROM tcommchanel WHERE ChanelName = @p0", name); }

        /// <summary>Clicks a job button of the device list and runs the job's results here until each checked row has one.</summary>
        static int[] Job(frmDevList f, string handler, DataTable dt)
        {
            // Installed before the click so results the job posts to the UI context wait in the
            // queue instead of going to Mono's context.
            SynchronizationContext.SetSynchronizationContext(new PumpContext());
            DbFixture.Call(f, handler);
            // Up to 500 rounds of DoEvents, queued callbacks and 20 ms sleep (over 10 s); ends
            // early once no row of the table shows 255, and the loop reads every row, not only the
            // checked ones.
            for (int i = 0; i < 500 && Status(dt).Contains(255); i++) { Application.DoEvents(); PumpContext.Run(); Thread.Sleep(20); }
            return Status(dt);
        }

        /// <summary>The main window with its tree built.</summary>
        static frmMain_CB Main()
        {
            frmMain_CB main = new frmMain_CB();
            // Builds the tree that getChannelTreeNode and the device panel use.
            main.refreshTree_Main("Project_Node", null);
            return main;
        }

        static int Dev(string name, int addr, int chanelID, int dpid = 0)
        {
            // appendDev returns the new DevID; saveInitReadDataDB then creates the device's
            // read-data rows for protocol dpid, one per protocol address as J8, J9 and J11 count
            // them.
            int id = CDevDB.getClass().appendDev(new TDev { devName = name, devAddress = addr, devModel = "DTSD三相电表", DPID = dpid, chanelID = chanelID, Devdescription = "" });
            CreadDataDB.getClass().saveInitReadDataDB(dpid, id);
            return id;
        }

        /// <summary>The device list of a channel, its rows checked as a user ticks them.</summary>
        static DataTable List(int chanelID, out frmDevList f, params string[] check)
        {
            f = frmDevList.getClass();
            // Channel id and an empty filter; id 0 shows all devices, as J7 and J8 use it.
            f.showData(chanelID, "");
            // Shown so the grid binds and the job handlers find a visible form.
            f.Show();
            DataTable dt = (DataTable)F<GridControl>(f, "gridControl1").DataSource;
            // The grid view's private selected set holds the ticked rows; adding rows here stands
            // for ticking them.
            HashSet<DataRow> sel = F<HashSet<DataRow>>(F<GridView>(f, "gridView_DevList"), "selected");
            foreach (DataRow r in dt.Rows) if (check.Contains(r["DevName"].ToString())) sel.Add(r);
            return dt;
        }

        static int[] Status(DataTable dt) { return dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RevStatus"])).ToArray(); }

        /// <summary>A TCP channel on the stand-in and an RS485 channel on its pty, open in the pool.</summary>
        TCommChanel[] Chanels(string name)
        {
            // TCP channel to the simulator's port: 1000 timeout, 2 retries; the pool opens it by
            // ip and port.
            TCommChanel tcp = new TCommChanel { chanelName = name + "-tcp", ChanelDesCription = "", ChanelType = Cconfig.C_CHANEL_TYPE_TCPIP, ModBusType = Cconfig.C_MOBUS_TYPE_TCP, ip = "127.0.0.1", port = m_Line.Sim.Port, comport = "", timeOut = 1000, Retrytimes = 2 };
            // RS485 channel on the program's pty link at 9600 baud, 8 data bits, Modbus RTU
            // framing.
            TCommChanel rtu = new TCommChanel { chanelName = name + "-485", ChanelDesCription = "", ChanelType = Cconfig.C_CHANEL_TYPE_RS485, ModBusType = Cconfig.C_MOBUS_TYPE_RTU, ip = "", comport = m_Line.Pty, baudrate = 9600, DataBit = 8, timeOut = 1000, Retrytimes = 2 };
            foreach (TCommChanel ch in new[] { tcp, rtu })
            {
                CcommChanelDB.getClass().appendCommChanel(ch);
                // The id is read back by name, which is unique because each test passes its own
                // prefix.
                ch.chanelID = ChanelID(ch.chanelName);
            }
            // Opening all channels adds the new ones to the pool; GetChanel then returns the
            // pool's own objects.
            Pool.OpenAllChanel();
            return new[] { Pool.GetChanel(tcp.chanelID), Pool.GetChanel(rtu.chanelID) };
        }

        [Fact]
        public void J6_ChannelsAddedEditedDeletedKeepThePoolInStep()
        {
            int tcpID = 0, rtuID = 0;
            var msgs = DbFixture.RunSta(() =>
            {
                frmMain_CB main = Main();
                // Registered before showChanelForm, which opens the dialog modally and returns
                // only after it closes; the timer fires inside that modal loop.
                DbFixture.WhenShown<frmCommChanel>(f =>
                {
                    F<TextBox>(f, "edtChanelName").Text = "J6-tcp";
                    F<ComboBox>(f, "cmbComStyle").SelectedIndex = 1;
                    F<IPControl>(f, "ipControl").setIPValue("127.0.0.1");
                    F<DevExpress.XtraEditors.SpinEdit>(f, "edtPort").Text = m_Line.Sim.Port.ToString();
                    F<ComboBox>(f, "cmbCommMode").SelectedIndex = 1;
                    // The "continue adding?" box is answered Yes, so the dialog stays open and the
                    // second channel is entered in it.
                    DbFixture.Click(f, "btnOK_Click");
                    F<TextBox>(f, "edtChanelName").Text = "J6-485";
                    // Index 0 is used with a serial port and index 1 with an IP and port, as this
                    // test fills them.
                    F<ComboBox>(f, "cmbComStyle").SelectedIndex = 0;
                    ComboBox port = F<ComboBox>(f, "cmbComPort");
                    // The port list holds the /dev/ttyUSB link, so IndexOf finds it.
                    port.SelectedIndex = port.Items.IndexOf(m_Line.Pty);
                    DbFixture.Click(f, "btnOK_Click");
                    f.Close();
                });
                main.showChanelForm(Cconfig.C_FORM_STATUS_ADD, new TCommChanel());
                tcpID = ChanelID("J6-tcp");
                rtuID = ChanelID("J6-485");
                Assert.Equal(m_Line.Sim.Port, Pool.GetChanel(tcpID).port);
                Assert.Equal(m_Line.Pty, Pool.GetChanel(rtuID).comport);
                Assert.NotNull(main.getChannelTreeNode(rtuID));

                DbFixture.WhenShown<frmCommChanel>(f =>
                {
                    F<DevExpress.XtraEditors.SpinEdit>(f, "edtTimeOut").Text = "2000";
                    DbFixture.Click(f, "btnOK_Click");
                });
                // Editing goes through the same dialog; the new timeout must reach the pooled
                // channel, not only the table.
                main.showChanelForm(Cconfig.C_FORM_STATUS_UPD, CcommChanelDB.getClass().getCommChanelByID(tcpID));
                Assert.Equal(2000, Pool.GetChanel(tcpID).timeOut);

                int devID = CDevDB.getClass().appendDev(new TDev { devName = "J6-dev", devAddress = 1, devModel = "DTSD三相电表", chanelID = rtuID, Devdescription = "" });
                // With a device on the channel the delete is refused with a message and the pool
                // keeps the channel.
                main.delChanel(rtuID);
                Assert.NotNull(Pool.GetChanel(rtuID));
                CDevDB.getClass().delDev(devID);
                // With no devices left the confirm box is answered Yes, and the channel leaves the
                // pool, the tree and the table.
                main.delChanel(rtuID);
                Assert.Null(Pool.GetChanel(rtuID));
                Assert.Null(main.getChannelTreeNode(rtuID));
            });
            // Two adds, one edit, the refused delete, then the confirm of the second delete, in
            // that order.
            Assert.Equal(new[] { "添加通道成功！是否继续添加？", "添加通道成功！是否继续添加？", "修改通道成功！", "该通道下有1台设备，不能删除！", "确定要删除选中的记录吗？" }, msgs);
            Assert.Empty(DbFixture.Rows("SELECT * FROM tcommchanel WHERE ChanelID = @p0", rtuID).Rows);
        }

        [Fact]
        public void J7_DeviceListBrowseSearchRefresh()
        {
            DbFixture.RunSta(() =>
            {
                Main();
                int ch = Chanels("J7")[0].chanelID;
                Dev("J7-a", 1, ch);
                Dev("J7-b", 2, ch);
                DataTable dt = List(ch, out frmDevList f);
                Assert.Equal(new[] { "J7-a", "J7-b" }, dt.Rows.Cast<DataRow>().Select(r => r["DevName"].ToString()));
                // The filter "7-b" matches only J7-b; the refresh then shows both devices again.
                F<DevExpress.XtraBars.BarEditItem>(f, "edtFiter").EditValue = "7-b";
                DbFixture.Call(f, "barBtnQ_ItemClick");
                Assert.Equal("J7-b", ((DataTable)F<GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().Single()["DevName"]);
                DbFixture.Call(f, "barBtnRefesh_ItemClick");
                Assert.Equal(2, ((DataTable)F<GridControl>(f, "gridControl1").DataSource).Rows.Count);
                f.showData(0, "");
                // showData(0, "") lists devices of every channel, so only the J7 rows are counted.
                Assert.Equal(2, ((DataTable)F<GridControl>(f, "gridControl1").DataSource).Select("DevName LIKE 'J7-%'").Length);
                f.Close();
            });
        }

        [Fact]
        public void J8_AddEditDeviceTheEleventhRefusedByTheLicence()
        {
            // Moves all devices aside so the 10-device limit counts only this test's devices;
            // finally puts them back.
            DbFixture.Sql("CREATE TABLE j8_keep AS SELECT * FROM tdev; DELETE FROM tdev");
            try
            {
                var msgs = DbFixture.RunSta(() =>
                {
                    Main();
                    int ch = Chanels("J8")[0].chanelID;
                    // Its two success messages are the first two texts in msgs.
                    ProtocolTests.BuildProtocol("j8", new[] { "00 00" });
                    List(ch, out frmDevList f);
                    DbFixture.WhenShown<frmDevParam>(p =>
                    {
                        // Eleven adds in one dialog, each "continue adding?" answered Yes; only
                        // ten are stored, as the next assertion checks.
                        for (int i = 1; i <= 11; i++)
                        {
                            F<TextBox>(p, "edtDevName").Text = "J8-" + i;
                            F<ComboBox>(p, "cmbDevModel").SelectedIndex = 0;
                            ComboBox dp = F<ComboBox>(p, "cmbProtocolGropID");
                            dp.SelectedIndex = dp.Items.IndexOf("j8");
                            F<DevExpress.XtraEditors.SpinEdit>(p, "edtAddress").Text = i.ToString();
                            F<DevExpress.XtraEditors.MemoEdit>(p, "memoTextDescription").Text = "desc-" + i;
                            DbFixture.Click(p, "btnOK_Click");
                        }
                        p.Close();
                    });
                    DbFixture.Call(f, "barBtnAdd_ItemClick");
                    DataTable dt = (DataTable)F<GridControl>(f, "gridControl1").DataSource;
                    Assert.Equal(10, dt.Rows.Count);
                    // Row handle 1 is J8-2; the edit renames it and keeps its description, which
                    // is checked as "J8-second desc-2".
                    F<GridView>(f, "gridView_DevList").FocusedRowHandle = 1;
                    DbFixture.WhenShown<frmDevParam>(p =>
                    {
                        F<TextBox>(p, "edtDevName").Text = "J8-second";
                        DbFixture.Click(p, "btnOK_Click");
                    });
                    DbFixture.Call(f, "barBtnUpdDev_ItemClick");
                    f.showData(0, "");   // 全部设备: the channel is picked in the form
                    DbFixture.WhenShown<frmDevParam>(p =>
                    {
                        // Picks the combo entry whose category value is the test's channel id.
                        F<ComboBox>(p, "cmbChanels").SelectedIndex = F<List<categoryItem>>(p, "chanelCategoryList").FindIndex(c => c.Value == ch);
                        F<ComboBox>(p, "cmbDevModel").SelectedIndex = 0;
                        F<ComboBox>(p, "cmbProtocolGropID").SelectedIndex = F<ComboBox>(p, "cmbProtocolGropID").Items.IndexOf("j8");
                        F<TextBox>(p, "edtDevName").Text = "J8-again";
                        F<DevExpress.XtraEditors.SpinEdit>(p, "edtAddress").Text = "1";
                        DbFixture.Click(p, "btnOK_Click");
                        p.Close();
                    });
                    // An eleventh add through the all-devices view; its refusal is the last
                    // expected message.
                    DbFixture.Call(f, "barBtnAdd_ItemClick");
                    f.Close();
                });
                Assert.Equal(new[] { "添加协议成功！", "添加协议分组成功！" }.Concat(Enumerable.Repeat("添加设备成功！是否继续添加？", 10)).Concat(new[] { "未注册版本最多只能添加10台设备！", "保存成功！", Cconfig.getStrText(1110) }), msgs.Where(m => !m.Contains("DevModelPIC")));   // the test host has no model pictures
                Assert.Equal(new[] { "J8-1 desc-1", "J8-second desc-2" }, DbFixture.Rows("SELECT CONCAT(DevName, ' ', Devdescription) FROM tdev ORDER BY DevID LIMIT 2").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // Each of the ten stored devices got one read-data row, since protocol j8 has one
                // address.
                Assert.Equal(10, DbFixture.Rows("SELECT * FROM tdevreaddata r JOIN tdev d ON d.DevID = r.DevID").Rows.Count);
            }
            finally
            {
                // Runs even when an assertion failed, so later tests see the devices again.
                DbFixture.Sql("DELETE FROM tdev; INSERT INTO tdev SELECT * FROM j8_keep; DROP TABLE j8_keep");
            }
        }

        [Fact]
        public void J9_DeleteTheCheckedDevicesWithTheirData()
        {
            int keep = 0, gone = 0;
            var msgs = DbFixture.RunSta(() =>
            {
                Main();
                int ch = Chanels("J9")[0].chanelID;
                int dpid = ProtocolTests.BuildProtocol("j9", new[] { "00 00" });
                gone = Dev("J9-gone", 1, ch, dpid);
                keep = Dev("J9-keep", 2, ch, dpid);
                // Only J9-gone is ticked, so the delete removes it and leaves J9-keep.
                DataTable dt = List(ch, out frmDevList f, "J9-gone");
                DbFixture.Call(f, "barBtnDelDev_ItemClick");
                Assert.Equal("J9-keep", ((DataTable)F<GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().Single()["DevName"]);
                f.Close();
            });
            // The delete confirm is answered Yes before the success message.
            Assert.Equal(new[] { "添加协议成功！", "添加协议分组成功！", "确定要删除选中的设备吗？", "删除设备成功！" }, msgs);
            Assert.Empty(DbFixture.Rows("SELECT * FROM tdev WHERE DevID = @p0", gone).Rows);
            Assert.Empty(DbFixture.Rows("SELECT * FROM tdevreaddata WHERE DevID = @p0", gone).Rows);
            // J9-keep still has its one read-data row, as protocol j9 has one address.
            Assert.Single(DbFixture.Rows("SELECT * FROM tdevreaddata WHERE DevID = @p0", keep).Rows);
        }

        [Fact]
        public void J10_TestConnectionFailsForAUnitTheStandInDoesNotServe()
        {
            int[] status = null;
            var msgs = DbFixture.RunSta(() =>
            {
                Main();
                // Chanels gives TCP first, then RS485; each channel gets units 1 and 9 and its own
                // device list.
                foreach (TCommChanel ch in Chanels("J10"))
                {
                    Dev("J10-1-" + ch.ChanelType, 1, ch.chanelID);
                    Dev("J10-9-" + ch.ChanelType, 9, ch.chanelID);
                    DataTable dt = List(ch.chanelID, out frmDevList f, "J10-1-" + ch.ChanelType, "J10-9-" + ch.ChanelType);
                    // Each channel's statuses go in front of the earlier ones: TCP gives {1, 3},
                    // then RS485 {1, 2} is put before it, so the result is {1, 2, 1, 3}.
                    status = Job(f, "barBtnTestConnect_ItemClick", dt).Concat(status ?? new int[0]).ToArray();
                    f.Close();
                }
            });
            // RS485: no answer (2); TCP: the gateway's exception reply (3)
            Assert.Equal(new[] { 1, 2, 1, 3 }, status);
            Assert.Equal(new[] { "通讯测试完成！", "通讯测试完成！" }, msgs);
        }

        [Fact]
        public void J11_ReadMetersNowStoresTheMetersValues()
        {
            int dev = 0;
            int[] status = null;
            DbFixture.RunSta(() =>
            {
                Main();
                int ch = Chanels("J11")[0].chanelID;
                int dpid = ProtocolTests.BuildProtocol("j11", new[] { "00 06", "00 08", "00 0A" }, new[] { "00 46" });
                dev = Dev("J11-1", 1, ch, dpid);
                Dev("J11-9", 9, ch, dpid);
                DataTable dt = List(ch, out frmDevList f, "J11-1", "J11-9");
                // Unit 1 reads; unit 9 gets status 3, as in J10's TCP case.
                status = Job(f, "barBtnExcuteRead_ItemClick", dt);
                f.Close();
            });
            Assert.Equal(new[] { 1, 3 }, status);
            var v = DbFixture.Rows("SELECT FirstAddr, Value FROM tdevreaddata WHERE DevID = @p0", dev).Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => double.Parse(r[1].ToString()));
            Assert.All(new[] { "00 06", "00 08", "00 0A" }, a => Assert.InRange(v[a], 3, 6.5));
            Assert.InRange(v["00 46"], 49.9, 50.1);
            // One read of 3 + 1 protocol addresses gives 4 history rows.
            Assert.Equal(4, DbFixture.Rows("SELECT * FROM tdevreaddatahis WHERE DevID = @p0", dev).Rows.Count);
        }

        [Fact]
        public void J12_DevicePageReadNowLatestHistoryAndEnergy()
        {
            int dev = 0;
            DataTable last = null, his = null, dl = null, left = null;
            var msgs = DbFixture.RunSta(() =>
            {
                Main();
                int ch = Chanels("J12")[0].chanelID;
                int dpid = ProtocolTests.BuildProtocol("j12", new[] { "00 00" }, new[] { "00 48" });
                dev = Dev("J12-1", 1, ch, dpid);
                frmDevReadShow f = frmDevReadShow.getClass();
                f.iniForm(CDevDB.getClass().getDev(dev));
                f.Show();
                // Two reads 1.1 s apart give two sets of history with different ReadTime, so the
                // energy value can grow between them.
                DbFixture.Call(f, "barBtnRead_ItemClick");
                Thread.Sleep(1100);
                DbFixture.Call(f, "barBtnRead_ItemClick");
                last = (DataTable)F<GridControl>(f, "gridControl_ReadData").DataSource;
                DbFixture.Call(f, "btn_Q_Click");
                his = ((DataTable)F<GridControl>(f, "gridControl_His").DataSource).Copy();
                string file = Path.Combine(Path.GetTempPath(), "j12-" + dev + ".xls");
                F<GridView>(f, "gridView_His").Export(DevExpress.XtraPrinting.ExportTarget.Xls, file);
                Assert.True(new FileInfo(file).Length > 0);
                File.Delete(file);
                // Works out this month's energy from the history just read.
                CDevElectricityDB.getClass().calcElectricityForDevID(dev, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Month);
                // recalculating last year's November keeps that year's December
                DbFixture.Sql("INSERT INTO tdevelectricity(DevID, Year, Month) VALUES (@p0, @p1, 12)", dev, DateTime.Now.Year - 1);
                CDevElectricityDB.getClass().calcElectricityForDevID(dev, DateTime.Now.Year - 1, 11, 11);
                // Still one row: the November run left the December row in place.
                Assert.Equal(1, DbFixture.Sql("SELECT COUNT(*) FROM tdevelectricity WHERE DevID = @p0 AND Year = @p1 AND Month = 12", dev, DateTime.Now.Year - 1));
                F<DevExpress.XtraEditors.ComboBoxEdit>(f, "cmbSelYear").SelectedIndex = 3;
                var month = F<DevExpress.XtraEditors.ComboBoxEdit>(f, "cmbMonth");
                // Index equal to the current month gives text such as "5月" for May, as the
                // assertion checks.
                month.SelectedIndex = DateTime.Now.Month;
                Assert.Equal(DateTime.Now.Month + "月", month.Text);
                DbFixture.Call(f, "btnQ_DL_Click");
                dl = (DataTable)F<GridControl>(f, "gridControl_UseDL").DataSource;
                // Catches the save dialog the export opens: the combo showing the device name is
                // set to the temp file path and the dialog is accepted.
                DbFixture.WhenShown<Form>(d =>
                {
                    d.Controls.OfType<ComboBox>().Single(c => c.Text == "J12-1").Text = file;
                    ((IButtonControl)d.AcceptButton).PerformClick();
                });
                F<DevExpress.XtraBars.Navigation.TabPane>(f, "tabPane_Data").SelectedPage = F<DevExpress.XtraBars.Navigation.TabNavigationPage>(f, "tabNavigationPage_DL");
                F<DevExpress.XtraEditors.SimpleButton>(f, "btnOutDL").PerformClick();
                // Compares the written file with the energy grid for the given column.
                PlanTests.AssertXls(file, F<GridView>(f, "gridView_UseDL"), "正向有功总电能");
                File.Delete(file);
                // Deletes the shown history, which leaves the history grid empty.
                DbFixture.Call(f, "btn_del_Click");
                left = (DataTable)F<GridControl>(f, "gridControl_His").DataSource;
                f.Close();
            });
            // Only the protocol messages and model-picture messages may appear; any error box
            // fails the test.
            Assert.Empty(msgs.Where(m => !m.StartsWith("添加协议") && !m.Contains("DevModelPIC")));
            Assert.True(CDevDB.getClass().getDev(dev).lastsate);
            Assert.InRange(double.Parse(last.Select("FirstAddr = '00 00'")[0]["Value"].ToString()), 225, 235);
            // Two reads of two addresses give four history rows.
            Assert.Equal(4, his.Rows.Count);
            double[] kWh = his.Select("FirstAddr = '00 48'", "ReadTime").Select(r => double.Parse(r["Value"].ToString())).ToArray();
            Assert.True(kWh[1] > kWh[0]);
            DataRow e = dl.Select("FirstAddr = '00 48'").Single();
            // EndValue is the later reading and DValue is EndValue - StartValue, each within 0.01.
            Assert.Equal(kWh[1], Convert.ToDouble(e["EndValue"]), 0.01);
            Assert.Equal(Convert.ToDouble(e["EndValue"]) - Convert.ToDouble(e["StartValue"]), Convert.ToDouble(e["DValue"]), 0.01);
            Assert.Empty(left.Rows);
        }

        [Fact]
        public void J13_LiveMonitorValuesAndChartMove()
        {
            double[][] points = null;
            var msgs = DbFixture.RunSta(() =>
            {
                Main();
                TCommChanel rtu = Chanels("J13")[1];
                TDev dev = CDevDB.getClass().getDev(Dev("J13-3", 3, rtu.chanelID));
                // Monitor form for a unit 3 device on the RS485 channel.
                frmDevMonitor f = frmDevMonitor.getClass(dev, true);
                f.Show();
                SynchronizationContext.SetSynchronizationContext(new PumpContext());
                WindowsFormsSynchronizationContext.AutoInstall = false;   // the question box would put Mono's context back
                // Starting asks whether to stop all read plans; RunSta answers Yes.
                DbFixture.Call(f, "btnMonitorSW_ItemClick");
                WindowsFormsSynchronizationContext.AutoInstall = true;
                DevExpress.XtraCharts.ChartControl chart = F<DevExpress.XtraCharts.ChartControl>(f, "chartControl_Monitor");
                // Up to 250 rounds of 20 ms until the first series has 3 points.
                for (int i = 0; i < 250 && chart.Series[0].Points.Count < 3; i++) { Application.DoEvents(); PumpContext.Run(); Thread.Sleep(20); }
                // The same handler stops monitoring before the points are read.
                DbFixture.Call(f, "btnMonitorSW_ItemClick");
                points = chart.Series.Cast<DevExpress.XtraCharts.Series>().Select(se => se.Points.Cast<DevExpress.XtraCharts.SeriesPoint>().Select(p => p.Values[0]).ToArray()).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "启动实时监控将停止所有抄表计划，是否继续？" }, msgs);
            // 18 series: the first three read 225–235 and the last three 0.9–1.
            Assert.Equal(18, points.Length);
            Assert.True(points[0].Length >= 3);
            Assert.All(points.Take(3), v => Assert.All(v, x => Assert.InRange(x, 225, 235)));
            Assert.All(points.Skip(15), v => Assert.All(v, x => Assert.InRange(x, 0.9, 1)));
            // Points of the first series differ, so the chart shows new reads and not one repeated
            // value.
            Assert.True(points[0].Distinct().Count() > 1);
        }

        [Fact]
        public void J15_ChosenValuesShownOnTheDevicePanel()
        {
            ListView values = null;
            DbFixture.RunSta(() =>
            {
                frmMain_CB main = Main();
                int ch = Chanels("J15")[0].chanelID;
                int dpid = ProtocolTests.BuildProtocol("j15", new[] { "00 00", "00 02" }, new[] { "00 46" });
                int dev = Dev("J15-1", 1, ch, dpid);
                CPlanDev pd = new CPlanDev { devID = dev, DPID = dpid, chanelID = ch, devAddress = 1 };
                // One full read stores values for the panel to show.
                CSys_Global.getClass().getReadMeter().ReadDevData_ALL(ref pd, Cconfig.C_PLAN_TYPE_NORMAL);
                main.TabShow_DevParam(CDevDB.getClass().getDev(dev));
                DbFixture.WhenShown<frmShowReadDataSetSel>(f =>
                {
                    DevExpress.XtraTreeList.TreeList tree = F<DevExpress.XtraTreeList.TreeList>(f, "treeList_Protocol");
                    // Ticks the child node whose row has address "00 02" under the protocol nodes.
                    tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().SelectMany(n => n.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())
                        .Single(n => ((DataRowView)tree.GetDataRecordByNode(n))["FirstAddr"].ToString() == "00 02").Checked = true;
                    DbFixture.Click(f, "btnOK_Click");
                });
                // Opens the value picker; WhenShown ticks the value and confirms it.
                DbFixture.Click(main, "btnDevValueSel_Click");
                values = F<ListView>(main, "lvDevValue");
            });
            // Only the one ticked value is listed, with name, value and unit.
            ListViewItem item = values.Items.Cast<ListViewItem>().Single();
            Assert.Equal("B相电压", item.SubItems[0].Text);
            Assert.InRange(double.Parse(item.SubItems[1].Text), 225, 235);
            Assert.Equal("V", item.SubItems[2].Text);
        }

        [Fact]
        public void J23_TheSameReadsOverTheRS485Line()
        {
            int dev = 0;
            DbFixture.RunSta(() =>
            {
                Main();
                int dpid = ProtocolTests.BuildProtocol("j23", new[] { "00 00", "00 02", "00 04" }, new[] { "00 48" });
                TCommChanel rtu = Chanels("J23")[1];
                // Unit 2 over the RS485 line, with read-data rows made as Dev does.
                dev = CDevDB.getClass().appendDev(new TDev { devName = "J23-dev", devAddress = 2, devModel = "DTSD三相电表", DPID = dpid, chanelID = rtu.chanelID, Devdescription = "" });
                CreadDataDB.getClass().saveInitReadDataDB(dpid, dev);
                CPlanDev pd = new CPlanDev { devID = dev, DPID = dpid, chanelID = rtu.chanelID, devAddress = 2 };
                // ReadDevData_ALL returns 1 for a successful read.
                Assert.Equal(1, CSys_Global.getClass().getReadMeter().ReadDevData_ALL(ref pd, Cconfig.C_PLAN_TYPE_NORMAL));
            });
            var v = DbFixture.Rows("SELECT FirstAddr, Value FROM tdevreaddata WHERE DevID = @p0", dev).Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => double.Parse(r[1].ToString()));
            Assert.All(new[] { "00 00", "00 02", "00 04" }, a => Assert.InRange(v[a], 225, 235));
            // The energy address gives a value between 6000 and 7000 over this line.
            Assert.InRange(v["00 48"], 6000, 7000);
        }

        /// <summary>The frames a meter accepts: MBAP length, CRC, byte count; and the replies the program accepts.</summary>
        [Fact]
        public void ModbusFramesAndReplyChecks()
        {
            TCommandData rd = new TCommandData { DevAddr = 1, ModBusFun = 4, FirstAddr = 0, RegisterCount = 2, ModBusType = Cconfig.C_MOBUS_TYPE_RTU, commandType = Cconfig.C_COMMAND_TYPE_READ };
            // RTU read: unit, function, start, count, then the two CRC bytes.
            Assert.Equal("01 04 00 00 00 02 71 CB ", CToolunit.ByteToString(CModBusProtocol.BuildModBusData_Read(1, rd)));
            rd.ModBusType = Cconfig.C_MOBUS_TYPE_TCP;
            // TCP read: 6-byte header whose last bytes hold the 6 bytes that follow, and no CRC.
            Assert.Equal("00 00 00 00 00 06 01 04 00 00 00 02 ", CToolunit.ByteToString(CModBusProtocol.BuildModBusData_Read(1, rd)));

            TCommandData wr = new TCommandData { DevAddr = 1, ModBusFun = 16, FirstAddr = 0x1000, RegisterCount = 2, ModBusType = Cconfig.C_MOBUS_TYPE_TCP, commandType = ModBusCommandType.Write };
            byte[] tcp = CModBusProtocol.BuildModBusData_Write(1, wr, new byte[] { 1, 2, 3, 4 });
            // Function 16 adds a byte count (04) and the data after start and count.
            Assert.Equal("00 00 00 00 00 0B 01 10 10 00 00 02 04 01 02 03 04 ", CToolunit.ByteToString(tcp));
            // 17 bytes - 6 = 11 = 0x0B, the length byte.
            Assert.Equal(tcp.Length - 6, tcp[5]);
            wr.ModBusType = Cconfig.C_MOBUS_TYPE_RTU;
            byte[] rtu = CModBusProtocol.BuildModBusData_Write(1, wr, new byte[] { 1, 2, 3, 4 });
            // The RTU frame has 11 bytes before the CRC, stored low byte first at 11 and 12.
            Assert.Equal(Crc16.crc16_modbus(rtu, 11), (uint)(rtu[11] | rtu[12] << 8));

            // read reply 01 04 04 43 66 00 00 (230.0) with its CRC
            byte[] ok = { 1, 4, 4, 0x43, 0x66, 0, 0, 0, 0 };
            uint crc = Crc16.crc16_modbus(ok, 7);
            // Low CRC byte first, as RTU frames carry it.
            ok[7] = (byte)crc; ok[8] = (byte)(crc >> 8);
            rd.ModBusType = Cconfig.C_MOBUS_TYPE_RTU;
            Assert.True(CModBusProtocol.chkRevModBusData(1, rd, ok, ok.Length));
            // A reply must come from the unit that was asked.
            Assert.False(CModBusProtocol.chkRevModBusData(2, rd, ok, ok.Length));
            byte[] badCrc = (byte[])ok.Clone(); badCrc[8] ^= 1;
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badCrc, ok.Length));
            // One byte short, the frame fails the check.
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, ok, ok.Length - 1));
            var hex = new System.Collections.Generic.List<string>();
            // Register layout 4 and type 0 read the four data bytes as 230.000.
            Assert.Equal(new[] { "230.000" }, CModBusProtocol.getDataList(ok, rd, new System.Collections.Generic.List<byte> { 4 }, new System.Collections.Generic.List<byte> { 0 }, ref hex));

            rd.ModBusType = Cconfig.C_MOBUS_TYPE_TCP;
            // MBAP length 7 covers unit, function, count and four data bytes.
            byte[] tcpOk = { 0, 0, 0, 0, 0, 7, 1, 4, 4, 0x43, 0x66, 0, 0 };
            Assert.True(CModBusProtocol.chkRevModBusData(1, rd, tcpOk, tcpOk.Length));
            byte[] badLen = (byte[])tcpOk.Clone(); badLen[5] = 6;
            // A wrong length byte is refused.
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badLen, tcpOk.Length));
            byte[] badTid = (byte[])tcpOk.Clone(); badTid[1] = 1;
            // A transaction id that differs from the request is refused.
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badTid, tcpOk.Length));
            // 0x84 is function 4 with the Modbus exception bit set, followed by exception code
            // 0x0B; such a reply is refused.
            byte[] exception = { 0, 0, 0, 0, 0, 3, 1, 0x84, 0x0B };
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, exception, exception.Length));
        }
    }
}
