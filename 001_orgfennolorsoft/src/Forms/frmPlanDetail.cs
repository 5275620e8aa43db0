/*
 * Edits one plan record (name, frequency, frequency value, start time and plan type) together with
 * the tree nodes checked in treeList_DevList, and saves them through CPlanDB. A caller constructs
 * the form, then calls iniForm with the plan and a form status before showing it; in update mode
 * the Shown handler re-checks the nodes already stored for that plan. Pressing OK runs saveData,
 * which calls chkData. chkData copies the inputs into the shared currPlan and rebuilds
 * lstCheckePlanDetail from the checked nodes. saveData then writes the plan and replaces all of
 * its detail rows in one transaction. Picking a frequency in cmbTimeRate refills or hides
 * cmbTimeRateValue through iniTimeRateValueList.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using org.fennolor.soft.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace org.fennolor.soft.Forms
{
    public class frmPlanDetail : Form
    {
        /// <summary>
        /// Compared with Cconfig.C_FORM_STATUS_UPD and C_FORM_STATUS_ADD to choose between update
        /// and insert, both when loading and when saving.
        /// </summary>
        public byte FormStatus;
        /// <summary>
        /// The plan passed to iniForm. chkData writes the inputs into it and saveData sets its
        /// PlanID, so the caller's object is changed in place.
        /// </summary>
        private TPlan currPlan;

        CPlanDB PlanDDB;
        /// <summary>
        /// Rebuilt from scratch by getCheckedData on every validation, so it holds only the nodes
        /// checked at the moment OK was pressed.
        /// </summary>
        private List<TPlanDetail> lstCheckePlanDetail = new List<TPlanDetail>();

        /// <summary>
        /// InitializeComponent must run first, because initControlCaption and initTimeRateList
        /// write into the controls it creates. initTimeRateList then replaces the designer's
        /// frequency items.
        /// </summary>
        public frmPlanDetail()
        {
            InitializeComponent();
            initControlCaption();
            this.ShowInTaskbar = false;
            PlanDDB = new CPlanDB();
            PlanDDB.setm_MySQLConn(CSys_Global.mySQL_conn);
            initTimeRateList();
        }
        /// <summary>
        /// 设置 选中状态
        /// </summary>
        private void SetChecked(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            if (parentNode.Nodes.Count == 0)
            {
                return;
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in parentNode.Nodes)
            {
                {
                    // Only rows whose SelDevID is greater than zero get checked. The top-level
                    // nodes passed in from ReadSelDevListIntoTree are never checked here, only
                    // their descendants at any depth.
                    System.Data.DataRowView obj2 = this.treeList_DevList.GetDataRecordByNode(childNode) as System.Data.DataRowView;
                    if (obj2 != null && obj2["SelDevID"] != null)
                    {
                        if (System.Convert.ToInt32(obj2["SelDevID"]) > 0)
                        {
                            childNode.Checked = true;
                        }
                    }
                }
                this.SetChecked(childNode);
            }
        }


        private void ReadSelDevListIntoTree()
        {
            if (this.treeList_DevList.Nodes.Count < 1)
            {
                return;
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList_DevList.Nodes)
            {
                this.SetChecked(node);
            }
        }

        /// <summary>
        /// bFormStatus picks update mode, which loads currPlan into the controls and binds the tree
        /// to the list carrying selection marks. Any other value takes the add path with defaults.
        /// </summary>
        public void iniForm(TPlan plan,byte bFormStatus)
        {
            currPlan = plan;
            FormStatus = bFormStatus;
            ((RepositoryItem)cmbTimeRate.Properties).NullText = Cconfig.getStrText(2031);
            if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                cmbPlanType.Enabled = false;
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_UPD);
                edtPlanName.Text = currPlan.PlanName;
               
               
                // Setting this index raises SelectedIndexChanged, which refills cmbTimeRateValue
                // through iniTimeRateValueList. That is why the stored value index below is
                // applied only afterwards.
                cmbTimeRate.SelectedIndex = (int)currPlan.TimeRate;
                // Assumes getPlanTypeNameList returned a name for the stored type.
                cmbPlanType.SelectedIndex = (int)currPlan.PlanType;
                // Only frequency indexes 0 and 1 carry a value list. An out-of-range stored value
                // falls back to the first item, so with 7 items a TimeRateValue of 9 becomes 0.
                if (plan.TimeRate < 2)
                {
                    cmbTimeRateValue.Visible = true;
                    if (plan.TimeRateValue >= cmbTimeRateValue.Properties.Items.Count)
                    {
                        plan.TimeRateValue = 0;
                    }
                    cmbTimeRateValue.SelectedIndex = (int)plan.TimeRateValue;
                }
                else
                {
                    cmbTimeRateValue.Visible = false;
                }
                // This data set is expected to carry a SelDevID column, which SetChecked reads
                // once the form is shown.
                treeList_DevList.DataSource = PlanDDB.GetAllDevAndChanelListAndSel(currPlan.PlanID).Tables[0];
                tmStartTime.Time = currPlan.StartTime;
            }
            else
            {
                cmbPlanType.Enabled = true;
                // New plans default to the second plan type name, and no frequency is selected, so
                // the value combo starts hidden.
                cmbPlanType.SelectedIndex = 1;
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_ADD);
                cmbTimeRate.SelectedIndex = -1;
                iniTimeRateValueList(-1);
                treeList_DevList.DataSource = CDevDB.getClass().GetAllDevAndChanelList().Tables[0];
            }
            // Applies in both modes to whatever PlanType the passed plan already holds.
            if (currPlan.PlanType == Cconfig.C_PLAN_TYPE_CALC_DL)
            {
                cmbTimeRate.Enabled = false;
            }
        }
        /// <summary>
        /// 检查页面输入数据
        /// </summary>
        private string chkData()
        {
            // Returns an empty string when every check passes, otherwise the message to show.
            // Fields are copied into currPlan as each check passes, so a failed check can leave
            // earlier fields already updated.
            string strError = "";
                if (edtPlanName.Text.Trim().Equals(""))
                {
                    edtPlanName.Focus();
                    strError = lbPlanName.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
                    return strError;
                }

                currPlan.PlanName = edtPlanName.Text;

               

                // A visible value combo with no selection also fails. For example,
                // iniTimeRateValueList leaves the combo visible but empty when its list is null.
                if (cmbTimeRate.SelectedIndex < 0||(cmbTimeRateValue.Visible &&  cmbTimeRateValue.SelectedIndex < 0))
                {
                    strError= lbRateTime.Text+ Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                    return strError;
                }
                currPlan.TimeRate = Convert.ToByte( cmbTimeRate.SelectedIndex);
                // When the value combo is hidden, the plan keeps whatever TimeRateValue it already
                // had.
                if (cmbTimeRateValue.Visible)
                {
                    currPlan.TimeRateValue = Convert.ToByte(cmbTimeRateValue.SelectedIndex);
                }
                currPlan.StartTime = tmStartTime.Time;

                getCheckedData();
                if (lstCheckePlanDetail.Count < 1)
                {
                    strError = Cconfig.getStrText(1035);
                    return strError;
                }
                currPlan.PlanType = Convert.ToByte(cmbPlanType.SelectedIndex);
          
            return strError;
        }
        private void GetChecked(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            if (parentNode.Nodes.Count == 0)
            {
                return;
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in parentNode.Nodes)
            {
                if (childNode.CheckState == CheckState.Checked)
                {
               // Only nodes below the top level are visited, and each checked one becomes a
               // detail. Its ID text has its last character dropped before parsing, so an ID of
               // "125" gives DevID 12, while the PID column gives ChanelID.
               System.Data.DataRowView obj2 = this.treeList_DevList.GetDataRecordByNode(childNode) as System.Data.DataRowView;
                if(obj2!=null)
                    {
                        TPlanDetail planDetail=new TPlanDetail();
                        string devOrChID = obj2["ID"].ToString();
                        devOrChID = devOrChID.Substring(0, devOrChID.Length-1);
                        planDetail.ChanelID = Convert.ToInt32(obj2["PID"]);

                        planDetail.DevID = Convert.ToInt32(devOrChID);
                        // This can still be the pre-insert PlanID for a new plan, so saveData
                        // overwrites it before inserting.
                        planDetail.PlanID = currPlan.PlanID;
                        lstCheckePlanDetail.Add(planDetail);
                    }
                }
               this.GetChecked(childNode);    
            }
        }

        private void getCheckedData()
        {
            lstCheckePlanDetail.Clear();
            if (this.treeList_DevList.Nodes.Count < 1)
            {
                return;
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList_DevList.Nodes)
            {
                this.GetChecked(node); 
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void saveData()
        {
            // Nothing is written unless validation passes. On failure the form stays open with its
            // inputs kept.
            string strError = chkData();
                if (!strError.Equals(""))
                {
                    CToolunit.showMessHintWarning(strError);
                    return;
                }
                try
                {
                    CSys_Global.startTransaction();
                    if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
                    {
                        
                        // The plan row is written inside the same transaction as the detail
                        // delete and inserts below.
                        currPlan.PlanID = PlanDDB.InsPlan(currPlan);
                    }
                    else//修改
                    {
                        PlanDDB.UpdPlan(currPlan);
                    }
                    // Existing details are deleted and the checked list is re-inserted, so after
                    // commit the stored details match the checked nodes exactly. An unchecked node
                    // therefore disappears from the plan.
                    PlanDDB.DelPlanDetailByPlanID(currPlan.PlanID);
                    for (int i = 0; i < lstCheckePlanDetail.Count; i++)
                    {
                        TPlanDetail planDetail = lstCheckePlanDetail[i];
                        // Stamps the ID returned by InsPlan in add mode.
                        planDetail.PlanID = currPlan.PlanID;
                        PlanDDB.InsPlanDetail(planDetail);
                    }
                    CSys_Global.commitTransaction();

                    CToolunit.showMessHint(Cconfig.getStrText(1030));
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ee)
                {
                    // Any exception from the insert, update or detail writes undoes the whole
                    // transaction and leaves the dialog open for another try.
                    CSys_Global.rollTransaction();
                    CToolunit.showMessHintError(ee.Message);
                }
        }
        /// <summary>
        /// 频率
        /// </summary>
        private void initTimeRateList()
        {
            // If the list is null, the designer's items stay in place. The selected index is
            // stored directly as TimeRate, so this list's order defines the stored codes.
            List<string> lst = Cconfig.getTimeRateStringList();
           
            if (lst == null) return;
            cmbTimeRate.Properties.Items.Clear();
            foreach (string str in lst)
            {
                cmbTimeRate.Properties.Items.Add(str);
            }
        }
         /// <summary>
         /// Index 0 loads the month-day list and index 1 the week list. Any other index, including
         /// -1 for no selection, hides the combo and returns false. On success the first item is
         /// preselected.
         /// </summary>
         private bool iniTimeRateValueList(int iSelIdx)
        {
            if (iSelIdx < 0||iSelIdx >1)
            {
                cmbTimeRateValue.Visible = false;
                return false;
            }
            cmbTimeRateValue.Visible = true;
            List<string> lst = null;
            if (iSelIdx == 0)
            {
                lst = Cconfig.getMonthDaysStrList();
            }
            else if (iSelIdx == 1)
            {
                lst = Cconfig.getWeekStrList();
            }

            // Items are cleared before the null check, so a null list leaves the combo visible but
            // empty.
            cmbTimeRateValue.Properties.Items.Clear();
            if (lst == null) return false;

           foreach (string str in lst)
            {
                cmbTimeRateValue.Properties.Items.Add(str);
            }
           cmbTimeRateValue.SelectedIndex = 0;
           return true;
        }
         /// <summary>
         /// Wired to lbPlanName.Click by the designer and does nothing.
         /// </summary>
         private void lbName_Click(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// Wired to lbStartTime.Click and does nothing.
         /// </summary>
         private void labelControl1_Click(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// Wired to tmStartTime.EditValueChanged and does nothing. The time is read only in
         /// chkData.
         /// </summary>
         private void timeEdit1_EditValueChanged(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// Keeps the value list in step with the frequency, including when iniForm sets the index
         /// in code.
         /// </summary>
         private void cmbTimeRate_SelectedIndexChanged(object sender, EventArgs e)
         {
             iniTimeRateValueList(cmbTimeRate.SelectedIndex);
         }

         /// <summary>
         /// Sets every descendant at any depth to the same state, not just the direct children.
         /// </summary>
         public void CheckAllChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode treeNode, bool nodeChecked)
         {
             foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeNode.Nodes)
             {
                 node.Checked = nodeChecked;
                 if (node.Nodes.Count > 0)
                 {
                     this.CheckAllChildNodes(node, nodeChecked);
                 }
             }

         }
        
        /// <summary>
        /// The dialog closes with DialogResult.OK only when saveData succeeds.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void treeList_DevList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Indeterminate states are skipped, so only a full check or uncheck spreads downward.
            if (e.Node.CheckState != CheckState.Indeterminate)
            {
            this.CheckAllChildNodes(e.Node, e.Node.Checked);
            bool checkedAll=true;
            if (e.Node.ParentNode != null)
            {
                // The parent becomes checked only when all of its children are checked, and
                // unchecked otherwise. Higher ancestors are not recomputed.
                for (int i = 0; i < e.Node.ParentNode.Nodes.Count; i++)
                {
                    if (!e.Node.ParentNode.Nodes[i].Checked)
                    {
                        checkedAll = false;
                    }
                }
                e.Node.ParentNode.Checked = checkedAll;
            }
            }
        }

        /// <summary>
        /// Wired to btnCancel. Closes with DialogResult.Cancel without saving anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        private void frmPlanDetail_Shown(object sender, EventArgs e)
        {
            // Stored selections are restored only in update mode, where iniForm bound the tree to
            // the data set with SelDevID.
            if (FormStatus== Cconfig.C_FORM_STATUS_UPD)
            {
                ReadSelDevListIntoTree();
            }
        }
        #region -------语言切换相关------

        /// <summary>
        /// Fills all captions from Cconfig text IDs. It also replaces the designer's plan type
        /// items, so a plan type index means a position in getPlanTypeNameList.
        /// </summary>
        public void initControlCaption()
    {
        lbPlanName.Text = Cconfig.getStrText(3033);
        lbPlanType.Text = Cconfig.getStrText(3034);
        lbRateTime.Text = Cconfig.getStrText(3071);
        lbStartTime.Text = Cconfig.getStrText(3072);
        treeListColumn_Addr.Caption = Cconfig.getStrText(3024);
        treeListColumn_Modal.Caption =Cconfig.getStrText(3019);
        treeListColumn_Name.Caption = Cconfig.getStrText(3029);
        btnCancel.Text = Cconfig.getStrText(3158);
        xtraTabPage_SelDev.Text = Cconfig.getStrText(3165);
        this.Text = Cconfig.getStrText(3164);

        string[] typeNames = CPlanDB.getClass().getPlanTypeNameList() ;
                cmbPlanType.Properties.Items.Clear();
                foreach (string str in typeNames )
                {
                    cmbPlanType.Properties.Items.Add(str);
                }
    }
          #endregion

        #region -------自动生成的代码------
        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check skips it here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Designer layout. The item lists set here for cmbTimeRate and cmbPlanType are replaced at
        /// run time, and cmbTimeRateValue's list is replaced whenever iniTimeRateValueList loads
        /// one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanDetail));
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPlanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbPlanType = new DevExpress.XtraEditors.LabelControl();
            this.tmStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lbStartTime = new DevExpress.XtraEditors.LabelControl();
            this.cmbTimeRateValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTimeRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPlanName = new DevExpress.XtraEditors.TextEdit();
            this.lbRateTime = new DevExpress.XtraEditors.LabelControl();
            this.lbPlanName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_SelDev = new DevExpress.XtraTab.XtraTabPage();
            this.treeList_DevList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Modal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Addr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRateValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_SelDev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_DevList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(8, 558);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(647, 44);
            this.panel2.TabIndex = 25;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(647, 44);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(537, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(427, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "设置";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPlanType);
            this.panel1.Controls.Add(this.lbPlanType);
            this.panel1.Controls.Add(this.tmStartTime);
            this.panel1.Controls.Add(this.lbStartTime);
            this.panel1.Controls.Add(this.cmbTimeRateValue);
            this.panel1.Controls.Add(this.cmbTimeRate);
            this.panel1.Controls.Add(this.edtPlanName);
            this.panel1.Controls.Add(this.lbRateTime);
            this.panel1.Controls.Add(this.lbPlanName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 89);
            this.panel1.TabIndex = 24;
            // 
            // cmbPlanType
            // 
            this.cmbPlanType.Location = new System.Drawing.Point(493, 21);
            this.cmbPlanType.Name = "cmbPlanType";
            this.cmbPlanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPlanType.Properties.Items.AddRange(new object[] {
            "结算计划",
            "普通计划"});
            this.cmbPlanType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPlanType.Size = new System.Drawing.Size(110, 20);
            this.cmbPlanType.TabIndex = 15;
            this.cmbPlanType.Visible = false;
            // 
            // lbPlanType
            // 
            this.lbPlanType.Location = new System.Drawing.Point(383, 22);
            this.lbPlanType.Name = "lbPlanType";
            this.lbPlanType.Size = new System.Drawing.Size(60, 14);
            this.lbPlanType.TabIndex = 14;
            this.lbPlanType.Text = "计划类型：";
            this.lbPlanType.Visible = false;
            // 
            // tmStartTime
            // 
            this.tmStartTime.EditValue = new System.DateTime(2017, 1, 12, 0, 0, 0, 0);
            this.tmStartTime.Location = new System.Drawing.Point(493, 63);
            this.tmStartTime.Name = "tmStartTime";
            this.tmStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmStartTime.Size = new System.Drawing.Size(110, 20);
            this.tmStartTime.TabIndex = 13;
            this.tmStartTime.EditValueChanged += new System.EventHandler(this.timeEdit1_EditValueChanged);
            // 
            // lbStartTime
            // 
            this.lbStartTime.Location = new System.Drawing.Point(383, 67);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(84, 14);
            this.lbStartTime.TabIndex = 12;
            this.lbStartTime.Text = "开始执行时间：";
            this.lbStartTime.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // cmbTimeRateValue
            // 
            this.cmbTimeRateValue.Location = new System.Drawing.Point(270, 63);
            this.cmbTimeRateValue.Name = "cmbTimeRateValue";
            this.cmbTimeRateValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeRateValue.Properties.Items.AddRange(new object[] {
            "12小时",
            "15分钟",
            "1小时",
            "30分钟",
            "3小时",
            "5分钟",
            "6小时",
            "每日",
            "每月",
            "每周"});
            this.cmbTimeRateValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimeRateValue.Size = new System.Drawing.Size(76, 20);
            this.cmbTimeRateValue.TabIndex = 11;
            // 
            // cmbTimeRate
            // 
            this.cmbTimeRate.Location = new System.Drawing.Point(124, 63);
            this.cmbTimeRate.Name = "cmbTimeRate";
            this.cmbTimeRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeRate.Properties.Items.AddRange(new object[] {
            "每月",
            "每周",
            "每日",
            "12小时",
            "6小时",
            "3小时",
            "1小时",
            "30分钟",
            "15分钟",
            "5分钟"});
            this.cmbTimeRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimeRate.Size = new System.Drawing.Size(127, 20);
            this.cmbTimeRate.TabIndex = 10;
            this.cmbTimeRate.SelectedIndexChanged += new System.EventHandler(this.cmbTimeRate_SelectedIndexChanged);
            // 
            // edtPlanName
            // 
            this.edtPlanName.Location = new System.Drawing.Point(124, 22);
            this.edtPlanName.Name = "edtPlanName";
            this.edtPlanName.Size = new System.Drawing.Size(250, 20);
            this.edtPlanName.TabIndex = 9;
            // 
            // lbRateTime
            // 
            this.lbRateTime.Location = new System.Drawing.Point(21, 64);
            this.lbRateTime.Name = "lbRateTime";
            this.lbRateTime.Size = new System.Drawing.Size(60, 14);
            this.lbRateTime.TabIndex = 8;
            this.lbRateTime.Text = "执行频率：";
            // 
            // lbPlanName
            // 
            this.lbPlanName.Location = new System.Drawing.Point(21, 22);
            this.lbPlanName.Name = "lbPlanName";
            this.lbPlanName.Size = new System.Drawing.Size(60, 14);
            this.lbPlanName.TabIndex = 7;
            this.lbPlanName.Text = "计划名称：";
            this.lbPlanName.Click += new System.EventHandler(this.lbName_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 97);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_SelDev;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(647, 461);
            this.xtraTabControl1.TabIndex = 26;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_SelDev});
            // 
            // xtraTabPage_SelDev
            // 
            this.xtraTabPage_SelDev.Controls.Add(this.treeList_DevList);
            this.xtraTabPage_SelDev.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_SelDev.Image")));
            this.xtraTabPage_SelDev.Name = "xtraTabPage_SelDev";
            this.xtraTabPage_SelDev.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPage_SelDev.Size = new System.Drawing.Size(641, 430);
            this.xtraTabPage_SelDev.Text = "选择设备";
            // 
            // treeList_DevList
            // 
            this.treeList_DevList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.treeList_DevList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList_DevList.Appearance.GroupButton.BackColor = System.Drawing.Color.White;
            this.treeList_DevList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.treeList_DevList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList_DevList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_Name,
            this.treeListColumn_Modal,
            this.treeListColumn_Addr});
            this.treeList_DevList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList_DevList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_DevList.ImageIndexFieldName = "imgidx";
            this.treeList_DevList.Location = new System.Drawing.Point(3, 3);
            this.treeList_DevList.Margin = new System.Windows.Forms.Padding(10);
            this.treeList_DevList.Name = "treeList_DevList";
            this.treeList_DevList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList_DevList.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList_DevList.OptionsBehavior.Editable = false;
            this.treeList_DevList.OptionsBehavior.ReadOnly = true;
            this.treeList_DevList.OptionsLayout.RemoveOldColumns = true;
            this.treeList_DevList.OptionsLayout.StoreAllOptions = true;
            this.treeList_DevList.OptionsLayout.StoreAppearance = true;
            this.treeList_DevList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_DevList.OptionsSelection.MultiSelect = true;
            this.treeList_DevList.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList_DevList.OptionsView.AllowBandColumnsMultiRow = true;
            this.treeList_DevList.OptionsView.ShowCheckBoxes = true;
            this.treeList_DevList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList_DevList.ParentFieldName = "PID";
            this.treeList_DevList.PreviewFieldName = "Name";
            this.treeList_DevList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.treeList_DevList.RowHeight = 26;
            this.treeList_DevList.Size = new System.Drawing.Size(635, 424);
            this.treeList_DevList.TabIndex = 27;
            this.treeList_DevList.TreeLevelWidth = 12;
            this.treeList_DevList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            this.treeList_DevList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_DevList_AfterCheckNode);
            // 
            // treeListColumn_Name
            // 
            this.treeListColumn_Name.Caption = "名称";
            this.treeListColumn_Name.FieldName = "NAME";
            this.treeListColumn_Name.MinWidth = 32;
            this.treeListColumn_Name.Name = "treeListColumn_Name";
            this.treeListColumn_Name.Visible = true;
            this.treeListColumn_Name.VisibleIndex = 0;
            this.treeListColumn_Name.Width = 271;
            // 
            // treeListColumn_Modal
            // 
            this.treeListColumn_Modal.Caption = "设备型号";
            this.treeListColumn_Modal.FieldName = "DevModel";
            this.treeListColumn_Modal.Name = "treeListColumn_Modal";
            this.treeListColumn_Modal.Visible = true;
            this.treeListColumn_Modal.VisibleIndex = 1;
            this.treeListColumn_Modal.Width = 176;
            // 
            // treeListColumn_Addr
            // 
            this.treeListColumn_Addr.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn_Addr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_Addr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_Addr.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn_Addr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn_Addr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn_Addr.Caption = "地址";
            this.treeListColumn_Addr.FieldName = "DevAddress";
            this.treeListColumn_Addr.Name = "treeListColumn_Addr";
            this.treeListColumn_Addr.Visible = true;
            this.treeListColumn_Addr.VisibleIndex = 2;
            this.treeListColumn_Addr.Width = 182;
            // 
            // frmPlanDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 610);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmPlanDetail";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计划详情";
            this.Shown += new System.EventHandler(this.frmPlanDetail_Shown);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRateValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_SelDev.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_DevList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lbRateTime;
        private DevExpress.XtraEditors.LabelControl lbPlanName;
        private DevExpress.XtraEditors.TimeEdit tmStartTime;
        private DevExpress.XtraEditors.LabelControl lbStartTime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimeRateValue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimeRate;
        private DevExpress.XtraEditors.TextEdit edtPlanName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_SelDev;
        private DevExpress.XtraTreeList.TreeList treeList_DevList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Modal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Addr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPlanType;
        private DevExpress.XtraEditors.LabelControl lbPlanType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

    }
}
