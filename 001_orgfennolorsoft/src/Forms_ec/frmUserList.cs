/*
 * Lists users for one filter in a single cached form. InitForm binds the grid and remembers the
 * filter and area text, so both toolbar actions can reload the same list. Edit passes the focused
 * row to frmUpdUserInfo and reloads only on OK. Pay takes the month from the first arrears row and
 * adds the earlier arrears to that month's fee. It then checks the amount typed in the toolbar,
 * records the payment, marks the month paid, reloads and shows frmGiveChange. FormClosed clears
 * the cached instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using org.fennolor.soft.DB_ec;

namespace org.fennolor.soft.Forms_ec
{
    /// <summary>
    /// 用户列表：区域树双击打开，修改用户信息，缴费找零
    /// </summary>
    public class frmUserList : Form
    {
        /// <summary>
        /// Cleared in FormClosed, so the next getClass builds a new form instead of returning the
        /// closed one.
        /// </summary>
        private static frmUserList m_frm = null;
        private string m_sFilter = "";
        private string m_AreaInfo = "";

        public static frmUserList getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmUserList();
            }
            return m_frm;
        }

        public frmUserList()
        {
            InitializeComponent();
        }

        private void frmUserList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }

        public void InitForm(string sFilter, string area)
        {
            m_sFilter = sFilter;
            m_AreaInfo = area;
            try
            {
                gridControl_UserList.DataSource = CDbUserInfo.getClass().getList(sFilter).Tables[0];
                // When the form is already open, this brings it to the front with the new data.
                Activate();
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        /// <summary>
        /// 修改当前用户信息
        /// </summary>
        private void barBtnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused data row, GetDataRow yields null and the action quietly does
            // nothing.
            DataRow rowData = gridView_UserList.GetDataRow(gridView_UserList.FocusedRowHandle);
            if (rowData == null)
            {
                return;
            }
            try
            {
                int nDevID = Convert.ToInt32(rowData["DevID"]);
                TUserInfo userInfo = CDbUserInfo.getClass().getUserInfo(nDevID);
                userInfo.DevID = nDevID;
                userInfo.Room = rowData["DevName"].ToString();
                // The path is built as area, then middle part, then room, for example "East" + ">"
                // + "Block 2" + ">" + "301" gives "East>Block 2>301".
                string sArea = m_AreaInfo + ">" + CDbUserInfo.getClass().getAreaInfo_Middle(nDevID) + ">" + userInfo.Room;

                frmUpdUserInfo frm = frmUpdUserInfo.getClass();
                frm.InitForm(userInfo, sArea, Convert.ToByte(rowData["DevRateType"]));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads with the saved filter only when the edit dialog returns OK.
                    InitForm(m_sFilter, m_AreaInfo);
                }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        /// <summary>
        /// 缴费：最近一个未缴月的电费加此前的欠费，全部缴清后置为已付费，并找零
        /// </summary>
        private void barBtnPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow rowData = gridView_UserList.GetDataRow(gridView_UserList.FocusedRowHandle);
            if (rowData == null)
            {
                return;
            }
            try
            {
                TUserEleFeeInfo info = new TUserEleFeeInfo();
                info.DevID = Convert.ToInt32(rowData["DevID"]);
                info.UserName = rowData["UserName"].ToString();
                // An empty arrears table means nothing is owed, so only a hint is shown and
                // nothing is written.
                DataTable dt = CDbUserEleFee.getClass().getEleFeeListByDevID_Arrearage(info.DevID).Tables[0];
                if (dt.Rows.Count < 1)
                {
                    CToolunit.showMessHint(info.UserName + " 没有欠费");
                    return;
                }
                // Only the first arrears row is used; its year and month select the bill being
                // paid.
                info.Year = Convert.ToInt32(dt.Rows[0]["Year"]);
                info.Month = Convert.ToInt32(dt.Rows[0]["Month"]);
                CDbUserEleFee.getClass().getMonthEleValue_Fee(info.DevID, info.Year, info.Month, ref info.EleValue, ref info.EleTotalFee);
                CDbUserEleFee.getClass().getMonthPre_HisArrearage(info.DevID, info.Year, info.Month, ref info.HisArrearage);
                // For example, a month fee of 120.50 plus earlier arrears of 30.00 gives dues of
                // 150.50.
                info.PayDues = info.EleTotalFee + info.HisArrearage;
                // A null edit value converts to 0, which then fails the check below whenever dues
                // are positive. Non-numeric text throws and is reported by the catch.
                info.PayAct = Convert.ToDouble(barEditItem_PayAct.EditValue);

                string sDues = string.Format("{0} {1}年{2}月电费 {3:F2} 元，历史欠费 {4:F2} 元，应缴 {5:F2} 元，实收 {6:F2} 元",
                    info.UserName, info.Year, info.Month, info.EleTotalFee, info.HisArrearage, info.PayDues, info.PayAct);
                // A short payment is rejected before any database write.
                if (info.PayAct < info.PayDues)
                {
                    CToolunit.showMessHintWarning(sDues + "，实收不足！");
                    return;
                }
                if (CToolunit.showMessHintQuestion(sDues + "，确认缴费？") != DialogResult.Yes)
                {
                    return;
                }

                // The payment is stored under the logged-in user first; after that the month is
                // marked paid.
                CDbPayEleFee.getClass().Append(info, CSys_Global.getClass().m_CurrLoginInfo.LoginUser);
                CDbUserEleFee.getClass().UpdPayOff_Status(info.DevID, info.Year, info.Month);
                // The grid is reloaded before the change dialog opens, so the list already shows
                // the lowered arrears.
                InitForm(m_sFilter, m_AreaInfo);

                frmGiveChange frm = new frmGiveChange();
                // frmGiveChange receives the full record, including PayDues and PayAct.
                frm.InitForm(info);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only. The paid-amount box is a text editor 100 wide on the top toolbar,
        /// between its caption and the pay button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl_UserList = new DevExpress.XtraGrid.GridControl();
            this.gridView_UserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_UserNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DevName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalPayDues = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_PayAct = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barBtnPay = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_UserList
            // 
            this.gridControl_UserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_UserList.MainView = this.gridView_UserList;
            this.gridControl_UserList.Name = "gridControl_UserList";
            this.gridControl_UserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_UserList});
            // 
            // gridView_UserList
            // 
            this.gridView_UserList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_UserNO,
            this.gridColumn_UserName,
            this.gridColumn_DevName,
            this.gridColumn_PriceGroupName,
            this.gridColumn_TotalPayDues,
            this.gridColumn_PhoneNO,
            this.gridColumn_UserAddr});
            this.gridView_UserList.GridControl = this.gridControl_UserList;
            this.gridView_UserList.Name = "gridView_UserList";
            this.gridView_UserList.OptionsBehavior.Editable = false;
            this.gridView_UserList.OptionsView.ShowGroupPanel = false;
            this.gridColumn_UserNO.Caption = "户号";
            this.gridColumn_UserNO.FieldName = "UserNO";
            this.gridColumn_UserNO.Visible = true;
            this.gridColumn_UserNO.VisibleIndex = 0;
            this.gridColumn_UserName.Caption = "用户名称";
            this.gridColumn_UserName.FieldName = "UserName";
            this.gridColumn_UserName.Visible = true;
            this.gridColumn_UserName.VisibleIndex = 1;
            this.gridColumn_DevName.Caption = "房间名称";
            this.gridColumn_DevName.FieldName = "DevName";
            this.gridColumn_DevName.Visible = true;
            this.gridColumn_DevName.VisibleIndex = 2;
            this.gridColumn_PriceGroupName.Caption = "电价方案";
            this.gridColumn_PriceGroupName.FieldName = "PriceGroupName";
            this.gridColumn_PriceGroupName.Visible = true;
            this.gridColumn_PriceGroupName.VisibleIndex = 3;
            this.gridColumn_TotalPayDues.Caption = "电费欠款";
            this.gridColumn_TotalPayDues.DisplayFormat.FormatString = "0.00";
            this.gridColumn_TotalPayDues.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TotalPayDues.FieldName = "TotalPayDues";
            this.gridColumn_TotalPayDues.Visible = true;
            this.gridColumn_TotalPayDues.VisibleIndex = 4;
            this.gridColumn_PhoneNO.Caption = "电话号码";
            this.gridColumn_PhoneNO.FieldName = "PhoneNO";
            this.gridColumn_PhoneNO.Visible = true;
            this.gridColumn_PhoneNO.VisibleIndex = 5;
            this.gridColumn_UserAddr.Caption = "住址";
            this.gridColumn_UserAddr.FieldName = "UserAddr";
            this.gridColumn_UserAddr.Visible = true;
            this.gridColumn_UserAddr.VisibleIndex = 6;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnUpd,
            this.barStaticItem1,
            this.barEditItem_PayAct,
            this.barBtnPay});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.bar2.BarName = "Tools";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_PayAct, "", false, true, true, 100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPay)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            this.barBtnUpd.Caption = "修改用户信息";
            this.barBtnUpd.Name = "barBtnUpd";
            this.barBtnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpd_ItemClick);
            this.barStaticItem1.Caption = "实收金额(元)";
            this.barStaticItem1.Name = "barStaticItem1";
            this.barEditItem_PayAct.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_PayAct.Name = "barEditItem_PayAct";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.barBtnPay.Caption = "缴费";
            this.barBtnPay.Name = "barBtnPay";
            this.barBtnPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPay_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // frmUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl_UserList);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmUserList";
            this.Text = "用户列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_UserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_UserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl_UserList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_UserList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DevName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalPayDues;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserAddr;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnUpd;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem_PayAct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barBtnPay;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
