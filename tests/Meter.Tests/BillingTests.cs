using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using org.fennolor.soft;
using org.fennolor.soft.DB_ec;
using org.fennolor.soft.Forms_ec;
using Xunit;

namespace Meter.Tests
{
    /// <summary>J24-J28: area tree and customer list, customer info, payment and change, price groups, arrearage list.</summary>
    [Collection("db")]
    public class BillingTests
    {
        /// <summary>A building (channel) with one room (device) per name; returns the channel id.</summary>
        static int AddBuilding(string name, params string[] rooms)
        {
            // Sql returns the new channel's id here because an INSERT selects nothing, so
            // LAST_INSERT_ID() is the value it hands back.
            int chanelID = DbFixture.Sql("INSERT INTO tcommchanel(ChanelName, ChanelType, IP, port) VALUES (@p0, 1, '127.0.0.1', 5020)", name);
            foreach (string room in rooms)
                DbFixture.Sql("INSERT INTO tdev(DevName, DevModel, ChanelID) VALUES (@p0, 'DTSD三相电表', @p1)", room, chanelID);
            return chanelID;
        }

        /// <summary>
        /// Every test shares one database, so a room name must be unique across all tests; the
        /// J-number prefixes keep them apart.
        /// </summary>
        static int Room(string name) { return DbFixture.Sql("SELECT DevID FROM tdev WHERE DevName = @p0", name); }

        static void Fee(int devID, int year, int month, double fee, bool paid = false)
        {
            // The same amount goes into dValue and TotalFee (@p4 twice), and paid becomes PayOff.
            DbFixture.Sql("INSERT INTO tusereleFee(DevID, PayOff, Year, Month, Name, dValue, TotalFee) VALUES (@p0, @p1, @p2, @p3, '总电量', @p4, @p4)", devID, paid, year, month, fee);
        }

        /// <summary>
        /// This throws if the grid is bound to anything other than a DataTable.
        /// </summary>
        static DataTable Rows(Form frm, string grid) { return (DataTable)DbFixture.Field<DevExpress.XtraGrid.GridControl>(frm, grid).DataSource; }

        [Fact]
        public void J24_AreaTreeListsCustomersOfAreaChannelAndDevice()
        {
            AddBuilding("J24楼", "J24-101", "J24-102");
            AddBuilding("J24另一楼", "J24-201");
            DbFixture.RunSta(() =>
            {
                frmTree_EC tree = frmTree_EC.getClass(null);
                TreeView tv = tree.getTree();
                // Single fails if two buildings share a name, so each test names its own
                // buildings.
                TreeNode building = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "J24楼");
                // The expand handler runs before building.Nodes[1] is read below.
                DbFixture.Call(tree, "treeView_Main_AfterExpand", null, new TreeViewEventArgs(building));
                Func<TreeNode, string[]> open = node =>
                {
                    DbFixture.Call(tree, "treeActExcute", node);
                    // The root node lists every customer in the shared database, so only rows with
                    // this test's J24 prefix are compared.
                    return Rows(frmUserList.getClass(), "gridControl_UserList").Rows.Cast<DataRow>().Select(r => r["DevName"].ToString()).Where(n => n.StartsWith("J24")).ToArray();
                };
                // Root: both buildings, 2 + 1 rooms. Building: its two rooms. Its second child
                // node: J24-102 only.
                Assert.Equal(new[] { "J24-101", "J24-102", "J24-201" }, open(tv.Nodes[0]));
                Assert.Equal(new[] { "J24-101", "J24-102" }, open(building));
                Assert.Equal(new[] { "J24-102" }, open(building.Nodes[1]));
                frmUserList.getClass().Close();
            });
        }

        [Fact]
        public void J25_EditNewThenExistingCustomer()
        {
            AddBuilding("J25楼", "J25-101");
            int devID = Room("J25-101");
            Action<string, string> edit = (userNO, userName) =>
            {
                frmUserList list = new frmUserList();
                // The condition is appended to the list's query after its own WHERE. The second
                // argument is the area name that begins the edtAreInfo path checked below.
                list.InitForm(" and DevID = " + devID + " ", "示例花园小区");
                // This is registered before the handler call because the handler shows the dialog
                // modally and does not return until the dialog closes.
                DbFixture.WhenShown<frmUpdUserInfo>(frm =>
                {
                    Assert.Equal("示例花园小区>J25楼>J25-101", DbFixture.Field<Control>(frm, "edtAreInfo").Text);
                    DbFixture.Field<Control>(frm, "edtUserNO").Text = userNO;
                    DbFixture.Field<Control>(frm, "edtUserName").Text = userName;
                    DbFixture.Field<Control>(frm, "edtPhoneNO").Text = "13900000000";
                    DbFixture.Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cmbPriceGroupID").SelectedIndex = 0;
                    DbFixture.Click(frm, "btnOK_Click");
                });
                DbFixture.Call(list, "barBtnUpd_ItemClick");
                Assert.Equal(userName, Rows(list, "gridControl_UserList").Rows[0]["UserName"]);
            };
            var msgs = DbFixture.RunSta(() => { edit("J25-1", "王五"); edit("J25-2", "王六"); });
            Assert.Equal(new[] { "保存用户信息", "保存用户信息" }, msgs);
            TUserInfo info = CDbUserInfo.getClass().getUserInfo(devID);
            Assert.Equal(new object[] { "J25-2", "王六", 1 }, new object[] { info.UserNO, info.UserName, info.PriceGroupID });
            Assert.Equal(1, DbFixture.Sql("SELECT COUNT(*) FROM tuserinfo WHERE DevID = @p0", devID));
        }

        [Fact]
        public void J26_PaymentRecordsDuesMarksMonthsPaidAndGivesChange()
        {
            AddBuilding("J26楼", "J26-101");
            int devID = Room("J26-101");
            // The October fee is paid, so it counts neither as history nor as dues.
            Fee(devID, 2020, 10, 30, true);
            Fee(devID, 2020, 11, 40.1);
            // Dues = 40.1 unpaid history + 57.1 latest month = 97.2.
            Fee(devID, 2021, 1, 57.1);
            CSys_Global.getClass().m_CurrLoginInfo.LoginUser = "admin";
            string change = null;
            var msgs = DbFixture.RunSta(() =>
            {
                frmUserList list = new frmUserList();
                list.InitForm(" and DevID = " + devID + " ", "示例花园小区");
                DevExpress.XtraBars.BarEditItem payAct = DbFixture.Field<DevExpress.XtraBars.BarEditItem>(list, "barEditItem_PayAct");
                // 90 is less than 97.2, so the payment is refused and no change dialog appears.
                payAct.EditValue = "90";
                DbFixture.Call(list, "barBtnPay_ItemClick");
                // 100 - 97.2 = 2.80 change.
                payAct.EditValue = "100";
                DbFixture.WhenShown<frmGiveChange>(frm => { change = DbFixture.Field<Label>(frm, "lbChange").Text; DbFixture.Click(frm, "btnOK_Click"); });
                DbFixture.Call(list, "barBtnPay_ItemClick");
                // Once every month is paid, the grid has no dues left and the cell is DBNull.
                Assert.Equal(DBNull.Value, Rows(list, "gridControl_UserList").Rows[0]["TotalPayDues"]);
            });
            Assert.Equal(2, msgs.Count);
            Assert.Contains("2021年1月电费 57.10 元，历史欠费 40.10 元，应缴 97.20 元，实收 90.00 元，实收不足", msgs[0]);
            Assert.Contains("应缴 97.20 元，实收 100.00 元，确认缴费", msgs[1]);
            Assert.Equal("2.80", change);
            // Exactly one payment row, so the short payment of 90 wrote nothing.
            Assert.Equal(1, DbFixture.Sql("SELECT COUNT(*) FROM tpayelefee WHERE DevID = @p0 AND PayDues = 97.2 AND PayAct = 100 AND HisArrearage = 40.1 AND EleTotalFee = 57.1 AND Operator = 'admin'", devID));
            Assert.Equal(0, DbFixture.Sql("SELECT COUNT(*) FROM tusereleFee WHERE DevID = @p0 AND PayOff = 0", devID));
        }

        [Fact]
        public void J27_AddEditAndDeletePriceGroups()
        {
            var msgs = DbFixture.RunSta(() =>
            {
                frmPriceGroup frm = new frmPriceGroup();
                var view = DbFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_PriceGroup");
                // This assumes the row handle equals the DataTable index, which holds only while
                // the grid is unsorted and unfiltered.
                Action<string> focus = name => view.FocusedRowHandle = Rows(frm, "gridControl_PriceGroup").Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["PriceGroupName"] == name);
                // values alternates editor name and value, so its length must be even.
                Action<string, string[]> save = (handler, values) =>   // editor name, value, ...
                {
                    DbFixture.WhenShown<frmUpdPriceGroup>(dlg =>
                    {
                        for (int i = 0; i < values.Length; i += 2) DbFixture.Field<DevExpress.XtraEditors.BaseEdit>(dlg, values[i]).EditValue = values[i + 1];
                        DbFixture.Click(dlg, "btnOK_Click");
                    });
                    DbFixture.Call(frm, handler);
                };
                save("barBtnAdd_ItemClick", new[] { "edtGroupName", "J27单", "edtPrice1", "0.6" });
                save("barBtnAdd_ItemClick", new[] { "edtGroupName", "J27复", "cmbDevRateType", "复费率表", "edtPrice1", "1.2", "edtPrice2", "1", "edtPrice3", "0.6", "edtPrice4", "0.3" });
                focus("J27复");
                save("barButtonItem5_ItemClick", new[] { "edtGroupName", "J27复改", "edtPrice4", "0.35" });
                focus("J27单");
                // The confirmation box is answered Yes by RunSta's default.
                DbFixture.Call(frm, "barBtnDel_ItemClick");
            });
            Assert.Equal(new[] { "保存成功！", "保存成功！", "保存成功！", "确定要删除选中的记录吗？", "删除成功！" }, msgs);
            DataTable periods = DbFixture.Rows("SELECT CONCAT(RateName, PriceName, Price) FROM tpricedatail d JOIN tpricegroup g ON d.PriceGroupID = g.PriceGroupID WHERE PriceGroupName = @p0 AND DevRateType = 1 ORDER BY RateName", "J27复改");
            // Prices are stored with four decimals, so 0.35 reads back as 0.3500.
            Assert.Equal(new[] { "1尖1.2000", "2峰1.0000", "3平0.6000", "4谷0.3500" }, periods.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(0, DbFixture.Sql("SELECT COUNT(*) FROM tpricegroup WHERE PriceGroupName = @p0", "J27单"));
            // Deleting a group must also delete its detail rows.
            Assert.Equal(0, DbFixture.Sql("SELECT COUNT(*) FROM tpricedatail WHERE PriceGroupID NOT IN (SELECT PriceGroupID FROM tpricegroup)"));
        }

        [Fact]
        public void J28_ArrearageListDetailAndPreviewData()
        {
            AddBuilding("J28楼", "J28-101", "J28-102");
            int devID = Room("J28-101");
            Fee(devID, 2020, 11, 40.1);
            // The paid December is left out: 40.1 + 57.1 = 97.2 over 2 months.
            Fee(devID, 2020, 12, 10, true);
            Fee(devID, 2021, 1, 57.1);
            DbFixture.RunSta(() =>
            {
                frmUserList_Arrearage frm = frmUserList_Arrearage.getClass(null);
                frm.Show();
                DataTable master = Rows(frm, "gridControl_UserList");
                DataRow row = master.Rows.Cast<DataRow>().Single(r => (int)r["DevID"] == devID);
                // The types matter: a double or an int here would fail Assert.Equal even with
                // equal numbers.
                Assert.Equal(new object[] { 97.2m, 2L }, new object[] { row["TotalPayDues"], row["Months"] });
                // A room with no fees owed is not listed.
                Assert.DoesNotContain(master.Rows.Cast<DataRow>(), r => r["DevName"].ToString() == "J28-102");
                var view = DbFixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_UserList");
                view.FocusedRowHandle = master.Rows.IndexOf(row);
                // Only the unpaid months appear as children; the paid December (12) is absent.
                Assert.Equal(new[] { 1, 11 }, row.GetChildRows("【User List】").Select(r => (int)r["Month"]).ToArray());
                var report = DbFixture.Field<org.fennolor.soft.Report.XReport_UserList_Arrearage>(frm, "m_XReport");
                DataTable printed = (DataTable)report.DataSource;
                Assert.Equal("电费欠款", printed.Columns["TotalPayDues"].Caption);
                // The printed table carries dues as text with two decimals.
                Assert.Contains(printed.Rows.Cast<DataRow>(), r => r["DevName"].ToString() == "J28-101" && r["TotalPayDues"].ToString() == "97.20");
                // The preview window is closed as soon as it shows, so the call below returns.
                DbFixture.WhenShown<Form>(f => f.Close());
                DbFixture.Call(frm, "barBtnPreview_ItemClick");
                frm.Close();
            });
        }
    }
}
