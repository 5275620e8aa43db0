/*
 * A dialog for editing one user record. InitForm copies a TUserInfo and its area text into the
 * editors, sets the rate-type combo, loads the price groups for that rate type and selects the
 * user's current group. On save, SaveDataToCurrUserInfo checks the required fields and writes the
 * editor values back into that same TUserInfo object. SaveToDB then passes the object to
 * CDbUserInfo.UpdateInfo and sets DialogResult to OK when the update succeeds. InitForm must run
 * before the form is used, because saving reads currUserInfo and m_dicPriceGoup, which InitForm
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using org.fennolor.soft.DB_ec;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;



namespace org.fennolor.soft.Forms_ec
{
    public partial class frmUpdUserInfo : Form
    {

        /// <summary>
        /// Each getClass call overwrites this with a new form, so it holds the most recently
        /// created instance.
        /// </summary>
        private static frmUpdUserInfo m_frm;
        /// <summary>
        /// 显示类
        /// </summary>
        /// <returns></returns>
        public static frmUpdUserInfo getClass()
        {
            m_frm = new frmUpdUserInfo();
            return m_frm;
        }
        /// <summary>
        /// 当前用户信息
        /// </summary>
        private TUserInfo currUserInfo;
        private string m_AreaInfo = "";

        private byte m_DevRateType;
        /// <summary>
        /// Maps price group ID to name; InitcmbPriceGroupID adds the combo items in the
        /// dictionary's value order.
        /// </summary>
        private Dictionary<int, string> m_dicPriceGoup;


        public frmUpdUserInfo()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
        }
        /// <summary>
        /// 设置了选择电价方案名称
        /// </summary>
        /// <param name="groupID"></param>
        private void SetCmbPriceGroupID(int groupID)
        {
            // The counter i follows key enumeration order, which matches the order the combo items
            // were added. For keys 3, 7 and 9 with groupID 7, index 1 is selected; with no match
            // the selection is left as it was.
            int i = 0;

            foreach (int curr in m_dicPriceGoup.Keys)
            {
                if (Convert.ToByte(curr) == groupID)
                {
                    cmbPriceGroupID.SelectedIndex = i;
                }
                i++;
            }
        }

        /// <summary>
        /// 获取要保存的电价方案ID
        /// </summary>
        /// <returns></returns>
        private int GetcmbPriceGroupID_SelValue()
        {
            if (cmbPriceGroupID.SelectedIndex < 0)
            {
                return 0;
            }

            // This is a reverse lookup by trimmed name, so if two groups share a name, the first
            // one enumerated wins.
            String currPro = cmbPriceGroupID.Text;

            foreach (KeyValuePair<int, string> item in m_dicPriceGoup)
            {
                if (currPro.Trim() == ((String)item.Value).Trim())
                {
                    return (int)item.Key;
                }
            }
            return 0;
        }

        /// <summary>
        /// 初始化电价方案列表
        /// </summary>
        public void InitcmbPriceGroupID()
        {
            try
            {
                // The combo items are cleared only after the fetch succeeds; on an exception the
                // error is shown and the old items remain.
                m_dicPriceGoup = CDbPriceGroup.getClass().getGroupList_DIC(m_DevRateType);
                cmbPriceGroupID.Properties.Items.Clear();
                foreach (string val in m_dicPriceGoup.Values)
                {
                    cmbPriceGroupID.Properties.Items.Add(val);
                }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="userInfo"></param>
        public void InitForm(TUserInfo userInfo, String sAreaInfo, byte DevRateType)
        {
            currUserInfo = userInfo;
            m_AreaInfo = sAreaInfo;

            edtAreInfo.Text = sAreaInfo;
            edtRoomNO.Text = currUserInfo.Room;
            edtUserNO.Text = currUserInfo.UserNO;
            edtUserName.Text = currUserInfo.UserName;
            edtPhoneNO.Text = currUserInfo.PhoneNO;
            edtUserAddr.Text = currUserInfo.UserAddr;

            // The rate type is used directly as the combo index, with 0 for the first item and 1
            // for the second.
            cmbDevRateType.SelectedIndex = (int)DevRateType;
            // This must be assigned before InitcmbPriceGroupID, which reads it to choose the
            // groups to load.
            m_DevRateType = DevRateType;
            
            
            InitcmbPriceGroupID();



            SetCmbPriceGroupID(userInfo.PriceGroupID);

        }

        /// <summary>
        /// 保存界面数据到当前用户信息
        /// </summary>
        /// <returns></returns>
        private string SaveDataToCurrUserInfo()
        {
            // Returns an empty string when every check passes. Checks stop at the first failure,
            // so the name and user number may already be written into currUserInfo when a later
            // check fails. The room number is never copied back.
            String sInfo = "";
            if (("").Equals(edtUserName.Text.Trim()))
            {
                sInfo = lblUserName.Text + Cconfig.getStrText(1001);
                return sInfo;
            }
            currUserInfo.UserName = edtUserName.Text;
            currUserInfo.UserNO = edtUserNO.Text.Trim();

            if (("").Equals(edtPhoneNO.Text.Trim()))
            {
                sInfo = lblPhone.Text + Cconfig.getStrText(1001);
                return sInfo;
            }

            currUserInfo.PhoneNO = edtPhoneNO.Text.Trim();

            if (cmbPriceGroupID.SelectedIndex == -1)
            {
                sInfo = lblPriceGroupID.Text + Cconfig.getStrText(1002);
                return sInfo;
            }

            currUserInfo.PriceGroupID = GetcmbPriceGroupID_SelValue();



            currUserInfo.UserAddr = edtUserAddr.Text;


            return sInfo;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveToDB()
        {
            try
            {
                string fisrtStrInfo = SaveDataToCurrUserInfo();
                if (!("").Equals(fisrtStrInfo))
                {
                    CToolunit.showMessHintWarning(fisrtStrInfo);
                    return;
                }

                // If UpdateInfo returns false, no message is shown and the dialog stays open.
                if (CDbUserInfo.getClass().UpdateInfo(currUserInfo))
                {
                    CToolunit.showMessHint(Cconfig.getStrText_1(10002));

                    // Setting DialogResult closes a modally shown form and returns OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(Cconfig.getStrText_1(10002) + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveToDB();
        }
    }


}
