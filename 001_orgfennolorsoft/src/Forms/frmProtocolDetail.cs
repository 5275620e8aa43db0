/*
 * Builds or edits a protocol group by picking entries from the protocol library. The left tree
 * shows library rows from CProtocollibDB, and the right grid shows the group's detail rows, held
 * in dsProtocol. An entry is added only if it has the same function code as the first row and its
 * address lies right next to the head or the tail. Rows can be removed only from either end, and
 * every change recomputes the offsets. On save the group row is written, and then its detail rows
 * are deleted and inserted again inside a CSys_Global transaction. The caller must set
 * currProtocolGrop and FormStatus before the form is shown, because the Shown handler reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace org.fennolor.soft.Forms
{
    public partial class frmProtocolDetail : Form
    {
        /// <summary>
        /// Detail rows of the current group, filled in iniForm. Tables[0] is the grid's data
        /// source, every add and remove edits it, and saveData writes it back. It stays null until
        /// Shown fires, which is why AddProtocolDetail checks it.
        /// </summary>
        private System.Data.DataSet dsProtocol;

        /// <summary>
        /// Instance handed out by getClass. FormClosed sets it back to null, so the next call
        /// builds a new form instead of returning the closed one.
        /// </summary>
        private static frmProtocolDetail m_frm;

        /// <summary>
        /// Must be set before showing. iniForm reads its ID and name, checkData writes the name
        /// back, and inserting or removing the head row copies the new first row's ModBusFun and
        /// FirstAddr into it.
        /// </summary>
        public TProtocolGrop currProtocolGrop;
        /// <summary>
        /// Compared with Cconfig.C_FORM_STATUS_ADD and C_FORM_STATUS_UPD. With any other value
        /// saveData leaves id at -1 and ends in its catch block.
        /// </summary>
        public byte FormStatus = 0;

        public static frmProtocolDetail getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmProtocolDetail();
            }
            return m_frm;
        }

        public frmProtocolDetail()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it overwrites the designer captions with
            // texts from Cconfig; in the other order the designer would put the old captions back.
            initControlCaption();
            this.ShowInTaskbar = false;

        }

        //新增协议配置
        //修改协议配置
        private string checkData()
        {
            // Returns an empty string when the input is valid, otherwise the message to show. On
            // the way it copies the trimmed name into currProtocolGrop and clears its description,
            // so it changes the group even when a later check fails.
            string sRet = "";
            if (edtProtocolGropName.Text.Trim() == "")
            {
                edtProtocolGropName.Focus();
                sRet = lbGropName.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
                return sRet;
            }
            currProtocolGrop.ProtoColGropName = edtProtocolGropName.Text.Trim();
            
            // A group with no detail rows is rejected, so it is never saved empty.
            if (dsProtocol.Tables[0].Rows.Count < 1)
            {
                sRet = Cconfig.getStrText(Cconfig.C_TEXT_PROTOCOL_SEL_IS_NULL_PLEASE_SEL);
                return sRet;
            }

            currProtocolGrop.ProtoColGropDesCript = "";
            // AllowDel is set only when adding; an update keeps whatever value the group already
            // had.
            if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
            {
                currProtocolGrop.AllowDel = true;
            }
            return sRet;
        }

        private void saveData()
        {
            try
            {
                // The group row is written first to get its id, and then its details are replaced.
                // Any exception, including the empty one thrown when id is below 1, hides the
                // progress bar, rolls the transaction back and shows vE.Message.
                string sRet = checkData();
                if (!sRet.Trim().Equals(""))
                {
                    CToolunit.showMessHintError(sRet);
                    return;
                }
                int id = -1;
                if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
                {
                    id = CProtocolDB.getClass().insProtocolGrop(currProtocolGrop);
                }
                else if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
                {
                    CProtocolDB.getClass().updProtocolGrop(currProtocolGrop);
                    id = currProtocolGrop.ProtoColGropID;
                }

                // A value below 1 means the insert gave no usable id or FormStatus matched neither
                // mode.
                if (id < 1)
                {
                    throw new Exception("");
                }

                CSys_Global.startTransaction();

                // Details are replaced, not merged: all stored rows of the group are deleted and
                // each grid row is inserted again, so rows removed in the grid also disappear from
                // storage.
                CProtocolDB.getClass().delProtocoDatailByGropID(id);

                // One TProtocol object serves every row, and each listed field is assigned again
                // before each insProtocolDatail call.
                TProtocol data = new TProtocol();
                DataTable dtTemp = this.dsProtocol.Tables[0];

                // The maximum is the row count, and setProgressValue runs once per inserted row.
                frmMain_CB.getClass().setProgressMax(dtTemp.Rows.Count);
                foreach (DataRow r in dtTemp.Rows)
                {
                    data.ProtoColName = r["ProtoColName"].ToString();
                    data.ProtocolGropID = id;
                    data.OffsetAddr = Convert.ToInt32(r["OffsetAddr"]);
                    data.ModBusFun = Convert.ToByte(r["ModBusFun"]);
                    data.Format = Convert.ToByte(r["Format"]);
                    data.Bytes = Convert.ToInt32(r["Bytes"]);
                    data.FirstAddr = r["FirstAddr"].ToString();
                    data.DPID = currProtocolGrop.DPID;//记录协议组的设备类型
                    data.Units = r["Units"].ToString();

                    CProtocolDB.getClass().insProtocolDatail(data);

                    frmMain_CB.getClass().setProgressValue();
                }

                frmMain_CB.getClass().setProgressVisibled(false);
                CSys_Global.commitTransaction();

                // The message text depends on the mode. Closing afterwards also runs FormClosed,
                // which clears m_frm.
                if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
                {
                    CToolunit.showMessHint(Cconfig.getStrText(1020));
                }
                else
                {
                    CToolunit.showMessHint(Cconfig.getStrText(1021));
                }

                this.Close();

            }
            catch (Exception vE)
            {
                frmMain_CB.getClass().setProgressVisibled(false);
                CSys_Global.rollTransaction();
                CToolunit.showMessHintError(vE.Message);
            }
        }

        //保存数据
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Wired to btnOK in the designer; this is the only path that writes data.
            saveData();
        }

        //取消
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Wired to btnCancel. Grid edits live only in dsProtocol, so closing here drops them.
            this.Close();
        }

        //更新协议Tree列表

        private DataTable GetTreeListTable(bool blnShowClass = true)
        {
            // blnShowClass is passed to getProtocollibList unchanged. If the call fails, the error
            // is shown and null is returned, and that null becomes the tree's DataSource.
            DataTable dt = null;

            try
            {
                dt = CProtocollibDB.getClass().getProtocollibList(blnShowClass).Tables[0];
            }
            catch (Exception vE)
            {
                CToolunit.showMessHintError(Cconfig.getStrText(1005) + vE.Message);
            }

            return dt;

        }

        //初始化窗口
        private void iniForm()
        {
            // Runs from Shown. The tree is loaded with blnShowClass false, while freshTreeList
            // later reloads it with the default true. The grid gets the detail rows stored for
            // currProtocolGrop.ProtoColGropID.
            try
            {
                //把protocol控件的DataSource属性绑定到协议表中
                treeList1.DataSource = GetTreeListTable(false);

                //根据协议分组ID查询出该组的详细信息
                dsProtocol = CProtocolDB.getClass().getProtocolDetailList(currProtocolGrop.ProtoColGropID);
                gridControl_Sel.DataSource = dsProtocol.Tables[0];

                // Both modes copy the group name into the text box; they differ only in the OK
                // button caption.
                if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
                {
                    this.edtProtocolGropName.Text = currProtocolGrop.ProtoColGropName;
                    btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_UPD);

                }
                else if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
                {
                    this.edtProtocolGropName.Text = currProtocolGrop.ProtoColGropName;
                    
                    btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_ADD);

                }
            }
            catch (Exception vE)
            {
                CToolunit.showMessHintError(vE.Message);
            }
        }

        //依节点与tree列表关联数据，返回相关数据值
        private int getTreeListDataID(TreeListNode node)
        {
            // A level-0 row returns its own ID, and a deeper row returns its PID. For example, a
            // child with ID 7 and PID 3 gives 3, and its top row with ID 3 also gives 3. Returns 0
            // when the node has no DataRowView.
            int nRet = 0;
            DataRowView dr = treeList1.GetDataRecordByNode(node) as DataRowView;
            if (dr != null)
            {
                if (Convert.ToInt32(dr["Level"]) == 0)
                {
                    nRet = Convert.ToInt32(dr["ID"]);
                }
                else
                {
                    nRet = Convert.ToInt32(dr["PID"]);
                }
            }
            return nRet;
        }


        //依节点与tree列表关联数据，返回相关数据值
        private int getTreeListDataID_Curr(TreeListNode node)
        {
            // Unlike getTreeListDataID, returns the node's own ID at every level, or 0 when there
            // is no record.
            int nRet = 0;
            DataRowView dr = treeList1.GetDataRecordByNode(node) as DataRowView;
            if (dr != null)
            {
                nRet = Convert.ToInt32(dr["ID"]);
            }
            return nRet;
        }

        //刷新treelist
        private void freshTreeList()
        {
            // The id must be read before rebinding, because a new DataSource rebuilds the nodes
            // and loses the focus.
            int nRet = getTreeListDataID(this.treeList1.FocusedNode);
            this.treeList1.DataSource = GetTreeListTable();
            treeExpandByID(nRet);
        }

        //展开节点
        private void treeExpandByID(int id)
        {
            // Scans top-level nodes only, which matches getTreeListDataID returning a level-0 id.
            // Every matching node is expanded with all its children and selected.
            TreeListNode node = null;
            int nCount = this.treeList1.Nodes.Count;
            for (int i = 0; i < nCount; i++)
            {
                node = this.treeList1.Nodes[i];
                DataRowView dr = treeList1.GetDataRecordByNode(node) as DataRowView;
                if (id == Convert.ToInt32(dr["ID"]))
                {
                    node.ExpandAll();
                    node.Selected = true;
                }
            }
        }

        //更新地址偏移量
        private void updOffsetData()
        {
            // Offsets are counted in 16-bit registers, so each row advances the running offset by
            // Bytes / 2. Rows with Bytes 4, 2 and 4 get offsets 0, 2 and 3. Every insert and removal
            // must call this, because a change at the front shifts the offset of every later row.
            DataTable dtTemp = this.dsProtocol.Tables[0];

            int ioffsetAddr = 0;
            foreach (DataRow r in dtTemp.Rows)
            {
                r["OffsetAddr"] = ioffsetAddr;
                // Bytes is converted as unsigned and divided as an integer, so an odd size such as
                // 3 advances the offset by only 1.
                ioffsetAddr = (int)((Convert.ToUInt32(r["Bytes"]) / 2)) + ioffsetAddr;
            }
        }

        //窗体显示时，组织数据
        private void frmProtocolDetail_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in the constructor lets the caller set currProtocolGrop and
            // FormStatus between getClass and showing the form.
            iniForm();
        }

        //增加协议
        public bool AddProtocolDetail(TProtocol data)
        {
            // Returns true only when a row was inserted. chkAllowInsertProtocol picks the
            // position: 0 for the head or an empty table, Rows.Count for the tail. Failures are
            // shown to the user and return false.
            try
            {
                int iInsPos = 0;
                string sRet = chkAllowInsertProtocol(ref data, ref iInsPos);
                if (!sRet.Trim().Equals(""))
                {
                    CToolunit.showMessHintError(sRet);
                    return false;
                }
                if (dsProtocol != null)
                {
                    DataTable dtTemp = this.dsProtocol.Tables[0];
                    // Guards InsertAt against a position outside 0..Rows.Count.
                    if (iInsPos < 0 || iInsPos > dtTemp.Rows.Count) return false;
                    DataRow newrow = dtTemp.NewRow();
                    newrow["ProtocolGropID"] = data.ProtocolGropID;
                    newrow["ProtocolName"] = data.ProtoColName;
                    // This offset does not last: updOffsetData below rewrites every row's offset
                    // from the byte sizes.
                    newrow["OffsetAddr"] = data.OffsetAddr;
                    newrow["Format"] = data.Format;
                    newrow["Bytes"] = data.Bytes;
                    newrow["FirstAddr"] = data.FirstAddr;
                    newrow["ModBusFun"] = data.ModBusFun;
                    newrow["Units"] = data.Units;

                    dtTemp.Rows.InsertAt(newrow, iInsPos);
                    // A head insert makes the new row the first one, so the group's function code
                    // and first address follow it; a tail insert leaves them unchanged.
                    if (iInsPos == 0)
                    {
                        currProtocolGrop.ModBusFun = data.ModBusFun;
                        currProtocolGrop.FirstAddr = data.FirstAddr;
                    }

                    updOffsetData();//更新偏移地址

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception vE)
            {
                CToolunit.showMessHintError(vE.Message);
                return false;
            }
        }

        //判断传入的协议是否允许插入到协议集
        //传过来的data包含待插入的协议信息
        //iInsPos返回插入到什么位置
        //返回空表示允许插入
        private string chkAllowInsertProtocol(ref TProtocol data, ref int iInsPos)
        {
            // An empty result means the insert is allowed. When the table is empty it returns at
            // once, and iInsPos keeps the caller's value (0 in AddProtocolDetail). Otherwise the
            // function code must match the first row, the address must not be present yet, and the
            // new range must touch the head or the tail.
            string sRet = "";
            try
            {
                DataTable dtTemp = this.dsProtocol.Tables[0];
                int nRows = dtTemp.Rows.Count;
                if (nRows < 1)
                {
                    return sRet;
                }

                if (Convert.ToByte(dtTemp.Rows[0]["ModBusFun"]) != data.ModBusFun)
                {
                    sRet = Cconfig.getStrText(1106);
                    return sRet;
                }
                //判断是否已经添加
                foreach (DataRow r in dtTemp.Rows)
                {
                    // The duplicate test compares the address text case-insensitively after
                    // trimming, so "001a" matches "001A".
                    if (data.FirstAddr.Trim().ToUpper() == r["FirstAddr"].ToString().Trim().ToUpper())
                    {
                        sRet = Cconfig.getStrText(1015);
                        return sRet;
                    }
                }

                // Addresses are parsed as hex after removing spaces and counted in 16-bit
                // registers, so the tail end is the last row's address plus Bytes / 2. With a
                // first row at 0010 and a last row at 0012 of 4 bytes, head is 0x10 and tail is
                // 0x14. A new 4-byte row at 000E ends at 0x10 and goes to position 0, one at 0014
                // is appended, and one at 0011 is refused.
                uint iHeadAddr = Convert.ToUInt32(dtTemp.Rows[0]["FirstAddr"].ToString().Replace(" ", ""), 16);
                uint iTailAddr = Convert.ToUInt32(dtTemp.Rows[nRows - 1]["FirstAddr"].ToString().Replace(" ", ""), 16);
                iTailAddr = iTailAddr + Convert.ToUInt32(dtTemp.Rows[nRows - 1]["Bytes"]) / 2;
                uint iNewAddr = Convert.ToUInt32(data.FirstAddr.Replace(" ", ""), 16);
                // The head case needs the new range to end exactly where the first row starts; a
                // gap or an overlap falls through to the refusal.
                if ((iNewAddr + data.Bytes / 2) == iHeadAddr)//插入到队列头
                {
                    iInsPos = 0;
                }
                else if (iNewAddr == iTailAddr)//插入到队列尾
                {
                    iInsPos = nRows;
                }
                else
                {
                    sRet = Cconfig.getStrText(1017);
                    return sRet;
                }

            }
            catch (Exception vE)
            {
                CToolunit.showMessHintError(vE.Message);
            }

            return sRet;
        }

        //选择中的子节点

        private void selectChildren(TreeListNode parent, ArrayList selectedNodes)
        {
            // Walks the subtree depth-first and adds each descendant in pre-order: a child is
            // added before its own children.
            IEnumerator enumerator = parent.Nodes.GetEnumerator();
            while (enumerator.MoveNext())
            {
                TreeListNode node = (TreeListNode)(enumerator.Current);
                selectedNodes.Add(node);
                if (node.HasChildren)
                {
                    //做递归
                    this.selectChildren(node, selectedNodes);
                }
            }
        }

        //增加选中的协议
        private void addSelProtocol()
        {
            // Only the focused node is added, one per call, and rows whose isValue is false are
            // skipped. ProtocolGropID and OffsetAddr set below do not reach storage: updOffsetData
            // rewrites the offset, and saveData assigns the real group id.
            DataRowView dr = treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
            if (dr == null)
            {
                return;
            }
            if (!Convert.ToBoolean(dr["isValue"]))
            {
                return;
            }
            TProtocol data = new TProtocol();
            data.ProtocolGropID = 0;
            data.ProtoColName = dr["Name"].ToString();
            data.OffsetAddr = 2;
            data.Format = Convert.ToInt32(dr["Format"]);
            data.Bytes = Convert.ToInt32(dr["Bytes"]);
            data.ModBusFun = Convert.ToByte(dr["ModBusFun"]);
            data.FirstAddr = dr["FirstAddr"].ToString();
            data.Units = dr["Units"].ToString();

            this.AddProtocolDetail(data);
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            addSelProtocol();
        }

        //窗作显示新增协议类型
        private void showProtocolLibAddFrm()
        {
            //依选择的节点判断类型

            int PID = getTreeListDataID(this.treeList1.FocusedNode);

            // Opens the library editor modally in add mode. The tree is not reloaded afterwards,
            // so a new entry shows only after a later reload, such as freshTreeList or a
            // double-click on the tab control.
            frmDefProtocolLib frm = new frmDefProtocolLib();
            frm.FormStatus = Cconfig.C_FORM_STATUS_ADD;
            frm.ShowDialog();
        }

        //窗作显示修改协议类型
        private void showProtocolLibUpdFrm()
        {
            //依选择的节点判断类型
            DataRowView dr = treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
            // Top-level rows cannot be edited here. For a deeper row the fields are copied into a
            // TProtocollib, and after the dialog closes freshTreeList reloads the tree and expands
            // the parent again.
            if (dr == null)
            {
                return;
            }
            if (Convert.ToInt32(dr["Level"]) == 0)
            {
                return;
            }

            TProtocollib obj = new TProtocollib();
            obj.ID = Convert.ToInt32(dr["ID"]);
            obj.AllowDel = Convert.ToBoolean(dr["AllowDel"]);
            obj.Bytes = Convert.ToByte(dr["Bytes"]);
            obj.Description = dr["Description"].ToString();
            obj.FirstAddr = dr["FirstAddr"].ToString();
            obj.Format = Convert.ToByte(dr["Format"]);
            obj.isValue = Convert.ToBoolean(dr["isValue"]);
            obj.Level = Convert.ToInt32(dr["Level"]);
            obj.ModBusFun = Convert.ToByte(dr["ModBusFun"]);
            obj.Name = dr["Name"].ToString();
            obj.PID = Convert.ToInt32(dr["PID"]);
            obj.Units = dr["Units"].ToString();

            frmDefProtocolLib frm = new frmDefProtocolLib();
            frm.FormStatus = Cconfig.C_FORM_STATUS_UPD;
            frm.CurrProtolLib = obj;
            frm.ShowDialog();

            freshTreeList();
        }

        //删除协议
        private void delProtocolLib()
        {
            //依选择的节点判断类型

            int nId = getTreeListDataID_Curr(this.treeList1.FocusedNode);
            // Deletes the focused node's own ID, not its parent's, and only when it is above 0.
            // The tree is reloaded after both success and failure.
            if (nId > 0)
            {
                try
                {
                    if (CProtocollibDB.getClass().delProtocolLib(nId))
                    {
                        CToolunit.showMessHint(Cconfig.getStrText(1012));
                    }
                    else
                    {
                        CToolunit.showMessHintError(Cconfig.getStrText(1013));
                    }
                }
                catch (Exception vE)
                {
                    CToolunit.showMessHintError(Cconfig.getStrText(1013) + vE.Message);
                }
                freshTreeList();
            }
        }


        private void simpleButton6_Click(object sender, EventArgs e)
        {

        }

        private void treeList1_Click(object sender, EventArgs e)
        {

        }

        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //鼠标位置
                Point pt = System.Windows.Forms.Control.MousePosition;
                DataRowView dr = treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
                if (dr == null)
                {
                    return;
                }
                int nLevel = Convert.ToInt32(dr["Level"]);
                pt = this.treeList1.PointToClient(pt);  //以窗体坐标点为原点	
            }
        }

        private void 新增协议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showProtocolLibAddFrm();
        }

        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }

        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Format holds an index into CProtocollibDB.gArrDataTypeName, and the name found there
            // is shown. Only a NullReferenceException is caught, and it leaves the default text.
            if (e.Column.FieldName == "Format")
            {
                try
                {
                    e.DisplayText = CProtocollibDB.gArrDataTypeName[Convert.ToInt32(e.Value)];
                }
                catch (NullReferenceException) { }
            }
            if (e.Column.FieldName == "OffsetAddr")
            {
                try
                {
                    // Shows the offset in hex with at least two digits: 10 becomes "A", which is
                    // padded to "0A", and 26 becomes "1A".
                    e.DisplayText = String.Format("{0:X000}", e.Value);
                    if (e.DisplayText.Length < 2)
                    {
                        e.DisplayText = "0" + e.DisplayText;
                    }
                }
                catch (NullReferenceException) { }
            }
        }

        private void 新增协议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            showProtocolLibAddFrm();
        }

        private void 修改协议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showProtocolLibUpdFrm();
        }

        private void 删除协议ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        //删除选中的协议
        private void removeSelProtocol()
        {
            //获取当前行
            DataRow dr = this.gridView_Sel.GetDataRow(this.gridView_Sel.FocusedRowHandle);

            // Only the first or the last row may be removed, so the remaining addresses stay
            // contiguous. Rows are compared by reference, and in a one-row table the single row is
            // both first and last.
            if ((dr != null))
            {
                DataTable dtTemp = dsProtocol.Tables[0];
                if ((dr != dtTemp.Rows[0]) && (dr != dtTemp.Rows[dtTemp.Rows.Count - 1]))
                {
                    CToolunit.showMessHintError(Cconfig.getStrText(1018));
                    return;
                }
                dtTemp.Rows.Remove(dr);
                // When rows remain, the group takes its function code and first address from the
                // new first row; when none remain, the old values are kept.
                if (dtTemp.Rows.Count > 0)
                {
                    currProtocolGrop.ModBusFun = Convert.ToByte(dtTemp.Rows[0]["ModBusFun"]);
                    currProtocolGrop.FirstAddr = dtTemp.Rows[0]["FirstAddr"].ToString();
                }
                updOffsetData();
            }
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {

        }

        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a tree node does the same as the Add button.
            addSelProtocol();
        }

        private void gridControl_Sel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click in the grid removes the focused row under the same end-only rule as
            // the Remove button.
            removeSelProtocol();
        }

        //根据层级确定图标
        private void treeList1_CustomDrawNodeImages(object sender, DevExpress.XtraTreeList.CustomDrawNodeImagesEventArgs e)
        {
            // The indexes refer to the order of imageCollection1 set in the designer. Child rows
            // always use index 2, and top-level rows use 1 when expanded and 0 when collapsed.
            if (e.Node.Level > 0)
            {
                e.SelectImageIndex = 2;
            }
            else if (e.Node.Expanded)
            {
                e.SelectImageIndex = 1;
            }
            else
            {
                e.SelectImageIndex = 0;
            }
        }

        private void treeList1_GetNodeDisplayValue(object sender, DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
        {
             
        }

        private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "Name")
            {
                // When Units is not empty the cell shows the name followed by the unit in
                // brackets, so name A with unit V is drawn as "A(V)".
                if (e.Node["Units"].ToString() != null && e.Node["Units"].ToString() !="")
                {
                    e.CellText = String.Format("{0}({1})", e.CellValue,e.Node["Units"].ToString());
                    
                }
                
            }
        }

        private void btnDef_Click(object sender, EventArgs e)
        {
            //新增协议
            showProtocolLibAddFrm();
        }
        /// <summary>
        /// 初始化控件标题
        /// </summary>
        public void initControlCaption()
        {
            // Texts come from Cconfig by id, and the tree and grid share id 3058 for the address
            // column and 3047 for the function code. btnOK is left out here because iniForm sets
            // its caption for each mode.
            this.lbGropName.Text = Cconfig.getStrText(3046);

            
            this.treeListColumn_FirstAddr.Caption = Cconfig.getStrText(3058);
            this.treeListColumn_FunCode.Caption = Cconfig.getStrText(3047);
            this.treeListColumn_ProtocolAll.Caption = Cconfig.getStrText(3053);

            this.gridColumn_Addr_Sel.Caption = Cconfig.getStrText(3058);
            this.gridColumn_BytesSize.Caption = Cconfig.getStrText(3050);
            this.gridColumn_DataFormat.Caption = Cconfig.getStrText(3061);
            this.gridColumn_FunCode_Sel.Caption = Cconfig.getStrText(3047);
            this.gridColumn_ProtocolName.Caption = Cconfig.getStrText(3022);
            this.gridColumn_Unit.Caption = Cconfig.getStrText(3060);

            this.btnAdd.Text = Cconfig.getStrText(3055);
            this.btnDel.Text = Cconfig.getStrText(3056);
            this.btnDef.Text = Cconfig.getStrText(3057);
            this.btnCancel.Text = Cconfig.getStrText(3158);
            this.tabPage_ProtocolSel.Text = Cconfig.getStrText(3162);
            this.Text = Cconfig.getStrText(3162);
        }

        private void frmProtocolDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The next getClass call then returns a new form instead of the closed one.
            m_frm = null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //把协议加入到选中的协议队列
            addSelProtocol();
        }

        //移除选中的协议
        private void btnDel_Click(object sender, EventArgs e)
        {
            removeSelProtocol();
        }

        //定义协议
        private void btnDef_Click_1(object sender, EventArgs e)
        {
            showProtocolLibAddFrm();
        }

        private void xtraTabControl1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                //把protocol控件的DataSource属性绑定到协议表中
                treeList1.DataSource = GetTreeListTable(false);

            }
            catch (Exception vE)
            {
                CToolunit.showMessHintError(vE.Message);
            }
        }

    }

}
