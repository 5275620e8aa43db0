/*
 * Shows users with unpaid electricity fees in an MDI child form. getClass keeps one shared
 * instance and, on first use, attaches it to the given MDI parent, calls BindData on the report
 * and loads the list through InitForm. InitForm binds the arrears table to both the grid and the
 * print-preview report. Each change of focused row calls OpenDetailData, which fetches that user's
 * fee rows and links them by DevID so the grid can expand them in gridView_EleFee.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using org.fennolor.soft.DB_ec;
using org.fennolor.soft.Report;
using DevExpress.XtraReports.UI;

namespace org.fennolor.soft.Forms_ec
{
    public partial class frmUserList_Arrearage : Form
    {
        /// <summary>
        /// Shared instance returned by getClass; FormClosed resets it so a closed form is never
        /// handed out again.
        /// </summary>
        private static frmUserList_Arrearage m_frm=null;
        private System.Data.DataSet m_dsMain;

        public static frmUserList_Arrearage getClass(Form MDIForm)
        {
            if (m_frm == null)
            {
                m_frm = new frmUserList_Arrearage();
                m_frm.MdiParent = MDIForm;
                m_frm.m_XReport.BindData();
                m_frm.InitForm();
            }
            return m_frm;
        }

        private XReport_UserList_Arrearage m_XReport = new XReport_UserList_Arrearage();

        public frmUserList_Arrearage()
        {
            InitializeComponent();          
        }

        private void frmUserList_Arrearage_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_frm = null;
        }

        public void InitForm()
        {
            try
            {
                // The previous load's dataset is disposed before it is replaced.
                if (m_dsMain != null)
                {
                    m_dsMain.Dispose();
                }

              string condition = "";

                m_dsMain = CDbUserInfo.getClass().getList_Arrearage(condition);

                System.Data.DataTable table = m_dsMain.Tables[0];
                // OpenDetailData looks the master table up by this name when it builds the
                // relation.
                table.TableName = "MasterTable";
                m_XReport.DataSource = table;
                this.gridControl_UserList.DataSource = table;
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// 显示用户详细信息
        /// </summary>
        private void OpenDetailData()
        {
            try
            {
                System.Data.DataRow rowData = gridView_UserList.GetDataRow(gridView_UserList.FocusedRowHandle);
                if (rowData == null)
                {
                    return;
                }

                int nDevID = Convert.ToInt32(rowData["DevID"]);

                // More than one table means an earlier call added SlaveTable and its relation. The
                // relation is removed first, because a table cannot leave the set while a relation
                // uses it.
                if (m_dsMain != null && m_dsMain.Tables.Count > 1)
                {
                    m_dsMain.Relations.Remove("【User List】");
                    m_dsMain.Tables.Remove("SlaveTable");
                }


                System.Data.DataSet dsSlave = CDbUserEleFee.getClass().getEleFeeListByDevID_Arrearage(nDevID);

                // Copy is needed because a DataTable can belong to only one DataSet.
                m_dsMain.Tables.Add(dsSlave.Tables[0].Copy());
                m_dsMain.Tables[1].TableName = "SlaveTable";
                // With false, no constraints are created, so fee rows without a matching master
                // row do not throw.
                m_dsMain.Relations.Add("【User List】", m_dsMain.Tables["MasterTable"].Columns["DevID"], m_dsMain.Tables["SlaveTable"].Columns["DevID"], false);

                // Makes the master view pick up the new relation.
                gridView_UserList.RefreshData();

            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
                return;
            }
        }
       
        private void barBtnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            m_XReport.ShowPreview();
        }

        private void gridView_UserList_FocusedRowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
        }

        private void gridView_UserList_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridView_EleFee;
        }

        private void gridView_UserList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OpenDetailData();
        }

        private void gridView_UserList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
           
        }

    }
}
