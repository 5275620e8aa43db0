/*
 * Shows plans in a master grid, with each plan's device rows as an expandable detail level, and
 * lets the user add, edit, delete, enable or disable, run and filter plans. iniForm loads two
 * result sets through PlanDB, joins them on PlanID inside one DataSet and binds the master table.
 * gridView_PlanList_FocusedRowChanged copies the focused row into currPlan, and the toolbar and
 * cell handlers act on that object. Enabling a plan writes the flag to the database and hands
 * currPlan to the shared CPlan instance, and disabling removes it. The static m_frm lets
 * SetPlanEnabled and StopAllPlan reach the open form; it is set by the constructor and cleared on
 * FormClosed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using org.fennolor.soft.DB;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

using DevExpress.XtraGrid;


namespace org.fennolor.soft.Forms
{
    public partial class frmPlanList : Form
    {
        /// <summary>
        /// 当前选中的计划
        /// </summary>
        private TPlan currPlan = new TPlan();
        /// <summary>
        /// Gets the global MySQL connection in the constructor and is used by iniForm to load
        /// plans. Delete and enable updates go through CPlanDB.getClass() instead of this instance.
        /// </summary>
        private CPlanDB PlanDB;


        /// <summary>
        /// 时间频次列表
        /// </summary>
        private System.Collections.Generic.List<string> m_TimeRateStringList = Cconfig.getTimeRateStringList();
        /// <summary>
        /// Day texts, indexed by TimeRateValue, that are appended to the rate text when TimeRate is
        /// 0.
        /// </summary>
        private System.Collections.Generic.List<string> m_MonthStringList = Cconfig.getMonthDaysStrList();
        /// <summary>
        /// Week-day texts, indexed by TimeRateValue, that are appended when TimeRate is 1.
        /// </summary>
        private System.Collections.Generic.List<string> m_WeekStringList = Cconfig.getWeekStrList();

        /// <summary>
        /// 计划类
        /// </summary>
        private CPlan m_plan;

        /// <summary>
        /// 窗口的引用
        /// </summary>
        public static frmPlanList m_frm = null;

        /// <summary>
        /// 检测窗口是否存在
        /// </summary>
        /// <returns></returns>
        public static frmPlanList getClass() 
        {
            // After FormClosed has set m_frm to null, the next call builds a fresh form. The
            // constructor also assigns m_frm, so the assignment below stores the same object
            // twice.
            if(m_frm == null)
            {
                m_frm = new frmPlanList();
            }
            return m_frm;
        }


        public frmPlanList()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it overwrites the designer's
            // captions on controls that call creates.
            initControlCaption();

            PlanDB = new CPlanDB();
            // The connection is set before any load. The first iniForm runs from the Load event,
            // not from here.
            PlanDB.setm_MySQLConn(CSys_Global.mySQL_conn);

            m_plan = CPlan.getClass();

            // Publishes the instance so the static methods below can update its grid.
            m_frm = this;
        }

        /// <summary>
        /// 增加计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           

            // The dialog receives currPlan itself, which still holds the focused row's values;
            // only PlanType is reset before the call.
            frmPlanDetail frmPlan = new frmPlanDetail();
            //设置默认的计划类型为标准计划
            currPlan.PlanType = Cconfig.C_PLAN_TYPE_NORMAL;
            frmPlan.iniForm(currPlan, Cconfig.C_FORM_STATUS_ADD);

            if (frmPlan.ShowDialog() == DialogResult.OK)
            {
                // Reloading rebinds the grid, and through FocusedRowChanged it also refreshes
                // currPlan.
                iniForm();
            }
            else
            {
                // On cancel, the focused row is copied back into currPlan, which undoes the
                // PlanType reset above. With an empty grid, the reset value stays.
                gridView_PlanList_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public void iniForm(string sFilter = "")
        {
            try
            {
                // sFilter is appended to the plan query as an " and ..." clause built by
                // barbtnQ_ItemClick. An empty string loads every plan.
                var dstPlan = PlanDB.getPlanList(sFilter);
                // Detail rows are loaded for all plans, whatever the filter.
                var dstPlanDetail = PlanDB.getPlanDetailList();

                dstPlan.Tables[0].TableName = "MasterTable";
                dstPlanDetail.Tables[0].TableName = "SlaveTable";
                
                // Copy is needed because a DataTable that already belongs to one DataSet cannot be
                // added to another; Tables.Add would throw.
                dstPlan.Tables.Add(dstPlanDetail.Tables[0].Copy());
                // createConstraints is false, so detail rows whose PlanID has no master row, for
                // example plans hidden by the filter, do not raise a constraint error.
                dstPlan.Relations.Add("【Device List】", dstPlan.Tables["MasterTable"].Columns["PlanID"], dstPlan.Tables["SlaveTable"].Columns["PlanID"], false); 

                // Only the master table is bound. Rows expand into gridView_PlanDetailList through
                // the relation and MasterRowGetLevelDefaultView.
                gridControl_PlanList.DataSource = dstPlan.Tables["MasterTable"];
                // Called directly because rebinding is not relied on to raise a focus change. The
                // handler ignores both arguments.
                gridView_PlanList_FocusedRowChanged(null, null);
            }
            catch (Exception E)
            {
                // On failure the grid keeps its previous data source.
                CToolunit.showMessHintError(E.Message);
            }
        }

        private void frmPlanList_Load(object sender, EventArgs e)
        {
            iniForm();
        }

        /// <summary>
        /// 自定义gridView的显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_PlanList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "TimeRate")
            {
                try
                {
                    // A negative index has no row in the data source, so the default text is kept.
                    if (e.ListSourceRowIndex < 0)
                    {
                        return;
                    }

                    // ListSourceRowIndex indexes the bound DataTable, not the visible order, so
                    // the PlanType sort does not break this lookup.
                    DataTable dtb = (DataTable)((GridView)sender).GridControl.DataSource;
                    if (dtb == null)
                    {
                        return;
                    }
                    
                    //取到当前的行
                    DataRow iRow = dtb.Rows[e.ListSourceRowIndex];

                    if (m_TimeRateStringList == null)
                    {
                        return;
                    }

                    // Example: TimeRate 1 and TimeRateValue 3 give m_TimeRateStringList[1] + " " +
                    // m_WeekStringList[3], provided both indexes are below their list counts.
                    byte iRate = Convert.ToByte(iRow["TimeRate"]);
                    string formatTRate = "";
                    // A rate outside the list leaves formatTRate empty, and the cell then shows
                    // blank text.
                    if (iRate < m_TimeRateStringList.Count)
                    {
                        formatTRate = m_TimeRateStringList[iRate];
                    }

                    // Only rates 0 and 1 use TimeRateValue. Any other rate shows its list text
                    // alone.
                    if (iRate < 2)
                    {
                        byte iVRate = Convert.ToByte(iRow["TimeRateValue"]);
                        if (iRate == 0)
                        {
                            if (iVRate < m_MonthStringList.Count)
                            {
                                formatTRate = formatTRate + " " + m_MonthStringList[iVRate];
                            }

                        }
                        else if (iRate == 1)
                        {
                            if (iVRate < m_WeekStringList.Count)
                            {
                                formatTRate = formatTRate + " " + m_WeekStringList[iVRate];
                            }
                        }
                    }

                    // A NullReferenceException anywhere above is swallowed, and the cell keeps its
                    // default text.
                    e.DisplayText = formatTRate;
                }
                catch (NullReferenceException)
                {

                }
            }
            else if (e.Column.FieldName == "LastExcuteTime")
            {
                // The comparison is made on text already formatted as "yyyy-MM-dd HH:mm:ss", so
                // C_ININIT_DATETIME must match that exact form for the blanking to apply.
                if (e.DisplayText == Cconfig.C_ININIT_DATETIME)
                {
                    e.DisplayText = "";
                    return;
                }
            }
            else if(e.Column.FieldName == "PlanType")
            {
                //计划的类型
                if(Convert.ToByte(e.Value) == Cconfig.C_PLAN_TYPE_NORMAL)
                {
                    // C_PLAN_TYPE_NORMAL shows text 2033. Every other type value shows 2034.
                    e.DisplayText = Cconfig.getStrText(2033);
                }
                else
                {
                    e.DisplayText = Cconfig.getStrText(2034);
                }
            }
        }

        /// <summary>
        /// 主视图和计划设备列表视图之间建立关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_PlanList_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every master row opens the same detail view, whatever level is asked for.
            e.DefaultView = gridView_PlanDetailList;
        }

        private void gridView_PlanDetailList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            
        }

        /// <summary>
        /// 设置按钮的可用性
        /// </summary>
        /// <param name="blnEnabled"></param>
        private void setBtnEnbled(bool blnEnabled)
        {
            // An enabled plan cannot be edited or deleted, only run. The toggle button then shows
            // image 2 with caption 2023, and a disabled plan shows image 1 with caption 2022.
            if (blnEnabled)
            {
                this.barBtnEnabled.ImageIndex = 2;
                this.barBtnEnabled.Caption = Cconfig.getStrText(2023);
                this.barBtnUpd.Enabled = false;
                this.barBtnDel.Enabled = false;
                
                this.barBtnExcutePlan.Enabled = true;
            }
            else
            {
                this.barBtnEnabled.ImageIndex = 1;
                this.barBtnEnabled.Caption = Cconfig.getStrText(2022);
                this.barBtnUpd.Enabled = true;
                this.barBtnDel.Enabled = true;

                this.barBtnExcutePlan.Enabled = false;
            }
        }


        /// <summary>
        /// 行发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_PlanList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused data row, currPlan keeps its previous values and the buttons are
            // left unchanged.
            var RowData = gridView_PlanList.GetDataRow(gridView_PlanList.FocusedRowHandle);
            if (RowData == null)
            {
                return;
            }

            currPlan.PlanID = Convert.ToInt32(RowData["PlanID"]);
            currPlan.PlanName = RowData["PlanName"].ToString();
            currPlan.TimeRate = Convert.ToByte(RowData["TimeRate"]);
            currPlan.TimeRateValue = Convert.ToByte(RowData["TimeRateValue"]);
            // StartTime goes through ToString before parsing, while LastExcuteTime below is
            // converted directly.
            currPlan.StartTime = Convert.ToDateTime(RowData["StartTime"].ToString());
            currPlan.Enabled = Convert.ToBoolean(RowData["Enabled"]);
            currPlan.PlanType = Convert.ToByte(RowData["PlanType"]);
            currPlan.LastExcuteTime = Convert.ToDateTime(RowData["LastExcuteTime"]);
            currPlan.ExcuteMilliseconds = Convert.ToInt32(RowData["ExcuteMilliseconds"]);

            // Button states follow the plan's Enabled flag, so Upd and Del are available only
            // while the plan is disabled.
            setBtnEnbled(currPlan.Enabled);
        }
        
        /// <summary>
        /// 将计划列表定位到制定的PlanID
        /// </summary>
        /// <param name="iPlanID"></param>
        private void locateByPlanID(int iPlanID)
        {
            // Searches the PlanID column starting at row handle 0 and focuses the match.
            gridView_PlanList.FocusedRowHandle = gridView_PlanList.LocateByValue(0, gridView_PlanList.Columns["PlanID"], iPlanID);
        }

        private void updPlan()
        {
            // Nothing to edit when the grid has no data rows.
            if (this.gridView_PlanList.DataRowCount < 1)
            {
                return;
            }

            //如果计划激活，则不能修改
            if (this.currPlan.Enabled)
            {
                // Enabled plans are not edited. The same rule greys out the Upd button in
                // setBtnEnbled.
                return;
            }

            // The id is saved now because iniForm and FocusedRowChanged overwrite currPlan.
            int iPlanID = this.currPlan.PlanID;

            frmPlanDetail frm_PlanDetail = new frmPlanDetail();
            frm_PlanDetail.iniForm(currPlan, Cconfig.C_FORM_STATUS_UPD);

            if (frm_PlanDetail.ShowDialog() == DialogResult.OK)
            {
                iniForm();

                // Refocuses the edited plan after the reload, then copies its row into currPlan.
                this.locateByPlanID(iPlanID);
                gridView_PlanList_FocusedRowChanged(null, null);

                // The scheduled copy is replaced only when the reloaded row is enabled: DelPlan
                // removes the old entry and AddPlan adds the edited one.
                if (currPlan.Enabled)
                {
                    m_plan.DelPlan(iPlanID);
                    m_plan.AddPlan(currPlan);
                }
            }
        }

        /// <summary>
        /// 编辑计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            updPlan();
        }

        /// <summary>
        /// 删除计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Nothing to delete when the grid has no data rows.
                if (this.gridView_PlanList.DataRowCount < 1)
                {
                    return;
                }

                //启用计划不能删除
                if (currPlan.Enabled)
                {
                    // Enabled plans are not deleted.
                    return;
                }


                // Text 1109 asks for confirmation; any answer other than Yes stops here.
                if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1109)) != DialogResult.Yes)
                {
                    return;
                }

                // Detail rows are deleted before the plan row in one transaction. Any exception
                // rolls both deletes back through the catch.
                CSys_Global.startTransaction();
                //删除计划的数据
                CPlanDB.getClass().DelPlanDetailByPlanID(currPlan.PlanID);
                //删除计划
                CPlanDB.getClass().DelPlanByPlanID(currPlan.PlanID);
                CSys_Global.commitTransaction();

                // The reload also refocuses a row and refreshes currPlan.
                this.iniForm();
            }
            catch (System.Exception E)
            {
                CSys_Global.rollTransaction();
                CToolunit.showMessHintError(E.Message);
            }
        }

        /// <summary>
        /// 单元格点击事件：启用/停止计划或查看执行详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_PlanList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A click on the picture column toggles the plan, just like the toolbar button.
            if (e.Column.FieldName == "EnabledImg")
            {
                setPlanEnabled();
                return;
            }

            if (e.Column.FieldName == "Btn_Detail")
            {
                // The status dialog is filled from currPlan, not from the clicked row's data.
                frmShowPlanDetailStatus frmShow = frmShowPlanDetailStatus.getClass();
                frmShow.iniForm(currPlan);
                frmShow.ShowDialog();
                return;
            }
        }

        private void gridView_PlanList_AfterPrintRow(object sender, DevExpress.XtraGrid.Views.Printing.PrintRowEventArgs e)
        {
            
        }

        private void gridView_PlanList_GetLoadingImage(object sender, GetGridViewLoadingImageEventArgs e)
        {
            
        }

        private void gridView_PlanList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // EnabledImg is unbound and computed on every read from the Enabled field. It shows
            // image 4 (apply) when true and image 0 (NoneImg) when false, so editing
            // RowData["Enabled"] changes the icon.
            if (e.Column.FieldName == "EnabledImg")
            {
                if (e.IsGetData == true)
                {
                    Image iEnabledImg;
                    if(Convert.ToBoolean(((DataRowView)e.Row)["Enabled"]))
                    {
                        iEnabledImg = imageCollection1.Images[4];
                    }
                    else
                    {
                        iEnabledImg = imageCollection1.Images[0];
                    }

                    e.Value = iEnabledImg;
                }
            }
        }

        /// <summary>
        /// 设置抄表计划的启用状态
        /// </summary>
        public static void SetPlanEnabled(int PlanID, bool blnEnabled)
        {
            //更新当前选中的计划
            try
            {
                // Only the database is updated here; neither CPlan nor currPlan changes. If the
                // form is open, its focus moves to that plan and the row's Enabled value is set.
                org.fennolor.soft.DB.CPlanDB.getClass().UpdPlanEnabled(PlanID, blnEnabled);

                if (frmPlanList.m_frm != null)
                {
                    //更新当前行
                    m_frm.locateByPlanID(PlanID);
                    var RowData = m_frm.gridView_PlanList.GetDataRow(m_frm.gridView_PlanList.FocusedRowHandle);
                    if (RowData != null)
                    {
                        RowData["Enabled"] = blnEnabled;
                        // The buttons are set to the disabled-plan layout whatever value
                        // blnEnabled has.
                        m_frm.setBtnEnbled(false);
                    }
                }

                return;
            }
            catch (System.Exception E)
            {
                CToolunit.showMessHintError(E.Message);
                return;
            }
        }

        /// <summary>
        /// 停止所有的启动的计划
        /// </summary>
        /// <returns>返回是否成功</returns>
        public static bool StopAllPlan()
        {
            // First clears every plan from CPlan, then marks each stored plan disabled.
            try
            {
                //调用计划的静态类方法
                CPlan.getClass().DelAllPlan();
                
                //查找所有的计划，并遍历
                var dt = org.fennolor.soft.DB.CPlanDB.getClass().getPlanList("");

                // SetPlanEnabled catches its own errors and shows them, so one failing plan does
                // not stop the loop, and this method still returns true.
                foreach (DataRow it in dt.Tables[0].Rows)
                {
                    var PlanID = Convert.ToInt32(it["PlanID"]);
                    SetPlanEnabled(PlanID, false);
                }

                return true;
            }
            catch (System.Exception E)
            {
                CToolunit.showMessHintError(E.Message);
                return false;
            }
            
        }

        /// <summary>
        /// 设置计划的启用状态
        /// </summary>
        private void setPlanEnabled()
        {
            //启用或禁用计划
            var RowData = gridView_PlanList.GetDataRow(gridView_PlanList.FocusedRowHandle);
            if (RowData == null)
            {
                return;
            }
            // The current state is read from the grid row, not from currPlan.
            bool blnEnabled = Convert.ToBoolean(RowData["Enabled"]);


            try
            {
                //计划之前启用，则禁用，将计划从软件中移出
                if (blnEnabled)
                {
                    // Disabling asks with text 1050, then updates the grid row, removes the plan
                    // from CPlan and writes the flag to the database, in that order.
                    if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1050)) == DialogResult.No)
                    {
                        return;
                    }
                    RowData["Enabled"] = false;
                    m_plan.DelPlan(currPlan.PlanID);
                    CPlanDB.getClass().UpdPlanEnabled(currPlan.PlanID, false);
                }
                else
                {
                    if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1051)) == DialogResult.No)
                    {
                        return;
                    }
                    // Enabling is refused, with warning 1045, while the device data monitor
                    // reports that it is running.
                    if (CDevDataMonitor.getClass() != null)
                    {
                        if (CDevDataMonitor.getClass().isRun())
                        {
                            CToolunit.showMessHintWarning(Cconfig.getStrText(1045));
                            return;
                        }
                    }

                    // Enabling writes the database first, then adds currPlan to CPlan, then
                    // updates the grid row.
                    CPlanDB.getClass().UpdPlanEnabled(currPlan.PlanID, !blnEnabled);
                    m_plan.AddPlan(currPlan);
                    RowData["Enabled"] = true;
                }

                //设置下一次的状态
                currPlan.Enabled = !blnEnabled;
                // currPlan is flipped too, so the Upd and Del guards see the new state without a
                // reload.
                setBtnEnbled(!blnEnabled);
            }
            catch (System.Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }

        /// <summary>
        /// 启用或停止计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnEnabled_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            setPlanEnabled();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnRefesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.iniForm();
        }

        private void frmPlanList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static reference makes getClass build a new form next time and stops
            // the static methods from touching this closed one.
            m_frm = null;
        }

        /// <summary>
        /// 执行计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnExcutePlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //直接调用计划的现成执行
            CPlan.getClass().ExcutePlan(currPlan.PlanID);
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The detail dialog for the Btn_Detail column is opened by RowCellClick, not by this
            // button handler.
            CToolunit.showMessHint("OK");
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public void initControlCaption()
        {
            //主窗口

            barBtnAdd.Caption = Cconfig.getStrText(3062);
            barBtnDel.Caption = Cconfig.getStrText(3063);
            barBtnUpd.Caption = Cconfig.getStrText(3064);
            barBtnEnabled.Caption = Cconfig.getStrText(3066);
            barBtnExcutePlan.Caption = Cconfig.getStrText(3065);
            barBtnRefesh.Caption = Cconfig.getStrText(3067);

            // The hidden name label and the plan name column share text id 3068.
            barName.Caption = Cconfig.getStrText(3068);

            gColPlanName.Caption = Cconfig.getStrText(3068);

            gridColumn_ExcuteTimes.Caption = Cconfig.getStrText(3071);
            gridColumn_DevCount.Caption = Cconfig.getStrText(3073);
            gridColumn_LastTime.Caption = Cconfig.getStrText(3074);
            gridColumn_PlanType.Caption = Cconfig.getStrText(3070);

            gridColumn_Result.Caption = Cconfig.getStrText(3075);

            gridColumn_StartPlan.Caption = Cconfig.getStrText(3069);
            gridColumn_PlanTime.Caption = Cconfig.getStrText(3072);

            //执行结果
            this.repositoryItemButtonEdit1.Buttons[0].Caption = Cconfig.getStrText(3163);

            //设备详细的标题
            gridColumn_DevName.Caption = Cconfig.getStrText(3018);
            gridColumn_DevModal.Caption = Cconfig.getStrText(3019);
            gridColumn_DevAddr.Caption = Cconfig.getStrText(3020);
            gridColumn_ChanelName.Caption = Cconfig.getStrText(3039);

            this.Text = Cconfig.getStrText(3031);
        }

        private void frmPlanList_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, the main form's TabShow_NullParam is called.
            org.fennolor.soft.Forms.frmMain_CB.getClass().TabShow_NullParam();
        }

        private void barbtnQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no value in the box, the list is not reloaded. An empty box after trimming
            // builds a '%%' pattern that matches every name.
            if (edtFilter.EditValue == null)
            {
                return;
            }

            try
            {
                string sFilter = edtFilter.EditValue.ToString().Trim();

                if (sFilter != null)
                {
                    // Backslashes and single quotes are doubled before the text goes into the LIKE
                    // literal; % and _ keep their wildcard meaning. Example: ab'c becomes " and
                    // PlanName like '%ab''c%' ".
                    sFilter = string.Format(" and PlanName like '%{0}%' ", sFilter.Replace("\\", "\\\\").Replace("'", "''"));
                }
                else
                {
                    sFilter = "";
                }
                // Reloading with the filter also refreshes currPlan from whichever row ends up
                // focused.
                this.iniForm(sFilter);
            }
            catch (Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }
    }
}
