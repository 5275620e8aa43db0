/*
 * Shows the communication channels under one root node, loads each channel's devices only when it
 * is expanded, and opens a user list filtered by the node that is double-clicked. getClass keeps
 * one shared form, and its constructor fills the channels under the root node. Each channel gets
 * an empty placeholder child, so it shows an expand arrow before its devices are loaded. Expanding
 * a level-1 node replaces its children with device rows. A double-click turns the node's level
 * into a filter string, which is passed to frmUserList together with the root node's text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace org.fennolor.soft.Forms_ec
{
    public partial class frmTree_EC : Form
    {

        /// <summary>
        /// Values stored in CNodeData.act to tell device nodes (10) from channel nodes (1).
        /// </summary>
        public const byte TREE_ACT_DEV_NODE     =   10;
        public const byte TREE_ACT_CHANEL_NODE  =   1;

        //tree菜单的层次 for --> setMenuActionItemState
        public const byte TREE_LEVEL_PROJECT_NODE   =   0;
        public const byte TREE_LEVEL_ALLDEV_NODE    =   0;
        public const byte TREE_LEVEL_CHANEL_NODE    =   1;
        public const byte TREE_LEVEL_ONE_DEV_NODE   =   2;

        /// <summary>
        /// The only instance handed out by getClass; it is created on the first call only.
        /// </summary>
        private static frmTree_EC m_frm;

        //MDI parent for parent window
        private Form m_MDIForm = null;

        /// <summary>
        /// //用于保证树窗体单实例的属性
        /// </summary>
        public static frmTree_EC getClass(Form MDIForm)
        {
            // MDIForm is recorded only when the form is created; later calls return the existing
            // form and ignore the argument.
            if (m_frm == null)
            {
                m_frm = new frmTree_EC();
                m_frm.m_MDIForm = MDIForm;
            }
            return m_frm;
        }


        public frmTree_EC()
        {
            InitializeComponent();
            // Nodes[0] is the root project node defined by the designer, so channels are added as
            // level-1 nodes.
            iniChanelTree(treeView_Main.Nodes[0]);
        }
        /// <summary>
        /// 获取树句柄
        /// </summary>
        public TreeView getTree()
        {
            return treeView_Main;
        }

        private void iniChanelTree(TreeNode treeNode)
        {
            treeNode.Nodes.Clear();

            try
            {
                if (treeNode == null)
                {
                    return;
                }
                DataSet ds = CcommChanelDB.getClass().getCommChanelsDataSet();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strChanelName    =   dr["chanelName"].ToString();
                    string strChanelIP      =   dr["ip"].ToString();
                    string strChanelPort    =   dr["ComPort"].ToString();
                    int nChanelID           =   Convert.ToInt32(dr["chanelID"]);
                    string strDisplayValue  =   strChanelName;
                    // Each channel row becomes a child of the root, and its chanelID is stored in
                    // the tag for initDevTree and treeActExcute to read.
                    TreeNode node           =   treeNode.Nodes.Add(strDisplayValue);
                    CNodeData nodeData      =   new CNodeData();
                    nodeData.act            =   TREE_ACT_CHANEL_NODE;
                    nodeData.value          =   nChanelID;
                    node.Tag                =   nodeData;
                    node.ImageIndex         =   1;
                    node.SelectedImageIndex =   node.ImageIndex;

                    //修竖向滚动条伸缩抽搐
                    node.Nodes.Add("");
                    // Lets pending window messages run between rows while the list is being
                    // filled.
                    Application.DoEvents();
                }
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void initDevTree(TreeNode treeNode)
        {


            try
            {
                if (treeNode == null)
                {
                    return;
                }
                // Reads the chanelID stored by iniChanelTree; a Tag that is not a CNodeData
                // throws, and the catch below shows the message.
                int nChanelID   =   Convert.ToInt32(((CNodeData)treeNode.Tag).value);

                treeNode.Nodes.Clear();

                DataSet ds      =   CDevDB.getClass().GetDevListByID(nChanelID, "");
                DataTable dt    =   ds.Tables[0];

                // Turns off redrawing while rows are added; the finally block always calls
                // EndUpdate, even if a row throws.
                this.treeView_Main.BeginUpdate();
                try
                {
                foreach (DataRow dr in dt.Rows)
                {
                    string strDevName   =   dr["devName"].ToString();
                    int nDevID          =   Convert.ToInt32(dr["DevID"]);
                    // Convert.ToByte throws OverflowException for an address above 255, which
                    // stops the loop and keeps the devices already added.
                    byte dev_address    =   Convert.ToByte(dr["DevAddress"]);

                    string strDisplayValue  =   strDevName;
                    TreeNode node           =   treeNode.Nodes.Add(strDisplayValue);
                    CNodeData nodeData      =   new CNodeData();

                    nodeData.act            =   TREE_ACT_DEV_NODE;
                    nodeData.value          =   nDevID;
                    node.Tag                =   nodeData;
                    node.ImageIndex         =   2;
                    node.SelectedImageIndex =   node.ImageIndex;
                }
                }
                finally
                {
                    treeView_Main.EndUpdate();
                }
                ds.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private string getAreaInfoPre()
        {
            string s    =   treeView_Main.Nodes[0].Text;

            return s;
        }


	/// <summary>
	/// 树菜单的每个node，与相应的窗体的打开，进行绑定
	/// </summary>
	/// <param name="node">树节点</param>
	/// <returns>void</returns>
	private void treeActExcute(TreeNode node)
	{
        // The root node gets no filter, level 1 filters by channel and level 2 by the DevID from
        // initDevTree; deeper levels do nothing.
        if (node != null && node.Level == 0)
        {
            ShowUserListForm("");
        }
        else if(node != null && node.Tag != null && node.Level == 1)
        {
            int nChanelID   =   (int)((CNodeData)node.Tag).value;
            // For example, chanelID 5 gives the filter " and ChanelID = 5 ".
            string sFilter  =   " and ChanelID = " + string.Format("{0}", nChanelID) + " ";
            ShowUserListForm(sFilter);
        }
        else if (node != null && node.Tag != null && node.Level == 2)
        {
            int nChanelID   =   (int)((CNodeData)node.Tag).value;
            string sFilter  =   " and DevID = " + string.Format("{0}", nChanelID) + " ";
            ShowUserListForm(sFilter);

        }
	}

    private void ShowUserListForm(string sFilter)
    {
        frmUserList frm = frmUserList.getClass();
        // The root node's text is passed along as the area name.
        frm.InitForm(sFilter, getAreaInfoPre());
        frm.MdiParent = m_MDIForm;
        frm.Show();
        frm.Focus();
    }

	private void treeView_Main_AfterExpand(object sender, TreeViewEventArgs e)
	{
		// Only channel nodes reload, and they reload on every expansion, so their device list is
		// read again each time.
		if (e.Node.Level == 1)
		{
            e.Node.Nodes.Clear();
			initDevTree(e.Node);
		}
	}

	private void treeView_Main_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		// Acts on the tree's current SelectedNode, not on the clicked node passed in e.
		treeActExcute(treeView_Main.SelectedNode);
	}
    }
}
