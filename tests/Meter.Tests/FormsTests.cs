/*
 * Opens the program's forms against the shared test database and checks what they show. Each test
 * first writes its rows with DbFixture.Sql, then does all form work inside DbFixture.RunSta: it
 * builds a frmMain_CB before any other form, shows forms, pumps messages with Application.DoEvents
 * and reads private controls by field name through DbFixture.Field or reflection. RowCounts turns
 * a shown form into the row counts of its bound grids and trees, and the first test keys those
 * counts by form type name. The "db" collection makes xUnit run these tests one at a time with the
 * other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;
using org.fennolor.soft.Forms.frmsUpdParam;
using org.fennolor.soft.Forms_ec;
using Xunit;

namespace Meter.Tests
{
    /// <summary>Issue 3: the forms brought in open as their callers open them, and show the rows they were given.</summary>
    [Collection("db")]
    public class FormsTests
    {
        /// <summary>
        /// Walks the nodes depth first and yields each node before its children. The nodes passed
        /// in are included but their parent is not, so a caller that needs the parent must prepend
        /// it.
        /// </summary>
        static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { yield return n; foreach (TreeListNode c in All(n.Nodes)) yield return c; }
        }

        static IEnumerable<T> Fields<T>(Form f)
        {
            // Reads every instance field of the form's runtime type, public or not, and keeps the
            // values that are a T. Null fields drop out in OfType, and GetFields does not return
            // private fields declared in base classes.
            return f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Select(fi => fi.GetValue(f)).OfType<T>();
        }

        /// <summary>The row counts of the tables the form bound to its grids and trees.</summary>
        static List<int> RowCounts(Form f)
        {
            var counts = new List<int>();
            // The main view is put first, and Distinct removes it if ViewCollection holds it too,
            // so each view adds at most one entry. A view with no DataSource adds no entry, while
            // a bound but empty view adds 0.
            foreach (GridControl g in Fields<GridControl>(f))
                foreach (GridView v in g.ViewCollection.Prepend(g.MainView).OfType<GridView>().Distinct())
                    if (v.DataSource != null) counts.Add(v.RowCount);
            // A tree counts only when it is bound straight to a DataTable; any other source adds
            // no entry.
            foreach (TreeList t in Fields<TreeList>(f))
                if (t.DataSource is DataTable dt) counts.Add(dt.Rows.Count);
            return counts;
        }

        [Fact]
        public void EachFormOpensAndShowsTheRowsItWasGiven()
        {
            // MAX(ChanelID), MAX(PriceGroupID) and MAX(ID) pick the rows just inserted. So the two
            // devices hang on forms-ch, the two price details on forms-pg, and the second protocol
            // row sits under the first.
            DbFixture.Sql("INSERT INTO tcommchanel(ChanelName, ChanelType, IP, port) VALUES ('forms-ch', 1, '127.0.0.1', 502)");
            DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, ChanelID) SELECT 1, 'DTSD三相电表', 'forms-d1', MAX(ChanelID) FROM tcommchanel");
            DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, ChanelID) SELECT 2, 'DTSD三相电表', 'forms-d2', MAX(ChanelID) FROM tcommchanel");
            DbFixture.Sql("INSERT INTO tpricegroup(PriceGroupName, DevRateType) VALUES ('forms-pg', 0)");
            DbFixture.Sql("INSERT INTO tpricedatail(PriceGroupID, RateName, PriceName, Price) SELECT MAX(PriceGroupID), '尖', '电价1', 1.2 FROM tpricegroup");
            DbFixture.Sql("INSERT INTO tpricedatail(PriceGroupID, RateName, PriceName, Price) SELECT MAX(PriceGroupID), '峰', '电价2', 0.9 FROM tpricegroup");
            DbFixture.Sql("INSERT INTO tprotocollib(PID, Level, Name) VALUES (0, 0, 'forms-class')");
            DbFixture.Sql("INSERT INTO tprotocollib(PID, Level, Name, FirstAddr, Format, Bytes) SELECT MAX(ID), 1, 'forms-ua', '0000', 1, 4 FROM tprotocollib");

            var errors = new List<string>();
            // Counts are keyed by form type name, so a type seen twice would keep only its last
            // counts.
            var shown = new Dictionary<string, List<int>>();
            DbFixture.RunSta(() =>
            {
                // Exceptions that escape an event handler on this thread during Show or DoEvents
                // land here instead of ending the run. The handler is added before any form
                // exists.
                Application.ThreadException += (s, e) => errors.Add(e.Exception.ToString());
                new frmMain_CB();
                // The device with the highest DevID in tdev is handed to the two forms below that
                // take a device.
                TDev dev = CDevDB.getClass().getDev(DbFixture.Sql("SELECT MAX(DevID) FROM tdev"));
                // These are factories rather than forms, so each form is built only when the loop
                // reaches it, after the previous form has closed. Some factories set FormStatus or
                // call iniForm or showData before the form is shown.
                var forms = new List<Func<Form>>
                {
                    () => new frmDevProtocolUpd { currDevProtocol = new TDevProtocol { DPName = "", DPDesCription = "", AllowDel = true }, FormStatus = Cconfig.C_FORM_STATUS_ADD },
                    () => { var f = new frmPlanDetail(); f.iniForm(new TPlan { PlanName = "" }, Cconfig.C_FORM_STATUS_ADD); return f; },
                    () => { var f = frmProtocolDetail.getClass(); f.currProtocolGrop = new TProtocolGrop { ProtoColGropName = "" }; f.FormStatus = Cconfig.C_FORM_STATUS_ADD; return f; },
                    () => frmProtocolGropList.getClass(), () => frmQueryDLData.getClass(), () => frmQueryHisData.getClass(),
                    () => { var f = new frmShowReadDataSetSel(); f.iniForm(new TDev()); return f; },
                    () => frmUpdParamPassWord.getClass(), () => new frmGiveChange(), () => frmPriceGroup.getClass(), () => frmUpdUserInfo.getClass(),
                    () => new frmDefProtocolLib(), () => new frmDevParam(), () => frmDbManage.getClass(),
                    () => { var f = frmDevList.getClass(); f.showData(0, ""); return f; },
                    () => { var f = frmDevReadShow.getClass(); f.iniForm(dev); return f; },
                    () => frmDevMonitor.getClass(dev, true),
                };
                foreach (Func<Form> make in forms)
                {
                    Form f = make();
                    f.Show();
                    // DoEvents lets Load and the messages queued by Show run, so the grids are
                    // bound before their rows are counted.
                    Application.DoEvents();
                    shown[f.GetType().Name] = RowCounts(f);
                    f.Close();
                }
            });
            // Any handler exception from any form fails the test, and the collected stack traces
            // appear in the failure.
            Assert.Empty(errors);
            // Single requires frmPlanDetail to have exactly one bound grid or tree. Its rows are
            // compared with >= because the database is shared and other tests may have added rows.
            Assert.True(shown["frmPlanDetail"].Single() >= 3);
            // Exactly two of frmPriceGroup's bound tables must be non-empty; empty bound views are
            // in the list but are not counted here.
            Assert.Equal(2, shown["frmPriceGroup"].Count(n => n > 0));
            Assert.Contains(shown["frmProtocolDetail"], n => n > 0);
            // At least two rows are required, as many as the devices seeded here; >= allows for
            // rows left by other tests.
            Assert.True(shown["frmDevList"].Single() >= 2);
        }
        /// <summary>J19 edit: the boxes the form ticks from the plan's devices stay as they are (code that sets Checked raises no AfterCheckNode).</summary>
        [Fact]
        public void PlanEditTicksOnlyThePlansDevice()
        {
            // A channel with two devices; the devices are bound to the newest channel through
            // MAX(ChanelID).
            DbFixture.Sql("INSERT INTO tcommchanel(ChanelName, ChanelType, IP, port) VALUES ('edit-ch', 1, '127.0.0.1', 502)");
            DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, ChanelID) SELECT 1, 'DTSD三相电表', 'edit-d1', MAX(ChanelID) FROM tcommchanel");
            DbFixture.Sql("INSERT INTO tdev(DevAddress, DevModel, DevName, ChanelID) SELECT 2, 'DTSD三相电表', 'edit-d2', MAX(ChanelID) FROM tcommchanel");
            var ticked = new List<string>();
            DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                var add = new frmPlanDetail();
                // The plan is added through the form in add mode, so its device list is saved the
                // way the form saves it.
                add.iniForm(new TPlan { PlanType = Cconfig.C_PLAN_TYPE_NORMAL }, Cconfig.C_FORM_STATUS_ADD);
                add.Show();
                DbFixture.Field<TextEdit>(add, "edtPlanName").Text = "edit-plan";
                DbFixture.Field<ComboBoxEdit>(add, "cmbTimeRate").SelectedIndex = Cconfig.C_PLANTIME_TYPE_PER_MONTH;
                DbFixture.Field<ComboBoxEdit>(add, "cmbTimeRateValue").SelectedIndex = 0;
                // Only the first device under edit-ch is ticked, and the channel node itself is
                // left as it is.
                Channel(add).Nodes[0].Checked = true;
                DbFixture.Click(add, "btnOK_Click");
                // The saved plan's row supplies the PlanID that the edit form needs.
                DataRow plan = DbFixture.Rows("SELECT * FROM tplan WHERE PlanName='edit-plan'").Rows[0];
                var upd = new frmPlanDetail();
                upd.iniForm(new TPlan { PlanID = Convert.ToInt32(plan["PlanID"]), PlanName = "edit-plan", TimeRate = Cconfig.C_PLANTIME_TYPE_PER_MONTH, StartTime = DateTime.Today, PlanType = Cconfig.C_PLAN_TYPE_NORMAL }, Cconfig.C_FORM_STATUS_UPD);
                upd.Show();
                // DoEvents lets the edit form finish loading and tick the plan's devices before
                // the boxes are read.
                Application.DoEvents();
                // All covers only the channel's descendants, so Prepend adds the channel node
                // itself. A tick on the channel or on edit-d2 would then show up in the list.
                ticked.AddRange(All(Channel(upd).Nodes).Prepend(Channel(upd)).Where(n => n.Checked).Select(n => (string)n["NAME"]));
                upd.Close();
            });
            Assert.Equal(new[] { "edit-d1" }, ticked);
        }

        /// <summary>
        /// Finds the root node named edit-ch in the plan form's device tree. Single throws when no
        /// root, or more than one root, carries that name.
        /// </summary>
        static TreeListNode Channel(frmPlanDetail f)
        {
            return DbFixture.Field<TreeList>(f, "treeList_DevList").Nodes.Cast<TreeListNode>().Single(n => (string)n["NAME"] == "edit-ch");
        }

        /// <summary>The tree's root keeps its caption when a maximized window has changed the main window's text.</summary>
        [Fact]
        public void TreeRootKeepsItsCaptionUnderAMaximizedWindow()
        {
            string root = null;
            DbFixture.RunSta(() =>
            {
                frmMain_CB main = new frmMain_CB();
                main.Show();
                main.ShowMDIChild(new Form { Text = "设备列表", WindowState = FormWindowState.Maximized });
                // The tree is rebuilt after the maximized child has changed the main window's
                // text, so the root caption read next comes from that rebuild.
                main.refreshTree_Main("Project_Node", null);
                root = DbFixture.Field<TreeView>(main, "treeView_Main").Nodes[0].Text;
            });
            Assert.Equal("EEM抄表系统", root);
        }

        /// <summary>J12: a date preset picked in the list sets its dates; the history chart tab needs a one-day range; with two days the page change is put back, with its warning.</summary>
        [Fact]
        public void DeviceHistoryChartTabRefusesARangeOfTwoDays()
        {
            XtraTabPage page = null;
            // RunSta returns the message texts shown while the body ran. They are compared at the
            // end with the single expected warning.
            var msgs = DbFixture.RunSta(() =>
            {
                new frmMain_CB();
                frmDevReadShow f = frmDevReadShow.getClass();
                f.Show();
                DbFixture.PickInList(DbFixture.Field<ComboBoxEdit>(f, "cmbDtSel"), 1);   // 昨天, picked in the list
                // Picking index 1 must already have moved the end date to yesterday before
                // anything else is set.
                Assert.Equal(DateTime.Today.AddDays(-1), DbFixture.Field<DateEdit>(f, "dateEdit_End").DateTime);
                // A start of yesterday and an end of today give the two-day range that the chart
                // tab refuses.
                DbFixture.Field<DateEdit>(f, "dateEdit_Start").DateTime = DateTime.Today.AddDays(-1);
                DbFixture.Field<DateEdit>(f, "dateEdit_End").DateTime = DateTime.Today;
                XtraTabControl tabs = DbFixture.Field<XtraTabControl>(f, "xtraTabControl1");
                // Setting SelectedTabPage runs the form's page-change handling at once; reading it
                // back shows whether the change was kept.
                tabs.SelectedTabPage = DbFixture.Field<XtraTabPage>(f, "xtraTabPage_Chart");
                page = tabs.SelectedTabPage;
                Assert.Same(DbFixture.Field<XtraTabPage>(f, "xtraTabPage_List"), page);
                f.Close();
            });
            // Exactly one message is expected, the text numbered 1047. So the refusal warns once,
            // and the preset pick showed no message.
            Assert.Equal(new[] { Cconfig.getStrText(1047) }, msgs);
        }
    }
}
