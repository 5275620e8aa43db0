/*
 * Shows the price plans as a master grid in which each plan expands to show its time-period
 * prices. The form is kept as a single instance, handed out by getClass and cleared when the form
 * closes. InitForm loads both lists, links them on PriceGroupID inside one DataSet and binds the
 * master table. Adding, editing and deleting a plan each end by calling InitForm again, so the
 * grid is rebuilt from fresh data.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using org.fennolor.soft.DB_ec;
using System;
using System.Windows.Forms;
using System.Data;

namespace org.fennolor.soft.Forms_ec
{
    public partial class frmPriceGroup : Form
    {
        /// <summary>
        /// The one open instance; getClass fills it and FormClosed sets it back to null, so the
        /// next getClass builds a new form.
        /// </summary>
        private static frmPriceGroup m_frm;

        private DataSet m_dsMain = null;
        private DataSet m_dsDetail = null;

        /// <summary>
        /// frmParent only takes effect when the instance is first created; while a form exists,
        /// later calls return it unchanged and ignore the argument.
        /// </summary>
        public static frmPriceGroup getClass(Form frmParent = null)
        {
            if (m_frm == null)
            {
                m_frm = new frmPriceGroup();
                m_frm.MdiParent = frmParent;
            }

            return m_frm;
        }

        public frmPriceGroup()
        {
            InitializeComponent();
            InitForm();
        }

        private void frmPriceGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }

        public void InitForm()
        {
            // Each call replaces both DataSets with newly loaded ones, so stale rows from an
            // earlier load never remain.
            m_dsMain = CDbPriceGroup.getClass().getGroupList("");
            m_dsDetail = CDbPriceGroup.getClass().getDetailList();

            m_dsMain.Tables[0].TableName = "MasterTable";
            m_dsDetail.Tables[0].TableName = "SlaveTable";
            // A copy is added because a DataTable can belong to only one DataSet, and the original
            // still belongs to m_dsDetail.
            m_dsMain.Tables.Add(m_dsDetail.Tables[0].Copy());
            // Passing false creates no constraints, so detail rows whose PriceGroupID matches no
            // plan do not cause an error; they simply appear under no plan.
            m_dsMain.Relations.Add("【Device List】", m_dsMain.Tables["MasterTable"].Columns["PriceGroupID"], m_dsMain.Tables
                ["SlaveTable"].Columns["PriceGroupID"], false);
            gridControl_PriceGroup.DataSource = m_dsMain.Tables["MasterTable"];

            ShowDetailBtn(false);
        }

        private void gridView_PriceGroup_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every expanded plan row uses the detail view, whatever relation name the grid looks
            // up.
            e.DefaultView = this.gridView_PriceDetail;
        }

        private void ShowDetailBtn(bool blnShow)
        {
        }

        private void gridView_PriceGroup_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void barBtnAddDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridView_PriceDetail_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
        }

        private void gridView_PriceGroup_RowClick(object sender, RowClickEventArgs e)
        {
            ShowDetailBtn(false);
        }

        private void gridView_PriceDetail_RowClick(object sender, RowClickEventArgs e)
        {
            ShowDetailBtn(true);
        }

        private void gridView_PriceDetail_CustomColumnDisplayText(object sender,
            CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DataSet ds = (DataSet)gridView_PriceDetail.DataSource;
                if (ds == null)
                {
                    return;
                }
                DataTable dt = ds.Tables[1];
                if (dt == null)
                {
                    return;
                }
                DataRow dr = dt.Rows[e.ListSourceRowIndex];
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdPriceGroup(null);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetDataRow returns null when no data row has focus, for example on an empty grid,
            // and then no dialog opens.
            DataRow rowData = gridView_PriceGroup.GetDataRow(gridView_PriceGroup.FocusedRowHandle);
            if (rowData != null)
            {
                UpdPriceGroup(rowData);
            }
        }

        /// <summary>
        /// 添加（group 为 null）或修改电价方案，保存后刷新列表
        /// </summary>
        private void UpdPriceGroup(DataRow group)
        {
            // A null group opens the dialog for adding a plan. Only an OK result reloads the list.
            frmUpdPriceGroup frm = frmUpdPriceGroup.getClass();
            frm.InitForm(group);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                InitForm();
            }
        }

        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow rowData = gridView_PriceGroup.GetDataRow(gridView_PriceGroup.FocusedRowHandle);
            // Does nothing unless a plan row has focus and the user answers Yes.
            if (rowData == null || CToolunit.showMessHintQuestion(Cconfig.getStrText(Cconfig.C_TEXT_DEL_QUE)) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // After a successful delete the list reloads; on any exception only the error
                // message is shown and the grid is left as it was.
                CDbPriceGroup.getClass().DelGroup(Convert.ToInt32(rowData["PriceGroupID"]));
                CToolunit.showMessHint(Cconfig.getStrText(1022));
                InitForm();
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void gridView_PriceGroup_CustomColumnDisplayText(object sender,
            CustomColumnDisplayTextEventArgs e)
        {
            // DBNull is skipped because Convert.ToByte cannot convert it; for example, a stored
            // value of 2 becomes byte 2 and is shown as the name that getRateTypeName returns. All
            // other columns keep their default text.
            if (e.Column.FieldName == "DevRateType" && !(e.Value is DBNull))
            {
                byte type = Convert.ToByte(e.Value);
                e.DisplayText = Cconfig.getRateTypeName(type);
            }
        }
    }
}
