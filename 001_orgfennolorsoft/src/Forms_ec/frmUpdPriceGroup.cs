/*
 * Adds or edits one price scheme. InitForm fills the editors from a scheme row, or leaves them
 * blank when the row is null. The rate-type combo decides whether one price box or four are shown.
 * OK saves the scheme header and its period prices inside one transaction. m_GroupID links
 * InitForm to SaveToDB: zero means insert, any other value means update that scheme.
 */
using System;
using System.Data;
using System.Windows.Forms;

using org.fennolor.soft.DB_ec;
using org.fennolor.soft.Forms.frmsUpdParam;

namespace org.fennolor.soft.Forms_ec
{
    /// <summary>
    /// 添加/修改电价方案：名称、费率类型、描述及各时段电价
    /// </summary>
    public partial class frmUpdPriceGroup : Form
    {
        /// <summary>
        /// 修改的方案编号，添加时为 0
        /// </summary>
        private int m_GroupID;
        /// <summary>
        /// Index-aligned with edtPrice: lblPrice[i] captions edtPrice[i], and SaveToDB stores that
        /// caption as the period's name.
        /// </summary>
        private Label[] lblPrice;
        private DevExpress.XtraEditors.SpinEdit[] edtPrice;

        public static frmUpdPriceGroup getClass()
        {
            return new frmUpdPriceGroup();
        }

        public frmUpdPriceGroup()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            // These arrays can only be built after InitializeComponent, because the designer
            // controls do not exist before it.
            lblPrice = new Label[] { lblPrice1, lblPrice2, lblPrice3, lblPrice4 };
            edtPrice = new DevExpress.XtraEditors.SpinEdit[] { edtPrice1, edtPrice2, edtPrice3, edtPrice4 };
        }

        /// <summary>
        /// 初始化：group 为 null 时添加，否则修改该方案
        /// </summary>
        public void InitForm(DataRow group)
        {
            cmbDevRateType.SelectedIndex = 0;
            if (group == null)
            {
                return;
            }
            // A nonzero m_GroupID is what switches SaveToDB from AddGroup to UpdGroup.
            m_GroupID = Convert.ToInt32(group["PriceGroupID"]);
            edtGroupName.Text = group["PriceGroupName"].ToString();
            cmbDevRateType.SelectedIndex = Convert.ToByte(group["DevRateType"]);
            edtDescription.Text = group["Description"].ToString();
            // The group's period rows come through frmPriceGroup's one relation; RateName 1-4 is
            // the period's place.
            foreach (DataRow dr in group.GetChildRows(group.Table.ChildRelations[0]))
            {
                // RateName must lie in 1 to 4. For example, RateName 3 fills edtPrice[2].
                edtPrice[Convert.ToInt32(dr["RateName"]) - 1].EditValue = dr["Price"];
            }
        }

        /// <summary>
        /// 单费率表只有全时段一个电价，复费率表为电表的尖峰平谷四个费率
        /// </summary>
        private void cmbDevRateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool blnMulti = cmbDevRateType.SelectedIndex == 1;
            for (int i = 0; i < edtPrice.Length; i++)
            {
                lblPrice[i].Text = blnMulti ? frmUpdParamRate.gRateNames[i + 1] : Cconfig.getStrText(3265);
                // Single rate keeps only index 0 visible; multi-rate shows all four.
                lblPrice[i].Visible = edtPrice[i].Visible = blnMulti || i == 0;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveToDB()
        {
            // A blank or whitespace-only name stops the save with a warning. DialogResult is not
            // set, so the dialog stays open.
            if (("").Equals(edtGroupName.Text.Trim()))
            {
                CToolunit.showMessHintWarning(lblGroupName.Text + Cconfig.getStrText(1001));
                return;
            }
            try
            {
                byte devRateType = (byte)cmbDevRateType.SelectedIndex;
                // This works on a local copy, so m_GroupID stays 0 after a rolled-back insert. A
                // retry then inserts again instead of updating a row that no longer exists.
                int groupID = m_GroupID;
                CSys_Global.startTransaction();
                if (groupID == 0)
                {
                    groupID = CDbPriceGroup.getClass().AddGroup(edtGroupName.Text.Trim(), devRateType, edtDescription.Text);
                }
                else
                {
                    CDbPriceGroup.getClass().UpdGroup(groupID, edtGroupName.Text.Trim(), devRateType, edtDescription.Text);
                }
                // Single rate (type 0) writes one detail row; multi-rate writes four, numbered 1
                // to 4.
                for (int i = 0; i < (devRateType == 0 ? 1 : edtPrice.Length); i++)
                {
                    CDbPriceGroup.getClass().AddDetail(groupID, i + 1, lblPrice[i].Text, Convert.ToDecimal(edtPrice[i].EditValue));
                }
                CSys_Global.commitTransaction();
                CToolunit.showMessHint(Cconfig.getStrText(1028));
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure in the header or detail writes undoes them all, and the dialog
                // remains open.
                CSys_Global.rollTransaction();
                CToolunit.showMessHintError(ex.Message);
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
