/*
 * Lets the user choose which protocol rows of one device are selected, using a checkable tree, and
 * saves that choice. Callers must run iniForm before showing the form: it stores the device and
 * binds the tree to a table filtered by the device's DPID and devID. When the form is shown, rows
 * with a positive DevID are pre-checked. Checking a node cascades to its descendants and updates
 * its parent. The OK button collects checked rows by distinct FirstAddr, deletes the device's
 * stored selections and inserts one per collected row.
 */
#region using API references

using System;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Data;
using System.Collections.Generic;

#endregion

namespace org.fennolor.soft.Forms
{
    public partial class frmShowReadDataSetSel : Form
    {
        /// <summary>
        /// Set by iniForm; saveData reads its devID, so it must be set before OK is pressed.
        /// </summary>
        private TDev currDev;
        /// <summary>
        /// Rebuilt on every save, with at most one entry per FirstAddr, compared ignoring case.
        /// </summary>
        private List<TProtocol> lstCheckedProtocol = new List<TProtocol>();
        public frmShowReadDataSetSel()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites captions on controls that
            // InitializeComponent creates.
            initControlCaption();
            ShowInTaskbar = false;
        }
        public void iniForm(TDev dev)
        {
            try
            {
                currDev = dev;
                // A devID of 0 is reported as an error message; currDev is still assigned but the
                // tree stays unbound.
                if (currDev.devID == 0)
                    throw new Exception(Cconfig.getStrText(1025));
                this.lbDevModel.Text = dev.devModel;
                this.lbDevName.Text = dev.devName;
                treeList_Protocol.DataSource = CProtocolDB.getClass().getDevProtocolForTreeByDPID_and_SelValue(currDev.DPID, currDev.devID).Tables[0];
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void frmShowReadDataSetSel_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Examines only the children of parentNode, never parentNode itself, so root rows passed
        /// in from saveData are not collected. It recurses whether or not a child is checked.
        /// </summary>
        private void GetChecked(TreeListNode parentNode)
        {
            if (parentNode.Nodes.Count == 0)return;
            foreach (TreeListNode child in parentNode.Nodes)
            {
                if (child.CheckState == CheckState.Checked)
                {                    
                    DataRowView dr = treeList_Protocol.GetDataRecordByNode(child) as DataRowView;
                    if (dr!=null)
                    {
                        string firstAddr = dr["FirstAddr"].ToString();

                        bool isExists = false;
                        foreach (var item in lstCheckedProtocol)
                        {
                            // Case-insensitive match, so "a10" and "A10" count as one address; the
                            // first row found keeps its Name.
                            if (item.FirstAddr.ToUpper()== firstAddr.ToUpper())
                            {
                                isExists = true;
                                break;
                            }
                        }
                        if (!isExists)
                        {
                            TProtocol p = default(TProtocol);
                            p.FirstAddr = firstAddr;
                            p.ProtoColName = dr["Name"].ToString();
                            lstCheckedProtocol.Add(p);
                        }                        
                    }
                    
                }
                GetChecked(child);
            }
        }
        private void SetChecked(TreeListNode parentNode)
        {
            if (parentNode.Nodes.Count == 0) return;
            foreach (TreeListNode child in parentNode.Nodes)
            {
                DataRowView dr = treeList_Protocol.GetDataRecordByNode(child) as DataRowView;
                // A row counts as already selected for this device when its DevID column converts
                // to a number above zero.
                if (dr!=null && dr["DevID"]!=null && Convert.ToInt32(dr["DevID"])>0)
                    child.Checked = true;
                SetChecked(child);
            }
        }
        private void saveData()
        {
            // Cleared so that entries from an earlier failed save are not carried over.
            lstCheckedProtocol.Clear();
            if (treeList_Protocol.Nodes.Count > 0)
            {
                foreach (TreeListNode node in this.treeList_Protocol.Nodes)
                {
                    GetChecked(node);
                }
            }
              try
              {
                // Replaces the stored set: delete all, then insert each collected row. If any call
                // throws, the error is shown and the form stays open.
                CreadDataDB.getClass().delDevSelValue(currDev.devID);
                  foreach (TProtocol item in lstCheckedProtocol)
                  {
                      CreadDataDB.getClass().InsDevSelValue(currDev.devID, item);
                  }
                  CToolunit.showMessHint(Cconfig.getStrText(1030));
                  this.DialogResult = DialogResult.OK;
                  this.Close();
              }
              catch (Exception ex)
              {
                  CToolunit.showMessHintError(ex.Message);
              }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void treeList_Protocol_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Indeterminate states are skipped, so only a full check or uncheck cascades.
            if (e.Node.CheckState != CheckState.Indeterminate) 
            {
                CheckAllChildNodes(e.Node, e.Node.Checked);                
                // Despite its name, this stays true only when every sibling, including this node,
                // is checked. Example: with three siblings and two checked, the parent becomes
                // unchecked.
                bool hasUnchecked = true;
                if (e.Node.ParentNode != null)
                {
                    for (int i = 0; i < e.Node.ParentNode.Nodes.Count; i++)
                    {
                        if (!e.Node.ParentNode.Nodes[i].Checked)
                        {
                            hasUnchecked = false;
                        }
                    }
                    e.Node.ParentNode.Checked = hasUnchecked;
                }
            }
        }

        /// <summary>
        /// 选中节点下所有子节点
        /// </summary>
        /// <param name="treeNode">父节点</param>
        /// <param name="nodeChecked">选中与否</param>
        public void CheckAllChildNodes(TreeListNode treeNode, bool nodeChecked)
        {
            // Applies nodeChecked to every descendant, depth first.
            foreach (TreeListNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        /// <summary>
        /// Pre-checks rows using the table that iniForm bound, starting from each root's children.
        /// </summary>
        private void frmShowReadDataSetSel_Shown(object sender, EventArgs e)
        {
            if (treeList_Protocol.Nodes.Count > 0)
            {
                foreach (TreeListNode node in this.treeList_Protocol.Nodes)
                {
                    SetChecked(node);
                }
            }
        }
        /// <summary>
        /// Every caption comes from Cconfig.getStrText using a numeric text ID.
        /// </summary>
        public void initControlCaption()
        {
            this.lbName.Text = Cconfig.getStrText(3018);
            this.lbModal.Text = Cconfig.getStrText(3019);
            this.treeListColumn_ProtocolName.Caption = Cconfig.getStrText(3022);
            this.treeListColumn_FunCode.Caption = Cconfig.getStrText(3023);
            this.treeListColumn_Addr.Caption = Cconfig.getStrText(3024);
            this.btnOK.Text = Cconfig.getStrText(2002);
            this.btnCancel.Text = Cconfig.getStrText(3158);
            this.Text = Cconfig.getStrText(2004);
        }
    }
}
