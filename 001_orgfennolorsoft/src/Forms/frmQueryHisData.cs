/*
 * Shows stored meter-read records in a grid, filtered by a date range and, optionally, by one
 * channel name. On load, iniForm sets up the grid filters, fills the date-preset and channel
 * combos, sets both date editors to today and runs getQueryData once. Later queries come from the
 * refresh and query buttons. A date preset writes the from/to editors and locks them; any index
 * other than the six named ones unlocks them for manual entry. The channel combo's index is kept
 * in m_ChanelSelIdex, which getQueryData reads to decide whether to filter by channel. getClass
 * hands out one shared form, and FormClosed drops it so the next call builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using org.fennolor.soft.DB;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Data;

using DevExpress.XtraCharts;


namespace org.fennolor.soft.Forms
{
    public partial class frmQueryHisData : Form
    {


        /// <summary>
        /// The instance returned by getClass. frmQueryHisData_FormClosed sets it back to null so a
        /// closed form is not handed out again.
        /// </summary>
        public static frmQueryHisData m_frm = null;

        /// <summary>
        /// initControlCaption overwrites the designer's captions, so it must run after
        /// InitializeComponent has created the controls.
        /// </summary>
        public frmQueryHisData()
        {
            InitializeComponent();
            initControlCaption();
        }

        /// <summary>
        /// Creates the form on first call and returns the same object until FormClosed clears
        /// m_frm.
        /// </summary>
        public static frmQueryHisData getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmQueryHisData();
            }
            return m_frm;
        }
        #region 功能函数
        /// <summary>
        /// iniForm selects Items[6] right after this runs, so the configured list needs at least
        /// seven entries; otherwise that index throws and iniForm reports the error.
        /// </summary>
        private void inicmbDateSel()
        {
            List<string> list = Cconfig.getSelDateTypeStrList();
            repcmbDateSel.Items.Clear();

            foreach (string chl in list)//先加载，才能load取值
            {
                repcmbDateSel.Items.Add(chl);
            }

            // Text shown while no preset is selected.
            repcmbDateSel.NullText = Cconfig.getStrText(2031);

        }
        #endregion

        #region 控件响应

        /// <summary>
        /// Clears the grid's column filters before reloading, so rows hidden by earlier auto-filter
        /// entries show again.
        /// </summary>
        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_His.ClearColumnsFilter();
            getQueryData();
        }
        /// <summary>
        /// Index chosen in the channel combo. Index 0 is the 【ALL】 entry that iniForm inserts, and
        /// -1 means nothing is selected; only a positive value adds a channel condition.
        /// </summary>
        private int m_ChanelSelIdex = 0;
        private void getQueryData()
        {
            // iniForm sets both editors to DateTime.Today before the first query. An editor the
            // user has cleared holds no DateTime, and then nothing is queried.
            if (!(barEditItem_DateFrom.EditValue is DateTime) || !(barEditItem_DateTo.EditValue is DateTime))
            {
                return;
            }
            DateTime strTime = (DateTime)barEditItem_DateFrom.EditValue;
            DateTime endTime = (DateTime)barEditItem_DateTo.EditValue;
            // Moves the end one day past the chosen last date, so a range from and to the same day
            // spans a full 24 hours.
            endTime = endTime.AddDays(1);

            string strWhere = "";
            if (m_ChanelSelIdex > 0)
            {
                // Doubles backslashes and single quotes before the name is placed between quotes
                // in the SQL fragment; for example, A'B becomes A''B.
                string chanelName = Convert.ToString(barEditItem_ChanelName.EditValue).Replace("\\", "\\\\").Replace("'", "''");
                strWhere = string.Format("  and ChanelName = '{0}' ", chanelName);
            }

            DataSet ds = CreadDataDB.getClass().getHisData(strTime, endTime, strWhere);

            // gridView_His_CustomColumnDisplayText casts DataSource back to a DataTable, so the
            // grid must stay bound to a DataTable.
            gridControl_His.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Every column gets the default auto-filter condition and a list-style filter popup, and
        /// the popup offers all values in the table, not just the visible ones.
        /// </summary>
        private void iniGridView()
        {
            //右键菜单过滤用
            gridView_His.OptionsView.ShowAutoFilterRow = true;
            gridView_His.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            foreach (GridColumn column in gridView_His.Columns)
            {
                column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Default;
                column.OptionsFilter.FilterPopupMode = FilterPopupMode.List;
            }
        }
        private void iniForm()
        {
            try
            {
                iniGridView();//先COLU再GRID

                inicmbDateSel();
                // Starts on the seventh preset. In repcmbDateSel_SelectedIndexChanged, that index
                // falls to the default case, which leaves the dates for manual entry.
                barEditItem_DateSel.EditValue = repcmbDateSel.Items[6];

                barEditItem_DateFrom.EditValue = DateTime.Today;
                barEditItem_DateTo.EditValue = DateTime.Today;

                List<string> list = CcommChanelDB.getClass().getChanelNameList();
                // Puts the all-channels entry first, so its index 0 matches m_ChanelSelIdex's
                // no-filter value.
                list.Insert(0, "【ALL】");
                repcmbChanelName.Items.Clear();

                foreach (string chl in list)//先加载，才能load取值
                {
                    repcmbChanelName.Items.Add(chl);
                }
                barEditItem_ChanelName.EditValue = repcmbChanelName.Items[0];

                // The first query covers today only, because both editors were just set to today.
                getQueryData();
            }
            catch (Exception exp)
            {
                // Any setup failure, including database errors, is shown as a message, and the
                // form stays open.
                CToolunit.showMessHintError(exp.Message);
            }
        }
        #endregion

        private void frmQueryHisData_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }

        private void frmQueryHisData_Load(object sender, EventArgs e)
        {
            iniForm();
        }


        /// <summary>
        /// Rewrites only the Value column's text, pairing each value with the Units field of the
        /// same DataRow. ListSourceRowIndex indexes the bound table rather than the visible row, so
        /// sorting and filtering don't shift the pairing.
        /// </summary>
        private void gridView_His_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Value")
            {
                try
                {
                    // Rows that are not backed by the data source have a negative index and keep
                    // their default text.
                    if (e.ListSourceRowIndex < 0)
                    {
                        return;//必要的异常处理
                    }
                    GridView view = ((GridView)sender);
                    DataTable dt = (DataTable)(view.GridControl.DataSource);

                    if (dt == null)
                    {
                        return;
                    }
                    DataRow row = dt.Rows[e.ListSourceRowIndex];
                    int showFormat = Convert.ToInt32(row["Format"]);

                    // If e.Value is null, the NullReferenceException below is swallowed and the
                    // cell keeps its default text.
                    e.DisplayText = CToolunit.getDisplayValue(e.Value.ToString(), row["Units"].ToString());
                }
                catch (NullReferenceException) { }

            }
        }

        #region BarItem_Edit



        private void edtFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }


        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }



        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {

        }


        #endregion



        /// <summary>
        /// weekDay runs from 1 for Monday to 7 for Sunday. On a Wednesday, weekDay is 3, so this
        /// week spans now-2 (Monday) to Monday+6 (Sunday), and last week starts seven days earlier.
        /// For the 15th of a month, now.AddDays(-14) gives the 1st. The month's last day is the
        /// next 1st minus one day, and last month ends the day before this month's 1st.
        /// </summary>
        private void repcmbDateSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both editors are locked first, and only the default branch unlocks them, so the
            // preset ranges can't be edited by hand.
            repcmbDateFrom.Enabled = false;
            repcmbDateTo.Enabled = false;
            barEditItem_DateFrom.Enabled = false;
            barEditItem_DateTo.Enabled = false;

            DateTime now = System.DateTime.Now.Date;
            int weekDay = now.DayOfWeek == DayOfWeek.Sunday ? 7 : Convert.ToInt32(now.DayOfWeek.ToString("d"));

            switch (((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex)
            {
                case 0://今天
                    barEditItem_DateFrom.EditValue = DateTime.Today;
                    barEditItem_DateTo.EditValue = DateTime.Today;
                    break;
                case 1://昨天
                    barEditItem_DateFrom.EditValue = DateTime.Today.AddDays(-1);
                    barEditItem_DateTo.EditValue = DateTime.Today.AddDays(-1);
                    break;
                case 2://本周
                    barEditItem_DateFrom.EditValue = now.AddDays(1 - weekDay);
                    barEditItem_DateTo.EditValue = ((DateTime)barEditItem_DateFrom.EditValue).AddDays(6);

                    break;
                case 3://上周
                    barEditItem_DateFrom.EditValue = now.AddDays(1 - weekDay - 7);
                    barEditItem_DateTo.EditValue = ((DateTime)barEditItem_DateFrom.EditValue).AddDays(6);

                    break;
                case 4://本月
                    DateTime firstDay = now.AddDays(1 - now.Day);
                    DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);
                    barEditItem_DateFrom.EditValue = firstDay;
                    barEditItem_DateTo.EditValue = lastDay;
                    break;
                case 5://上月
                    DateTime firstDay1 = now.AddDays(1 - now.Day).AddMonths(-1);
                    DateTime lastDay1 = now.AddDays(1 - now.Day - 1);
                    barEditItem_DateFrom.EditValue = firstDay1;
                    barEditItem_DateTo.EditValue = lastDay1;
                    break;
                default:
                    repcmbDateFrom.Enabled = true;
                    repcmbDateTo.Enabled = true;
                    barEditItem_DateFrom.Enabled = true;
                    barEditItem_DateTo.Enabled = true;
                    break;

            }


        }

        /// <summary>
        /// Writes the grid view to an Xls file at the path the user picks, with ReadData as the
        /// default name. Dialog or export errors are shown as a message instead of escaping the
        /// handler.
        /// </summary>
        private void barBtnExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog excelDialog = new SaveFileDialog();
                excelDialog.Title = Cconfig.getStrText(2027);//保存Excel文件位置
                excelDialog.Filter = Cconfig.getStrText(2028);
                excelDialog.FileName = "ReadData";
                if (excelDialog.ShowDialog() == DialogResult.OK)
                {
                    gridView_His.Export(DevExpress.XtraPrinting.ExportTarget.Xls, excelDialog.FileName);
                }
            }
            catch (Exception exp)
            {
                CToolunit.showMessHintError(exp.Message);
            }
        }

        /// <summary>
        /// Re-runs the query with the current dates and channel but, unlike barBtnAdd_ItemClick,
        /// keeps the column filters.
        /// </summary>
        private void barbtnQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            getQueryData();
        }

        private void repositoryItemLookUpEdit1_PopupFilter(object sender, DevExpress.XtraEditors.Controls.PopupFilterEventArgs e)
        {

        }

        private void repositoryItemLookUpEdit1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {

        }

        private void repcmbChanelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read by getQueryData on the next query; changing the selection alone doesn't reload
            // the grid.
            m_ChanelSelIdex = ((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex;
        }

        private void frmQueryHisData_Activated(object sender, EventArgs e)
        {
            // Runs on every activation of this form, not only the first.
            frmMain_CB.getClass().TabShow_NullParam();
        }

        #region 系统调用
        /// <summary>
        /// Replaces the designer captions with configured text looked up by numeric id. It is
        /// called from the constructor.
        /// </summary>
        public void initControlCaption()
        {
            this.Text = Cconfig.getStrText(3222);
            barBtnGetData.Caption = Cconfig.getStrText(3067);
            barBtnExportExcel.Caption = Cconfig.getStrText(2027);
            barName.Caption = Cconfig.getStrText(3039);
            barTo.Caption = Cconfig.getStrText(3113);

            gridColumn_ChanelName.Caption = Cconfig.getStrText(3039);
            gridColumn_DevName.Caption = Cconfig.getStrText(3029);
            gridColumn_ReadTime_His.Caption = Cconfig.getStrText(3112);
            gridColumn_ReadName_His.Caption = Cconfig.getStrText(3117);
            gridColumn_ReadValue_His.Caption = Cconfig.getStrText(3118);
            gridColumn_RegAddr_His.Caption = Cconfig.getStrText(3119);
        }
        #endregion





    }
}
