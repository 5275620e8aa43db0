/*
 * Singleton form that lists each device of a plan with its execution status and, for the focused
 * device, the readings saved during the plan's last run. iniForm stores the plan and binds the
 * device grid. It then calls the focus handler itself so the data grid matches the first row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 计划执行结果：计划中每台设备最后一次执行的结果，及该次执行读到的数据(从计划列表的结果单元格打开)。
    /// </summary>
    public class frmShowPlanDetailStatus : Form
    {
        private static frmShowPlanDetailStatus m_frm = null;
        private TPlan currPlan;

        public static frmShowPlanDetailStatus getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmShowPlanDetailStatus();
            }
            return m_frm;
        }

        public frmShowPlanDetailStatus()
        {
            InitializeComponent();
        }

        public void iniForm(TPlan plan)
        {
            currPlan = plan;
            try
            {
                this.Text = "计划执行结果 - " + plan.PlanName;
                gridControl_Dev.DataSource = CPlanDB.getClass().getPlanDetailList(plan.PlanID).Tables[0];
                // The handler uses neither argument, so nulls are passed.
                gridView_Dev_FocusedRowChanged(null, null);
            }
            catch (Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }

        /// <summary>
        /// 显示该设备在计划最后一次执行期间(LastExcuteTime 起 ExcuteMilliseconds 内)读到的数据
        /// </summary>
        private void gridView_Dev_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gridView_Dev.GetDataRow(gridView_Dev.FocusedRowHandle);
            // When no row is focused, such as in a plan with no devices, the data grid is cleared.
            if (row == null)
            {
                gridControl_Data.DataSource = null;
                return;
            }
            // For example, an ExcuteMilliseconds of 90000 ends the window 90 seconds after
            // LastExcuteTime.
            DateTime dtEnd = currPlan.LastExcuteTime.AddMilliseconds(currPlan.ExcuteMilliseconds);
            gridControl_Data.DataSource = CreadDataDB.getClass().getHisReadDataByDevID_ForPlanResult(Convert.ToInt32(row["DevID"]), currPlan.LastExcuteTime, dtEnd).Tables[0];
        }

        private void gridView_Dev_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Replaces the raw status byte with its text; null and DBNull keep their default
            // display.
            if (e.Column.FieldName == "ExcuteStatus" && e.Value != null && e.Value != DBNull.Value)
            {
                e.DisplayText = CChanelPool.getChanelError(Convert.ToByte(e.Value));
            }
        }

        #region -------自动生成的代码------
        private GridControl gridControl_Dev;
        private GridView gridView_Dev;
        private GridControl gridControl_Data;
        private GridView gridView_Data;

        /// <summary>
        /// Builds a visible column at the given position for the grids below.
        /// </summary>
        private static GridColumn newColumn(string sFieldName, string sCaption, int iVisibleIndex)
        {
            GridColumn col = new GridColumn();
            col.FieldName = sFieldName;
            col.Caption = sCaption;
            col.Visible = true;
            col.VisibleIndex = iVisibleIndex;
            return col;
        }

        private void InitializeComponent()
        {
            this.gridControl_Dev = new GridControl();
            this.gridView_Dev = new GridView();
            this.gridControl_Data = new GridControl();
            this.gridView_Data = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Data)).BeginInit();
            this.SuspendLayout();
            this.gridView_Dev.Columns.AddRange(new GridColumn[] {
                newColumn("DevName", "设备名称", 0), newColumn("DevAddress", "设备地址", 1),
                newColumn("ChanelName", "通道名称", 2), newColumn("ExcuteStatus", "执行结果", 3) });
            this.gridView_Dev.GridControl = this.gridControl_Dev;
            this.gridView_Dev.OptionsBehavior.Editable = false;
            this.gridView_Dev.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView_Dev_FocusedRowChanged);
            this.gridView_Dev.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_Dev_CustomColumnDisplayText);
            this.gridControl_Dev.MainView = this.gridView_Dev;
            this.gridControl_Dev.Dock = DockStyle.Top;
            this.gridControl_Dev.Height = 200;
            this.gridView_Data.Columns.AddRange(new GridColumn[] {
                newColumn("ProtocolName", "数据项", 0), newColumn("Value", "数值", 1),
                newColumn("Units", "单位", 2), newColumn("ReadTime", "采集时间", 3) });
            this.gridView_Data.GridControl = this.gridControl_Data;
            this.gridView_Data.OptionsBehavior.Editable = false;
            this.gridControl_Data.MainView = this.gridView_Data;
            this.gridControl_Data.Dock = DockStyle.Fill;
            this.Controls.Add(this.gridControl_Data);
            this.Controls.Add(this.gridControl_Dev);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Data)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
