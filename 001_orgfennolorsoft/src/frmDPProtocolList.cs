/*
 * Shows the device protocols returned by CProtocolDB in a DevExpress grid and lets the user add,
 * edit, delete, filter, export and import them. The focused grid row is mirrored into the
 * currDpID, currDPName and currDevProtocol fields, and every toolbar action reads those fields.
 * After any change, showDPListData rebinds the grid and focuses the same DPID again, and the main
 * tree is refreshed through frmMain_CB. Export turns each selected protocol into a TDPConfig_DP
 * tree of groups and details and saves it as XML; import reads such trees back and writes groups
 * and details under a new or existing DPID. One instance is kept in the static m_frm: the
 * constructor sets it and FormClosed clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace org.fennolor.soft
{
    /// <summary>
    /// MDI child form. getClass hands out the shared instance.
    /// </summary>
    public class frmDPProtocolList : Form
    {
        /// <summary>
        /// InitializeComponent must run first because initControlCaption writes to the controls it
        /// creates. Setting m_frm here registers any newly built form as the shared instance,
        /// including one built with new.
        /// </summary>
        public frmDPProtocolList()
        {
            this.InitializeComponent();
            this.initControlCaption();
            m_frm = this;
        }

        private void tabNavigationPage1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// strFilter is still empty on first load, so every protocol is listed.
        /// </summary>
        private void iniForm()
        {
            this.showDPListData(strFilter);
        }

        private void frmDPProtocolList_Load(object sender, EventArgs e)
        {
            this.iniForm();
        }

        /// <summary>
        /// 显示协议列表
        /// </summary>
        private void showDPListData(string strFilter)
        {
            try
            {
                // The current id is saved before rebinding because a new DataSource can move focus
                // and raise FocusedRowChanged, which would overwrite currDpID.
                int iDPID = currDpID;
                // strFilter is an extra SQL condition, such as the one barbtnQ builds, or empty
                // for no condition.
                var ds = CProtocolDB.getClass().getDevProtocolList(strFilter);
                gridControl_DPProtocolList.DataSource = ds.Tables[0];
                // currDpID is 0 until a row has been focused, so the first load does not try to
                // re-focus a row.
                if (iDPID > 0)
                {
                    locateByDPID(iDPID);
                }
                // Called directly, with null sender and args, so the current fields match the
                // focused row even when rebinding raised no event. The handler does not read
                // either argument.
                gridViewDPProtocolList_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                // Load errors are shown to the user and not rethrown.
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
        }

        private void gridViewDPProtocolList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // When no data row is focused, for example on an empty grid, GetDataRow returns null.
            // The current fields then keep their previous values.
            var dr = gridViewDPProtocolList.GetDataRow(gridViewDPProtocolList.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            currDpID = Convert.ToInt32(dr["DPID"]);
            currDPName = dr["DPName"].ToString();
            currDevProtocol.DPID = currDpID;
            currDevProtocol.DPName = dr["DPName"].ToString();
            currDevProtocol.DPDesCription = dr["DPDesCription"].ToString();
            currDevProtocol.AllowDel = Convert.ToBoolean(dr["AllowDel"]);
        }

        private void gridViewProtocolGrop_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void locateByDPID(int iDPID)
        {
            // LocateByValue searches from row 0 for the first row whose DPID cell equals iDPID and
            // returns that row's handle. If nothing matches, it returns an invalid handle.
            gridViewDPProtocolList.FocusedRowHandle =
                gridViewDPProtocolList.LocateByValue(0, gridViewDPProtocolList.Columns["DPID"], iDPID);
        }

        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void delDevProtocol()
        {
            // Order of steps: confirm, refuse while devices still use the protocol, then delete
            // details, groups and the protocol itself, children before parent, in one transaction.
            if (CToolunit.showMessHintQuestion(Cconfig.getStrText(Cconfig.C_TEXT_DEL_QUE)) == DialogResult.Yes)
            {
                try
                {
                    // If any device references currDpID, its count is formatted into text 1058 and
                    // nothing is deleted.
                    var mCount = CProtocolDB.getClass().getDevCountByDPID(currDpID);
                    if (mCount > 0)
                    {
                        CToolunit.showMessHintWarning(string.Format(Cconfig.getStrText(1058), mCount));
                        return;
                    }
                    // All three deletes commit together. An exception in any of them goes to the
                    // catch block, which rolls back.
                    CSys_Global.startTransaction();
                    CProtocolDB.getClass().delProtocoDatailByDPID(currDpID);
                    CProtocolDB.getClass().delProtocolGropByDPID(currDpID);
                    CProtocolDB.getClass().delDevProtocol(currDpID);
                    CSys_Global.commitTransaction();
                    CToolunit.showMessHint(Cconfig.getStrText(1022));
                    // currDpID still holds the deleted id, so the re-focus step in showDPListData
                    // finds no matching row.
                    showDPListData(strFilter);
                    frmMain_CB.getClass().refreshTree_Main("All", null);
                }
                catch (Exception ex)
                {
                    CSys_Global.rollTransaction();
                    CToolunit.showMessHintError(ex.Message);
                }
            }
        }

        private void toolStripButton_Del_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Upd_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_find_Click(object sender, EventArgs e)
        {
        }

        private void edtFiter_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void edtFiter_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gridViewProtocolGrop_DoubleClick(object sender, EventArgs e)
        {
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Reuses the group-list form's shared instance. It is made a child of the main MDI form,
        /// titled with its m_Form_Title, "----" and the protocol name, and filled with showData
        /// before it is shown.
        /// </summary>
        private void showGropProtocolListForm(int DPID, string sName)
        {
            var fm = Forms.frmProtocolGropList.getClass();
            fm.MdiParent = frmMain_CB.getClass();
            fm.Text = fm.m_Form_Title + "----" + sName;
            fm.showData(DPID, sName);
            fm.Show();
            fm.Focus();
            // Under Mono, Focus does not bring an MDI child that is already open to the front.
            fm.Activate();
        }

        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A blank protocol with DPID 0 and AllowDel true, opened in add mode.
            var fm = new Forms.frmDevProtocolUpd();
            fm.currDevProtocol = new TDevProtocol
            {
                DPID = 0,
                DPName = "",
                DPDesCription = "",
                AllowDel = true
            };
            fm.FormStatus = Cconfig.C_FORM_STATUS_ADD;
            // ShowDialog is modal, so the tree and grid refresh only after the dialog closes,
            // whatever result it returns.
            fm.ShowDialog();
            frmMain_CB.getClass().refreshTree_Main("All", null);
            // Passes an empty filter, so the grid lists all protocols. The strFilter field keeps
            // its last value, and delete reuses it.
            showDPListData("");
        }

        private void barBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            delDevProtocol();
        }

        private void barBtnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var fm = new Forms.frmDevProtocolUpd();
            // The dialog is given the focused protocol's currDevProtocol value in update mode.
            fm.currDevProtocol = currDevProtocol;
            fm.FormStatus = Cconfig.C_FORM_STATUS_UPD;
            fm.ShowDialog();
            frmMain_CB.getClass().refreshTree_Main("All", null);
            showDPListData("");
        }

        private void barbtnQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null editor value leaves the grid as it is.
            if (edtFilter.EditValue == null)
            {
                return;
            }
            if (!edtFilter.EditValue.ToString().Equals(""))
            {
                // The text is trimmed, then backslashes and single quotes are doubled, and the
                // result is put inside % wildcards. Example: " ab'c " gives " and DPName like
                // '%ab''c%' ". The empty-string check runs before trimming, so all-space input
                // gives like '%%'.
                strFilter = string.Format(" and DPName like '%{0}%' ", edtFilter.EditValue.ToString().Trim().Replace("\\", "\\\\").Replace("'", "''"));
            }
            else
            {
                strFilter = "";
            }
            showDPListData(strFilter);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the group list for the focused protocol.
            showGropProtocolListForm(currDevProtocol.DPID, currDPName);
        }

        public void initControlCaption()
        {
            // Captions come from Cconfig's text table by numeric key and replace the captions set
            // in InitializeComponent.
            barBtnAdd.Caption = Cconfig.getStrText(3076);
            barBtnDel.Caption = Cconfig.getStrText(3077);
            barBtnUpd.Caption = Cconfig.getStrText(3078);
            barbtnDetail.Caption = Cconfig.getStrText(3079);
            barName.Caption = Cconfig.getStrText(3045);
            barBtnImport.Caption = Cconfig.getStrText(3257);
            barBtnExport.Caption = Cconfig.getStrText(3258);
            gridColumn_ProtocaolName.Caption = Cconfig.getStrText(3166);
            gridColumn_GroupCount.Caption = Cconfig.getStrText(3081);
            gridColumn_Description.Caption = Cconfig.getStrText(3059);
            this.Text = Cconfig.getStrText(3154);
        }
        #region Form

        private void frmDPProtocolList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared so that getClass builds a new form after this one has closed.
            m_frm = null;
        }

        private void frmDPProtocolList_Activated(object sender, EventArgs e)
        {
            // Each activation tells the main form through TabShow_NullParam.
            frmMain_CB.getClass().TabShow_NullParam();
        }
        #endregion

        #region Export
        /// <summary>
        /// 添加
        /// </summary>
        private bool AddDPNode(List<TDPConfig_DP> dpList, TDevProtocol devProtocol)
        {
            // Appends one TDPConfig_DP, named after devProtocol.DPName, to dpList. For each group
            // row of devProtocol.DPID it builds a packet, and each packet holds that group's
            // detail rows. It returns false only for a null list. Only DPName and DPID are read
            // from devProtocol.
            try
            {
                if (dpList == null)
                {
                    return false;
                }
                TDPConfig_DP dp = new TDPConfig_DP();
                dp.DPName = devProtocol.DPName;
                List<TDPConfig_Packet> dpPacketList = new List<TDPConfig_Packet>();
                foreach (DataRow dr in CProtocolDB.getClass().getProtocolGropList(devProtocol.DPID).Tables[0].Rows)
                {
                    int dpID = Convert.ToInt32(dr["DPID"]);
                    int ProtocolGropID = Convert.ToInt32(dr["ProtocolGropID"]);
                    TDPConfig_Packet packet = new TDPConfig_Packet();
                    packet.FirstAddr = dr["FirstAddr"].ToString();
                    packet.PacketName = dr["ProtoColGropName"].ToString();
                    // Convert.ToByte throws OverflowException for values above 255, and that
                    // aborts the export of this protocol.
                    packet.ProtocolCount = Convert.ToByte(dr["ReadValueCount"]);
                    DataTable dt = CProtocolDB.getClass().getDetailListByDPID_GroupID(dpID, ProtocolGropID).Tables[0];
                    packet.DPPacketDetailList = new List<TDPPacket_Detail>();
                    foreach (DataRow r in dt.Rows)
                    {
                        TDPPacket_Detail pDetail = new TDPPacket_Detail();
                        pDetail.ProtocolName = r["ProtocolName"].ToString();
                        pDetail.FirstAddr = r["FirstAddr"].ToString();
                        pDetail.Bytes = Convert.ToByte(r["Bytes"]);
                        pDetail.Format = Convert.ToByte(r["Format"]);
                        pDetail.ModBusFun = Convert.ToByte(r["ModBusFun"]);
                        pDetail.Units = r["Units"].ToString();
                        packet.DPPacketDetailList.Add(pDetail);
                    }
                    dpPacketList.Add(packet);
                }
                dp.DPPacketList = dpPacketList;
                dpList.Add(dp);
                return true;
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception that carries only the message.
                throw new Exception(ex.Message);
            }
        }

        private bool SaveDPPacketToXML(List<TDPConfig_DP> dpList,string sPath,string sFileName, bool blnShowDlg = false)
        {
            try
            {
                // Example: sPath "C:\out" and "P1.XML" give "C:\out\P1.XML". With an empty sPath
                // the result is only used after the dialog below has replaced it.
                string FileName = sPath+"\\"+sFileName;
                CDProtocolListXML dpXML = new CDProtocolListXML(dpList);
                // The dialog proposes sFileName. Cancelling returns false and writes nothing.
                if (blnShowDlg)
                {
                    var sfd = new SaveFileDialog();
                    sfd.Filter = "XML File(*.XML)|*.XML";
                    sfd.FileName = sFileName;
                    if (sfd.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    FileName = sfd.FileName;
                }

                dpXML.SaveXML(FileName);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void batBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid allows multiple selection, so this array holds every selected row handle.
            // With none selected nothing happens.
            int[] iArr = this.gridViewDPProtocolList.GetSelectedRows();
            if (iArr.Count() < 1)
            {
                return;
            }
            List<TDPConfig_DP> dpList = new List<TDPConfig_DP>();
            try
            {
                string path = "";
                // With several rows, one folder is chosen up front and every file is saved there
                // without a dialog. With exactly one row, path stays empty and SaveDPPacketToXML
                // shows a save dialog instead.
                if (iArr.Length > 1)
                {
                    var fbd = new FolderBrowserDialog();
                    fbd.Description = Cconfig.getStrText(1098);
                    if (fbd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    path = fbd.SelectedPath;
                }
                bool blnSave = false;
                foreach (int i in iArr)
                {
                    var dr = gridViewDPProtocolList.GetDataRow(i);
                    if (dr == null)
                    {
                        continue;
                    }
                    TDevProtocol dev = new TDevProtocol();
                    dev.DPID = Convert.ToInt32(dr["DPID"]);
                    dev.DPName = dr["DPName"].ToString();
                    this.AddDPNode(dpList, dev);
                    string sFileName = dev.DPName + ".XML";
                    // Each file is named after its protocol and holds only that protocol, because
                    // dpList is cleared after every save. blnSave keeps only the last result, so
                    // cancelling a single-row save shows no success message.
                    blnSave = this.SaveDPPacketToXML(dpList, path, sFileName, iArr.Length==1);
                    dpList.Clear();
                }
                if (blnSave)
                {
                    CToolunit.showMessHint(Cconfig.getStrText(1096));
                }
            }
            catch (Exception ex)
            {
                // An error stops the loop, so files written before it remain and later rows are
                // not exported.
                CToolunit.showMessHintError(Cconfig.getStrText(1097) + ex.Message);
            }
        }

        #endregion

        #region Import

        /// <summary>
        /// Inserts the details of one group in file order and stops at the first detail that breaks
        /// the run. A detail continues the run when its ModBusFun equals the first detail's and its
        /// address is exactly Bytes/2 above the previous detail's address. Details after a break
        /// are not inserted.
        /// </summary>
        private void ImportDPPacketDetail(int DPID, int groupID, List<TDPPacket_Detail> dpPacketDetailList)
        {
            try
            {
                if (dpPacketDetailList == null)
                {
                    return;
                }
                int icount = 0;
                ushort startAddr=0;
                byte modBusFun = 0;
                foreach (TDPPacket_Detail detail in dpPacketDetailList)
                {
                    TProtocol protocol = new TProtocol();
                    protocol.Units = detail.Units;
                    protocol.ProtoColName = detail.ProtocolName;
                    protocol.ProtocolGropID = groupID;
                    // Every imported detail gets OffsetAddr 0.
                    protocol.OffsetAddr = 0;
                    protocol.ModBusFun = detail.ModBusFun;
                    protocol.Format = detail.Format;
                    protocol.FirstAddr = detail.FirstAddr;
                    protocol.Bytes = Convert.ToInt32(detail.Bytes);
                    protocol.DPID = DPID;
                    if (icount==0)
                    {
                        // The first detail only sets the starting address and function code. It is
                        // never rejected.
                        startAddr = CToolunit.HexStrToInt16(protocol.FirstAddr);
                        modBusFun = protocol.ModBusFun;
                    }
                    else
                    {
                        if (modBusFun!=protocol.ModBusFun)
                        {
                            break;
                        }
                        var Addr = CToolunit.HexStrToInt16(protocol.FirstAddr);
                        // The subtraction is done in int, so a lower address gives a negative
                        // difference and stops the run. Example: previous "0010", this one "0012"
                        // with Bytes 4 gives 2 = 4/2, so it is kept; a next detail "0015" with
                        // Bytes 4 gives 3 ≠ 2, so the loop stops. Bytes/2 is integer division, so
                        // Bytes 3 expects a step of 1.
                        if (Addr - startAddr!=protocol.Bytes/2)
                        {
                            break;
                        }
                        startAddr = Addr;
                    }
                    CProtocolDB.getClass().insProtocolDatail(protocol);
                    icount++;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Parses one XML file and writes each protocol in it to the database. It returns false
        /// when the file yields a null list and true after it reloads the tree and grid. Exceptions
        /// are rethrown as a plain Exception carrying the message.
        /// </summary>
        public bool ImportDPList(string sFilePathName)
        {
            try
            {
                CDProtocolListXML dpXML = new CDProtocolListXML(sFilePathName);
                List<TDPConfig_DP> dpList = dpXML.getDPList();
                if (dpList == null)
                {
                    return false;
                }
                foreach (TDPConfig_DP dpConfig_DP in dpList)
                {
                    // An existing protocol with the same name keeps its DPID. On Yes its groups
                    // and their details are deleted and the file's groups are added under that DPID. On any other
                    // answer the whole protocol from the file is skipped.
                    TDevProtocol dev = CProtocolDB.getClass().getDevProtocolByDPName(dpConfig_DP.DPName);
                    // A DPID above 0 is taken to mean a protocol with this name already exists.
                    if (dev.DPID>0)
                    {
                        if (CToolunit.showMessHintQuestion(string.Format(Cconfig.getStrText(1107),dpConfig_DP.DPName)) !=DialogResult.Yes)
                        {
                            continue;
                        }
                        CProtocolDB.getClass().delProtocoDatailByDPID(dev.DPID);
                        CProtocolDB.getClass().delProtocolGropByDPID(dev.DPID);
                    }
                    else
                    {
                        dev = new TDevProtocol();
                        dev.DPName = dpConfig_DP.DPName;
                        dev.DPDesCription = "";
                        // A name not yet stored becomes a new protocol with an empty description.
                        // Its DPID is whatever AddDevProtocolEx returns.
                        dev.DPID = CProtocolDB.getClass().AddDevProtocolEx(dev);
                    }
                    int iDPID = dev.DPID;
                    foreach (TDPConfig_Packet dpPacket in dpConfig_DP.DPPacketList)
                    {
                        TProtocolGrop group = new TProtocolGrop();
                        group.DPID = iDPID;
                        group.ProtoColGropName = dpPacket.PacketName;
                        group.FirstAddr = dpPacket.FirstAddr;
                        // insProtocolGrop returns the new group's id, and that id ties the group's
                        // details to it.
                        int GropID = CProtocolDB.getClass().insProtocolGrop(group);
                        ImportDPPacketDetail(iDPID, GropID, dpPacket.DPPacketDetailList);
                    }
                }
                //刷新左边树
                frmMain_CB.getClass().refreshTree_Main("All", null);
                // Reloads without a filter after each imported file.
                showDPListData("");
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void barBtnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Several files can be picked. They are imported one after another.
                var ofd = new OpenFileDialog();
                ofd.Filter = "XML File(*.XML)|*.XML";
                ofd.Multiselect = true;
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                foreach (string s in ofd.FileNames)
                {
                    // The bool result is not checked, so message 1094 follows even when a file
                    // gave no list. An exception in any file skips the remaining files and shows
                    // text 1095 with its message.
                    this.ImportDPList(s);
                    // Lets the UI handle pending messages, such as repaints, between files.
                    System.Windows.Forms.Application.DoEvents();
                }
                CToolunit.showMessHint(Cconfig.getStrText(1094));
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(Cconfig.getStrText(1095) + ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Double-click opens the group list, the same as the detail button.
        /// </summary>
        private void gridViewDPProtocolList_DoubleClick(object sender, EventArgs e)
        {
            showGropProtocolListForm(currDevProtocol.DPID, currDPName);
        }

        /// <summary>
        /// 0 means no row has been focused yet. showDPListData then skips re-focusing.
        /// </summary>
        private int currDpID = 0;
        /// <summary>
        /// Filled from the focused row and passed to the edit dialog and the group list.
        /// </summary>
        private TDevProtocol currDevProtocol;
        private TProtocolGrop currProtocolGrop;
        private string currDPName = "";
        /// <summary>
        /// Last condition built by barbtnQ. iniForm and delete reuse it when they reload the grid.
        /// </summary>
        private string strFilter = "";        

        /// <summary>
        /// Shared instance, set by the constructor and cleared when the form closes.
        /// </summary>
        public static frmDPProtocolList m_frm;

        /// <summary>
        /// Returns the open form or builds a new one when none is registered.
        /// </summary>
        public static frmDPProtocolList getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmDPProtocolList();
            }
            return m_frm;
        }

        #region Designer

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl_DPProtocolList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDPProtocolList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProtocaolName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GroupCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnDel;
        private DevExpress.XtraBars.BarButtonItem barBtnUpd;
        private DevExpress.XtraBars.BarStaticItem barName;
        private DevExpress.XtraBars.BarEditItem edtFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barbtnQ;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarWorkspaceMenuItem barWorkspaceMenuItem1;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarButtonItem barbtnDetail;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barBtnExport;
        private DevExpress.XtraBars.BarButtonItem barBtnImport;

        /// <summary>
        /// components owns items created with it, such as barManager1, so disposing it also
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and toolbar, turns on grid multi-selection, and connects the handlers:
        /// grid focus change and double-click, toolbar ItemClick handlers (barbtnDetail goes to
        /// barButtonItem6_ItemClick), and the form's Load, Activated and FormClosed events.
        /// Captions set here are overwritten by initControlCaption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDPProtocolList));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.gridControl_DPProtocolList = new DevExpress.XtraGrid.GridControl();
            this.gridViewDPProtocolList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProtocaolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GroupCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpd = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnDetail = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barName = new DevExpress.XtraBars.BarStaticItem();
            this.edtFilter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barbtnQ = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DPProtocolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDPProtocolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_DPProtocolList
            // 
            this.gridControl_DPProtocolList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DPProtocolList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl_DPProtocolList.Location = new System.Drawing.Point(0, 47);
            this.gridControl_DPProtocolList.MainView = this.gridViewDPProtocolList;
            this.gridControl_DPProtocolList.Name = "gridControl_DPProtocolList";
            this.gridControl_DPProtocolList.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.gridControl_DPProtocolList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl_DPProtocolList.Size = new System.Drawing.Size(1028, 514);
            this.gridControl_DPProtocolList.TabIndex = 6;
            this.gridControl_DPProtocolList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDPProtocolList});
            // 
            // gridViewDPProtocolList
            // 
            this.gridViewDPProtocolList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Silver;
            this.gridViewDPProtocolList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gridViewDPProtocolList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Transparent;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridViewDPProtocolList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDPProtocolList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDPProtocolList.Appearance.OddRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridViewDPProtocolList.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewDPProtocolList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewDPProtocolList.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Appearance.Row.Options.UseFont = true;
            this.gridViewDPProtocolList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDPProtocolList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridViewDPProtocolList.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
            this.gridViewDPProtocolList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDPProtocolList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDPProtocolList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn_ProtocaolName,
            this.gridColumn_GroupCount,
            this.gridColumn_Description});
            this.gridViewDPProtocolList.GridControl = this.gridControl_DPProtocolList;
            this.gridViewDPProtocolList.Name = "gridViewDPProtocolList";
            this.gridViewDPProtocolList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewDPProtocolList.OptionsBehavior.Editable = false;
            this.gridViewDPProtocolList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDPProtocolList.OptionsSelection.MultiSelect = true;
            this.gridViewDPProtocolList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDPProtocolList.OptionsView.ShowGroupPanel = false;
            this.gridViewDPProtocolList.RowHeight = 25;
            this.gridViewDPProtocolList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDPProtocolList_FocusedRowChanged);
            this.gridViewDPProtocolList.DoubleClick += new System.EventHandler(this.gridViewDPProtocolList_DoubleClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "ID";
            this.gridColumn7.FieldName = "DPID";
            this.gridColumn7.MaxWidth = 80;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn_ProtocaolName
            // 
            this.gridColumn_ProtocaolName.Caption = "协议名称";
            this.gridColumn_ProtocaolName.FieldName = "DPName";
            this.gridColumn_ProtocaolName.MaxWidth = 160;
            this.gridColumn_ProtocaolName.Name = "gridColumn_ProtocaolName";
            this.gridColumn_ProtocaolName.OptionsColumn.ReadOnly = true;
            this.gridColumn_ProtocaolName.Visible = true;
            this.gridColumn_ProtocaolName.VisibleIndex = 0;
            this.gridColumn_ProtocaolName.Width = 160;
            // 
            // gridColumn_GroupCount
            // 
            this.gridColumn_GroupCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_GroupCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_GroupCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_GroupCount.Caption = "分组协议数量";
            this.gridColumn_GroupCount.FieldName = "gropNum";
            this.gridColumn_GroupCount.MaxWidth = 150;
            this.gridColumn_GroupCount.MinWidth = 120;
            this.gridColumn_GroupCount.Name = "gridColumn_GroupCount";
            this.gridColumn_GroupCount.Visible = true;
            this.gridColumn_GroupCount.VisibleIndex = 1;
            this.gridColumn_GroupCount.Width = 120;
            // 
            // gridColumn_Description
            // 
            this.gridColumn_Description.Caption = "协议描述";
            this.gridColumn_Description.FieldName = "DPDesCription";
            this.gridColumn_Description.MaxWidth = 300;
            this.gridColumn_Description.MinWidth = 120;
            this.gridColumn_Description.Name = "gridColumn_Description";
            this.gridColumn_Description.OptionsColumn.ReadOnly = true;
            this.gridColumn_Description.Visible = true;
            this.gridColumn_Description.VisibleIndex = 2;
            this.gridColumn_Description.Width = 300;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barBtnAdd,
            this.barBtnDel,
            this.barBtnUpd,
            this.barHeaderItem1,
            this.barStaticItem1,
            this.edtFilter,
            this.barStaticItem2,
            this.barHeaderItem2,
            this.barbtnQ,
            this.barHeaderItem3,
            this.barName,
            this.barWorkspaceMenuItem1,
            this.barbtnDetail,
            this.barBtnExport,
            this.barBtnImport});
            this.barManager1.MaxItemId = 18;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnUpd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnDetail),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barName),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.edtFilter, "", false, true, true, 105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnQ)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "添加协议";
            this.barBtnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.Glyph")));
            this.barBtnAdd.Id = 3;
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnDel
            // 
            this.barBtnDel.Caption = "删除协议";
            this.barBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDel.Glyph")));
            this.barBtnDel.Id = 4;
            this.barBtnDel.Name = "barBtnDel";
            this.barBtnDel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDel_ItemClick);
            // 
            // barBtnUpd
            // 
            this.barBtnUpd.Caption = "修改协议";
            this.barBtnUpd.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpd.Glyph")));
            this.barBtnUpd.Id = 5;
            this.barBtnUpd.Name = "barBtnUpd";
            this.barBtnUpd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barBtnUpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpd_ItemClick);
            // 
            // barbtnDetail
            // 
            this.barbtnDetail.Caption = "协议详情";
            this.barbtnDetail.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnDetail.Glyph")));
            this.barbtnDetail.Id = 15;
            this.barbtnDetail.Name = "barbtnDetail";
            this.barbtnDetail.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barbtnDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "协议导出";
            this.barBtnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExport.Glyph")));
            this.barBtnExport.Id = 16;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batBtnExport_ItemClick);
            // 
            // barBtnImport
            // 
            this.barBtnImport.Caption = "协议导入";
            this.barBtnImport.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImport.Glyph")));
            this.barBtnImport.Id = 17;
            this.barBtnImport.Name = "barBtnImport";
            this.barBtnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImport_ItemClick);
            // 
            // barName
            // 
            this.barName.Caption = "名称";
            this.barName.Id = 13;
            this.barName.Name = "barName";
            this.barName.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // edtFilter
            // 
            this.edtFilter.Edit = this.repositoryItemTextEdit1;
            this.edtFilter.Id = 8;
            this.edtFilter.Name = "edtFilter";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barbtnQ
            // 
            this.barbtnQ.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnQ.Glyph")));
            this.barbtnQ.Id = 11;
            this.barbtnQ.Name = "barbtnQ";
            this.barbtnQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnQ_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1028, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 514);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1028, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 514);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageUri.Uri = "Add";
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "add";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 6;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "名称";
            this.barStaticItem2.Id = 9;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "名称";
            this.barHeaderItem2.Id = 10;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "名称";
            this.barHeaderItem3.Id = 12;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barWorkspaceMenuItem1
            // 
            this.barWorkspaceMenuItem1.Caption = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.Id = 14;
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "修改协议分组";
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "修改协议分组";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // frmDPProtocolList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 561);
            this.Controls.Add(this.gridControl_DPProtocolList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDPProtocolList";
            this.Tag = "GropProtocolForm";
            this.Text = "协议组列表";
            this.Activated += new System.EventHandler(this.frmDPProtocolList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDPProtocolList_FormClosed);
            this.Load += new System.EventHandler(this.frmDPProtocolList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DPProtocolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDPProtocolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
