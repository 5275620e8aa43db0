/*
 * Edits one device protocol's name and description in a dialog, then adds it or updates it
 * depending on FormStatus. The caller must set currDevProtocol and FormStatus before the form
 * loads. On Load, their values fill the edit boxes and choose the OK caption. On OK, checkData
 * validates the input and writes it back into currDevProtocol, and saveData hands that same object
 * to CProtocolDB. Any exception is shown as a message and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using org.fennolor.soft;

namespace org.fennolor.soft.Forms {
    public partial class frmDevProtocolUpd : Form {
        /// <summary>
        /// The form edits this object in place. iniForm trims DPName and DPDesCription, so both
        /// must be non-null before Load.
        /// </summary>
        public TDevProtocol currDevProtocol;       
        /// <summary>
        /// Compared only with Cconfig.C_FORM_STATUS_ADD; every other value takes the update path.
        /// </summary>
        public byte FormStatus;  

        public frmDevProtocolUpd() {
            InitializeComponent();
            initControlCaption();
            ShowInTaskbar = false;
        }

        #region 方法定义
        private void iniForm() {  
            edtDevProtocolName.Text = currDevProtocol.DPName.Trim();
            edtDescription.Text = currDevProtocol.DPDesCription.Trim();
            if (FormStatus == Cconfig.C_FORM_STATUS_ADD) {
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_ADD);
            } else {
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_UPD);
            }


        }

        /// <summary>
        /// Returns "" when valid, otherwise the label text plus a prompt. It copies the inputs into
        /// currDevProtocol only after the check passes, storing the name trimmed but the
        /// description as typed.
        /// </summary>
        private string checkData() {
            string tempStr = "";

            if (edtDevProtocolName.Text.Trim() == "") {
                tempStr = lbDevProtocolName.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
                edtDevProtocolName.Focus();
                return tempStr;
            }
            
            currDevProtocol.DPName = edtDevProtocolName.Text.Trim();
           
            currDevProtocol.DPDesCription = edtDescription.Text;

            return tempStr;
        }

        private void saveData() {
            try
            {
                string tempErrorInfo = checkData();
                if (!tempErrorInfo.Equals(""))
                {
                    // Sends validation failures through the same catch as database errors, so the
                    // dialog stays open for correction.
                    throw new Exception(tempErrorInfo);
                }
                if (this.FormStatus == Cconfig.C_FORM_STATUS_ADD)
                {
                    if (CProtocolDB.getClass().AddDevProtocol(currDevProtocol))
                    {
                        CToolunit.showMessHint(Cconfig.getStrText(1023));        
                    }
                }
                else
                {
                    if (CProtocolDB.getClass().updDevProtocol(currDevProtocol))
                    {
                        CToolunit.showMessHint(Cconfig.getStrText(1024));
                    }                  
                }
                // Reached even when the add or update call returns false.
                this.Close();               
            }
            catch (System.Exception e)
            {
                // A duplicate-name failure is recognised by this text and reported with the
                // entered name.
                if (e.Message.Contains("DPName_Unique"))
                {
                    CToolunit.showMessHintError(string.Format(Cconfig.getStrText(1108), currDevProtocol.DPName));
                }
                else
                {
                    CToolunit.showMessHintError(e.Message);
                }

            }

        }

        #endregion

        #region -- 控件事件 --
        private void btnOK_Click(object sender, EventArgs e) {
            saveData();
        }

        private void frmDevProtocolUpd_Load(object sender, EventArgs e) {
            iniForm();
        }
        #endregion

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void initControlCaption() {
            this.lbDevProtocolName.Text = Cconfig.getStrText(3166);
            this.lbDescription.Text = Cconfig.getStrText(3059); 

            this.xtraTabPage_Protocol.Text = Cconfig.getStrText(3166);
            this.Text = Cconfig.getStrText(3166);
            this.btnCancel.Text = Cconfig.getStrText(3158);


        }
    }
}
