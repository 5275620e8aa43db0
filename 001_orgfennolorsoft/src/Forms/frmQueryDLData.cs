/*
 * Queries electricity readings by channel, year and month and shows them in a read-only grid that
 * can be exported to Excel. The constructor builds the controls, replaces their captions and sets
 * up column filtering, and the Load event fills the year, month, channel and date-choice combos.
 * Each combo's SelectedIndexChanged handler saves its index in a field. The query and refresh
 * buttons call getData, which reads the year from the year editor and the month and channel from
 * those saved indices. getClass hands out one shared instance, and FormClosed clears it so the
 * next call builds a new form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using MySql.Data.MySqlClient;
using org.fennolor.soft.DB;
namespace org.fennolor.soft.Forms
{
    public partial class frmQueryDLData : Form
    {
        /// <summary>
        /// Shared instance handed out by getClass; FormClosed sets it back to null so a disposed
        /// form is never returned.
        /// </summary>
        public static frmQueryDLData m_frm;
        public static frmQueryDLData getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmQueryDLData();
            }
            return m_frm;
        }
        /// <summary>
        /// InitializeComponent must run first, because the next two calls work on controls it
        /// creates.
        /// </summary>
        public frmQueryDLData()
        {
            InitializeComponent();
            initControlCaption();
            iniGridView();
        }

        private void frmQueryDLData_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }
        /// <summary>
        /// Every column gets "Contains" auto-filter matching and a list-style filter popup, so
        /// typing part of a name in the filter row finds it.
        /// </summary>
        private void iniGridView()
        {
            gridView_UseDL.OptionsView.ShowAutoFilterRow = true;
            gridView_UseDL.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn columun in gridView_UseDL.Columns)
            {
                columun.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                columun.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            }
        }

        /// <summary>
        /// Written by the SelectedIndexChanged handlers and read by getData; index 0 of the month
        /// and channel combos is the inserted "【ALL】" entry.
        /// </summary>
        private int m_YearSel_idx = -1;
        private int m_MonthSel_idx;
        private int m_ChanelSelIdex;
        /// <summary>
        /// Adds four years as ints, from three years ago up to the current year, replacing the
        /// designer's fixed items.
        /// </summary>
        private void inicmbSelYear()
        {
            int year = DateTime.Now.Year;
            repcmbYear.Items.Clear();
            for (int i = year - 3; i <= year; i++)
            {
                repcmbYear.Items.Add(i);
                Application.DoEvents();
            }
            repcmbYear.NullText = Cconfig.getStrText(Cconfig.C_TEXT_CMB_NULLTEXT_HINT);
         }

        /// <summary>
        /// "【ALL】" is put at index 0 and chosen as the start value, so an index of k + 1 stands for
        /// the k-th entry of the month list.
        /// </summary>
        private void inicmbMonth()
        {
            List<string> list = Cconfig.getMonthStrList();
            repcmbMonth.Items.Clear();
            list.Insert(0, "【ALL】");
            foreach (string s in list)
            {
                repcmbMonth.Items.Add(s);
       
            }
            barEditItem_Month.EditValue = repcmbMonth.Items[0];
            list.Clear();
        }
        /// <summary>
        /// Channel names come from the database with "【ALL】" in front, and that entry is
        /// preselected.
        /// </summary>
        private void inicmbChanelName()
        {
            List<string> list = CcommChanelDB.getClass().getChanelNameList();
            list.Insert(0, "【ALL】");
            repcmbChanelName.Items.Clear();
            foreach (string s in list)
            {
                repcmbChanelName.Items.Add(s);
       
            }
            barEditItem_ChanelName.EditValue = repcmbChanelName.Items[0];
        }
        private void inicmbDateSel()
        {
            List<string> list = Cconfig.getSelDateTypeStrList2();
            repcmbDateSel.Items.Clear();
            foreach (string s in list)
            {
                repcmbDateSel.Items.Add(s);
            }
        }

        /// <summary>
        /// All four fills share one try, so if one throws, the error is shown and the fills after
        /// it do not run.
        /// </summary>
        private void iniForm()
        {
            try
            {
                inicmbSelYear();
                inicmbMonth();
                inicmbChanelName();
                inicmbDateSel();
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }
        /// <summary>
        /// If the year value cannot be converted, a warning is shown and the method returns without
        /// touching the grid.
        /// </summary>
        private void getData()
        {
            uint iSelYear = 0;
            uint iSelMonth = 0;
        
            try
            {
                iSelYear = Convert.ToUInt32(barEditItem_Year.EditValue);
            }
            catch
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1052));
                return;
            }

            try
            {
                // The month sent to the query is the stored combo index, not the item text, so 0
                // means the "【ALL】" entry.
                iSelMonth = Convert.ToUInt32(m_MonthSel_idx);

                string sWhere = "" ;
                // The channel condition is added only when a real channel is chosen (index above
                // 0). The name is escaped because it is placed inside a quoted SQL string, and the
                // leading "and" joins it to other conditions.
                if(m_ChanelSelIdex >0)
                {
                    sWhere = string.Format("  and ChanelName = '{0}' ", MySqlHelper.EscapeString(Convert.ToString(barEditItem_ChanelName.EditValue)));
                }
                DataSet ds = CDevElectricityDB.getClass().getDLData(iSelYear, iSelMonth,sWhere);
                // Binding the first table replaces whatever the grid showed before.
                gridControl_UseDL.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void barbtnQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            getData();
        }

        private void frmQueryDLData_Load(object sender, EventArgs e)
        {
            iniForm();
        }

        /// <summary>
        /// Shows the chosen text as the bar item's hint, which helps when a long name is cut off by
        /// the fixed width.
        /// </summary>
        private void repcmbChanelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_ChanelSelIdex = (sender as ComboBoxEdit).SelectedIndex;
            barEditItem_ChanelName.Hint = (string)barEditItem_ChanelName.EditValue;
        }

        private void repcmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MonthSel_idx = (sender as ComboBoxEdit).SelectedIndex;
            barEditItem_Month.Hint = (string)barEditItem_Month.EditValue;
 
        }

        private void repcmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_YearSel_idx = (sender as ComboBoxEdit).SelectedIndex;
            barEditItem_Year.Hint = barEditItem_Year.EditValue.ToString();
        }

        /// <summary>
        /// For the two reading-time columns, a value whose formatted text equals
        /// Cconfig.C_ININIT_DATETIME shows as blank. A value that cannot be converted, such as a
        /// DBNull, also shows as blank through the InvalidCastException catch.
        /// </summary>
        private void gridView_UseDL_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "StartValueTime" || e.Column.FieldName == "EndValueTime")
            {
                try
                {
                    if (Convert.ToDateTime(e.Value).ToString(Cconfig.C_DATETIME_FORMAT) == Cconfig.C_ININIT_DATETIME)
                    {
                        e.DisplayText = "";
                    }
                }
                catch(NullReferenceException)
                {
                    ;
                }
                catch(InvalidCastException)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Index 0 moves the date to the 1st of this month, and index 1 to the 1st of last month.
        /// Any other index keeps today, so year and month are today's. Example: on day 15 of month
        /// 1, index 1 gives the 1st of month 1, then AddMonths(-1) gives month 12 of the year
        /// before.
        /// </summary>
        private void repcmbDateSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIdx = (sender as ComboBoxEdit).SelectedIndex;
            DateTime dateTime = DateTime.Today;
            switch (selIdx)
            {
                //本月
                case 0:
                    dateTime = dateTime.AddDays(1 - dateTime.Day);
                    break;
                //上月
                case 1:
                    dateTime = dateTime.AddDays(1 - dateTime.Day).AddMonths(-1);
                    break;
            }
            
            int selYear = dateTime.Year;
            int selMonth = dateTime.Month;

            // Stores the month number itself as the month index, which matches the combo only
            // because "【ALL】" takes position 0.
            m_MonthSel_idx = selMonth;
            barEditItem_Year.EditValue = selYear;
            barEditItem_Month.EditValue = string.Format("{0}{1}",selMonth,Cconfig.getStrText(3098));
        }

        /// <summary>
        /// The file is written only if the user confirms the dialog; any export error is shown as a
        /// message instead of being thrown.
        /// </summary>
        private void barBtnExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.Title = Cconfig.getStrText(2027);
                saveDlg.Filter = Cconfig.getStrText(2028);
                saveDlg.FileName = "ReadDLData";
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    gridView_UseDL.Export(DevExpress.XtraPrinting.ExportTarget.Xls, saveDlg.FileName);
                }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void barBtnGetData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears column filters before re-querying, so the new rows are not hidden by filter
            // text left over from before.
            gridView_UseDL.ClearColumnsFilter();
            getData();
        }

        private void frmQueryDLData_Activated(object sender, EventArgs e)
        {
            frmMain_CB.getClass().TabShow_NullParam();
        }
        /// <summary>
        /// Replaces the captions set in the designer with text that Cconfig.getStrText looks up by
        /// numeric id.
        /// </summary>
        public void initControlCaption()
        {
            this.Text = Cconfig.getStrText(3220);
            barBtnGetData.Caption = Cconfig.getStrText(3067);
            barBtnExportExcel.Caption = Cconfig.getStrText(2027);

            barName.Caption = Cconfig.getStrText(3039);
            barYear.Caption = Cconfig.getStrText(3097);

            gridColumn_ChanelName.Caption = Cconfig.getStrText(3039);
            gridColumn_DevName.Caption = Cconfig.getStrText(3029);
            gridColumn_DL_CalcTime.Caption = Cconfig.getStrText(3094);
            gridColumn_DL_LastMonthTime.Caption = Cconfig.getStrText(3092);
            gridColumn_DL_LastValue.Caption = Cconfig.getStrText(3167);
            gridColumn_DL_Month.Caption = Cconfig.getStrText(3089);
            gridColumn_DL_Name.Caption = Cconfig.getStrText(3117);
            gridColumn_DL_ThisMonthTime.Caption = Cconfig.getStrText(3093);
            gridColumn_DL_thisMonthValue.Caption = Cconfig.getStrText(3091);
            gridColumn_DL_UseDL.Caption = Cconfig.getStrText(3090);

        }
    }
}
