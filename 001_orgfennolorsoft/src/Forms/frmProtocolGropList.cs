/*
 * Shows the protocol groups of one DPID in a master-detail grid and lets the user add, edit,
 * delete and sync them. A caller first invokes showData, which stores the DPID and title, loads
 * the groups with their detail rows and binds them. Every later refresh reuses those stored
 * values. The focus handler copies the focused row into currProtocolGrop, which the edit and
 * delete actions then read. A single instance is kept in m_frm: it is set in the constructor,
 * handed out by getClass and cleared when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 协议设置列表
    /// </summary>
    public partial class frmProtocolGropList : Form
    {
        /// <summary>
        /// Set only by showData and reused by add, delete, update, search and sync, so showData
        /// must run before any toolbar action.
        /// </summary>
        int currDPID = 0;
        /// <summary>
        /// Title passed to showData; it prefixes the default name of a new group.
        /// </summary>
        String currGropName = "";
        public string m_Form_Title;
        /// <summary>
        /// Copy of the focused group row, refreshed by gridViewProtocolGrop_FocusedRowChanged;
        /// update and delete act on whatever it last held.
        /// </summary>
        TProtocolGrop currProtocolGrop;

        /// <summary>
        /// Holds the live instance; the constructor sets it and the FormClosed handler sets it back
        /// to null.
        /// </summary>
        public static  frmProtocolGropList m_frm;
        public static frmProtocolGropList getClass()
        {
            // Creates a form only when none is cached or the previous one was closed.
            if (m_frm == null) { m_frm = new frmProtocolGropList(); }
            return m_frm;
        }

        public frmProtocolGropList()
        {
            InitializeComponent();
            // Runs before the title is captured below, so m_Form_Title gets the localized text
            // rather than the designer caption.
            initControlCaption();

            m_Form_Title = this.Text;
            m_frm = this;
        }

        //根据协议分组ID定位
        private void locateByGropID(int iGropID)
        {
            // Searches the ProtoColGropID column from row 0 and focuses the first match.
            gridViewProtocolGrop.FocusedRowHandle = 
              gridViewProtocolGrop.LocateByValue(0, gridViewProtocolGrop.Columns["ProtoColGropID"], iGropID);
        }
        //协议设置
        private void updGropProtocol()
        {
            // With no data rows there is no group to edit, so nothing happens.
            if (gridViewProtocolGrop.DataRowCount < 1 ) { return; }
            // The ID is saved before the dialog because showData rebinds the grid and focus would
            // not stay on the edited group.
            int iGropID = currProtocolGrop.ProtoColGropID;
            frmProtocolDetail frm = frmProtocolDetail.getClass();
            frm.currProtocolGrop = currProtocolGrop;
            frm.FormStatus = Cconfig.C_FORM_STATUS_UPD;
            frm.ShowDialog();
          
            //刷新数据
            showData(currDPID,currGropName);
            // Puts focus back on the edited group after the reload.
            locateByGropID(iGropID);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void tabNavigationPage1_Paint(object sender, PaintEventArgs e)
        {

        }
        //显示数据
        public void showData(int DPID,string sTitleName)
        {
            // Kept so later refreshes can rebuild the same view without the caller.
            currDPID = DPID;
            currGropName = sTitleName;

            DataSet dsLocalPro = CProtocolDB.getClass().getProtocolGropList(currDPID);
            DataTable dataTable2 = CProtocolDB.getClass().getProtocolDetailListByDPID(currDPID).Tables[0];

            // MasterTable and SlaveTable are the names that the lookups and the relation below
            // depend on.
            dsLocalPro.Tables[0].TableName = "MasterTable";
            dataTable2.TableName = "SlaveTable";


            // A copy is added because a DataTable can belong to only one DataSet, and dataTable2
            // already belongs to the DataSet that returned it.
            dsLocalPro.Tables.Add(dataTable2.Copy());
            DataRelation relation = new DataRelation("aa", dsLocalPro.Tables["MasterTable"].Columns["ProtoColGropID"], dsLocalPro.Tables["SlaveTable"].Columns["ProtoColGropID"]);
            // The last argument false creates no constraints, so detail rows whose ProtoColGropID
            // has no matching group do not throw; the grid shows this relation as each group's
            // expandable detail.
            dsLocalPro.Relations.Add("ProtocolDetail", dsLocalPro.Tables["MasterTable"].Columns["ProtoColGropID"], dsLocalPro.Tables["SlaveTable"].Columns["ProtoColGropID"], false);


            gridControl_ProtocolGrop.DataSource = dsLocalPro.Tables["MasterTable"];
            // Called by hand so currProtocolGrop matches the focused row of the new data source.
            gridViewProtocolGrop_FocusedRowChanged(null, null);
        }

        //初始化窗体
        private void iniForm()
        {
        }

        private void frmProtocolGropList_Load(object sender, EventArgs e)
        {
            iniForm();
        }

        private void gridViewProtocolGrop_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow datarow = gridViewProtocolGrop.GetDataRow(gridViewProtocolGrop.FocusedRowHandle);
            // No row is focused when the grid is empty; currProtocolGrop then keeps its previous
            // values.
            if (datarow == null) { return; }

            int iGropID = (int)datarow["ProtocolGropID"];
            DataSet dsTest = CProtocolDB.getClass().getProtocolDetailList(iGropID);

            currProtocolGrop.DPID = Convert.ToInt32(datarow["DPID"]);
            currProtocolGrop.AllowDel = Convert.ToBoolean(datarow["AllowDel"]);
            currProtocolGrop.FirstAddr = datarow["FirstAddr"].ToString();
            currProtocolGrop.ModBusFun = Convert.ToByte(datarow["ModBusFun"]);
            currProtocolGrop.ProtoColGropDesCript = datarow["ProtoColGropDesCript"].ToString();
            currProtocolGrop.ProtoColGropID = Convert.ToInt32(datarow["ProtoColGropID"]);
            currProtocolGrop.ProtoColGropName = datarow["ProtoColGropName"].ToString();
        }


        //添加
        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           

            frmProtocolDetail frm = frmProtocolDetail.getClass();
            // The default name is the title plus the next row number; with the title "Meter" and 3
            // visible rows it becomes "Meter_4".
            frm.currProtocolGrop = new TProtocolGrop()
            {
                DPID = currDPID,
                ProtoColGropName = String.Format("{0}_{1}", currGropName, gridViewProtocolGrop.RowCount + 1)
            };
            frm.FormStatus = Cconfig.C_FORM_STATUS_ADD;
            frm.ShowDialog();

            //刷新数据
            showData(currDPID,currGropName);
        }
        //搜索
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null filter value leaves the grid as it is.
            if (edtFilter.EditValue == null) { return; }
            String sName = edtFilter.EditValue.ToString();
            if (sName == "") 
            {
                // An empty filter reloads the full list; this binds the bare table, so no
                // ProtocolDetail relation is attached.
                gridControl_ProtocolGrop.DataSource = CProtocolDB.getClass().getProtocolGropList(currDPID).Tables[0];//查询出所有信息 
            }
            else 
            {
                try
                {
                    // Builds an extra condition that is appended to the list query; backslashes
                    // are doubled and each single quote becomes two, so O'Brien becomes O''Brien.
                    sName = string.Format(" and ProtoColGropName like '%{0}%' ", sName.Replace("\\", "\\\\").Replace("'", "''"));
                    gridControl_ProtocolGrop.DataSource = CProtocolDB.getClass().getProtocolGropList(currDPID, sName).Tables[0];
                }
                catch (Exception ex)
                {
                    CToolunit.showMessHintError(ex.Message);                   
                }
            }
        }
        //修改
        private void barBtnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            updGropProtocol();
        }

        private void gridViewProtocolGrop_DoubleClick(object sender, EventArgs e)
        {
            updGropProtocol();
        }

        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (CToolunit.showMessHintQuestion(Cconfig.getStrText(Cconfig.C_TEXT_DEL_QUE)) == DialogResult.Yes)
            {
                try
                {
                    // The group and its detail rows are deleted inside one transaction, so a
                    // failure in either call rolls back both.
                    CSys_Global.startTransaction();

                    CProtocolDB.getClass().delProtocolGropByGropID(currProtocolGrop.ProtoColGropID);
                    CProtocolDB.getClass().delProtocoDatailByGropID(currProtocolGrop.ProtoColGropID);

                    CSys_Global.commitTransaction();

                    CToolunit.showMessHint(Cconfig.getStrText(1022));
                    //刷新数据
                    showData(currDPID,currGropName);
                }
                catch (Exception err)
                {
                    // Undoes both deletes before the error is shown.
                    CSys_Global.rollTransaction();
                    CToolunit.showMessHintError(err.Message);
                }
            }
        }

        //定制明细显示视图
        private void gridViewProtocolGrop_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Makes each expanded group use gridView_Detail, with its columns and display text, as
            // the detail layout.
            e.DefaultView = gridView_Detail;
        }
        //定制数据取值
        private void gridView_Detail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
                if (e.Column.FieldName == "Format")
                {
                    try
                    {
                        // The stored Format value is an index into the data type name array; when
                        // the lookup throws NullReferenceException, the raw value stays as the
                        // display text.
                        e.DisplayText = CProtocollibDB.gArrDataTypeName[Convert.ToInt32(e.Value)];
                    }
                    catch (NullReferenceException) { }

                }

        }

        private void barBtnSynDP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The sync runs only after the user confirms.
                if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1105)) != DialogResult.Yes) { return; }


                // One call to saveInitReadDataDB is made for each device of the current DPID; the
                // progress bar maximum is the device count and it steps once per device.
                DataTable dataTable = CDevDB.getClass().GetDevListByDPID(currDPID).Tables[0];

                //设置进度条
                frmMain_CB.getClass().setProgressMax(dataTable.Rows.Count);

                foreach (DataRow dr in dataTable.Rows)
                {
                    int iDevID = Convert.ToInt32(dr["devID"]);
                    CreadDataDB.getClass().saveInitReadDataDB(currDPID, iDevID);


                    frmMain_CB.getClass().setProgressValue();
                }
                //设置进度条
                frmMain_CB.getClass().setProgressVisibled(false);
            }
            catch (Exception err)
            {
                //设置进度条
                frmMain_CB.getClass().setProgressVisibled(false);
                // The progress bar is hidden on this path too, so a failed sync does not leave it
                // on screen.
                CToolunit.showMessHintError(err.Message);
            }
        }
        //初始化界面
        public void initControlCaption()
        {
            //设置控件文件
            this.barBtnAdd.Caption = Cconfig.getStrText(3041);
            // Replaces the designer captions with text looked up by numeric ID.
            this.barBtnDel.Caption = Cconfig.getStrText(3042);
            this.barBtnUpd.Caption = Cconfig.getStrText(3043);

            this.barBtnSynDP.Caption = Cconfig.getStrText(3044);//同步协议
            this.barName.Caption = Cconfig.getStrText(3045);//名称

          
            gridColumn_FirstAddr.Caption = Cconfig.getStrText(3048);//首地址
            gridColumn_FunCode.Caption = Cconfig.getStrText(3047);//功能码
            gridColumn_GroupProtocolName.Caption = Cconfig.getStrText(3046);//协议分组名称
            gridColumn_RegCount.Caption = Cconfig.getStrText(3049);//寄存器数量
            gridColumn_Sizes.Caption = Cconfig.getStrText(3050);//总字节数
            this.Text = Cconfig.getStrText(3040);//协议设置
            gridColumn_Addr.Caption = Cconfig.getStrText(3058);//地址(HEX)
            // Uses the same text ID, 3050, as the total bytes column.
            gridColumn_Bytes.Caption = Cconfig.getStrText(3050);//字节数
            gridColumn_DataFormat.Caption = Cconfig.getStrText(3061);//数据格式
            gridColumn_Name.Caption = Cconfig.getStrText(3068);//名称
            gridColumn_Units.Caption = Cconfig.getStrText(3060);//单位

        }

        private void frmProtocolGropList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the cache makes the next getClass call build a new form instead of
            // returning a disposed one.
            m_frm = null;
        }

        private void frmProtocolGropList_Activated(object sender, EventArgs e)
        {
            //仅刷新表格
            frmMain_CB.getClass().TabShow_NullParam();
        }

    }
}
