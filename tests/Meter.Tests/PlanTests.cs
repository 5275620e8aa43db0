/*
 * Tests reading plans end to end against MeterSim.Program, a Modbus TCP server on Sim.Port that
 * answers for meter addresses 1 and 2. Devices() seeds a channel, a protocol and two devices once
 * per process and opens the channel pool. Each test builds forms and CPlan on an STA thread
 * through DbFixture.RunSta. NewPlan installs UiContext so that posts from plan threads come back
 * to that thread's message loop, and WaitPlans pumps it until the threads end. Bar buttons and bar
 * combos are driven through the ToolStripItem and ComboBoxEdit fields that the bar items hold.
 * Exports are read back with NPOI, and the due-time rule is called directly on an uninitialized
 * CPlan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using Xunit;

namespace Meter.Tests
{
    /// <summary>J19-J22: reading plans, their run by the timer with the task status, the history and energy queries.</summary>
    [Collection("db")]
    public class PlanTests
    {
        /// <summary>
        /// Built once when the class is first used; the addresses 1 and 2 match the DevAddress
        /// values given to the two devices below.
        /// </summary>
        static readonly MeterSim.Program Sim = new MeterSim.Program(0, null, new[] { 1, 2 });
        /// <summary>
        /// Device IDs are cached in a static because xUnit builds a new class instance per test;
        /// this way every test shares one seeding.
        /// </summary>
        static int[] s_Devs;

        /// <summary>A TCP channel to the meter stand-in with two meters on a protocol of two groups (voltage; import/export kWh).</summary>
        static int[] Devices()
        {
            if (s_Devs != null) return s_Devs;
            // For these inserts, DbFixture.Sql's result is used as the new row's ID. Here that is
            // the channel pointing at the server's port.
            int ch = DbFixture.Sql("INSERT INTO tcommchanel(ChanelName, ChanelType, IP, port, ModBusType) VALUES ('plan-ch', 1, '127.0.0.1', @p0, 1)", Sim.Port);
            int dp = DbFixture.Sql("INSERT INTO tdevprotocol(DPName) VALUES ('plan-dp')");
            // Each string is split on '|' into start address, name and unit. The two groups hold 1
            // and 2 registers, three in all, which is why a run gives 3 data rows in J19 and 3
            // history rows per meter in J20.
            foreach (string[] grop in new[] { new[] { "00 00|Ua|V" }, new[] { "00 48|正向有功|kWh", "00 4A|反向有功|kWh" } })
            {
                int g = DbFixture.Sql("INSERT INTO tprotocolgrop(DPID) VALUES (@p0)", dp);
                foreach (string[] p in grop.Select(s => s.Split('|')))
                    DbFixture.Sql("INSERT INTO tprotocoldetail(ProtocolGropID, DPID, FirstAddr, ProtocolName, Units) VALUES (@p0, @p1, @p2, @p3, @p4)", g, dp, p[0], p[1], p[2]);
            }
            s_Devs = new[] { 1, 2 }.Select(u =>
            {
                int dev = DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, DPID, ChanelID) VALUES (@p0, 'DTSD三相电表', @p1, @p2, @p3)", u, "plan-d" + u, dp, ch);
                // Each device gets its initial read-data rows for the protocol just built.
                CreadDataDB.getClass().saveInitReadDataDB(dp, dev);
                return dev;
            }).ToArray();
            // Opens the channel pool after seeding, so the new channel is among the channels
            // opened.
            CSys_Global.getClass().getChanelPool().OpenAllChanel();
            return s_Devs;
        }

        /// <summary>Posts to this thread's message loop, as WindowsFormsSynchronizationContext does in the program (Mono keeps that one for the first UI thread only).</summary>
        class UiContext : SynchronizationContext
        {
            /// <summary>
            /// The control's handle is created in the constructor, so it belongs to the thread that
            /// built the context. BeginInvoke in Post then queues the callback to run on that
            /// thread when messages are pumped. Send is not overridden, so it keeps the base
            /// behaviour of running the callback on the caller.
            /// </summary>
            readonly Control c = new Control();
            public UiContext() { c.CreateControl(); }
            public override void Post(SendOrPostCallback d, object state) { c.BeginInvoke(d, state); }
        }

        /// <summary>A new CPlan on this UI thread, as the main window builds it.</summary>
        static CPlan NewPlan()
        {
            // SetSynchronizationContext applies only to the calling thread, so this must run on
            // the same STA thread that later pumps messages in WaitPlans.
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            return new CPlan();
        }

        /// <summary>Pumps messages until the plans' threads end and their last progress is handled.</summary>
        static void WaitPlans(CPlan plan, params int[] planIDs)
        {
            // Runs up to 3000 rounds of DoEvents and 10 ms sleeps, roughly 30 s, and stops early
            // once no listed plan has a PlanThread. A missing task counts as finished through ?..
            for (int i = 0; i < 3000 && planIDs.Any(id => plan.getPlanTask(id)?.PlanThread != null); i++) { Application.DoEvents(); Thread.Sleep(10); }
            // Twenty more rounds, about 200 ms, let progress posted just before a thread ended be
            // handled.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
            // Fails if any listed plan still has a thread after the wait.
            Assert.All(planIDs, id => Assert.Null(plan.getPlanTask(id)?.PlanThread));
        }

        static int AddPlan(string name, byte timeRate, byte planType)
        {
            TPlan p = new TPlan { PlanName = name, TimeRate = timeRate, StartTime = DateTime.Today, PlanType = planType };
            // Inserts through CPlanDB without any form or devices; InsPlan's result is used as the
            // new PlanID.
            return CPlanDB.getClass().InsPlan(p);
        }

        static void Press(object owner, string barItem)
        {
            // A bar item holds its ToolStripItem in a field named tool; clicking that item runs
            // the button's handler.
            DbFixture.Field<ToolStripItem>(DbFixture.Field<BarItem>(owner, barItem), "tool").PerformClick();
        }

        static void SetCombo(object owner, string barItem, int index)
        {
            // A bar edit item holds its ComboBoxEdit in a field named editor; the index is picked
            // through the list, as a user would pick it.
            DbFixture.PickInList(DbFixture.Field<ComboBoxEdit>(DbFixture.Field<BarEditItem>(owner, barItem), "editor"), index);
        }

        /// <summary>The export is a real .xls with a header and the grid's rows, showing the cell text the grid shows.</summary>
        internal static void AssertXls(string file, GridView view, string cellText)
        {
            using (var fs = File.OpenRead(file))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum is the zero-based index of the last row. With the header in row 0, it
                // equals the number of data rows: 5 grid rows fill rows 0 to 5, so LastRowNum is
                // 5.
                Assert.Equal(view.RowCount, sheet.LastRowNum);
                // Only data rows 1 to LastRowNum are searched, and a cell matches on its string
                // value.
                Assert.Contains(Enumerable.Range(1, sheet.LastRowNum).SelectMany(i => sheet.GetRow(i).Cells), c => c.StringCellValue == cellText);
            }
        }

        [Fact]
        public void J19_PlanAddEditEnableRunNowResultDisableDelete()
        {
            int[] devs = Devices();
            int planID = 0;
            string name = "plan-j19";
            var msgs = DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                CPlan plan = NewPlan();
                // add: a monthly plan on another day than today, both meters of the channel
                frmPlanDetail fd = new frmPlanDetail();
                fd.iniForm(new TPlan { PlanType = Cconfig.C_PLAN_TYPE_NORMAL }, Cconfig.C_FORM_STATUS_ADD);
                fd.Show();
                DbFixture.Field<TextEdit>(fd, "edtPlanName").Text = "j19";
                DbFixture.Field<ComboBoxEdit>(fd, "cmbTimeRate").SelectedIndex = Cconfig.C_PLANTIME_TYPE_PER_MONTH;
                // Day % 28 never equals Day − 1, the value that PlanDueTimeByTimeRate treats as
                // today under TimeRate 0. The 28th gives 0 and the 10th gives 10.
                DbFixture.Field<ComboBoxEdit>(fd, "cmbTimeRateValue").SelectedIndex = DateTime.Today.Day % 28;
                TreeListNode ch = DbFixture.Field<TreeList>(fd, "treeList_DevList").Nodes.Cast<TreeListNode>().Single(n => (string)n["NAME"] == "plan-ch");
                foreach (TreeListNode n in ch.Nodes) n.Checked = true;
                DbFixture.Click(fd, "btnOK_Click");
                // The newest PlanID is the plan just saved by the add form.
                planID = DbFixture.Sql("SELECT MAX(PlanID) FROM tplan");
                // edit while disabled: the name changes, the devices stay
                TPlan tp = new TPlan { PlanID = planID, PlanName = "j19", TimeRate = Cconfig.C_PLANTIME_TYPE_PER_MONTH, TimeRateValue = (byte)(DateTime.Today.Day % 28), StartTime = DateTime.Today, PlanType = Cconfig.C_PLAN_TYPE_NORMAL };
                fd = new frmPlanDetail();
                fd.iniForm(tp, Cconfig.C_FORM_STATUS_UPD);
                fd.Show();
                DbFixture.Field<TextEdit>(fd, "edtPlanName").Text = name;
                DbFixture.Click(fd, "btnOK_Click");

                frmPlanList fl = frmPlanList.getClass();
                fl.Show();
                GridView v = DbFixture.Field<GridView>(fl, "gridView_PlanList");
                // Kept as a lambda because focus moves to the energy plan later; LocateByValue
                // searches from row 0 for the PlanID.
                Action focus = () => v.FocusedRowHandle = v.LocateByValue(0, v.Columns["PlanID"], planID);
                focus();
                Assert.Equal(name, v.GetFocusedDataRow()["PlanName"]);
                // DevCount is compared as a long through Convert, and the two ticked devices give
                // 2.
                Assert.Equal(2L, Convert.ToInt64(v.GetFocusedDataRow()["DevCount"]));
                Press(fl, "barBtnEnabled");
                Assert.NotNull(plan.getPlanTask(planID));
                // While the plan is enabled, its edit button is disabled.
                Assert.False(DbFixture.Field<BarButtonItem>(fl, "barBtnUpd").Enabled);
                // not due today: only "run now" starts it, at the timer's next check
                Assert.False(plan.CheckAllPlanTime());
                Press(fl, "barBtnExcutePlan");
                // Run now only marks the plan; the timer's next CheckAllPlanTime starts it and
                // returns true.
                Assert.True(plan.CheckAllPlanTime());
                WaitPlans(plan, planID);
                // result view (the result cell of the plan's row): each meter's result and the values of that run
                focus();
                frmShowPlanDetailStatus fs = frmShowPlanDetailStatus.getClass();
                fs.iniForm(DbFixture.Field<TPlan>(fl, "currPlan"));
                fs.Show();
                GridView dv = DbFixture.Field<GridView>(fs, "gridView_Dev");
                Assert.Equal(2, dv.RowCount);
                // Both device rows must report success for this run.
                Assert.All(Enumerable.Range(0, 2).Select(dv.GetDataRow), r => Assert.Equal(Cconfig.C_STATUS_SUCCESS, Convert.ToByte(r["ExcuteStatus"])));
                // Three data rows, one per protocol register seeded in Devices().
                Assert.Equal(3, DbFixture.Field<GridView>(fs, "gridView_Data").RowCount);
                fs.Close();
                Press(fl, "barBtnEnabled");
                Assert.Null(plan.getPlanTask(planID));
                // a running monitor refuses enabling
                CDevDataMonitor mon = new CDevDataMonitor();
                // The monitor reads the first device on the same channel; one format, 4 bytes per
                // value, and the UiContext of this thread for its posts.
                mon.SetParam(new TDevDataMonitorParam { chanelID = DbFixture.Sql("SELECT ChanelID FROM tdev WHERE DevID = @p0", devs[0]), devID = devs[0], interval_Second = 60, Monitor_Count = 1, FormatList = new byte[1], DataBytesList = new byte[] { 4 }, m_sybContext = SynchronizationContext.Current, m_UpdChartFun = d => true },
                    new TCommandData { DevAddr = 1, ModBusFun = 4, ModBusType = Cconfig.C_MOBUS_TYPE_TCP, ReadValueCount = 1, RegisterCount = 2, commandType = ModBusCommandType.Read });
                mon.Run();
                // Enabling while the monitor runs is refused with text 1045, which is checked
                // after the run, so no task appears.
                Press(fl, "barBtnEnabled");
                mon.Stop();
                Assert.Null(plan.getPlanTask(planID));
                // an add cancelled with the energy plan focused: enabling that plan schedules it as an energy plan
                int energy = DbFixture.Sql("SELECT PlanID FROM tplan WHERE PlanType=0");
                v.FocusedRowHandle = v.LocateByValue(0, v.Columns["PlanID"], energy);
                // The add form opened by barBtnAdd is closed as soon as it shows, cancelling the
                // add while the energy plan stays focused.
                DbFixture.WhenShown<frmPlanDetail>(f => f.Close());
                Press(fl, "barBtnAdd");
                Press(fl, "barBtnEnabled");
                Assert.Equal(Cconfig.C_PLAN_TYPE_CALC_DL, plan.getPlanTask(energy).Plan.PlanType);
                Press(fl, "barBtnEnabled");
                focus();
                Press(fl, "barBtnDel");
                fl.Close();
            });
            Assert.Contains(Cconfig.getStrText(1045), msgs);
            // The sum of both counts is 0 only when the plan row and all of its detail rows are
            // gone.
            Assert.Equal(0, DbFixture.Sql("SELECT (SELECT COUNT(*) FROM tplan WHERE PlanID = @p0) + (SELECT COUNT(*) FROM tplandetail WHERE PlanID = @p0)", planID));
        }

        [Fact]
        public void J20_TimerRunsNormalAndEnergyPlansOnceWithTaskStatus()
        {
            int[] devs = Devices();
            // A daily normal plan on both devices, and the existing energy plan on the second
            // device only. Both are enabled in the database, so no form is involved.
            int normal = AddPlan("plan-j20", Cconfig.C_PLANTIME_TYPE_PER_DAY, Cconfig.C_PLAN_TYPE_NORMAL);
            int energy = DbFixture.Sql("SELECT PlanID FROM tplan WHERE PlanType=0");
            int ch = DbFixture.Sql("SELECT ChanelID FROM tdev WHERE DevID = @p0", devs[0]);
            foreach (int dev in devs) CPlanDB.getClass().InsPlanDetail(new TPlanDetail { PlanID = normal, DevID = dev, ChanelID = ch });
            CPlanDB.getClass().InsPlanDetail(new TPlanDetail { PlanID = energy, DevID = devs[1], ChanelID = ch });
            CPlanDB.getClass().UpdPlanEnabled(normal, true);
            CPlanDB.getClass().UpdPlanEnabled(energy, true);
            string status = null, his = "SELECT COUNT(*) FROM tdevreaddatahis WHERE DevID = @p0";
            int before = DbFixture.Sql(his, devs[0]);
            DbFixture.RunSta(() =>
            {
                CPlan plan = NewPlan();
                // The new CPlan finds both plans due on its first check.
                Assert.True(plan.CheckAllPlanTime());
                WaitPlans(plan, normal, energy);
                // After both runs, a second check finds nothing due, so each plan ran once.
                Assert.False(plan.CheckAllPlanTime());
                // The task status form keeps one label per plan ID; the normal plan's label shows
                // 2 of 2 done.
                status = DbFixture.Field<Dictionary<int, Label>>(frmShowTaskStatus.getClass(), "m_PlanLabels")[normal].Text;
                frmShowTaskStatus.getClass().Close();
            });
            // Both plans are disabled again so that later tests do not find them due.
            CPlanDB.getClass().UpdPlanEnabled(normal, false);
            CPlanDB.getClass().UpdPlanEnabled(energy, false);
            Assert.Equal("plan-j20：2/2 执行完成", status);
            Assert.All(DbFixture.Rows("SELECT ExcuteStatus FROM tplandetail WHERE PlanID IN (@p0, @p1)", normal, energy).Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r[0])));
            // Only the normal plan reads the first device: its three registers add three history
            // rows.
            Assert.Equal(before + 3, DbFixture.Sql(his, devs[0]));
            // Single requires exactly one energy row for the second device's 00 48 register.
            DataTable dl = DbFixture.Rows("SELECT EndValue, EndValueTime, Year, Month FROM tdevelectricity WHERE DevID = @p0 AND FirstAddr='00 48'", devs[1]);
            double last = Convert.ToDouble(dl.Rows.Cast<DataRow>().Single()["EndValue"]);
            // the month ends on the meter's last reading before the calculation; the normal plan, running beside it, may read the meter later
            Assert.True(DbFixture.Sql("SELECT COUNT(*) FROM tdevreaddatahis WHERE DevID = @p0 AND FirstAddr='00 48' AND ReadTime >= @p1 AND ReadTime < @p1 + INTERVAL 1 SECOND AND ABS(Value - @p2) < 0.01", devs[1], dl.Rows[0]["EndValueTime"], last) > 0);
            Assert.True(last > 2000 && DateTime.Today.Month == Convert.ToInt32(dl.Rows[0]["Month"]));
        }

        [Fact]
        public void J21_HistoryQueryByDatesAndChannelAndExport()
        {
            int[] devs = Devices();
            // One history row of the first device is added, and it is found again below by its
            // name and value.
            var his = new TReadData { DevID = devs[0], ProtocolName = "j21", FirstAddr = "00 00", Value = "231.500", Units = "V" };
            CreadDataDB.getClass().InsReadDataHis(his);
            // The expected first count is every history row of both devices, so the default dates
            // must cover them all.
            int mine = DbFixture.Sql("SELECT COUNT(*) FROM tdevreaddatahis WHERE DevID IN (@p0, @p1)", devs[0], devs[1]);
            string file = Path.GetTempFileName();
            var counts = new List<int>();
            DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                frmQueryHisData f = frmQueryHisData.getClass();
                f.Show();
                GridView v = DbFixture.Field<GridView>(f, "gridView_His");
                // The channel is picked by its caption in the combo; IndexOf gives -1 if the
                // caption is missing.
                SetCombo(f, "barEditItem_ChanelName", DbFixture.Field<RepositoryItemComboBox>(f, "repcmbChanelName").Items.IndexOf("plan-ch【127.0.0.1】"));
                Press(f, "barbtnQ");
                counts.Add(v.RowCount);
                Assert.Contains(Enumerable.Range(0, v.RowCount).Select(v.GetDataRow), r => (string)r["ProtocolName"] == "j21" && (string)r["Value"] == "231.500");
                v.Export(DevExpress.XtraPrinting.ExportTarget.Xls, file);
                // The grid's data row holds 231.500, but the exported cell shows the value with
                // its unit in parentheses.
                AssertXls(file, v, "231.500(V)");
                // A range from two days ago to yesterday excludes the rows written today, so the
                // second query must show 0 rows.
                DbFixture.Field<BarEditItem>(f, "barEditItem_DateFrom").EditValue = DateTime.Today.AddDays(-2);
                DbFixture.Field<BarEditItem>(f, "barEditItem_DateTo").EditValue = DateTime.Today.AddDays(-1);
                Press(f, "barbtnQ");
                counts.Add(v.RowCount);
                f.Close();
            });
            File.Delete(file);
            Assert.Equal(new[] { mine, 0 }, counts);
        }

        [Fact]
        public void J22_EnergyQueryByYearMonthChannelAndExport()
        {
            int[] devs = Devices();
            DateTime now = DateTime.Now;
            // The next month, wrapping around: 5 gives 6, and 12 gives 1.
            int other = now.Month % 12 + 1;
            foreach (int month in new[] { now.Month, other })
                CDevElectricityDB.getClass().InsData(new TDevElectricity { DevID = devs[0], Year = now.Year, Month = month, FirstAddr = "00 4A", ProtocolName = "j22", StartValue = 10, EndValue = 12.5f, DValue = 2.5f, StartValueTime = now, EndValueTime = now, UpdTime = now });
            string file = Path.GetTempFileName();
            var shown = new List<int>();
            DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                frmQueryDLData f = frmQueryDLData.getClass();
                f.Show();
                GridView v = DbFixture.Field<GridView>(f, "gridView_UseDL");
                SetCombo(f, "barEditItem_ChanelName", DbFixture.Field<RepositoryItemComboBox>(f, "repcmbChanelName").Items.IndexOf("plan-ch【127.0.0.1】"));
                SetCombo(f, "barEditItem_Year", 3);   // this year, the last of four
                // The expected counts of 1 and then 2 show that index now.Month selects this month
                // alone, while index 0 takes both months.
                foreach (int month in new[] { now.Month, 0 })
                {
                    SetCombo(f, "barEditItem_Month", month);
                    Press(f, "barbtnQ");
                    // Only rows named j22 with DValue 2.5 are counted, so rows left by other tests
                    // do not matter.
                    shown.Add(Enumerable.Range(0, v.RowCount).Select(v.GetDataRow).Count(r => (string)r["ProtocolName"] == "j22" && Convert.ToDouble(r["DValue"]) == 2.5));
                }
                // The export runs after the query over both months.
                v.Export(DevExpress.XtraPrinting.ExportTarget.Xls, file);
                AssertXls(file, v, "2.5");
                // Index 2 is the year before this one, which has no rows for the channel.
                SetCombo(f, "barEditItem_Year", 2);
                Press(f, "barbtnQ");
                shown.Add(v.RowCount);
                f.Close();
            });
            File.Delete(file);
            Assert.Equal(new[] { 1, 2, 0 }, shown);
        }

        /// <summary>When a plan is due, by TimeRate (-1: TimeRateValue is today's; -2: another day's), the last run hoursAgo and the start time of day.</summary>
        [Theory]
        [InlineData(0, -1, 24, "00:00:00", true)]
        [InlineData(1, -2, 24, "00:00:00", false)]
        [InlineData(2, 0, 0, "00:00:00", false)]
        [InlineData(2, 0, 24, "23:59:59", false)]
        [InlineData(3, 0, 11, "00:00:00", false)]
        [InlineData(4, 0, 6, "00:00:00", true)]
        [InlineData(5, 0, 2, "00:00:00", false)]
        [InlineData(6, 0, 1, "00:00:00", true)]
        [InlineData(7, 0, 0.4, "00:00:00", false)]
        [InlineData(8, 0, 0.25, "00:00:00", true)]
        [InlineData(9, 0, 1000, "00:00:00", false)]
        public void PlanDueTimeByTimeRate(int timeRate, int rateValue, double hoursAgo, string startTime, bool due)
        {
            DateTime now = DateTime.Now;
            // For TimeRate 0 the day of month is 0-based, so the 1st is 0. Other rates use
            // DayOfWeek, where Sunday is 0.
            int today = timeRate == 0 ? now.Day - 1 : (int)now.DayOfWeek;
            TPlan p = new TPlan
            {
                TimeRate = (byte)timeRate,
                TimeRateValue = (byte)(rateValue == -1 ? today : rateValue == -2 ? (today + 1) % 7 : rateValue),
                LastExcuteTime = now.AddHours(-hoursAgo),
                StartTime = DateTime.Parse(startTime),
            };
            // GetUninitializedObject creates the CPlan without running any constructor.
            // DbFixture.Call then invokes the non-public NeedExcutePlan with the plan and compares
            // its result with due.
            object plan = FormatterServices.GetUninitializedObject(typeof(CPlan));
            Assert.Equal(due, DbFixture.Call(plan, "NeedExcutePlan", p));
        }
    }
}
