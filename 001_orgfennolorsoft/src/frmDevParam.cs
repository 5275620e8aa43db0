/*
 * A dialog that adds one device record or edits an existing one. The constructor fills the
 * protocol, channel and device-model drop-downs from the database classes. It also builds parallel
 * lists that map each combo position to an ID. On Load, iniForm selects the channel given by
 * m_ChanelID and, in update mode, copies currDEV into the controls, so the caller must set these
 * fields before showing the form. The OK button, or Enter in the name box, runs saveData:
 * checkInputData writes the inputs into currDEV, a duplicate channel/address is rejected, and the
 * device is then appended or updated and its read-data list rebuilt when needed.
 */
using DevExpress.XtraEditors;
using org.fennolor.soft.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace org.fennolor.soft
{
    public partial class frmDevParam : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; 0 lets the user pick the channel. The
        /// duplicate-address check and the tree refresh use the channel picked (currDEV.chanelID).
        /// </summary>
        public int m_ChanelID;
        /// <summary>
        /// The device being edited. iniForm reads it in update mode, and checkInputData overwrites
        /// its fields with the control values before saveData stores it.
        /// </summary>
        public TDev currDEV;
        /// <summary>
        /// Compared with Cconfig.C_FORM_STATUS_ADD and C_FORM_STATUS_UPD. Any other value makes
        /// iniForm and saveData skip both mode-specific branches.
        /// </summary>
        public byte FormStatus;
        #region  直接存取 
        /// <summary>
        /// Item i matches item i of cmbProtocolGropID, so a selected index maps straight to a DPID.
        /// Both must be filled in the same order.
        /// </summary>
        private List<categoryItem> protocolCategoryList;
        /// <summary>
        /// Parallel to cmbChanels in the same way, mapping a selected index to a channel ID.
        /// </summary>
        private List<categoryItem> chanelCategoryList;
        /// <summary>
        /// The protocol ID the device had when loaded in update mode. saveData compares it with the
        /// new DPID to decide whether to rebuild the read-data list.
        /// </summary>
        private int lastDPID;
        #endregion

        /********************************************************/
        // 初始化协议选择
        /********************************************************/
        private void initProtocolList()
        {
            try
            {
                // The list and the combo items are rebuilt in one loop to keep positions aligned.
                // If a row throws part way through, both stay partly filled and only the message
                // is shown.
                protocolCategoryList = new List<categoryItem>();
                DataSet ds = CProtocolDB.getClass().getDevProtocolList("");
                DataTable dt = ds.Tables[0];
                cmbProtocolGropID.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    categoryItem item = new categoryItem();
                    String dpName = row["DPName"].ToString();
                    int dpID = Convert.ToInt32(row["DPID"]);
                    item.Name = dpName;
                    item.Value = dpID;
                    protocolCategoryList.Add(item);
                    cmbProtocolGropID.Items.Add(dpName);
                }
                ds.Dispose();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }
        /********************************************************/
        // 初始化通道选择
        /********************************************************/
        private void initChanelList()
        {
            try
            {
                chanelCategoryList = new List<categoryItem>();
                // 获取通道集合
                DataSet ds = CcommChanelDB.getClass().getCommChanelsDataSet();
                DataTable dt = ds.Tables[0];
                cmbChanels.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    categoryItem item = new categoryItem();
                    // The name and ID are read through CcommChanelDB helpers rather than by column
                    // name.
                    String chanelName = CcommChanelDB.getChanelNameFromDataSet(row);
                    int chanelID = CcommChanelDB.getChanelIDFromDataSet(row);
                    item.Name = chanelName;
                    item.Value = chanelID;
                    chanelCategoryList.Add(item);
                    cmbChanels.Items.Add(chanelName);
                }
                ds.Dispose();
            }
            catch (Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }


        private void iniDevModelList()
        {
            try
            {
                List<String> devModelList = CDevModelDB.getClass().getAllDevModelList();
                cmbDevModel.Items.Clear();
                foreach (String devMode in devModelList)
                {
                    cmbDevModel.Items.Add(devMode);
                }
                // Setting index 0 fires cmbDevModel_SelectedIndexChanged_1, so the first model's
                // picture loads while the form is being built.
                if (cmbDevModel.Items.Count > 0)
                {
                    cmbDevModel.SelectedIndex = 0;
                }
            }
            catch (Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }

        public frmDevParam()
        {
            // The controls only exist after InitializeComponent, so it must run before captions
            // are set or lists are filled.
            InitializeComponent();
            initControlCaption();
            this.ShowInTaskbar = false;
            initProtocolList();
            initChanelList();
            //设备型号
            iniDevModelList();
        }

        private void iniForm()
        {
            // 初始化参数
            int toIndex = CToolunit.findCategoryListIdex(chanelCategoryList, m_ChanelID);
            cmbChanels.SelectedIndex = toIndex;
            if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
            {
                // A preset channel locks the combo; 0 leaves it open for the user to choose.
                if (m_ChanelID > 0)
                {
                    cmbChanels.Enabled = false;
                }
                else
                {
                    cmbChanels.Enabled = true;
                }
                this.btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_ADD);
            }
            else if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                // The channel cannot be changed while editing; only the other fields are editable.
                cmbChanels.Enabled = false;
                this.edtDevName.Text = currDEV.devName;
                this.edtAddress.Text = Convert.ToString(currDEV.devAddress);
                this.memoTextDescription.Text = currDEV.Devdescription;
                this.lastDPID = currDEV.DPID;
                toIndex = CToolunit.findCategoryListIdex(protocolCategoryList, currDEV.DPID);
                cmbProtocolGropID.SelectedIndex = toIndex;
                // Items.IndexOf returns -1 when the stored model is no longer in the list. That
                // leaves no selection, and checkInputData then asks the user to pick one.
                cmbDevModel.SelectedIndex = cmbDevModel.Items.IndexOf(currDEV.devModel);
                this.btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_UPD);
            }
            this.edtDevName.Focus();
        }

        private void frmDevParam_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            iniForm();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        //保存数据
        private void saveData()
        {
            try
            {
                String err = this.checkInputData();
                // checkInputData returns an empty string on success and a message otherwise. It
                // also copies the inputs into currDEV, which the following checks rely on.
                if ((err != null) && (err.Equals("")))
                {
                    int oldDevID=0;
                    // Returns how many devices use this channel and address, and fills oldDevID
                    // with a matching device's ID. Example: editing device 5 without changing its
                    // address gives count 1 with oldDevID 5, so no warning appears; adding a
                    // second device at that address is refused.
                    if (CDevDB.getClass().getDevCountByChanelID_DevAddr(currDEV.chanelID, currDEV.devAddress,ref oldDevID) > 0)
                    {
                        bool needWarn = true;
                        if(FormStatus == Cconfig.C_FORM_STATUS_UPD)
                        {
                            if(oldDevID==this.currDEV.devID)
                            {
                                needWarn = false;
                            }
                        }
                        if (needWarn) 
                        {
                            CToolunit.showMessHintError(Cconfig.getStrText(1110));
                            return;
                        }
                    }
                    if (FormStatus == Cconfig.C_FORM_STATUS_ADD)
                    {
                        int devCount = CDevDB.getClass().getAllDevCount();
                        int maxDevCount = CSys_Global.getClass().m_RegInfo.MaxDevCount;
                        // Example: with MaxDevCount 10 and 10 devices already stored, a new device
                        // is refused and the limit is shown.
                        if (devCount >= maxDevCount) 
                        {
                            CToolunit.showMessHintError(String.Format(Cconfig.getStrText(1093),maxDevCount));
                            return;
                        }
                        int currDEVID = CDevDB.getClass().appendDev(currDEV);
                        // A new ID above 0 counts as success; otherwise nothing further happens
                        // and no message is shown.
                        if (currDEVID > 0)
                        {
                            // 更新初始化采集列表
                            CreadDataDB.getClass().saveInitReadDataDB(currDEV.DPID, currDEVID);
                            //刷新树节点用于增加网络节点
                            TreeNode currNode = frmMain_CB.getClass().getChannelTreeNode(currDEV.chanelID);
                            // Reloads the tree under the device's channel node so the new device
                            // appears there.
                            frmMain_CB.getClass().refreshTree_Main("", currNode);
                            // Yes keeps the dialog open for another entry by clearing only the
                            // model and name. Channel, address, protocol and description carry
                            // over.
                            if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1099)) == DialogResult.Yes)
                            {
                                this.cmbDevModel.SelectedIndex = -1;
                                this.edtDevName.Text="";
                                this.edtDevName.Focus();
                            }
                            else
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            } 
                        }
                    }
                    else if (FormStatus == Cconfig.C_FORM_STATUS_UPD)
                    {
                        // The device is always updated, but its read-data list is rebuilt only
                        // when the protocol changed. Setting DialogResult closes the form when it
                        // is shown modally.
                        CDevDB.getClass().updDev(this.currDEV);
                        if (this.lastDPID != currDEV.DPID)
                        {
                            CreadDataDB.getClass().saveInitReadDataDB(currDEV.DPID, currDEV.devID);
                        }
                        CToolunit.showMessHint(Cconfig.getStrText(1028));
                        this.DialogResult = DialogResult.OK;

                    }
                }
                else
                {
                    CToolunit.showMessHintWarning(err);
                }
            }
            catch (Exception E)
            {
                // Any exception during validation or saving, including a non-numeric address, ends
                // up here with text 1004 as a prefix.
                CToolunit.showMessHintError(Cconfig.getStrText(1004) + ":" + E.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the name, channel, model and protocol in that order and stops at the first empty
        /// one. It focuses that control and returns its label text plus a hint. Valid values are
        /// written into currDEV as it goes, so a failed check can leave currDEV partly updated.
        /// </summary>
        private String checkInputData()
        {
            currDEV.devName = this.edtDevName.Text.Trim();
            if (currDEV.devName.Equals(""))
            {
                edtDevName.Focus();
                return this.lbDevName.Text + Cconfig.getStrText(1001);
            }
            //通讯通道
            if (cmbChanels.SelectedIndex < 0)
            {
                this.cmbChanels.Focus();
                return this.lbChanelID.Text + Cconfig.getStrText(1002);
            }
            // The combo index doubles as the index into the parallel channel list.
            categoryItem itemChanel = chanelCategoryList[this.cmbChanels.SelectedIndex];
            currDEV.chanelID = itemChanel.Value;
            // 设备型号
            if (cmbDevModel.SelectedIndex < 0)
            {
                this.cmbDevModel.Focus();
                return this.lbDevModel.Text + Cconfig.getStrText(1002);
            }
            currDEV.devModel = this.cmbDevModel.Text;
            // 协议类型
            if (cmbProtocolGropID.SelectedIndex < 0)
            {
                this.cmbProtocolGropID.Focus();
                return this.lbProtocol.Text + Cconfig.getStrText(1002);
            }
            categoryItem itemProtocolGroup = protocolCategoryList[this.cmbProtocolGropID.SelectedIndex];
            currDEV.DPID = itemProtocolGroup.Value;
            // Convert.ToInt32 throws on text that is not a number; saveData's handler catches it.
            currDEV.devAddress = Convert.ToInt32(this.edtAddress.Text);
            currDEV.Devdescription = this.memoTextDescription.Text;
            return "";
        }


        private void cmbDevModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.edtDevName.Text = this.cmbDevModel.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDevParam_Shown(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Replaces the designer captions with texts fetched by numeric ID. btnOK's caption is set
        /// later in iniForm because it depends on FormStatus.
        /// </summary>
        public void initControlCaption()
        {
            this.lbChanelID.Text = Cconfig.getStrText(3039);
            this.lbDevAddr.Text = Cconfig.getStrText(3260);
            this.lbDevName.Text = Cconfig.getStrText(3018);
            this.lbDevModel.Text = Cconfig.getStrText(3019);
            this.lbProtocol.Text = Cconfig.getStrText(3021);
            this.labelDescription.Text = Cconfig.getStrText(3132);
            this.Text = Cconfig.getStrText(3017);
            this.xtraTabPage_Dev.Text = Cconfig.getStrText(3017);
            this.btnCancel.Text = Cconfig.getStrText(3158);
        }

        private void cmbDevModel_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                //获取设备型号对应的图片名称
                String devModel = this.cmbDevModel.Text;
                // If the picture lookup or the file load fails, the error is shown and the
                // previous image stays in place.
                String picFileName = CDevModelDB.getClass().getDevModelPicFileName(devModel);
                this.pictureBox_DevModel.Image = Image.FromFile(picFileName);

            }
            catch (Exception E)
            {
                CToolunit.showMessHintError(E.Message);
            }
        }

        private void frmDevParam_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void edtDevName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void edtDevName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box saves, just like the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                this.saveData();
            }
        }

        private void edtAddress_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks the minus key so a negative address cannot be typed.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clamps the address to the spinner range, 1 to 247 as set in the designer. Example:
        /// typing 300 makes it "247" and typing 0 makes it "1". A value that cannot be converted
        /// resets it to the minimum.
        /// </summary>
        private void edtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(this.edtAddress.EditValue) < edtAddress.Properties.MinValue)
                {
                    this.edtAddress.EditValue = edtAddress.Properties.MinValue.ToString();
                }
                if (Convert.ToInt32(this.edtAddress.EditValue) > edtAddress.Properties.MaxValue)
                {
                    this.edtAddress.EditValue = edtAddress.Properties.MaxValue.ToString();
                }
            }
            catch
            {
                this.edtAddress.EditValue = edtAddress.Properties.MinValue.ToString();
            }
            ;
        }
    }
}
