using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using org.fennolor.soft;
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
        public MeterSim.Program Sim;
        public string Pty = "/dev/ttyUSB-mt" + Process.GetCurrentProcess().Id;
        Process m_Socat;

        public MeterLine()
        {
            string simPty = Path.Combine(Path.GetTempPath(), "mt" + Process.GetCurrentProcess().Id);
            m_Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Pty} pty,raw,echo=0,link={simPty}") { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(Pty) && File.Exists(simPty)); i++) Thread.Sleep(100);
            Sim = new MeterSim.Program(0, simPty, new[] { 1, 2, 3 });
        }

        public void Dispose()
        {
            Sim.Stop();
            m_Socat.Kill();
        }
    }

    /// <summary>J6-J13, J15, J23: channels, devices, reading and monitoring against the meter stand-in.</summary>
    [Collection("db")]
    public class DeviceTests : IClassFixture<MeterLine>
    {
        MeterLine m_Line;
        public DeviceTests(MeterLine line) { m_Line = line; }

        static DataTable Q(string sql) { return MysqlHelper.GetDataSet(CSys_Global.mySQL_conn, CommandType.Text, sql, null).Tables[0]; }
        static T F<T>(object o, string name) { return DbFixture.Field<T>(o, name); }
        static CChanelPool Pool { get { return CSys_Global.getClass().getChanelPool(); } }
        static int ChanelID(string name) { return Convert.ToInt32(Q("SELECT ChanelID FROM tcommchanel WHERE ChanelName = '" + name + "'").Rows[0][0]); }

        /// <summary>Runs act on the first form of type T that the code shows next (e.g. as a dialog).</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        /// <summary>A TCP channel on the stand-in and an RS485 channel on its pty, open in the pool.</summary>
        TCommChanel[] Chanels(string name)
        {
            TCommChanel tcp = new TCommChanel { chanelName = name + "-tcp", ChanelDesCription = "", ChanelType = Cconfig.C_CHANEL_TYPE_TCPIP, ModBusType = Cconfig.C_MOBUS_TYPE_TCP, ip = "127.0.0.1", port = m_Line.Sim.Port, comport = "", timeOut = 1000, Retrytimes = 2 };
            TCommChanel rtu = new TCommChanel { chanelName = name + "-485", ChanelDesCription = "", ChanelType = Cconfig.C_CHANEL_TYPE_RS485, ModBusType = Cconfig.C_MOBUS_TYPE_RTU, ip = "", comport = m_Line.Pty, baudrate = 9600, DataBit = 8, timeOut = 1000, Retrytimes = 2 };
            foreach (TCommChanel ch in new[] { tcp, rtu })
            {
                CcommChanelDB.getClass().appendCommChanel(ch);
                ch.chanelID = ChanelID(ch.chanelName);
            }
            Pool.OpenAllChanel();
            return new[] { Pool.GetChanel(tcp.chanelID), Pool.GetChanel(rtu.chanelID) };
        }

        [Fact]
        public void J6_ChannelsAddedEditedDeletedKeepThePoolInStep()
        {
            int tcpID = 0, rtuID = 0;
            var msgs = DbFixture.RunSta(() =>
            {
                frmMain_CB main = new frmMain_CB();
                WhenShown<frmCommChanel>(f =>
                {
                    F<TextBox>(f, "edtChanelName").Text = "J6-tcp";
                    F<ComboBox>(f, "cmbComStyle").SelectedIndex = 1;
                    F<IPControl>(f, "ipControl").setIPValue("127.0.0.1");
                    F<DevExpress.XtraEditors.SpinEdit>(f, "edtPort").Text = m_Line.Sim.Port.ToString();
                    F<ComboBox>(f, "cmbCommMode").SelectedIndex = 1;
                    DbFixture.Click(f, "btnOK_Click");
                    F<TextBox>(f, "edtChanelName").Text = "J6-485";
                    F<ComboBox>(f, "cmbComStyle").SelectedIndex = 0;
                    ComboBox port = F<ComboBox>(f, "cmbComPort");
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

                WhenShown<frmCommChanel>(f =>
                {
                    F<DevExpress.XtraEditors.SpinEdit>(f, "edtTimeOut").Text = "2000";
                    DbFixture.Click(f, "btnOK_Click");
                });
                main.showChanelForm(Cconfig.C_FORM_STATUS_UPD, CcommChanelDB.getClass().getCommChanelByID(tcpID));
                Assert.Equal(2000, Pool.GetChanel(tcpID).timeOut);

                int devID = CDevDB.getClass().appendDev(new TDev { devName = "J6-dev", devAddress = 1, devModel = "DTSD三相电表", chanelID = rtuID, Devdescription = "" });
                main.delChanel(rtuID);
                Assert.NotNull(Pool.GetChanel(rtuID));
                CDevDB.getClass().delDev(devID);
                main.delChanel(rtuID);
                Assert.Null(Pool.GetChanel(rtuID));
                Assert.Null(main.getChannelTreeNode(rtuID));
            });
            Assert.Equal(new[] { "添加通道成功！是否继续添加？", "添加通道成功！是否继续添加？", "修改通道成功！", "该通道下有1台设备，不能删除！", "确定要删除选中的记录吗？" }, msgs);
            Assert.Empty(Q("SELECT * FROM tcommchanel WHERE ChanelID = " + rtuID).Rows);
        }

        [Fact]
        public void J23_TheSameReadsOverTheRS485Line()
        {
            int dev = 0;
            DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                int dpid = ProtocolTests.BuildProtocol("j23", new[] { "00 00", "00 02", "00 04" }, new[] { "00 48" });
                TCommChanel rtu = Chanels("J23")[1];
                dev = CDevDB.getClass().appendDev(new TDev { devName = "J23-dev", devAddress = 2, devModel = "DTSD三相电表", DPID = dpid, chanelID = rtu.chanelID, Devdescription = "" });
                CreadDataDB.getClass().saveInitReadDataDB(dpid, dev);
                CPlanDev pd = new CPlanDev { devID = dev, DPID = dpid, chanelID = rtu.chanelID, devAddress = 2 };
                Assert.Equal(1, CSys_Global.getClass().getReadMeter().ReadDevData_ALL(ref pd, Cconfig.C_PLAN_TYPE_NORMAL));
            });
            var v = Q("SELECT FirstAddr, Value FROM tdevreaddata WHERE DevID = " + dev).Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => double.Parse(r[1].ToString()));
            Assert.All(new[] { "00 00", "00 02", "00 04" }, a => Assert.InRange(v[a], 225, 235));
            Assert.InRange(v["00 48"], 6000, 7000);
        }

        /// <summary>The frames a meter accepts: MBAP length, CRC, byte count; and the replies the program accepts.</summary>
        [Fact]
        public void ModbusFramesAndReplyChecks()
        {
            TCommandData rd = new TCommandData { DevAddr = 1, ModBusFun = 4, FirstAddr = 0, RegisterCount = 2, ModBusType = Cconfig.C_MOBUS_TYPE_RTU, commandType = Cconfig.C_COMMAND_TYPE_READ };
            Assert.Equal("01 04 00 00 00 02 71 CB ", CToolunit.ByteToString(CModBusProtocol.BuildModBusData_Read(1, rd)));
            rd.ModBusType = Cconfig.C_MOBUS_TYPE_TCP;
            Assert.Equal("00 00 00 00 00 06 01 04 00 00 00 02 ", CToolunit.ByteToString(CModBusProtocol.BuildModBusData_Read(1, rd)));

            TCommandData wr = new TCommandData { DevAddr = 1, ModBusFun = 16, FirstAddr = 0x1000, RegisterCount = 2, ModBusType = Cconfig.C_MOBUS_TYPE_TCP, commandType = ModBusCommandType.Write };
            byte[] tcp = CModBusProtocol.BuildModBusData_Write(1, wr, new byte[] { 1, 2, 3, 4 });
            Assert.Equal("00 00 00 00 00 0B 01 10 10 00 00 02 04 01 02 03 04 ", CToolunit.ByteToString(tcp));
            Assert.Equal(tcp.Length - 6, tcp[5]);
            wr.ModBusType = Cconfig.C_MOBUS_TYPE_RTU;
            byte[] rtu = CModBusProtocol.BuildModBusData_Write(1, wr, new byte[] { 1, 2, 3, 4 });
            Assert.Equal(Crc16.crc16_modbus(rtu, 11), (uint)(rtu[11] | rtu[12] << 8));

            // read reply 01 04 04 43 66 00 00 (230.0) with its CRC
            byte[] ok = { 1, 4, 4, 0x43, 0x66, 0, 0, 0, 0 };
            uint crc = Crc16.crc16_modbus(ok, 7);
            ok[7] = (byte)crc; ok[8] = (byte)(crc >> 8);
            rd.ModBusType = Cconfig.C_MOBUS_TYPE_RTU;
            Assert.True(CModBusProtocol.chkRevModBusData(1, rd, ok, ok.Length));
            Assert.False(CModBusProtocol.chkRevModBusData(2, rd, ok, ok.Length));
            byte[] badCrc = (byte[])ok.Clone(); badCrc[8] ^= 1;
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badCrc, ok.Length));
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, ok, ok.Length - 1));
            var hex = new System.Collections.Generic.List<string>();
            Assert.Equal(new[] { "230.000" }, CModBusProtocol.getDataList(ok, rd, new System.Collections.Generic.List<byte> { 4 }, new System.Collections.Generic.List<byte> { 0 }, ref hex));

            rd.ModBusType = Cconfig.C_MOBUS_TYPE_TCP;
            byte[] tcpOk = { 0, 0, 0, 0, 0, 7, 1, 4, 4, 0x43, 0x66, 0, 0 };
            Assert.True(CModBusProtocol.chkRevModBusData(1, rd, tcpOk, tcpOk.Length));
            byte[] badLen = (byte[])tcpOk.Clone(); badLen[5] = 6;
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badLen, tcpOk.Length));
            byte[] badTid = (byte[])tcpOk.Clone(); badTid[1] = 1;
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, badTid, tcpOk.Length));
            byte[] exception = { 0, 0, 0, 0, 0, 3, 1, 0x84, 0x0B };
            Assert.False(CModBusProtocol.chkRevModBusData(1, rd, exception, exception.Length));
        }
    }
}
