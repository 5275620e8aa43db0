/*
 * Defines a dialog that adds or edits one Modbus protocol entry, with the mode chosen by
 * FormStatus. The caller must set CurrProtolLib and FormStatus before showing the form, because
 * the Load handler runs initForm, which reads both to fill the combo boxes and, in update mode,
 * the fields. On OK, checkData validates the controls in order and fills a TProtocollib. In add
 * mode that data is copied into a TProtocol and passed to frmProtocolDetail's AddProtocolDetail;
 * in update mode it goes to updProtocolLib. The dialog closes only when that call returns true.
 */
#region using...
using DevExpress.XtraEditors;
using org.fennolor.soft.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
#endregion

namespace org.fennolor.soft
{
    public class frmDefProtocolLib : Form
    {
        // Fields
        private List<categoryItem> protocolclass_items;
        /// <summary>
        /// Record being edited. initForm reads its PID for the class combo, and in update mode
        /// checkData copies its ID, Level and isValue into the result.
        /// </summary>
        public TProtocollib CurrProtolLib;
        /// <summary>
        /// Compared against Cconfig.C_FORM_STATUS_ADD and C_FORM_STATUS_UPD. With any other value,
        /// validation still runs but nothing is saved.
        /// </summary>
        public byte FormStatus;
        private IContainer components;
        private MemoEdit memoEdit1;
        private Label lbProtocolDesCription;
        private ComboBox cmbDataFormat;
        private Label lbDataFormat;
        private TextBox edtName;
        private Label lbName;
        private ComboBox cmbProtocolClasses;
        private Label lbProtocolClass;
        private TextBox edtFirstAddr;
        private Label lbFirstAddr;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextBox edtBytes;
        private Label lbBytes;
        private ComboBox cmbFunctionCode;
        private Label lbFunctionCode;
        private TextBox edtUnits;
        private Label lbUnits;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DelProtocol;
        private Label label2;
        private Label label1;

        // Methods
        public frmDefProtocolLib()
        {
            this.InitializeComponent();
            // Captions must be set after InitializeComponent, because the labels and buttons only
            // exist from then on; these replace the designer text.
            this.initControlCaption();
            this.ShowInTaskbar = false;
        }

        public void clearForm()
        {
            this.edtName.Text = "";
            this.edtFirstAddr.Text = "";
        }

        /// <summary>
        /// Returns "" when every check passes; otherwise returns the failing field's label plus a
        /// message. Checks run top to bottom and stop at the first failure, which usually also
        /// focuses that control. Fields are written into data as they pass, so on failure data is
        /// only partly filled.
        /// </summary>
        private string checkData(ref TProtocollib data)
        {
            if (this.cmbFunctionCode.SelectedIndex < 0)
            {
                this.cmbFunctionCode.Focus();
                return (this.lbFunctionCode.Text + Cconfig.getStrText(0x3ea));
            }
            // gModeBusFun_Code is indexed in step with gModeBusFun_NameList, which initForm loaded
            // into this combo.
            data.ModBusFun = CProtocollibDB.gModeBusFun_Code[this.cmbFunctionCode.SelectedIndex];

            if (this.cmbProtocolClasses.SelectedIndex < 0)
            {
                this.cmbProtocolClasses.Focus();
                return (this.lbProtocolClass.Text + Cconfig.getStrText(0x3ea));
            }

            // When the class list is null, PID keeps whatever value data already had.
            if (this.protocolclass_items != null)
            {
                data.PID = this.protocolclass_items[this.cmbProtocolClasses.SelectedIndex].Value;
            }

            if (this.edtName.Text.Trim() == "")
            {
                this.edtName.Focus();
                return (this.lbName.Text + Cconfig.getStrText(0x3e9));
            }
            data.Name = this.edtName.Text.Trim();

            if (this.edtFirstAddr.Text.Trim() == "")
            {
                this.edtFirstAddr.Focus();
                return (this.lbFirstAddr.Text + Cconfig.getStrText(0x3e9));
            }

            // The address must be exactly five characters after trimming and must pass
            // CToolunit.verifyHexStr. The KeyUp handler produces this shape, for example "FF FF".
            if ((this.edtFirstAddr.Text.Trim().Length != 5) || !CToolunit.verifyHexStr(this.edtFirstAddr.Text.Trim()))
            {
                return (this.lbFirstAddr.Text + Cconfig.getStrText(0x3f1));
            }
            data.FirstAddr = this.edtFirstAddr.Text.Trim();

            if (this.cmbDataFormat.SelectedIndex < 0)
            {
                this.cmbDataFormat.Focus();
                return (this.lbDataFormat.Text + Cconfig.getStrText(0x3ea));
            }
            // The combo index itself is stored as the format code, so the order of
            // gArrDataTypeName defines the codes; initForm maps it back at load.
            data.Format = (byte)this.cmbDataFormat.SelectedIndex;

            // edtBytes is disabled and is filled from the data-format selection. A non-numeric
            // value throws here, and the OK handler's catch shows the message.
            data.Bytes = Convert.ToUInt32(this.edtBytes.Text);

            if (this.FormStatus == Cconfig.C_FORM_STATUS_ADD)
            {
                data.isValue = true;
                data.Level = 1;
            }
            else if (this.FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                data.ID = this.CurrProtolLib.ID;
                data.Level = this.CurrProtolLib.Level;
                data.isValue = this.CurrProtolLib.isValue;
            }

            data.Units = this.edtUnits.Text;

            return "";
        }

        private void cmbDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbDataFormat.SelectedIndex >= 0)
            {
                // gArrDataTypeBytes runs parallel to gArrDataTypeName, so the chosen format fixes
                // the byte count shown.
                this.edtBytes.Text = Convert.ToString(CProtocollibDB.gArrDataTypeBytes[this.cmbDataFormat.SelectedIndex]);
            }
        }

        private void cmbFunctionCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through hex digits, space and backspace, and discards every other key. Lowercase
        /// a–f is turned into uppercase by subtracting 32; for example, 'b' (98) becomes 'B' (66).
        /// </summary>
        private void edtFirstAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            {
                e.KeyChar = (char)(e.KeyChar - ' ');
                e.Handled = false;
            }
            else if ((e.KeyChar == ' ') || (e.KeyChar == '\b'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Re-inserts a single space after the first two characters, so "ABCD" becomes "AB CD" and
        /// "AB CD" stays as it is. Because Text is rewritten, the caret is moved to the end unless
        /// the key was Back, Left, Right or Delete, so editing in the middle is not disturbed.
        /// </summary>
        private void edtFirstAddr_KeyUp(object sender, KeyEventArgs e)
        {
            string txtStr = this.edtFirstAddr.Text.Trim();
            if (txtStr.Length > 2)
            {
                txtStr = txtStr.Substring(0, 2) + " " + txtStr.Substring(2, txtStr.Length - 2).Trim();
                this.edtFirstAddr.Text = txtStr;
                if ((((e.KeyCode != Keys.Back) && (e.KeyCode != Keys.Left)) && (e.KeyCode != Keys.Right)) && (e.KeyCode != Keys.Delete))
                {
                    this.edtFirstAddr.SelectionStart = this.edtFirstAddr.Text.Length;
                }
            }
        }

        private void frmDefProtocol_Load(object sender, EventArgs e)
        {
            this.initForm();
        }

        public void initControlCaption()
        {
            this.lbDataFormat.Text = Cconfig.getStrText(0xbf5);
            this.lbFirstAddr.Text = Cconfig.getStrText(0xbe8);
            this.lbFunctionCode.Text = Cconfig.getStrText(0xbe7);
            this.lbName.Text = Cconfig.getStrText(0xc08);
            this.lbProtocolClass.Text = Cconfig.getStrText(0xc3e);
            this.lbProtocolDesCription.Text = Cconfig.getStrText(0xbf3);
            this.lbUnits.Text = Cconfig.getStrText(0xbf4);
            this.lbBytes.Text = Cconfig.getStrText(0xbea);
            this.btnOK.Text = Cconfig.getStrText(0x7d1);
            this.btnCancel.Text = Cconfig.getStrText(0xc56);
            this.xtraTabPage_DelProtocol.Text = Cconfig.getStrText(0xc67);
            this.Text = "";
        }

        public void initForm()
        {
            int i;
            for (i = 0; i < CProtocollibDB.gArrDataTypeName.Length; i++)
            {
                this.cmbDataFormat.Items.Add(CProtocollibDB.gArrDataTypeName[i]);
            }

            // The class list comes from CProtocollibDB, and each entry's Name is shown while its
            // Value is kept for lookup.
            this.protocolclass_items = CProtocollibDB.getClass().getProtocollibClasses();
            if (this.protocolclass_items != null)
            {
                for (i = 0; i < this.protocolclass_items.Count; i++)
                {
                    this.cmbProtocolClasses.Items.Add(this.protocolclass_items[i].Name);
                    // The class matching CurrProtolLib.PID is preselected in both modes.
                    if (this.protocolclass_items[i].Value == this.CurrProtolLib.PID)
                    {
                        this.cmbProtocolClasses.SelectedIndex = i;
                    }
                }
            }

            for (i = 0; i < CProtocollibDB.gModeBusFun_NameList.Length; i++)
            {
                this.cmbFunctionCode.Items.Add(CProtocollibDB.gModeBusFun_NameList[i]);
                // In update mode, the stored function code is matched by value to find its list
                // position.
                if ((this.FormStatus == Cconfig.C_FORM_STATUS_UPD) && (CProtocollibDB.gModeBusFun_Code[i] == this.CurrProtolLib.ModBusFun))
                {
                    this.cmbFunctionCode.SelectedIndex = i;
                }
            }

            if (this.FormStatus == Cconfig.C_FORM_STATUS_UPD)
            {
                // Setting SelectedIndex fires cmbDataFormat_SelectedIndexChanged, which writes the
                // table byte count. The next line then overwrites it with the stored Bytes, so
                // this order must be kept.
                this.cmbDataFormat.SelectedIndex = this.CurrProtolLib.Format;
                this.edtBytes.Text = Convert.ToString(this.CurrProtolLib.Bytes);
                this.edtFirstAddr.Text = this.CurrProtolLib.FirstAddr.Trim();
                this.edtName.Text = this.CurrProtolLib.Name.Trim();
                this.edtUnits.Text = this.CurrProtolLib.Units;

                // In update mode the OK button takes a different caption, replacing the one from
                // initControlCaption.
                this.btnOK.Text = Cconfig.getStrText(0x7d2);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates, then saves according to FormStatus. Error text from checkData and any
        /// exception message are both shown to the user, and the form stays open in those cases.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            TProtocollib data = new TProtocollib();

            try
            {
                string strTip = this.checkData(ref data);
                if (strTip.Trim().Equals(""))
                {
                    TProtocol pro = new TProtocol();
                    // ProtocolGropID and OffsetAddr are fixed values here; the rest of TProtocol
                    // is copied from the validated data.
                    pro.ProtocolGropID = 0;
                    pro.ProtoColName = data.Name;
                    pro.OffsetAddr = 2;
                    pro.Format = data.Format;
                    pro.Bytes = Convert.ToInt32(data.Bytes);

                    pro.ModBusFun = Convert.ToByte(data.ModBusFun);
                    pro.FirstAddr = data.FirstAddr;
                    pro.Units = data.Units;
                    if (this.FormStatus == Cconfig.C_FORM_STATUS_ADD)
                    {
                        if (frmProtocolDetail.getClass().AddProtocolDetail(pro))
                        {
                            this.Close();
                        }
                    }

                    else if ((this.FormStatus == Cconfig.C_FORM_STATUS_UPD)
                        && CProtocollibDB.getClass().updProtocolLib(data))
                    {
                        // Only the update path shows a success hint before closing.
                        CToolunit.showMessHint(Cconfig.getStrText(0x3eb));
                        this.Close();
                    }

                }
                else
                {
                    CToolunit.showMessHintError(strTip);
                }
            }
            catch (Exception exception)
            {
                CToolunit.showMessHintError(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the Load, KeyPress, KeyUp, combo and button handlers, and sets
        /// edtFirstAddr.MaxLength to 5 to match the length check in checkData.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDefProtocolLib));
            this.edtUnits = new TextBox();
            this.lbUnits = new Label();
            this.cmbFunctionCode = new ComboBox();
            this.lbFunctionCode = new Label();
            this.edtBytes = new TextBox();
            this.lbBytes = new Label();
            this.memoEdit1 = new MemoEdit();
            this.lbProtocolDesCription = new Label();
            this.cmbDataFormat = new ComboBox();
            this.lbDataFormat = new Label();
            this.edtName = new TextBox();
            this.lbName = new Label();
            this.cmbProtocolClasses = new ComboBox();
            this.lbProtocolClass = new Label();
            this.edtFirstAddr = new TextBox();
            this.lbFirstAddr = new Label();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_DelProtocol = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_DelProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // edtUnits
            // 
            this.edtUnits.Location = new Point(209, 204);
            this.edtUnits.MaxLength = 16;
            this.edtUnits.Name = "edtUnits";
            this.edtUnits.Size = new Size(88, 22);
            this.edtUnits.TabIndex = 27;
            // 
            // lbUnits
            // 
            this.lbUnits.AutoSize = true;
            this.lbUnits.Location = new Point(62, 205);
            this.lbUnits.Name = "lbUnits";
            this.lbUnits.Size = new Size(31, 14);
            this.lbUnits.TabIndex = 26;
            this.lbUnits.Text = "单位";
            // 
            // cmbFunctionCode
            // 
            this.cmbFunctionCode.BackColor = SystemColors.GradientInactiveCaption;
            this.cmbFunctionCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFunctionCode.FlatStyle = FlatStyle.Popup;
            this.cmbFunctionCode.FormattingEnabled = true;
            this.cmbFunctionCode.Location = new Point(209, 22);
            this.cmbFunctionCode.Name = "cmbFunctionCode";
            this.cmbFunctionCode.Size = new Size(220, 22);
            this.cmbFunctionCode.TabIndex = 25;
            this.cmbFunctionCode.SelectedIndexChanged += new EventHandler(this.cmbFunctionCode_SelectedIndexChanged);
            // 
            // lbFunctionCode
            // 
            this.lbFunctionCode.AutoSize = true;
            this.lbFunctionCode.Location = new Point(62, 25);
            this.lbFunctionCode.Name = "lbFunctionCode";
            this.lbFunctionCode.Size = new Size(85, 14);
            this.lbFunctionCode.TabIndex = 24;
            this.lbFunctionCode.Text = "ModBus功能码";
            // 
            // edtBytes
            // 
            this.edtBytes.Enabled = false;
            this.edtBytes.Location = new Point(209, 241);
            this.edtBytes.Name = "edtBytes";
            this.edtBytes.Size = new Size(88, 22);
            this.edtBytes.TabIndex = 23;
            // 
            // lbBytes
            // 
            this.lbBytes.AutoSize = true;
            this.lbBytes.Location = new Point(62, 241);
            this.lbBytes.Name = "lbBytes";
            this.lbBytes.Size = new Size(43, 14);
            this.lbBytes.TabIndex = 22;
            this.lbBytes.Text = "字节数";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new Point(209, 278);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new Size(220, 42);
            this.memoEdit1.TabIndex = 21;
            // 
            // lbProtocolDesCription
            // 
            this.lbProtocolDesCription.AutoSize = true;
            this.lbProtocolDesCription.Location = new Point(62, 277);
            this.lbProtocolDesCription.Name = "lbProtocolDesCription";
            this.lbProtocolDesCription.Size = new Size(55, 14);
            this.lbProtocolDesCription.TabIndex = 20;
            this.lbProtocolDesCription.Text = "协议描述";
            // 
            // cmbDataFormat
            // 
            this.cmbDataFormat.AllowDrop = true;
            this.cmbDataFormat.BackColor = SystemColors.GradientInactiveCaption;
            this.cmbDataFormat.DropDownHeight = 160;
            this.cmbDataFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataFormat.FlatStyle = FlatStyle.Popup;
            this.cmbDataFormat.FormattingEnabled = true;
            this.cmbDataFormat.IntegralHeight = false;
            this.cmbDataFormat.ItemHeight = 14;
            this.cmbDataFormat.Location = new Point(209, 168);
            this.cmbDataFormat.Name = "cmbDataFormat";
            this.cmbDataFormat.Size = new Size(220, 22);
            this.cmbDataFormat.TabIndex = 19;
            this.cmbDataFormat.SelectedIndexChanged += new EventHandler(this.cmbDataFormat_SelectedIndexChanged);
            // 
            // lbDataFormat
            // 
            this.lbDataFormat.AutoSize = true;
            this.lbDataFormat.Location = new Point(62, 169);
            this.lbDataFormat.Name = "lbDataFormat";
            this.lbDataFormat.Size = new Size(55, 14);
            this.lbDataFormat.TabIndex = 18;
            this.lbDataFormat.Text = "数据格式";
            // 
            // edtName
            // 
            this.edtName.Location = new Point(209, 94);
            this.edtName.MaxLength = 30;
            this.edtName.Name = "edtName";
            this.edtName.Size = new Size(220, 22);
            this.edtName.TabIndex = 17;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new Point(62, 97);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(31, 14);
            this.lbName.TabIndex = 16;
            this.lbName.Text = "名称";
            // 
            // cmbProtocolClasses
            // 
            this.cmbProtocolClasses.BackColor = SystemColors.GradientInactiveCaption;
            this.cmbProtocolClasses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProtocolClasses.FlatStyle = FlatStyle.Popup;
            this.cmbProtocolClasses.FormattingEnabled = true;
            this.cmbProtocolClasses.Location = new Point(209, 58);
            this.cmbProtocolClasses.Name = "cmbProtocolClasses";
            this.cmbProtocolClasses.Size = new Size(220, 22);
            this.cmbProtocolClasses.TabIndex = 14;
            // 
            // lbProtocolClass
            // 
            this.lbProtocolClass.AutoSize = true;
            this.lbProtocolClass.Location = new Point(62, 61);
            this.lbProtocolClass.Name = "lbProtocolClass";
            this.lbProtocolClass.Size = new Size(55, 14);
            this.lbProtocolClass.TabIndex = 13;
            this.lbProtocolClass.Text = "协议分类";
            // 
            // edtFirstAddr
            // 
            this.edtFirstAddr.Location = new Point(209, 131);
            this.edtFirstAddr.MaxLength = 5;
            this.edtFirstAddr.Name = "edtFirstAddr";
            this.edtFirstAddr.Size = new Size(88, 22);
            this.edtFirstAddr.TabIndex = 12;
            this.edtFirstAddr.KeyPress += new KeyPressEventHandler(this.edtFirstAddr_KeyPress);
            this.edtFirstAddr.KeyUp += new KeyEventHandler(this.edtFirstAddr_KeyUp);
            // 
            // lbFirstAddr
            // 
            this.lbFirstAddr.AutoSize = true;
            this.lbFirstAddr.Location = new Point(62, 133);
            this.lbFirstAddr.Name = "lbFirstAddr";
            this.lbFirstAddr.Size = new Size(75, 14);
            this.lbFirstAddr.TabIndex = 11;
            this.lbFirstAddr.Text = "首地址(HEX)";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(452, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 38);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            this.btnOK.Location = new Point(346, 382);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 38);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "添加";
            this.btnOK.Click += new EventHandler(this.simpleButton3_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(12, 11);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_DelProtocol;
            this.xtraTabControl1.Size = new Size(557, 370);
            this.xtraTabControl1.TabIndex = 14;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_DelProtocol});
            // 
            // xtraTabPage_DelProtocol
            // 
            this.xtraTabPage_DelProtocol.Controls.Add(this.label2);
            this.xtraTabPage_DelProtocol.Controls.Add(this.label1);
            this.xtraTabPage_DelProtocol.Controls.Add(this.edtUnits);
            this.xtraTabPage_DelProtocol.Controls.Add(this.edtName);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbUnits);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbFirstAddr);
            this.xtraTabPage_DelProtocol.Controls.Add(this.cmbFunctionCode);
            this.xtraTabPage_DelProtocol.Controls.Add(this.edtFirstAddr);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbFunctionCode);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbProtocolClass);
            this.xtraTabPage_DelProtocol.Controls.Add(this.edtBytes);
            this.xtraTabPage_DelProtocol.Controls.Add(this.cmbProtocolClasses);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbBytes);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbName);
            this.xtraTabPage_DelProtocol.Controls.Add(this.memoEdit1);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbDataFormat);
            this.xtraTabPage_DelProtocol.Controls.Add(this.lbProtocolDesCription);
            this.xtraTabPage_DelProtocol.Controls.Add(this.cmbDataFormat);
            this.xtraTabPage_DelProtocol.Name = "xtraTabPage_DelProtocol";
            this.xtraTabPage_DelProtocol.Size = new Size(551, 341);
            this.xtraTabPage_DelProtocol.Text = "ModBus协议";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.FromArgb(192, 0, 0);
            this.label2.Location = new Point(303, 212);
            this.label2.Name = "label2";
            this.label2.Size = new Size(146, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "Example： V （Voltage）";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.FromArgb(192, 0, 0);
            this.label1.Location = new Point(303, 139);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "Example： FF FF";
            // 
            // frmDefProtocolLib
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(581, 426);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmDefProtocolLib";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "协议配置";
            this.Load += new EventHandler(this.frmDefProtocol_Load);
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_DelProtocol.ResumeLayout(false);
            this.xtraTabPage_DelProtocol.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
