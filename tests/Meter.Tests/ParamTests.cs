/*
 * Tests that drive the device-configuration page and its parameter dialogs against a MeterSim
 * program on a local TCP port. Meter saves a channel to the database, registers it in the channel
 * pool and returns a device on that channel. Read builds the page for that device and takes its
 * grid's table. Param focuses a grid row and asks the page for that row's parameter. The dialog
 * tests run their UI work through DbFixture.RunSta and compare the messages it returns, in order,
 * and each test stops the MeterSim program in finally.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using org.fennolor.soft.Forms.frmsUpdParam;
using Xunit;

namespace Meter.Tests
{
    /// <summary>J14: the meter's parameters read on the parameter page and written through its dialogs.</summary>
    [Collection("db")]
    public class ParamTests
    {
        /// <summary>A meter stand-in on a free port, its TCP channel open in the pool, and a device on it.</summary>
        internal static TDev Meter(MeterSim.Program sim)
        {
            TCommChanel ch = new TCommChanel { chanelName = "J14-" + sim.Port, ChanelDesCription = "", ChanelType = 1, ModBusType = 1, ip = "127.0.0.1", port = sim.Port, timeOut = 1000, Retrytimes = 1 };
            CcommChanelDB.getClass().appendCommChanel(ch);
            // The new ID is read back as the largest ChanelID. This holds only if no other insert
            // lands in between; the "db" collection keeps these tests from running in parallel
            // with each other.
            ch.chanelID = DbFixture.Sql("SELECT MAX(ChanelID) FROM tcommchanel");
            // The channel must be in the pool before the page reads, or the device's chanelID
            // points at nothing.
            CSys_Global.getClass().getChanelPool().AddChanel(ch);
            return new TDev { devID = 1, devAddress = 1, devModel = "DTSD三相电表", chanelID = ch.chanelID };
        }

        /// <summary>Reads the parameters on the parameter page; returns the page and the grid's table.</summary>
        static DataTable Read(TDev dev, out frmDevConfig frm)
        {
            // A frmMain_CB is created only when getClass() returns null, so later reads reuse the
            // existing one.
            if (frmMain_CB.getClass() == null) new frmMain_CB();
            frm = new frmDevConfig();
            frm.iniForm(dev);
            // The grid is a private field, reached through DbFixture.Field.
            return (DataTable)DbFixture.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_DevConfig").DataSource;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when no row has that ParamNo.
        /// </summary>
        static DataRow Row(DataTable dt, int paramNo) { return dt.Select("ParamNo = " + paramNo)[0]; }

        /// <summary>The parameter of a row as the page hands it to a dialog (the focused row).</summary>
        static TDevParam Param(frmDevConfig frm, DataTable dt, int paramNo)
        {
            // The row's index in the table is used as the grid's row handle.
            DbFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_DevConfig").FocusedRowHandle = dt.Rows.IndexOf(Row(dt, paramNo));
            // getCurrDevParam is private and is invoked by name.
            return (TDevParam)DbFixture.Call(frm, "getCurrDevParam");
        }

        [Fact]
        public void J14_ReadShowsTheMeterParameters()
        {
            MeterSim.Program sim = new MeterSim.Program(0, null, new[] { 1 });
            try
            {
                DataTable dt = null;
                DbFixture.RunSta(() => dt = Read(Meter(sim), out frmDevConfig frm));
                Assert.Equal(8, dt.Rows.Count);
                Assert.Equal("15", Row(dt, 1)["Value"]);
                // Parameter 8 is present but reads as an empty value.
                Assert.Equal("", Row(dt, 8)["Value"]);
                Assert.Equal("9600", Row(dt, 15)["Value"]);
                Assert.Equal(" F9 92", Row(dt, 130)["Value"]);
                // Only the date prefix is checked, because the clock's time moves while the test
                // runs.
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Row(dt, 30721)["Value"].ToString());
                // Ten slots in "n-HH:MM" form; the rate test later changes the seventh.
                Assert.Equal(" 4-00:00 3-08:00 2-10:00 1-18:00 3-21:00 4-23:00 0-00:00 0-00:00 0-00:00 0-00:00", Row(dt, 31617)["Value"]);
            }
            finally { sim.Stop(); }
        }

        [Fact]
        public void J14_ValueWrittenWithinItsRangeAndReadBack()
        {
            MeterSim.Program sim = new MeterSim.Program(0, null, new[] { 1 });
            try
            {
                DataTable dt = null;
                var msgs = DbFixture.RunSta(() =>
                {
                    TDev dev = Meter(sim);
                    dt = Read(dev, out frmDevConfig frm);
                    frmUpdParamValue upd = frmUpdParamValue.getClass();
                    upd.iniForm(dev, Param(frm, dt, 1));
                    // "61" comes first and yields the range message for 1-60; "30" is then saved.
                    // This order gives the first two expected messages.
                    foreach (string v in new[] { "61", "30" })
                    {
                        DbFixture.Field<Control>(upd, "edtValue").Text = v;
                        DbFixture.Click(upd, "btnOK_Click");
                    }
                    // sValue holds the last accepted value, not the rejected 61.
                    Assert.Equal("30", upd.sValue);
                    // the list dialog, reused after a baud rate was picked, keeps no choice for a parameter without choices
                    frmUpdParamValueList list = frmUpdParamValueList.getClass();
                    // Picking item 2 for parameter 15 and then re-initialising for parameter 1
                    // checks that iniForm clears the earlier choice. OK then gives the third
                    // message, that nothing is selected.
                    list.iniForm(dev, Param(frm, dt, 15));
                    DbFixture.PickInList(DbFixture.Field<DevExpress.XtraEditors.ComboBoxEdit>(list, "cmbName"), 2);
                    list.iniForm(dev, Param(frm, dt, 1));
                    DbFixture.Click(list, "btnOK_Click");
                    // A fresh read shows the 30 reached the meter, not just the dialog.
                    dt = Read(dev, out frm);
                });
                Assert.Equal(new[] { "参数数据错误：分钟 (1-60)", "保存成功！", "需量周期未选择，请选择！" }, msgs);
                Assert.Equal("30", Row(dt, 1)["Value"]);
            }
            finally { sim.Stop(); }
        }

        /// <summary>
        /// The meter refuses a wrong password and, while closed, writes to the parameters marked
        /// Verify; the right password opens it. The two tariff dialogs then pack their tables so a
        /// read gives back what was chosen, and the clock is written as the format reads it.
        /// </summary>
        [Fact]
        public void J14_MeterPasswordOpensWritesThatTheDialogsPackAsTheyAreRead()
        {
            MeterSim.Program sim = new MeterSim.Program(0, null, new[] { 1 });
            try
            {
                DataTable dt = null;
                var msgs = DbFixture.RunSta(() =>
                {
                    TDev dev = Meter(sim);
                    dt = Read(dev, out frmDevConfig frm);
                    TDevParam rate = Param(frm, dt, 31617), period = Param(frm, dt, 130), clock = Param(frm, dt, 30721);
                    // Verify is cleared on all three parameters. The first write still fails until
                    // a password is accepted.
                    rate.Verify = period.Verify = clock.Verify = false;

                    frmUpdParamRate_Period upd = frmUpdParamRate_Period.getClass(dev, period);
                    DbFixture.Click(upd, "btnOK_Click");
                    // This failed write produces the first "code:3" message.
                    Assert.NotEqual(DialogResult.OK, upd.DialogResult);

                    // "1234" fails with the second "code:3" message; only "0000" returns OK, as
                    // the assertion below checks.
                    foreach (string pass in new[] { "1234", "0000" })
                    {
                        frmUpdParamCheckPass chk = frmUpdParamCheckPass.getClass(dev);
                        DbFixture.Field<Control>(chk, "edtPass").Text = pass;
                        DbFixture.Click(chk, "btnOK_Click");
                        Assert.Equal(pass == "0000", chk.DialogResult == DialogResult.OK);
                    }

                    upd = frmUpdParamRate_Period.getClass(dev, period);
                    // Sets the eighth combo to its first item; the expected read changes from " F9
                    // 92" to " F9 90".
                    DbFixture.Field<DevExpress.XtraEditors.ComboBoxEdit[]>(upd, "cmbRate")[7].SelectedIndex = 0;
                    DbFixture.Click(upd, "btnOK_Click");
                    frmUpdParamRate upd1 = frmUpdParamRate.getClass(dev, rate);
                    DbFixture.Field<DevExpress.XtraEditors.ComboBoxEdit[]>(upd1, "cmbRate")[6].SelectedIndex = 2;
                    // Only the time of day is used. The seventh slot, "0-00:00" before, reads back
                    // as "2-07:30".
                    DbFixture.Field<DevExpress.XtraEditors.TimeEdit[]>(upd1, "tmStart")[6].Time = new DateTime(2000, 1, 1, 7, 30, 0);
                    DbFixture.Click(upd1, "btnOK_Click");
                    frmUpdParamSynTime upd2 = frmUpdParamSynTime.getClass(dev, clock);
                    // The date comes from the DateEdit and the time from the TimeEdit. They read
                    // back as "2024-05-01 12:34:56" followed by the weekday text.
                    DbFixture.Field<DevExpress.XtraEditors.DateEdit>(upd2, "dateEdit_Date").DateTime = new DateTime(2024, 5, 1);
                    DbFixture.Field<DevExpress.XtraEditors.TimeEdit>(upd2, "timeEdit_Time").Time = new DateTime(2000, 1, 1, 12, 34, 56);
                    DbFixture.Click(upd2, "btnOK_Click");
                    dt = Read(dev, out frm);
                    // Comparing the dialogs' m_Value with the fresh read shows that what each
                    // dialog packs is exactly what the format reads.
                    Assert.Equal(upd1.m_Value, Row(dt, 31617)["Value"]);
                    Assert.Equal(upd2.m_Value, Row(dt, 30721)["Value"]);
                });
                // Two refusals, then one save each for the period, rate and clock dialogs.
                Assert.Equal(new[] { "通讯错误(code:3)", "通讯错误(code:3)", "保存成功！", "保存成功！", "保存成功！" }, msgs);
                Assert.Equal(" F9 90", Row(dt, 130)["Value"]);
                Assert.Equal(" 4-00:00 3-08:00 2-10:00 1-18:00 3-21:00 4-23:00 2-07:30 0-00:00 0-00:00 0-00:00", Row(dt, 31617)["Value"]);
                Assert.Equal("2024-05-01 12:34:56 星期三", Row(dt, 30721)["Value"]);
            }
            finally { sim.Stop(); }
        }

        /// <summary>
        /// The value layouts the dialogs write that the seeded parameters do not reach (ushort, the
        /// 6-byte BCD clock), and text that fits no layout: nothing to write.
        /// </summary>
        [Fact]
        public void WrittenFormatsReadBackAsWritten()
        {
            // 9600 is 0x2580, so format 7 writes it high byte first. ByteToString puts a space
            // after each byte.
            Assert.Equal("25 80 ", CToolunit.ByteToString(CProtocollibDB.getDataFormatBuf(7, "9600")));
            // The read side takes the leading-space form that the grid shows.
            Assert.Equal("9600", CProtocollibDB.getDataFormatStr(7, " 25 80"));
            // Format 12 writes each two-digit field of the date and time as one byte: year, month,
            // day, hour, minute, second.
            Assert.Equal("24 05 01 12 34 56 ", CToolunit.ByteToString(CProtocollibDB.getDataFormatBuf(12, "2024-05-01 12:34:56")));
            Assert.Equal("2024-05-01 12:34:56", CProtocollibDB.getDataFormatStr(12, " 24 05 01 12 34 56"));
            // Text that fits no layout returns null: letters or a lone space for format 0, and a
            // single slot for format 10.
            Assert.Null(CProtocollibDB.getDataFormatBuf(0, "abc"));
            Assert.Null(CProtocollibDB.getDataFormatBuf(0, " "));
            Assert.Null(CProtocollibDB.getDataFormatBuf(10, " 1-08:00"));
        }
    }
}
