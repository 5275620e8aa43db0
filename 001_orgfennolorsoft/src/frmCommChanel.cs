using System;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraCharts;
using System.IO.Ports;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Native;



namespace org.fennolor.soft
{
    public partial class frmCommChanel : Form
    {
        public frmCommChanel()
        {
            InitializeComponent();
            // This runs after InitializeComponent so the labels exist. It also loads the parity
            // items, which iniForm indexes into during Load.
            initControlCaption();
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// This must be set before OK is pressed in both add and update mode, because checkData
        /// writes straight into it.
        /// </summary>
        public TCommChanel currChanel = null;
        public byte FormStatus;

        private void from_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            iniForm();
            
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.groupBox_tcpip.Visible = false;
            this.groupBox_Rs485.Visible = false;
            int index = cmbComStyle.SelectedIndex;
            if (index == 0)
            {
                this.groupBox_Rs485.Visible = true;
            }
            else
            {
                this.groupBox_tcpip.Visible = true;
            }
            
        }

        private void fillcmbComPortList()
        {
            cmbComPort.Items.Clear();
            string[] Ports = SerialPort.GetPortNames();
            foreach (string port in Ports)
            {
                cmbComPort.Items.Add(port);
            }
        }

        private void iniForm()
        {
            // This replaces the designer's COM list with the ports present now. A saved port that
            // is absent gives IndexOf -1, so nothing is selected and checkData rejects the channel
            // until a port is picked.
            this.fillcmbComPortList();
            if (this.FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_UPD);
                
                edtChanelName.Text = currChanel.chanelName;
                edtRetrytimes.Text =Convert.ToString(currChanel.Retrytimes);
                edtTimeOut.Text = Convert.ToString(currChanel.timeOut);
                // The combo index doubles as the channel type, so item order must match the type
                // constants. Setting it raises comboBox1_SelectedIndexChanged, which shows the
                // matching group box.
                cmbComStyle.SelectedIndex = currChanel.ChanelType;
                
                if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
                {
                    
                    cmbComPort.SelectedIndex = cmbComPort.Items.IndexOf(currChanel.comport);
                    // Baud is stored as a number but matched as list text. A rate not in the list,
                    // such as 115200, leaves the combo empty.
                    cmbBaudRate.SelectedIndex = cmbBaudRate.Items.IndexOf(Convert.ToString(currChanel.baudrate));
                    // Setting a nonzero parity fires cmbParity_SelectedIndexChanged, which forces
                    // stop bit index 0. The stop bit is assigned after it, so the stored index
                    // wins.
                    cmbParity.SelectedIndex = currChanel.Parity;
                    cmbStopBit.SelectedIndex = currChanel.StopBit;
                    cmbDataBit.SelectedIndex = cmbDataBit.Items.IndexOf(Convert.ToString(currChanel.DataBit));
                    
                }
                else if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
                {
                    ipControl.setIPValue(currChanel.ip);
                    edtPort.Text = Convert.ToString(currChanel.port);
                    cmbCommMode.SelectedIndex = currChanel.ModBusType;
                    
                }
            }
            else if (this.FormStatus == Cconfig.C_FORM_STATUS_ADD)
            {
                btnOK.Text = Cconfig.getStrText(Cconfig.C_TEXT_ADD);
                this.cmbComStyle.SelectedIndex = 0;
                // Index 3 of the designer baud list is "9600". Parity items come from
                // initControlCaption, which must run before this.
                this.cmbBaudRate.SelectedIndex = 3;
                this.cmbParity.SelectedIndex = 0;
                this.cmbStopBit.SelectedIndex = 0;
                this.cmbDataBit.SelectedIndex = 0;
            }
        }

        //检查数据是否有错误
        private string checkData()
        {
            string res = "";
            if (edtChanelName.Text.Trim().Equals(""))
            {
                edtChanelName.Focus();
                return lbChanelName.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
            }
            // Fields are copied into currChanel as each one passes. On an early return, the fields
            // before the failing one are already overwritten.
            currChanel.chanelName = edtChanelName.Text.Trim();
            if (cmbComStyle.SelectedIndex < 0)
                return lbComStyle.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
            currChanel.ChanelType = cmbComStyle.SelectedIndex;
            if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_RS485)
            {
                if (cmbBaudRate.SelectedIndex < 0)
                    return lbBaudRate.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                currChanel.baudrate = Convert.ToInt32(cmbBaudRate.Text);
                if (cmbComPort.SelectedIndex < 0)
                    return lbComPort.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                else
                    currChanel.comport = cmbComPort.Text;
                if (cmbParity.SelectedIndex < 0)
                    return lbParity.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                currChanel.Parity = (byte)cmbParity.SelectedIndex;
                if (cmbStopBit.SelectedIndex <0)
                    return lbStopBit.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                currChanel.StopBit = (byte)cmbStopBit.SelectedIndex;
                if (cmbDataBit.SelectedIndex < 0)
                    return lbDataBit.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                currChanel.DataBit = Convert.ToByte(cmbDataBit.Text);
                // A serial channel is always RTU and clears the TCP fields, so a saved record
                // never keeps both sets.
                currChanel.ModBusType = Cconfig.C_MOBUS_TYPE_RTU;
                currChanel.ip = "";
                currChanel.port = 0;
                
            }
            else if (currChanel.ChanelType == Cconfig.C_CHANEL_TYPE_TCPIP)
            {
                string res1=ipControl.getIPValue();
                if (res1.Trim().Equals(""))
                {
                    ipControl.Focus();
                    return lbIP.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT); 
                }
                else
                    currChanel.ip = res1;
                 
                if (edtPort.Text.Trim().Equals(""))
                {
                    edtPort.Focus();
                    return lbPort.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
                }
                else
                    currChanel.port = Convert.ToInt32(edtPort.Text);
                if (cmbCommMode.SelectedIndex < 0)
                    return lbCommMode.Text + Cconfig.getStrText(Cconfig.C_TEXT_NOSEL_PLEASESEL);
                // Index 0 is ModBus-RTU and index 1 is ModBus-TCP, as the designer list orders
                // them.
                currChanel.ModBusType = Convert.ToByte(cmbCommMode.SelectedIndex);
                currChanel.comport = "";
                currChanel.baudrate = 0;
            }
            if (edtRetrytimes.Text.Trim().Equals(""))
            {
                edtRetrytimes.Focus();
                return lbRetrytimes.Text + Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
            }
            currChanel.Retrytimes =Convert.ToInt32(edtRetrytimes.Text);
            if (edtTimeOut.Text.Trim().Equals(""))
            {
                edtTimeOut.Focus();
                return  lbTimeOut.Text+ Cconfig.getStrText(Cconfig.C_TEXT_DATANULL_PLEASEINPUT);
            }
            currChanel.timeOut = Convert.ToInt32(edtTimeOut.Text);
            
            // An empty string means every field passed.
            return res;
        }

        //保存数据
        private void saveData()
        {
            try
            {
                string mErr = checkData();
                if (!mErr.Equals(""))
                {
                    // Throwing sends validation messages and database errors to the same error
                    // box.
                    throw new Exception(mErr);
                }
                if (this.FormStatus == Cconfig.C_FORM_STATUS_ADD)
                {
                    CcommChanelDB.getClass().appendCommChanel(currChanel);
                    frmMain_CB.getClass().refreshTree_Main("Project_Node", null);
                    // Answering Yes keeps the dialog open for another entry. Any other answer sets
                    // DialogResult, which closes a modal dialog.
                    if (CToolunit.showMessHintQuestion(Cconfig.getStrText(1026)) != DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (this.FormStatus == Cconfig.C_FORM_STATUS_UPD)
                {
                    CcommChanelDB.getClass().updCommChanel(currChanel);
                    frmMain_CB.getClass().refreshTree_Main("Project_Node", null);
                    CToolunit.showMessHint(Cconfig.getStrText(1027));
                    this.Close();
                }
            }
            catch (Exception e)
            {
                CToolunit.showMessHintError(e.Message);
            }

        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            saveData();
        }


        #region//大写界面显示方法
        public void initControlCaption() 
        {
            this.lbChanelName.Text = Cconfig.getStrText(3039);
            this.lbComPort.Text = Cconfig.getStrText(3130);
            this.lbCommMode.Text = Cconfig.getStrText(3157);
            this.lbComStyle.Text = Cconfig.getStrText(3136);
            this.lbStopBit.Text = Cconfig.getStrText(3142);
            this.lbTimeOut.Text = Cconfig.getStrText(3144);
            this.lbDataBit.Text = Cconfig.getStrText(3140);
            this.lbParity.Text = Cconfig.getStrText(3141);
            this.lbBaudRate.Text = Cconfig.getStrText(3139);
            this.lbIP.Text = Cconfig.getStrText(3128);
            this.lbPort.Text = Cconfig.getStrText(3129);
            this.lbRetrytimes.Text = Cconfig.getStrText(3145);
            this.groupBox_Rs485.Text = Cconfig.getStrText(3137);
            this.groupBox_tcpip.Text = Cconfig.getStrText(3156);
            this.groupBox_Other.Text = Cconfig.getStrText(3143);
            this.xtraTabPage_Chanel.Text = Cconfig.getStrText(3135);
            // The caption is left blank instead of loaded from Cconfig.
            this.Text = "";
            this.btnCancel.Text = Cconfig.getStrText(3158);
            this.cmbParity.Items.Clear();
            foreach (string mCommName in Cconfig.getParityNameList())
            {
                this.cmbParity.Items.Add(mCommName);
            }
            
        }

        #endregion

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stop bits can be chosen only with no parity. With parity, the stop bit is fixed at
            // index 0 and locked.
            if (cmbParity.SelectedIndex == 0)
            {
                cmbStopBit.Enabled = true;
            }
            else
            {

                cmbStopBit.Enabled = false;
                cmbStopBit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The designer also attaches this handler to edtPort. Blocking '-' keeps the values from
        /// going negative.
        /// </summary>
        private void edtTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
        }

        private void edtRetrytimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
        }
        private void edtTimeOut_KeyUp(object sender, KeyEventArgs e)
        {
            // This caps typed values at MaxValue: 10000 ms for the timeout and 10 for retries.
            // Values below MinValue are not raised here.
            if (Convert.ToInt32(edtTimeOut.EditValue) > edtTimeOut.Properties.MaxValue)
            {
                edtTimeOut.EditValue= edtTimeOut.Properties.MaxValue;
                return;
            }
        }

        private void edtRetrytimes_KeyUp(object sender, KeyEventArgs e)
        {
            if ( Convert.ToInt32( edtRetrytimes.EditValue)> edtRetrytimes.Properties.MaxValue)
            {
                edtRetrytimes.EditValue=edtRetrytimes.Properties.MaxValue;
                return;
            }
        }

     
    }
}
