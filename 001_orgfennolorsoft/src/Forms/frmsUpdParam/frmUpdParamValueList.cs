/*
 * Lets the user pick a parameter's new value from a list of named choices and writes the chosen
 * value to a device. iniForm loads the choices for the parameter and preselects the one whose text
 * matches the current value. Picking an entry fills m_Value with that choice's key. On OK, a
 * parameter marked Verify first needs the password dialog to return OK; the key is then formatted
 * with the parameter's format and written in one call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    public class frmUpdParamValueList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Instance handed out by getClass; a new form is built only while this is null.
        /// </summary>
        private static frmUpdParamValueList m_frm = null;

        TDevParam currDevParam;
        TDev currDev;

        /// <summary>
        /// Key of the selected choice, set by cmbName_SelectedIndexChanged; this is what
        /// btnOK_Click writes.
        /// </summary>
        public string m_Value = "";
        /// <summary>
        /// Text of the selected choice, kept only for read-only parameters and cleared otherwise.
        /// </summary>
        public string m_Name = "";

        Dictionary<string, string> ChildParamList;
        CReadmeter m_Readmeter = new CReadmeter();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UpdParam;
        private System.Windows.Forms.Label lb_ParamName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ComboBoxEdit cmbName;

        public frmUpdParamValueList()
        {
            this.InitializeComponent();

            this.initControlCaption();
        }

        public static frmUpdParamValueList getClass()
        {
            if (m_frm == null)
                m_frm = new frmUpdParamValueList();

            return m_frm;
        }
        
        public void iniForm(TDev dev, TDevParam devParam)
        {
            try
            {
                currDev = dev;
                currDevParam = devParam;
                lb_ParamName.Text = currDevParam.Name;

                // Keys are the values written to the device, and values are the texts shown in the
                // list. On null the combo is left empty, so OK is refused.
                ChildParamList = CDevConfigDB.getClass().GetChildParamList(currDevParam.ParamNo);
                cmbName.Properties.Items.Clear();
                cmbName.EditValue = "";
                if (ChildParamList == null)
                    return;

                int i = 0;
                int index = -1;
                foreach (KeyValuePair<string, string> pair in ChildParamList)
                {
                    cmbName.Properties.Items.Add(pair.Value);
                    // The match is against the display text, not the key, and the last matching
                    // entry wins. Setting SelectedIndex below raises SelectedIndexChanged, which
                    // fills m_Value and m_Name.
                    if (pair.Value == currDevParam.Value)
                        index = i;
                    i++;
                }
                if (index > -1)
                    cmbName.SelectedIndex = index;
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty list or no pick leaves SelectedIndex at -1; the warning joins the parameter
            // name with a message text.
            if (cmbName.SelectedIndex < 0)
            {
                CToolunit.showMessHintWarning(lb_ParamName.Text + Cconfig.getStrText(1002));
                return;
            }

            // Parameters with Verify set need the password dialog from frmUpdParamCheckPass to
            // close with OK; any other result stops the write.
            if (currDevParam.Verify)
            {
                frmUpdParamCheckPass frm = frmUpdParamCheckPass.getClass(currDev);
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
            }                                   

            TCommandData m_commandData = CDevConfig.getClass().getCommandData(currDev, currDevParam);

            byte[] data = CProtocollibDB.getDataFormatBuf(currDevParam.Format, m_Value);
            if (data == null)
                return;

            byte ret = m_Readmeter.WriteDevData_One(currDev.chanelID, currDev.devID, m_commandData, data);
            if (ret == 1)
            {
                CToolunit.showMessHint(Cconfig.getStrText(1028));
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CToolunit.showMessHintWarning(CChanelPool.getChanelError(ret));
            }            
        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex < 0)
                return;

            int i = 0;
            // Walks the dictionary in the same order iniForm used to fill the combo, so the n-th
            // item maps to the n-th key; for example, picking index 2 takes the third pair's key.
            foreach (KeyValuePair<string, string> pair in ChildParamList)
            {
                if (i == cmbName.SelectedIndex)
                {
                    m_Value = pair.Key;
                    m_Name = pair.Value;
                    break;
                }
                i++;
            }

            // For a writable parameter the name is blanked, so m_Name holds text only when RO is
            // set.
            if (!currDevParam.RO)
                m_Name = "";
        }

        public void initControlCaption()
        {
            this.Text = "";
            this.xtraTabPage_UpdParam.Text = Cconfig.getStrText(3124);            
            btnOK.Text = Cconfig.getStrText(2002);
            btnCancel.Text = Cconfig.getStrText(3158);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdParamValueList));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_UpdParam = new DevExpress.XtraTab.XtraTabPage();
            this.cmbName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_ParamName = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_UpdParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(26, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_UpdParam;
            this.xtraTabControl1.Size = new System.Drawing.Size(361, 175);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_UpdParam});
            // 
            // xtraTabPage_UpdParam
            // 
            this.xtraTabPage_UpdParam.Controls.Add(this.cmbName);
            this.xtraTabPage_UpdParam.Controls.Add(this.lb_ParamName);
            this.xtraTabPage_UpdParam.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_UpdParam.Image")));
            this.xtraTabPage_UpdParam.Name = "xtraTabPage_UpdParam";
            this.xtraTabPage_UpdParam.Size = new System.Drawing.Size(355, 144);
            this.xtraTabPage_UpdParam.Text = "修改参数";
            // 
            // cmbName
            // 
            this.cmbName.Location = new System.Drawing.Point(173, 55);
            this.cmbName.Name = "cmbName";
            this.cmbName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbName.Size = new System.Drawing.Size(154, 20);
            this.cmbName.TabIndex = 1;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // lb_ParamName
            // 
            this.lb_ParamName.AutoSize = true;
            this.lb_ParamName.Location = new System.Drawing.Point(20, 58);
            this.lb_ParamName.Name = "lb_ParamName";
            this.lb_ParamName.Size = new System.Drawing.Size(38, 14);
            this.lb_ParamName.TabIndex = 0;
            this.lb_ParamName.Text = "label1";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(281, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(175, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 38);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确认修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmUpdParamValueList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 249);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpdParamValueList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_UpdParam.ResumeLayout(false);
            this.xtraTabPage_UpdParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
