/*
 * Shows the devices of one communication channel, or of all channels, in a grid, and lets the user
 * add, edit, delete and filter them and run a connection test or a meter read on the checked rows.
 * showData loads a DataSet through CDevDB, adds an in-memory status column set to 255 on every
 * row, binds the table to the grid and picks the visible columns by channel type. The test and the
 * read are both run through singleton objects (CTestDevConnet, CReadmeterThread) that receive the
 * selected devices, the current SynchronizationContext and the shared callback UpdDevConnResult.
 * That callback writes each result's status byte into the matching row, advances the main form's
 * progress bar and restores the buttons after the last device. Two shared flags tie it together:
 * m_AllowUpdStatus decides whether results are still applied, and m_blnAllowClose lets FormClosing
 * cancel while deletes, run starts or result updates are in progress.
 */
using org.fennolor.soft.Communication;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace org.fennolor.soft
{
    //////////////////////////////////////////////
    // 文件名称：frmDevList.cs
    // 文件描述：设备列表窗体  
    //           能实现设备列表的【添加】【修改】
    //           【删除】【浏览】等界面操作功能
    //////////////////////////////////////////////
    public partial class frmDevList : Form
    {
        /// <summary>
        /// Column added to the loaded table at runtime and never written to the database. 255 means
        /// no result yet, 1 draws image 0 ("apply_16x16.png"), and any other value draws image 1
        /// ("delete_16x16.png") and gets its tooltip text from CChanelPool.getChanelError.
        /// </summary>
        const string FIELD_CONN_STATUS = "RevStatus";


        /// <summary>
        /// Taken in the constructor after initControlCaption, so it holds the localized title
        /// rather than the designer text.
        /// </summary>
        public string m_Form_Title; //保存进入窗体前该窗体 Text
        /// <summary>
        /// Channel passed to every reload; 0 makes showData use GetDevList for all channels instead
        /// of GetDevListByID.
        /// </summary>
        public int m_ChanelID;
        public string m_SChanelName;

        /// <summary>
        /// Text ids given to Cconfig.getStrText; the one stored in m_DlgHintIdx is shown when the
        /// last result of a run arrives.
        /// </summary>
        const int C_TEXT_READMETER_OVER = 1104;
        const int C_TEXT_TESTCONN_OVER = 1103;
        /// <summary>
        /// Loaded only when showData gets a positive channel id; otherwise it keeps whatever it
        /// held before.
        /// </summary>
        public TCommChanel currChanel = null;

        /// <summary>
        /// Reloaded from the database each time the focused row changes; the edit button opens the
        /// dialog on this device.
        /// </summary>
        TDev curDEV;
        private DataSet m_DSdevList;
        /// <summary>
        /// Single shared form; set by the constructor and getClass, and cleared in FormClosed so
        /// the next getClass builds a new form.
        /// </summary>
        public static frmDevList m_frm = null;

        /// <summary>
        /// Both hold the singletons from getClass of their classes; their isBusy checks keep this
        /// form from starting a test and a read at the same time.
        /// </summary>
        CTestDevConnet m_CTestDevConnThread = null;
        CReadmeterThread m_ReadmeterThread = null;

        /// <summary>
        /// Checked first by UpdDevConnResult; set true only after Run succeeds and set false when
        /// showData or FormClosing stops a busy run, so results that arrive later are ignored.
        /// </summary>
        bool m_AllowUpdStatus = false;
        /// <summary>
        /// Holds C_TEXT_TESTCONN_OVER or C_TEXT_READMETER_OVER depending on which run was started
        /// last.
        /// </summary>
        int m_DlgHintIdx = 0;

        /// <summary>
        /// Returns the existing form, creating one only when none is open.
        /// </summary>
        public static frmDevList getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmDevList();
            }
            return m_frm;
        }
        /// <summary>
        /// Dropped to false around database deletes, run starts and each result update, and
        /// restored in each finally block; while false, FormClosing cancels the close.
        /// </summary>
        private bool m_blnAllowClose = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmDevList()
        {
            InitializeComponent();
            // Captions must be localized before the title is copied into m_Form_Title.
            initControlCaption();
            m_Form_Title = this.Text;

            m_frm = this;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 设备列表窗体装载时的初始化事件
        /// </summary>
        private void frmDevList_Load(object sender, EventArgs e)
        {
            this.Tag = "DevListForm";
            
        }

        /// <summary>
        /// Read, test and delete are switched together: disabled while a run is active and enabled
        /// again when the last result arrives or showData stops the run.
        /// </summary>
        private void setBtnEnabledReadMeter_Test(bool Enabled)
        {
            if (Enabled == false)
            {
                barBtnExcuteRead.Enabled = false;
                barBtnTestConnect.Enabled = false;

                barBtnDelDev.Enabled = false;
            }
            else
            {
                barBtnTestConnect.Enabled = true;
                barBtnExcuteRead.Enabled = true;

                barBtnDelDev.Enabled = true;
            }
        }

        /// <summary>
        /// Any busy test or read is stopped first, because the callback indexes rows of the bound
        /// table and the table is about to be replaced. strFiter is an extra clause handed to
        /// CDevDB, built by the find handlers, or empty for an unfiltered list.
        /// </summary>
        public void showData(int iChanelID, String strFiter)
        {



            if (m_CTestDevConnThread != null && m_CTestDevConnThread.isBusy())
            {
                m_CTestDevConnThread.StopThread();
                frmMain_CB.getClass().setProgressVisibled(false);

                m_AllowUpdStatus = false;

                setBtnEnabledReadMeter_Test(true);
            }

            if (m_ReadmeterThread != null && m_ReadmeterThread.isBusy())
            {
                m_ReadmeterThread.StopThread();
                frmMain_CB.getClass().setProgressVisibled(false);
                m_AllowUpdStatus = false;
                setBtnEnabledReadMeter_Test(true);
            }

            if (iChanelID != 0) m_DSdevList = CDevDB.getClass().GetDevListByID(iChanelID, strFiter);
            else m_DSdevList = CDevDB.getClass().GetDevList(strFiter);
            m_ChanelID = iChanelID;

            System.Data.DataTable dt = m_DSdevList.Tables[0];
            // The status column is added to the freshly loaded table; filling it with 255 marks
            // every device as untested, which draws the third image and suppresses the tooltip.
            dt.Columns.Add(FIELD_CONN_STATUS, typeof(Byte));
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr[FIELD_CONN_STATUS] = 255;
            }

            gridControl1.DataSource = dt;

            // Channel-specific columns are hidden first and then shown again only for the channel
            // type that needs them.
            gridColumn_BaudRate.Visible = false;
            gridColumn_ComPort.Visible = false;
            gridColumn_IP.Visible = false;
            gridColumn_Port.Visible = false;
            gridColumn_DevDesCription.Visible = false;

            // Check-box row selection is what lets test, read and delete act on several devices at
            // once.
            gridView_DevList.OptionsSelection.MultiSelect = true;
            gridView_DevList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

            // RS485 channels show serial port and baud rate, TCPIP channels show IP and port, and
            // any other type keeps only the base columns. An id of 0 or below shows every column,
            // although a negative id still loads its list through GetDevListByID.
            if (iChanelID > 0)
            {
                currChanel = CcommChanelDB.getClass().getCommChanelByID(iChanelID);

                if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
                {
                    gridColumn_BaudRate.Visible = true;
                    gridColumn_ComPort.Visible = true;
                    gridColumn_DevDesCription.Visible = true;
                    gridColumn_sate_Image.VisibleIndex = 1;
                    gridColumn_addr.VisibleIndex = 2;
                    gridColumn_DevName.VisibleIndex = 3;
                    gridColumn_Protocol.VisibleIndex = 4;
                    gridColumn_ComPort.VisibleIndex = 5;
                    gridColumn_BaudRate.VisibleIndex = 6;
                    gridColumn_DevDesCription.VisibleIndex = 7;
                }
                else if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
                {
                    gridColumn_IP.Visible = true;
                    gridColumn_Port.Visible = true;
                    gridColumn_DevDesCription.Visible = true;
                    gridColumn_sate_Image.VisibleIndex = 1;
                    gridColumn_addr.VisibleIndex = 2;
                    gridColumn_DevName.VisibleIndex = 3;
                    gridColumn_Protocol.VisibleIndex = 4;
                    gridColumn_IP.VisibleIndex = 5;
                    gridColumn_Port.VisibleIndex = 6;
                    gridColumn_DevDesCription.VisibleIndex = 7;
                }
            }
            else
            {
                gridColumn_IP.Visible = true;
                gridColumn_Port.Visible = true;
                gridColumn_BaudRate.Visible = true;
                gridColumn_ComPort.Visible = true;
                gridColumn_DevDesCription.Visible = true;
                gridColumn_sate_Image.VisibleIndex = 1;
                gridColumn_addr.VisibleIndex = 2;
                gridColumn_DevName.VisibleIndex = 3;
                gridColumn_Protocol.VisibleIndex = 4;
                gridColumn_IP.VisibleIndex = 5;
                gridColumn_Port.VisibleIndex = 6;
                gridColumn_BaudRate.VisibleIndex = 7;
                gridColumn_ComPort.VisibleIndex = 8;
                gridColumn_DevDesCription.VisibleIndex = 9;
            }
            // Re-evaluates the edit button for the new selection.
            ShowBtnStatus();
        }

        /// <summary>
        /// 自定义画图
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The image cell is unbound: each time the grid asks for its value, it is derived from
            // the row's status byte, so changing the byte redraws the icon.
            if ((e.Column.FieldName == "sate_Image") && (e.IsGetData == true))
            {
                try
                {
                    if (e.Row != null)
                    {
                        // e.Row is the DataRowView of the bound DataTable, so the status column
                        // can be read by name.
                        Byte ConnStatus = Convert.ToByte((e.Row as DataRowView)[FIELD_CONN_STATUS]);
                        Image img;
                        //已找到协议则图片是OK
                        switch (ConnStatus)
                        {
                            case 1:
                                img = imageCollection1.Images[0];
                                break;
                            case 255:
                                img = imageCollection1.Images[2];
                                break;
                            default:
                                img = imageCollection1.Images[1];
                                break;
                        }
                         

                        // A null reference inside this block is swallowed and leaves the cell
                        // without an image.
                        e.Value = img;
                    }
                }
                catch (NullReferenceException ex) { }
            }
        }

        /// <summary>
        /// 查找控制按钮
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Reloads the current channel without a filter.
            showData(m_ChanelID, "");
        }

        private void gridView1_DoubleClick(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Editing works on the single focused device, so the edit button is disabled once more
        /// than one row is checked.
        /// </summary>
        private void ShowBtnStatus()
        {
            if (gridView_DevList.SelectedRowsCount > 1)
            {
                barBtnUpdDev.Enabled = false;
            }
            else
            {
                barBtnUpdDev.Enabled = true; 
            }
        }
        /// <summary>
        /// 选择行发生变化
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowBtnStatus();
        }

        /// <summary>
        /// Does nothing when no row is checked or when either a test or a read is already busy. The
        /// status column is cleared after setParam and before Run so old icons do not mix with the
        /// new results; the buttons are locked and results enabled only if Run reports that it
        /// started.
        /// </summary>
        private void TestConnectSelDev()
        {
            int[] selectRows = gridView_DevList.GetSelectedRows();

            if (selectRows.Length < 1) return;

            try
            {
                if (m_ReadmeterThread != null)
                {
                    if (m_ReadmeterThread.isBusy())
                    {
                        return;
                    }
                }

                if (m_CTestDevConnThread != null)
                {
                    if (m_CTestDevConnThread.isBusy())
                    {
                        return;
                    }
                }

                m_blnAllowClose = false;
                var devList = getSelDevList();

                // getSelDevList returns null on error and an empty list when no checked row has a
                // valid device.
                if (devList == null || devList.Count < 1) return;

                m_blnAllowClose = false;

                frmMain_CB.getClass().setProgressMax(selectRows.Length);
                 
                m_CTestDevConnThread = CTestDevConnet.getClass();
                m_CTestDevConnThread.setParam(devList, SynchronizationContext.Current, UpdDevConnResult);
                ClearAllDevConnStatus();
                if (m_CTestDevConnThread.Run())
                {
                    setBtnEnabledReadMeter_Test(false);
                    m_AllowUpdStatus = true;
                    m_DlgHintIdx = C_TEXT_TESTCONN_OVER;
                }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);

            }
            finally
            {
                // Runs on every exit, including the early returns above, so closing is allowed
                // again once the run has been handed off.
                m_blnAllowClose = true;
            }
        }

        /// <summary>
        /// Callback for both test and read results; returns false when updates are switched off,
        /// when there is no bound table, when the index is past the last row, or on any exception.
        /// It first tries the row at devCurrIdx and, if its DevID does not match, scans all rows
        /// for that device. For example, if the checked rows are view rows 3 and 7, the first
        /// result has index 0, row 0 holds another device, and the scan finds the right one.
        /// </summary>
        private bool UpdDevConnResult(TDevConn_Result DevConn_Result)
        {
            try
            {
                if (!m_AllowUpdStatus) return false;
                
                m_blnAllowClose = false;

                DataTable dt = (DataTable)gridControl1.DataSource;
                if (dt == null) return false;

                if (DevConn_Result.devCurrIdx >= dt.Rows.Count) return false;

                DataRow dr = dt.Rows[DevConn_Result.devCurrIdx];
                // Stays true while the direct row has not matched, which triggers the scan below.
                bool updOK = true;
                if (dr != null && (Convert.ToInt32(dr["DevID"]) == DevConn_Result.Dev.devID))
                {
                    dr[FIELD_CONN_STATUS] = DevConn_Result.ResultStatus;
                    updOK = false;
                }
                if (updOK)
                {
                    foreach (DataRow one_Dr in dt.Rows)
                    {
                        if (Convert.ToInt32(one_Dr["DevID"]) == DevConn_Result.Dev.devID)
                        {
                            one_Dr[FIELD_CONN_STATUS] = DevConn_Result.ResultStatus;
                            break;
                        }
                    }
                }

                frmMain_CB.getClass().setProgressValue();

                // A result whose index reaches devMaxIdx is the last one: its hint text is shown,
                // the progress bar is hidden and the buttons are enabled again.
                if (DevConn_Result.devCurrIdx >= DevConn_Result.devMaxIdx)
                {
                    CToolunit.showMessHint(Cconfig.getStrText(m_DlgHintIdx));
                    frmMain_CB.getClass().setProgressVisibled(false);

                    setBtnEnabledReadMeter_Test(true);
                }
                
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                m_blnAllowClose = true;
            }
        }

        /// <summary>
        /// 删除当前选择的设备
        /// </summary>
        private void DelSelDev()
        {
            // Asks for confirmation first; No leaves everything untouched. All checked devices and
            // their dependent data are deleted in one transaction, and any exception rolls the
            // whole transaction back, hides the progress bar and shows the error.
            int[] selectRows = gridView_DevList.GetSelectedRows();
            if (selectRows.Length < 1) return;

            if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1008)) == DialogResult.No)
            {
                return;
            }
            try
            {
                m_blnAllowClose = false;

                frmMain_CB.getClass().setProgressMax(selectRows.Length);

                CSys_Global.startTransaction();

                for (int i = 0; i < selectRows.Length; i++)
                {
                    int viewRow = selectRows[i];
                    // Row handles are read from the grid while the old table is still bound; the
                    // list is reloaded only after the loop and the commit, so the handles stay
                    // valid throughout.
                    int devID = Convert.ToInt32(gridView_DevList.GetDataRow(viewRow)["devID"]);
                    CDevDB.getClass().delDev(devID);
                    // DoEvents between the delete steps lets the window and the progress bar
                    // repaint during a long delete.
                    Application.DoEvents();
                    //  删除抄表计划明细数据
                    org.fennolor.soft.DB.CPlanDB.getClass().DelPlanDetailByDevID(devID);

                    Application.DoEvents();
                    //  删除已抄数据
                    org.fennolor.soft.DB.CreadDataDB.getClass().delReadDataByDevID(devID);

                    Application.DoEvents();
                    //  删除终端的全部选值
                    org.fennolor.soft.DB.CreadDataDB.getClass().delDevSelValue(devID);

                    Application.DoEvents();
                    //  删除(按照时间段)电量数据
                    org.fennolor.soft.DB.CDevElectricityDB.getClass().DelDataByDevID(devID);
                    

                    frmMain_CB.getClass().setProgressValue();
                }
                frmMain_CB.getClass().setProgressVisibled(false);

                // The reload, tree refresh and success message run only after the commit succeeds.
                CSys_Global.commitTransaction();

                showData(m_ChanelID, "");
                //  重新加载树状目录


                System.Windows.Forms.TreeNode devTreeNode = frmMain_CB.getClass().getChannelTreeNode(m_ChanelID);
                // The main tree is refreshed starting from this channel's node so the deleted
                // devices disappear there too.
                frmMain_CB.getClass().refreshTree_Main("", devTreeNode);
                CToolunit.showMessHint(Cconfig.getStrText(1006));

                //关闭设备选值界面
                if (org.fennolor.soft.Forms.frmDevReadShow.m_frm != null)
                {
                    // The value-selection form is closed because it may be showing data for a
                    // device that was just deleted.
                    org.fennolor.soft.Forms.frmDevReadShow.getClass().Close();
                }
            }
            catch (Exception ex)
            {
                CSys_Global.rollTransaction();
                frmMain_CB.getClass().setProgressVisibled(false);
                CToolunit.showMessHintError(Cconfig.getStrText(1005) + ex.Message);
            }
            finally
            {
                m_blnAllowClose = true;
            }
        }

        private void toolStripButton_Del_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 查找按钮的控制事件
        /// </summary>
        private void toolStripButton_find_Click(object sender, EventArgs e)
        {
            // The trim only decides whether a filter applies; the untrimmed text is escaped and
            // placed into the LIKE pattern, so "abc " becomes " and devName like '%abc %' ".
            string strFiter = " and devName like '%{0}%' ";
            if (edtFiter.EditValue.ToString().Trim() != "")
            {
                strFiter = string.Format(strFiter, EscapeFiterValue(edtFiter.EditValue.ToString()));
                showData(m_ChanelID, strFiter);
            }
            else
            {
                showData(m_ChanelID, "");
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A handle with no data row, as when the list is empty, yields null and nothing is
            // shown.
            DataRow dr = gridView_DevList.GetDataRow(e.FocusedRowHandle);
            if (dr == null) return;

            int devID = Convert.ToInt32(dr["devID"]);
            curDEV = CDevDB.getClass().getDev(devID);

            // The main form's parameter tab follows the focused device.
            frmMain_CB.getClass().TabShow_DevParam(curDEV);
        }

        private void toolStripButton_Upd_Click(object sender, EventArgs e)
        {
           
        }

        private void gridView_DevList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A stored 0 in the baud rate or port column is shown as empty text; other values are
            // left unchanged.
            if (e.Column.FieldName == "BaudRate" || e.Column.FieldName == "port")
                if (e.DisplayText == "0")
                    e.DisplayText = "";
        }

        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the parameter dialog in add mode for the current channel and reloads the list
            // whatever the dialog returns.
            frmDevParam TmpForm = new frmDevParam();
            TmpForm.FormStatus = Cconfig.C_FORM_STATUS_ADD;
            TmpForm.m_ChanelID = m_ChanelID;
            TmpForm.ShowDialog();
            showData(m_ChanelID, "");

        }

        private void barBtnDelDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DelSelDev();
        }

        private void barBtnUpdDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a device with a positive id is edited; the dialog receives the device's own
            // channel, while the list is reloaded with the form's channel.
            if (curDEV.devID > 0)
            {
                frmDevParam TmpForm = new frmDevParam();
                TmpForm.currDEV = curDEV;
                TmpForm.m_ChanelID = curDEV.chanelID;
                TmpForm.FormStatus = Cconfig.C_FORM_STATUS_UPD;

                if (TmpForm.ShowDialog() == DialogResult.OK)  // 更新数据库成功后， 才查询数据
                {
                    showData(m_ChanelID, "");
                }
            }
        }

        private void toolStripButton_Excute_Click(object sender, EventArgs e)
        {
            
        }

        /************************************************************************/
        /* 初始化控件的显示标题(包括菜单)                                       */
        /************************************************************************/
        public void initControlCaption()
        {
            // Every caption comes from Cconfig.getStrText by numeric id, replacing the designer's
            // fixed text.
            barBtnAdd.Caption = Cconfig.getStrText(3010);
            barBtnDelDev.Caption = Cconfig.getStrText(3012);
            barBtnUpdDev.Caption = Cconfig.getStrText(3011);
            barBtnExcuteRead.Caption = Cconfig.getStrText(3125);
            barBtnRefesh.Caption = Cconfig.getStrText(3126);
            barBtnTestConnect.Caption = Cconfig.getStrText(3127);
            barName.Caption = Cconfig.getStrText(3045);
             
            gridColumn_addr.Caption = Cconfig.getStrText(3260);
            gridColumn_BaudRate.Caption = Cconfig.getStrText(3131);
            gridColumn_ComPort.Caption = Cconfig.getStrText(3130);
            gridColumn_DevDesCription.Caption = Cconfig.getStrText(3132);
            gridColumn_DevName.Caption = Cconfig.getStrText(3018);
            gridColumn_IP.Caption = Cconfig.getStrText(3128);
            gridColumn_Port.Caption = Cconfig.getStrText(3129);
            gridColumn_Protocol.Caption = Cconfig.getStrText(3021);
            gridColumn_sate_Image.Caption = Cconfig.getStrText(3038);

            this.Text = Cconfig.getStrText(3176);
        }


        private void frmDevList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static reference lets getClass build a new form after this one is
            // closed.
            m_frm = null;
        }

        private void barBtnRefesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The filter box is emptied so the refreshed list and the box agree.
            edtFiter.EditValue = "";
            showData(m_ChanelID, "");
        }

        /// <summary>
        /// Backslashes are doubled and single quotes doubled before the value goes inside the
        /// quoted LIKE pattern. For example, a\b'c becomes a\\b''c.
        /// </summary>
        private static string EscapeFiterValue(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void barBtnQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no value at all in the box, the list is left as it is.
                if (edtFiter.EditValue == null) return;
                string keyFiter = edtFiter.EditValue.ToString().Trim();
                if (!keyFiter.Equals(""))
                {
                    // Unlike the older find handler, this one uses the trimmed text inside the
                    // pattern.
                    string strFiter = string.Format(" and DevName like '%{0}%' ", EscapeFiterValue(keyFiter));
                    showData(m_ChanelID, strFiter);
                }
                else { showData(m_ChanelID, ""); }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }

        }

        private void frmDevList_Activated(object sender, EventArgs e)
        {
            // Activating the list clears the main form's parameter tab until a row is focused
            // again.
            frmMain_CB.getClass().TabShow_NullParam();
        }

        private void barBtnTestConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TestConnectSelDev();
        }


        /// <summary>
        /// Builds hint arguments from toolTipController1 with only the body text set; the caller
        /// adds the title.
        /// </summary>
        private DevExpress.Utils.ToolTipControllerShowEventArgs CreateShowArgs(string tooltipText)
        {
            DevExpress.Utils.ToolTipControllerShowEventArgs args = toolTipController1.CreateShowArgs();
            args.ToolTip = tooltipText;
            return args;
        }

        private void gridView_DevList_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The mouse position is mapped to a grid row and column; only the status image
                // column of a row with a real result gets a hint.
                GridHitInfo info = gridView_DevList.CalcHitInfo(new Point(e.X, e.Y));
                DataRow dr = gridView_DevList.GetDataRow(info.RowHandle);

                if (dr != null && info.Column.FieldName != null)
                {
                    Byte ConnStatus;
                    string errMess;
                    string devName;

                    if (info.Column.FieldName == "sate_Image")
                    {
                        ConnStatus = Convert.ToByte(dr[FIELD_CONN_STATUS]);
                        // 255 means no result yet, so no hint is shown.
                        if (ConnStatus == 255) //无效
                        {
                            toolTipController1.HideHint();
                            return;
                        }

                        errMess = CChanelPool.getChanelError(ConnStatus);
                        //  产生ToolTip
                        DevExpress.Utils.ToolTipControllerShowEventArgs args = CreateShowArgs(errMess);

                        devName = dr["DevName"].ToString();
                        // The title is the device name inside 【】 brackets, and the hint is placed
                        // at the current screen mouse position.
                        args.Title = string.Format("【{0}】", devName);
                        toolTipController1.ShowHint(args, MousePosition);
                        return;
                    }
                }
                // Anywhere else in the grid the hint is hidden; any exception below hides it as
                // well.
                toolTipController1.HideHint();
            }
            catch(Exception ex)
            {
                toolTipController1.HideHint();
            }
        }

        /// <summary>
        /// Resets every row to 255 so each icon shows the blank image again; a missing or
        /// non-DataTable data source is ignored.
        /// </summary>
        private void ClearAllDevConnStatus()
        {
            
            try
            {
                DataTable dt = (DataTable)gridControl1.DataSource;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    dr[FIELD_CONN_STATUS] = 255;
                }
            }
            catch { }
        }


        /// <summary>
        /// Each checked row is reloaded from the database by its DevID, and devices whose loaded id
        /// is not positive are left out. Returns null when nothing is checked or on any error, and
        /// may return an empty list.
        /// </summary>
        private List<TDev> getSelDevList()
        {
            try
            {
                int[] selectRows = gridView_DevList.GetSelectedRows();
                if (selectRows.Length < 1) return null;

                List<TDev> lig_devList = new List<TDev>();

                for (int i = 0; i < selectRows.Length; i++)
                {
                    int viewRow = selectRows[i];
                    int devID = Convert.ToInt32(gridView_DevList.GetDataRow(viewRow)["DevID"]);

                    TDev one_Dev = CDevDB.getClass().getDev(devID);
                    if (one_Dev.devID > 0)
                    {
                        lig_devList.Add(one_Dev);
                    }
                }
                return lig_devList;
            }
            catch { return null; }
        }

        /// <summary>
        /// 读表
        /// </summary>
        private void ReadMaterSelDev()
        {
            // Same guards and order as the connection test: nothing starts while either run is
            // busy, the status column is cleared before Run, and the buttons, flag and hint id
            // change only when Run reports success. The progress maximum here is the number of
            // valid devices, not the number of checked rows.
            try
            {
                if (m_ReadmeterThread != null)
                {
                    if (m_ReadmeterThread.isBusy())
                    {
                        return;
                    }
                }

                if (m_CTestDevConnThread != null)
                {
                    if (m_CTestDevConnThread.isBusy())
                    {
                        return;
                    }
                }

                m_blnAllowClose = false;
                var devList = getSelDevList();
                if (devList == null || devList.Count < 1) return;

                frmMain_CB.getClass().setProgressMax(devList.Count);
                m_ReadmeterThread = CReadmeterThread.getClass();
                m_ReadmeterThread.setParam(devList, SynchronizationContext.Current, UpdDevConnResult);
                // 启动线程
                ClearAllDevConnStatus();
                if (m_ReadmeterThread.Run())
                {
                    setBtnEnabledReadMeter_Test(false);
                    m_AllowUpdStatus = true;
                    m_DlgHintIdx = C_TEXT_READMETER_OVER;
                }
            }
            catch (Exception ex)
            {
                // The progress bar is hidden on failure because setProgressMax may already have
                // run.
                frmMain_CB.getClass().setProgressVisibled(false);
                CToolunit.showMessHintError(ex.Message);
            }
            finally
            {
                m_blnAllowClose = true;
            }
        }

        private void barBtnExcuteRead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReadMaterSelDev();
        }

        private void frmDevList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled while an operation holds the flag, but any busy test or read
            // below is stopped either way.
            if (!m_blnAllowClose)
            {
                e.Cancel = true;
            }

            if (m_CTestDevConnThread != null && m_CTestDevConnThread.isBusy())
            {
                m_CTestDevConnThread.StopThread();
                // Results that are still delivered after the stop are ignored because updates are
                // switched off.
                m_AllowUpdStatus = false;
                frmMain_CB.getClass().setProgressVisibled(false);
            }
            if (m_ReadmeterThread != null && m_ReadmeterThread.isBusy())
            {
                m_ReadmeterThread.StopThread(); 
                m_AllowUpdStatus = false;
                frmMain_CB.getClass().setProgressVisibled(false);
            }
        }



    }
}
