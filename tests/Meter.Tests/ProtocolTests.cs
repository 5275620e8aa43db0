/*
 * Drives the meter application's protocol forms through their private handlers and checks the
 * results in the database. Each test runs its body through DbFixture.RunSta, creates frmMain_CB
 * first, and builds protocols with BuildProtocol: the add-protocol form plus one detail dialog per
 * address list. Results are read back from tprotocoldetail through Details. Message boxes raised
 * during the body come back from RunSta as a list, which is asserted in order afterwards. The "db"
 * collection keeps xUnit from running these tests in parallel with others that share the database.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using Xunit;

namespace Meter.Tests
{
    /// <summary>J16-J18: protocol list, protocol groups, protocol detail.</summary>
    [Collection("db")]
    public class ProtocolTests
    {
        /// <summary>The group's details as the reading jobs see them.</summary>
        static List<string> Details(int dpid)
        {
            // Each row becomes "group|name|function|address|format|bytes|units|offset", ordered by
            // ProtocolID. Other tests split on '|': [0] is the group name and [3] is FirstAddr.
            // The LEFT JOIN keeps a detail whose group row is missing, with an empty group field.
            return DbFixture.Rows("SELECT g.ProtoColGropName, d.* FROM tprotocoldetail d LEFT JOIN tprotocolgrop g ON g.ProtoColGropID = d.ProtocolGropID WHERE d.DPID = @p0 ORDER BY d.ProtocolID", dpid)
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r["ProtoColGropName"], r["ProtocolName"], r["ModbusFun"], r["FirstAddr"], r["Format"], r["Bytes"], r["Units"], r["OffsetAddr"])).ToList();
        }

        /// <summary>The detail dialog as the group list opens it (Shown loads the point library).</summary>
        static frmProtocolDetail OpenDetail(TProtocolGrop grop, byte status)
        {
            // The group is set before Show so that the dialog's load sees it.
            frmProtocolDetail f = frmProtocolDetail.getClass();
            f.currProtocolGrop = grop;
            f.FormStatus = status;
            f.Show();
            // Pumps pending messages so that Shown has run and the point library tree is filled
            // before Pick searches it.
            Application.DoEvents();
            return f;
        }

        /// <summary>Focuses the library point at this address and presses 添加.</summary>
        static void Pick(frmProtocolDetail f, string addr)
        {
            TreeList t = DbFixture.Field<TreeList>(f, "treeList1");
            // First throws if no library node has this FirstAddr text.
            t.FocusedNode = t.Nodes.Cast<TreeListNode>().First(n => n["FirstAddr"].ToString() == addr);
            DbFixture.Call(f, "btnAdd_Click");
        }

        /// <summary>
        /// Lists the selected-points grid as "FirstAddr@OffsetAddr", for example "00 02@2", or
        /// returns null when its data source is not a DataTable.
        /// </summary>
        static List<string> Sel(frmProtocolDetail f)
        {
            return DbFixture.Field<GridView>(f, "gridView_Sel").DataSource is DataTable dt ? dt.Rows.Cast<DataRow>().Select(r => r["FirstAddr"] + "@" + r["OffsetAddr"]).ToList() : null;
        }

        /// <summary>Adds a protocol with frmDevProtocolUpd and one group per address list with frmProtocolDetail.</summary>
        internal static int BuildProtocol(string name, params string[][] groups)
        {
            // The protocol starts with empty name and description; the real name is typed into
            // edtDevProtocolName before OK is pressed.
            frmDevProtocolUpd fp = new frmDevProtocolUpd { currDevProtocol = new TDevProtocol { DPName = "", DPDesCription = "", AllowDel = true }, FormStatus = Cconfig.C_FORM_STATUS_ADD };
            fp.Show();
            DbFixture.Field<Control>(fp, "edtDevProtocolName").Text = name;
            DbFixture.Call(fp, "btnOK_Click");
            // The new ID is found by name, so each test uses a protocol name of its own.
            int dpid = CProtocolDB.getClass().getDevProtocolByDPName(name).DPID;
            foreach (string[] addrs in groups)
            {
                // Group names are the protocol name plus the first address, such as "j17_00 48",
                // which J17 later searches for.
                frmProtocolDetail f = OpenDetail(new TProtocolGrop { DPID = dpid, ProtoColGropName = name + "_" + addrs[0] }, Cconfig.C_FORM_STATUS_ADD);
                foreach (string a in addrs) Pick(f, a);
                // Saves the group, raising one "添加协议分组成功！" message per group. With no address
                // lists, only the protocol row is added.
                DbFixture.Call(f, "simpleButton1_Click");
            }
            return dpid;
        }

        static frmDPProtocolList OpenList(int dpid)
        {
            frmDPProtocolList f = frmDPProtocolList.getClass();
            f.Show();
            Application.DoEvents();
            // Focuses the protocol's row so that later handlers such as barBtnDel_ItemClick act on
            // it.
            DbFixture.Call(f, "locateByDPID", dpid);
            return f;
        }

        /// <summary>
        /// Round trip: export a two-group protocol to XML, delete it, import it, then import it
        /// again over itself.
        /// </summary>
        [Fact]
        public void J16_ProtocolExportedDeletedAndImportedComesBackWhole()
        {
            // The file name is built from the database name, so runs against different databases
            // write different files.
            string file = Path.Combine(Path.GetTempPath(), DbFixture.DbName + "_rt.XML");
            List<string> before = null, after = null;
            var msgs = DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                int dpid = BuildProtocol("j16", new[] { "00 00", "00 02", "00 04" }, new[] { "01 56", "01 58" });
                before = Details(dpid);
                frmDPProtocolList f = OpenList(dpid);
                var dpList = new List<TDPConfig_DP>();
                // AddDPNode gathers the protocol into dpList, and SaveDPPacketToXML then writes
                // that list to the file.
                DbFixture.Call(f, "AddDPNode", dpList, new TDevProtocol { DPID = dpid, DPName = "j16" });
                DbFixture.Call(f, "SaveDPPacketToXML", dpList, Path.GetDirectoryName(file), Path.GetFileName(file), false);
                DbFixture.Call(f, "barBtnDel_ItemClick");
                // Once the protocol is deleted, lookup by name gives DPID 0.
                Assert.Equal(0, CProtocolDB.getClass().getDevProtocolByDPName("j16").DPID);
                Assert.Empty(DbFixture.Rows("SELECT * FROM tprotocoldetail WHERE DPID = @p0", dpid).Rows);
                Assert.True(f.ImportDPList(file));
                after = Details(CProtocolDB.getClass().getDevProtocolByDPName("j16").DPID);
                Assert.True(f.ImportDPList(file));   // same name again: Yes replaces its groups and details
                Assert.Equal(after, Details(CProtocolDB.getClass().getDevProtocolByDPName("j16").DPID));
                f.Close();
            });
            // The list holds one add message for the protocol, one per group, the delete
            // confirmation and its success, and a single overwrite prompt. The first import adds
            // no message.
            Assert.Equal(new[] { "添加协议成功！", "添加协议分组成功！", "添加协议分组成功！", "确定要删除选中的记录吗？", "删除成功！", "协议“j16”已存在，是否覆盖？" }, msgs);
            // 5 is the three addresses of the first group plus the two of the second.
            Assert.Equal(5, before.Count);
            // The last field, OffsetAddr, is cut off on both sides before the comparison.
            Assert.Equal(before.Select(s => s.Substring(0, s.LastIndexOf('|'))), after.Select(s => s.Substring(0, s.LastIndexOf('|'))));
        }

        [Fact]
        public void J16_DeleteRefusedWhileADeviceUsesTheProtocol()
        {
            var msgs = DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                int dpid = BuildProtocol("j16used", new[] { "00 06" });
                // A device row pointing at the protocol is all the delete check needs; ChanelID 0
                // is enough here.
                DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, DPID, ChanelID) VALUES (9, 'DTSD三相电表', 'j16used', @p0, 0)", dpid);
                frmDPProtocolList f = OpenList(dpid);
                DbFixture.Call(f, "barBtnDel_ItemClick");
                f.Close();
                Assert.Equal(dpid, CProtocolDB.getClass().getDevProtocolByDPName("j16used").DPID);
                Assert.Single(Details(dpid));
            });
            // The refusal is the last message, and the protocol and its single detail are still
            // there.
            Assert.Equal("该协议正被1台设备使用，不能删除！", msgs.Last());
        }

        [Fact]
        public void J17_GroupsSearchSyncAndDelete()
        {
            DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                int dpid = BuildProtocol("j17", new[] { "00 00", "00 02" }, new[] { "00 48", "00 4A" });
                // The value Sql returns is used as the device ID when reading tdevreaddata.
                int dev = DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, DPID, ChanelID) VALUES (8, 'DTSD三相电表', 'j17', @p0, 0)", dpid);
                frmProtocolGropList f = frmProtocolGropList.getClass();
                f.showData(dpid, "j17");
                f.Show();
                GridView v = DbFixture.Field<GridView>(f, "gridViewProtocolGrop");
                Assert.Equal(2, v.RowCount);
                // Searching for "00 48" leaves only the group whose name contains it.
                DbFixture.Field<BarEditItem>(f, "edtFilter").EditValue = "00 48";
                DbFixture.Call(f, "barButtonItem7_ItemClick");
                Assert.Equal(new[] { "j17_00 48" }, Enumerable.Range(0, v.RowCount).Select(i => v.GetDataRow(i)["ProtoColGropName"]));
                // Closes the detail dialog as soon as it shows, so that the edit handler returns.
                DbFixture.WhenShown<frmProtocolDetail>(d => d.Close());
                DbFixture.Call(f, "barBtnUpd_ItemClick");   // the list is reloaded and the group looked up again
                DbFixture.Call(f, "barBtnSynDP_ItemClick");
                // After the sync, the device's read-data addresses match the protocol's details,
                // in the same order.
                Assert.Equal(Details(dpid).Select(s => s.Split('|')[3]), DbFixture.Rows("SELECT FirstAddr FROM tdevreaddata WHERE DevID = @p0 ORDER BY ID", dev).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // Reloads the full group list, since the search left one row, before focusing row
                // 0 and deleting it.
                f.showData(dpid, "j17");
                v.FocusedRowHandle = 0;
                DbFixture.Call(f, "barBtnDel_ItemClick");
                // Every remaining detail belongs to "j17_00 48", so the deleted row 0 was the
                // other group along with its details.
                Assert.Equal(new[] { "j17_00 48" }, Details(dpid).Select(s => s.Split('|')[0]).Distinct());
                Assert.Equal(1, v.RowCount);
                f.Close();
            });
        }

        [Fact]
        public void J18_PickContiguousPointsRemoveEndsSaveAndDefineAPoint()
        {
            var msgs = DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                // A protocol with no groups, so the only group is the one built by hand below.
                int dpid = BuildProtocol("j18");
                frmProtocolDetail f = OpenDetail(new TProtocolGrop { DPID = dpid, ProtoColGropName = "j18g" }, Cconfig.C_FORM_STATUS_ADD);
                // Trace: 00 02 starts the group; 00 06 leaves a gap and is refused; 00 00 joins at
                // the head; 00 04 joins at the tail; 00 02 is already present and is refused.
                Pick(f, "00 02");
                Pick(f, "00 06");   // gap: refused
                Pick(f, "00 00");   // ends at the head
                Pick(f, "00 04");   // starts at the tail
                Pick(f, "00 02");   // already in the group
                // Offsets are counted from the first address: 00 00@0, 00 02@2, 00 04@4.
                Assert.Equal(new[] { "00 00@0", "00 02@2", "00 04@4" }, Sel(f));
                GridView v = DbFixture.Field<GridView>(f, "gridView_Sel");
                v.FocusedRowHandle = 1;
                // Only the first or last row can be removed, so row 1 stays.
                DbFixture.Call(f, "btnDel_Click");  // middle: refused
                v.FocusedRowHandle = 0;
                DbFixture.Call(f, "btnDel_Click");
                // Removing the head renumbers the rest from the new first address, so 00 02 drops
                // to offset 0 and 00 04 to 2.
                Assert.Equal(new[] { "00 02@0", "00 04@2" }, Sel(f));
                // Defines a new library point named "自定义" at 00 06 in the definition dialog. Its
                // OK handler saves the point and disposes the dialog.
                frmDefProtocolLib d = new frmDefProtocolLib();
                d.FormStatus = Cconfig.C_FORM_STATUS_ADD;
                d.Show();
                DbFixture.Field<ComboBox>(d, "cmbFunctionCode").SelectedIndex = 1;
                DbFixture.Field<ComboBox>(d, "cmbProtocolClasses").SelectedIndex = 0;
                DbFixture.Field<ComboBox>(d, "cmbDataFormat").SelectedIndex = 0;
                DbFixture.Field<Control>(d, "edtName").Text = "自定义";
                DbFixture.Field<Control>(d, "edtFirstAddr").Text = "00 06";
                DbFixture.Call(d, "simpleButton3_Click");
                Assert.True(d.IsDisposed);
                DbFixture.Call(f, "simpleButton1_Click");
                // The saved group ends with the new point after 00 04, at offset 4 and with empty
                // units.
                Assert.Equal(new[] { "j18g|B相电压|4|00 02|0|4|V|0", "j18g|C相电压|4|00 04|0|4|V|2", "j18g|自定义|4|00 06|0|4||4" }, Details(dpid));
            });
            Assert.Equal(new[] { "添加协议成功！", "只能添加与分组首尾地址相连的协议！", "该协议已在分组中！", "只能移除分组中的第一条或最后一条协议！", "添加协议分组成功！" }, msgs);
        }
        /// <summary>
        /// Reads a simulated meter through a device that uses a protocol built by these forms. The
        /// simulator is stopped in finally even when the body fails.
        /// </summary>
        [Fact]
        public void J18_DeviceOnAProtocolBuiltHereReadsTheMeter()
        {
            MeterSim.Program sim = new MeterSim.Program(0, null, new[] { 1 });
            int dev = 0;
            try
            {
                DbFixture.RunSta(() =>
                {
                    new frmMain_CB();
                    int dpid = BuildProtocol("j18read", new[] { "00 00", "00 02", "00 04" }, new[] { "01 56", "01 58" });
                    // ParamTests.Meter supplies the channel that the device row is given.
                    TDev meter = ParamTests.Meter(sim);
                    dev = DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, DPID, ChanelID) VALUES (1, 'DTSD三相电表', 'j18read', @p0, @p1)", dpid, meter.chanelID);
                    // Seeds the device's read-data rows from the protocol before the read fills in
                    // their values.
                    CreadDataDB.getClass().saveInitReadDataDB(dpid, dev);
                    CPlanDev pd = new CPlanDev { devID = dev, DPID = dpid, chanelID = meter.chanelID, devAddress = 1 };
                    // ReadDevData_ALL takes the plan by ref, and a return of 1 is what this test
                    // requires.
                    Assert.Equal(1, CSys_Global.getClass().getReadMeter().ReadDevData_ALL(ref pd, Cconfig.C_PLAN_TYPE_NORMAL));
                });
            }
            finally { sim.Stop(); }
            // ToDictionary throws if two rows share a FirstAddr, so each address must appear once.
            var v = DbFixture.Rows("SELECT FirstAddr, Value FROM tdevreaddata WHERE DevID = @p0 ORDER BY ID", dev).Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => double.Parse(r[1].ToString()));
            Assert.Equal(new[] { "00 00", "00 02", "00 04", "01 56", "01 58" }, v.Keys);
            // Only ranges are asserted, because the simulator's values vary from read to read.
            Assert.All(new[] { "00 00", "00 02", "00 04" }, a => Assert.InRange(v[a], 225, 235));
            Assert.InRange(v["01 56"], 3000, 4000);
        }
    }
}
