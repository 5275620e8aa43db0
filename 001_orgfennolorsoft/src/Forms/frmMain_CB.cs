/*
 * MDI main window. On load it fills the tree with channels, opens every channel through the shared
 * channel pool, obtains CPlan and starts a one-second timer that asks CPlan to check plan times.
 * Devices under a channel load lazily: each channel gets a blank placeholder child so it can
 * expand, and expanding replaces that child with the channel's devices from the database. Menu
 * items and the tree's context menu both lead into the same helpers, such as showChanelForm,
 * showDevList and ShowMDIChild. Other forms reach this window through the static getClass to
 * refresh the tree, fill the device panel or drive the status-bar progress bar.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// EEM 抄表系统主窗体(MDI)：通道/设备树、设备信息面板、进度条和菜单。
    /// </summary>
    public class frmMain_CB : Form
    {
        /// <summary>
        /// Stored in CNodeData.act on each device or channel node.
        /// </summary>
        public const byte TREE_ACT_DEV_NODE = 10;
        public const byte TREE_ACT_CHANEL_NODE = 1;
        /// <summary>The window's title, and the tree root's caption when no project name is set.</summary>
        private const string SYSTEM_NAME = "EEM抄表系统";

        /// <summary>
        /// Set by the constructor; getClass returns null until the first instance exists.
        /// </summary>
        private static frmMain_CB m_frm;

        private MenuStrip menuMain;
        private TreeView treeView_Main;
        private Panel panel_Left;
        private Panel panel_Dev;
        private PictureBox picDevModel;
        private Label lbDevInfo;
        private StatusStrip statusMain;
        private ToolStripProgressBar progressMain;
        private Timer timer_Plan;
        private ContextMenuStrip menuTree;
        private ListView lvDevValue;
        private Button btnDevValueSel;
        private TDev m_CurrDev;

        public static frmMain_CB getClass()
        {
            return m_frm;
        }

        public frmMain_CB()
        {
            InitializeComponent();
            iniMenu();
            m_frm = this;
        }

        /// <summary>
        /// Controls added later are docked first. In panel_Dev the button therefore sits at the
        /// very bottom with the list above it, the picture takes the top and the label fills what
        /// is left. On the form, the menu docks at the top before the status strip and the left
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            menuMain = new MenuStrip();
            treeView_Main = new TreeView();
            panel_Left = new Panel();
            panel_Dev = new Panel();
            picDevModel = new PictureBox();
            lbDevInfo = new Label();
            statusMain = new StatusStrip();
            progressMain = new ToolStripProgressBar();
            timer_Plan = new Timer();
            menuTree = new ContextMenuStrip();
            lvDevValue = new ListView();
            btnDevValueSel = new Button();

            treeView_Main.Dock = DockStyle.Fill;
            treeView_Main.HideSelection = false;
            treeView_Main.AfterExpand += treeView_Main_AfterExpand;
            treeView_Main.ContextMenuStrip = menuTree;
            menuTree.Opening += menuTree_Opening;
            treeView_Main.NodeMouseDoubleClick += (s, e) => treeActExcute(e.Node);
            lvDevValue.Dock = DockStyle.Bottom;
            lvDevValue.Height = 160;
            lvDevValue.View = View.Details;
            lvDevValue.Columns.Add("数据项", 100);
            lvDevValue.Columns.Add("值", 70);
            lvDevValue.Columns.Add("单位", 50);
            btnDevValueSel.Dock = DockStyle.Bottom;
            btnDevValueSel.Text = "选择显示数据";
            btnDevValueSel.Click += btnDevValueSel_Click;
            picDevModel.Dock = DockStyle.Top;
            picDevModel.Height = 120;
            picDevModel.SizeMode = PictureBoxSizeMode.Zoom;
            lbDevInfo.Dock = DockStyle.Fill;
            panel_Dev.Dock = DockStyle.Bottom;
            panel_Dev.Height = 480;
            panel_Dev.Visible = false;
            panel_Dev.Controls.Add(lbDevInfo);
            panel_Dev.Controls.Add(picDevModel);
            panel_Dev.Controls.Add(lvDevValue);
            panel_Dev.Controls.Add(btnDevValueSel);
            panel_Left.Dock = DockStyle.Left;
            panel_Left.Width = 240;
            panel_Left.Controls.Add(treeView_Main);
            panel_Left.Controls.Add(panel_Dev);
            progressMain.Visible = false;
            progressMain.Step = 1;
            statusMain.Items.Add(progressMain);
            timer_Plan.Interval = 1000;
            timer_Plan.Tick += timer_Plan_Tick;

            IsMdiContainer = true;
            Text = SYSTEM_NAME;
            Size = new Size(1200, 800);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menuMain;
            Controls.Add(panel_Left);
            Controls.Add(statusMain);
            Controls.Add(menuMain);
            Load += frmMain_CB_Load;
        }

        private void frmMain_CB_Load(object sender, EventArgs e)
        {
            iniChanelTree();
            // Channels are opened only after the tree has been built from the same channel table.
            CSys_Global.getClass().getChanelPool().OpenAllChanel();
            // Called here only to obtain the CPlan instance before the timer's first tick.
            CPlan.getClass();
            timer_Plan.Start();
            ShowMDIChild(frmWelCome.getClass());
        }

        private void timer_Plan_Tick(object sender, EventArgs e)
        {
            //检查计划时会处理消息(DoEvents)，期间不再重入
            timer_Plan.Stop();
            CPlan.getClass().CheckAllPlanTime();
            // Restarting resets the interval, so the next check comes a full second after this one
            // ends, however long it took.
            timer_Plan.Start();
        }

        #region -------菜单-------
        /// <summary>
        /// 菜单：每项一行
        /// </summary>
        private void iniMenu()
        {
            ToolStripMenuItem menuSys = addMenu("系统");
            // The new login info is stored back only when the dialog returns OK.
            addMenuItem(menuSys, "修改密码", () => { frmLoginUpdPass frm = frmLoginUpdPass.getClass(CSys_Global.getClass().m_CurrLoginInfo); if (frm.ShowDialog() == DialogResult.OK) CSys_Global.getClass().m_CurrLoginInfo = frm.LoginInfo; });
            addMenuItem(menuSys, "添加登录账号", () => frmLoginUpdInfo.getClass().ShowDialog());
            // Opens with the current settings; unlike at startup, the dialog result is not
            // checked.
            addMenuItem(menuSys, "数据库连接设置", () => { frmDBConnSet frm = frmDBConnSet.getClass(); frm.iniForm(Cconfig.gMySQL_Config); frm.ShowDialog(); });
            addMenuItem(menuSys, "数据库备份/还原", () => frmDbManage.getClass().ShowDialog());
            addMenuItem(menuSys, "退出", () => Close());
            ToolStripMenuItem menuDev = addMenu("设备");
            // Passes a new empty TCommChanel; showChanelForm reopens the channels after the dialog
            // closes.
            addMenuItem(menuDev, "添加通道", () => showChanelForm(Cconfig.C_FORM_STATUS_ADD, new TCommChanel()));
            addMenuItem(menuDev, "全部设备", () => showDevList(0));
            addMenuItem(addMenu("协议"), "设备协议", () => ShowMDIChild(frmDPProtocolList.getClass()));
            ToolStripMenuItem menuFee = addMenu("收费");
            addMenuItem(menuFee, "区域用户", () => ShowMDIChild(Forms_ec.frmTree_EC.getClass(this)));
            addMenuItem(menuFee, "电价方案", () => ShowMDIChild(Forms_ec.frmPriceGroup.getClass(this)));
            addMenuItem(menuFee, "欠费用户", () => ShowMDIChild(Forms_ec.frmUserList_Arrearage.getClass(this)));
            ToolStripMenuItem menuPlan = addMenu("抄表计划");
            addMenuItem(menuPlan, "抄表计划列表", () => ShowMDIChild(frmPlanList.getClass()));
            addMenuItem(menuPlan, "历史抄表数据查询", () => ShowMDIChild(frmQueryHisData.getClass()));
            addMenuItem(menuPlan, "电量查询", () => ShowMDIChild(frmQueryDLData.getClass()));
        }

        private ToolStripMenuItem addMenu(string sText)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(sText);
            menuMain.Items.Add(menu);
            return menu;
        }

        private void addMenuItem(ToolStripMenuItem menu, string sText, Action act)
        {
            // Wraps the Action in a Click handler, dropping the sender and event args.
            menu.DropDownItems.Add(sText, null, (s, e) => act());
        }

        /// <summary>
        /// 在主窗体中显示子窗体
        /// </summary>
        public void ShowMDIChild(Form frm)
        {
            // Child forms are reused singletons; Activate brings a child that is already open to
            // the front.
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        #endregion

        #region -------通道/设备树-------
        private void iniChanelTree()
        {
            treeView_Main.Nodes.Clear();
            string sPrjName = Cconfig.gConfigXML.GetProjectName();
            // An empty project name shows SYSTEM_NAME instead. The "Project_Node" tag marks the
            // root for refreshTree_Main.
            TreeNode root = treeView_Main.Nodes.Add(sPrjName == "" ? SYSTEM_NAME : sPrjName);
            root.Tag = "Project_Node";
            DataSet ds = CcommChanelDB.getClass().getCommChanelsDataSet();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TreeNode node = root.Nodes.Add(dr["chanelName"].ToString());
                CNodeData nodeData = new CNodeData();
                nodeData.act = TREE_ACT_CHANEL_NODE;
                nodeData.value = Convert.ToInt32(dr["chanelID"]);
                node.Tag = nodeData;
                // This blank child gives the channel an expand sign until initDevTree replaces it.
                node.Nodes.Add("");
            }
            ds.Dispose();
            root.Expand();
        }

        private void initDevTree(TreeNode treeNode)
        {
            // Clearing removes the placeholder and any earlier device nodes, so each load reflects
            // the database without duplicates.
            treeNode.Nodes.Clear();
            DataSet ds = CDevDB.getClass().GetDevListByID((int)((CNodeData)treeNode.Tag).value, "");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TreeNode node = treeNode.Nodes.Add(dr["devName"].ToString());
                CNodeData nodeData = new CNodeData();
                nodeData.act = TREE_ACT_DEV_NODE;
                nodeData.value = Convert.ToInt32(dr["DevID"]);
                node.Tag = nodeData;
            }
            ds.Dispose();
        }

        private void treeView_Main_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // The root is level 0, channels are level 1 and devices are level 2, so only expanding
            // a channel loads devices.
            if (e.Node.Level == 1)
            {
                initDevTree(e.Node);
            }
        }

        /// <summary>
        /// 刷新树："Project_Node"/"All" 重建通道，"" 重新加载 node 通道下的设备
        /// </summary>
        public void refreshTree_Main(string sTag, TreeNode node)
        {
            // Any other tag with a null node does nothing.
            if (sTag == "Project_Node" || sTag == "All")
            {
                iniChanelTree();
            }
            else if (node != null)
            {
                initDevTree(node);
                node.Expand();
            }
        }

        /// <summary>
        /// 树的右键菜单：根节点 添加通道/全部设备，通道节点 修改/删除通道、设备列表，设备节点 设备数据
        /// </summary>
        private void menuTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            menuTree.Items.Clear();
            // Uses the node under the mouse pointer rather than the current selection, and selects
            // it so a right-click acts on that node.
            TreeNode node = treeView_Main.GetNodeAt(treeView_Main.PointToClient(Cursor.Position));
            treeView_Main.SelectedNode = node;
            if (node != null && node.Level == 0)
            {
                menuTree.Items.Add("添加通道", null, (s, a) => showChanelForm(Cconfig.C_FORM_STATUS_ADD, new TCommChanel()));
                menuTree.Items.Add("全部设备", null, (s, a) => showDevList(0));
            }
            else if (node != null && node.Level == 1)
            {
                // The ID is read once into a local so each menu handler keeps this node's channel.
                int chanelID = (int)((CNodeData)node.Tag).value;
                menuTree.Items.Add("修改通道", null, (s, a) => showChanelForm(Cconfig.C_FORM_STATUS_UPD, CcommChanelDB.getClass().getCommChanelByID(chanelID)));
                menuTree.Items.Add("删除通道", null, (s, a) => delChanel(chanelID));
                menuTree.Items.Add("设备列表", null, (s, a) => showDevList(chanelID));
            }
            else if (node != null)
            {
                menuTree.Items.Add("设备数据", null, (s, a) => treeActExcute(node));
            }
            // A click on empty space adds no items, and cancelling keeps an empty menu from
            // appearing.
            e.Cancel = menuTree.Items.Count == 0;
        }

        /// <summary>
        /// 双击：通道节点打开设备列表，设备节点打开设备数据页
        /// </summary>
        private void treeActExcute(TreeNode node)
        {
            // Double-clicking the root (level 0) does nothing.
            if (node.Level == 1)
            {
                showDevList((int)((CNodeData)node.Tag).value);
            }
            else if (node.Level == 2)
            {
                frmDevReadShow frm = frmDevReadShow.getClass();
                frm.iniForm(CDevDB.getClass().getDev((int)((CNodeData)node.Tag).value));
                ShowMDIChild(frm);
            }
        }

        /// <summary>
        /// 设备列表：chanelID 为 0 时全部设备
        /// </summary>
        public void showDevList(int chanelID)
        {
            // The list form is reused; showData reloads it for the given channel.
            frmDevList frm = frmDevList.getClass();
            frm.showData(chanelID, "");
            ShowMDIChild(frm);
        }

        /// <summary>
        /// 添加/修改通道，然后通道池按数据库打开(修改的通道先关闭)
        /// </summary>
        public void showChanelForm(byte FormStatus, TCommChanel chanel)
        {
            frmCommChanel frm = new frmCommChanel();
            frm.FormStatus = FormStatus;
            frm.currChanel = chanel;
            // The result is not checked, so the pool is refreshed even after a cancel.
            frm.ShowDialog();
            CChanelPool chanelPool = CSys_Global.getClass().getChanelPool();
            if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                // On an edit, the old channel is removed from the pool so that OpenAllChanel opens
                // it again with the saved settings.
                chanelPool.DelChanel(chanel.chanelID);
            }
            chanelPool.OpenAllChanel();
        }

        /// <summary>
        /// 删除通道：通道下还有设备时不能删除
        /// </summary>
        public void delChanel(int chanelID)
        {
            // Checked before the confirmation, so the user is never asked to approve a delete that
            // would be refused.
            int devCount = CDevDB.getClass().getDevCountByChanelID(chanelID);
            if (devCount > 0)
            {
                CToolunit.showMessHintError(string.Format("该通道下有{0}台设备，不能删除！", devCount));
                return;
            }
            if (CToolunit.showMessHintQuestion(Cconfig.getStrText(Cconfig.C_TEXT_DEL_QUE)) != DialogResult.Yes)
            {
                return;
            }
            // The database row is deleted first, then the pool entry, and then the whole tree is
            // rebuilt.
            CcommChanelDB.getClass().delCommChanel(chanelID);
            CSys_Global.getClass().getChanelPool().DelChanel(chanelID);
            refreshTree_Main("Project_Node", null);
        }

        public TreeNode getChannelTreeNode(int chanelID)
        {
            // Searches only the root's direct children, which are the channels; returns null when
            // none matches.
            foreach (TreeNode node in treeView_Main.Nodes[0].Nodes)
            {
                if ((int)((CNodeData)node.Tag).value == chanelID)
                {
                    return node;
                }
            }
            return null;
        }
        #endregion

        #region -------设备信息面板-------
        public void TabShow_DevParam(TDev dev)
        {
            string sPic = CDevModelDB.getClass().getDevModelPicFileName(dev.devModel);
            // A missing picture file leaves the picture box empty.
            picDevModel.Image = File.Exists(sPic) ? Image.FromFile(sPic) : null;
            // TCP/IP devices show "ip:port"; every other device shows the serial settings, such as
            // "COM3, 9600".
            string sChanel = dev.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP
                ? string.Format("{0}:{1}", dev.iP, dev.port) : string.Format("{0}, {1}", dev.comPort, dev.baudRate);
            lbDevInfo.Text = string.Format("设备名称：{0}\n设备地址：{1}\n设备型号：{2}\n通讯通道：{3}\n设备协议：{4}\n通讯状态：{5}\n描述：{6}",
                dev.devName, dev.devAddress, dev.devModel, sChanel, dev.DPName, dev.lastsate ? "正常" : "异常", dev.Devdescription);
            // Kept so the select button can reopen and refresh the panel for the same device.
            m_CurrDev = dev;
            lvDevValue.Items.Clear();
            DataSet ds = CreadDataDB.getClass().getDevSelValue(dev.devID);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lvDevValue.Items.Add(new ListViewItem(new string[] { dr["ProtocolName"].ToString(), dr["Value"].ToString(), dr["Units"].ToString() }));
            }
            panel_Dev.Visible = true;
        }

        private void btnDevValueSel_Click(object sender, EventArgs e)
        {
            frmShowReadDataSetSel frm = new frmShowReadDataSetSel();
            frm.iniForm(m_CurrDev);
            frm.ShowDialog();
            // Redraws the panel whatever the dialog returned.
            TabShow_DevParam(m_CurrDev);
        }

        public void TabShow_NullParam()
        {
            panel_Dev.Visible = false;
        }
        #endregion

        #region -------进度条-------
        public void setProgressMax(int max)
        {
            // Value restarts at 0. setProgressValue adds Step, which is 1, so N calls fill a bar
            // with maximum N.
            progressMain.Maximum = max;
            progressMain.Value = 0;
            progressMain.Visible = true;
        }

        public void setProgressValue()
        {
            progressMain.PerformStep();
        }

        public void setProgressVisibled(bool bVisible)
        {
            progressMain.Visible = bVisible;
        }
        #endregion
    }
}
