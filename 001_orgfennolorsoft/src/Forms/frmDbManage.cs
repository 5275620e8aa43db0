/*
 * Database backup and restore dialog built on the MySQL command-line tools. Clicking a button
 * reads the connection settings from Cconfig.gMySQL_Config, asks the user for a file, fills a
 * mysqldump or mysql command line with those settings and the chosen path, and passes it to
 * Cmd.StartCmd in the MySQL bin folder. Because StartCmd does not wait, the follow-up message
 * appears as soon as the command is launched, not when it finishes. The visible texts come from
 * Cconfig.getStrText and are applied after the designer layout.
 */
namespace org.fennolor.soft.Forms {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using org.fennolor.soft.DB;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDbManage : Form {
        /// <summary>
        /// Shared instance used by getClass; every constructor call overwrites it, so the most
        /// recently built form is the one returned.
        /// </summary>
        private static frmDbManage m_frm = null;
        private IContainer components;
        private SimpleButton btn_Close;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DataBase;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private GroupBox groupBox_Clean;
        private ComboBoxEdit cmbDtSel;
        private Label label2;
        private GroupBox groupBox_Bak;
        private DateEdit dateEdit_Start;
        private DateEdit dateEdit_End;
        private SimpleButton btn_BackUP_DB;
        private SimpleButton btnRestore;
        private SimpleButton btnClean;

        /// <summary>
        /// initControlCaption must run after InitializeComponent, because it writes into controls
        /// that InitializeComponent creates.
        /// </summary>
        public frmDbManage() {
            this.InitializeComponent();
            this.initControlCaption();
            this.ShowInTaskbar = false;
            m_frm = this;
        }

        private void btn_BackUP_DB_Click(object sender, EventArgs e) {
            this.BackUPEx();
        }

        private void BackUpDB() {
        }

        /// <summary>
        /// The default file name is the prefix plus a 14-digit timestamp running from year to
        /// second, for example the pattern yyyyMMddHHmmss gives "renneRia" + 14 digits + ".bak".
        /// The six format slots are filled in order: server, port, user, password, database name,
        /// then the output path given to -r. Cancelling the dialog does nothing; any exception is
        /// shown as an error hint.
        /// </summary>
        private void BackUPEx() {
            try {
                string str = "mysqldump --quick --host=\"{0}\" --default-character-set=utf8 --lock-tables --verbose  --force --port=\"{1}\" --user=\"{2}\" --password=\"{3}\" \"{4}\" -r \"{5}\"";
                TMySQL_Config gMySQL_Config = Cconfig.gMySQL_Config;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                System.Text.StringBuilder builder2 = new System.Text.StringBuilder();
                builder2.AppendFormat("renneRia{0}.bak", DateTime.Now.ToString("yyyyMMddHHmmss"));
                string str2 = builder2.ToString();
                SaveFileDialog dialog = new SaveFileDialog();
                // Path and existence checks are off, so whatever name the user types is passed to
                // mysqldump unchanged.
                dialog.AddExtension = false;
                dialog.CheckFileExists = false;
                dialog.CheckPathExists = false;
                dialog.FileName = str2;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string str3 = dialog.FileName;
                    builder.AppendFormat(str, new object[] { gMySQL_Config.Server, gMySQL_Config.Port, gMySQL_Config.UserName, gMySQL_Config.UserPass, gMySQL_Config.DBName, str3 });
                    string command = builder.ToString();
                    // The working directory is the bin folder under the MySQL path, so cmd.exe can
                    // find mysqldump there.
                    Cmd.StartCmd(CDB.getClass().GetMysqlPath() + @"bin\", command);
                    CToolunit.showMessHint(string.Format("{0}({1})", Cconfig.getStrText(0x424), str3));
                }
            } catch (Exception exception) {
                CToolunit.showMessHintError(Cconfig.getStrText(0x425) + exception.Message);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnRestore_Click(object sender, EventArgs e) {
            this.RestoreDBEx();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the tab, the backup group, its two buttons, the close button and the window title
        /// are relabeled; the clean-data group keeps its designer texts.
        /// </summary>
        public void initControlCaption() {
            this.xtraTabPage_DataBase.Text = Cconfig.getStrText(0xc50);
            this.groupBox_Bak.Text = Cconfig.getStrText(0xc6b);
            this.btn_BackUP_DB.Text = Cconfig.getStrText(0xc69);
            this.btnRestore.Text = Cconfig.getStrText(0xc6a);
            this.btn_Close.Text = Cconfig.getStrText(0xc59);
            this.Text = Cconfig.getStrText(0xc4f);
        }

        /// <summary>
        /// Creates the form only on first use or after m_frm is cleared; later calls return the
        /// same instance.
        /// </summary>
        public static frmDbManage getClass() {
            if (m_frm == null) {
                m_frm = new frmDbManage();
            }
            return m_frm;
        }

        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmDbManage));
            this.btn_Close = new SimpleButton();
            this.xtraTabPage_DataBase = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox_Clean = new GroupBox();
            this.cmbDtSel = new ComboBoxEdit();
            this.dateEdit_Start = new DateEdit();
            this.btnClean = new SimpleButton();
            this.label2 = new Label();
            this.dateEdit_End = new DateEdit();
            this.groupBox_Bak = new GroupBox();
            this.btn_BackUP_DB = new SimpleButton();
            this.btnRestore = new SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_DataBase.SuspendLayout();
            this.groupBox_Clean.SuspendLayout();
            this.cmbDtSel.Properties.BeginInit();
            this.dateEdit_Start.Properties.CalendarTimeProperties.BeginInit();
            this.dateEdit_Start.Properties.BeginInit();
            this.dateEdit_End.Properties.CalendarTimeProperties.BeginInit();
            this.dateEdit_End.Properties.BeginInit();
            this.groupBox_Bak.SuspendLayout();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            base.SuspendLayout();
            this.btn_Close.Image = (Image) manager.GetObject("btn_Close.Image");
            this.btn_Close.Location = new Point(0x187, 0x16e);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(100, 0x26);
            this.btn_Close.TabIndex = 12;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            this.xtraTabPage_DataBase.Controls.Add(this.groupBox_Clean);
            this.xtraTabPage_DataBase.Controls.Add(this.groupBox_Bak);
            this.xtraTabPage_DataBase.Image = (Image) manager.GetObject("xtraTabPage_DataBase.Image");
            this.xtraTabPage_DataBase.Name = "xtraTabPage_DataBase";
            this.xtraTabPage_DataBase.Size = new Size(0x1f1, 0x13a);
            this.xtraTabPage_DataBase.Text = "数据维护";
            this.groupBox_Clean.Controls.Add(this.cmbDtSel);
            this.groupBox_Clean.Controls.Add(this.dateEdit_Start);
            this.groupBox_Clean.Controls.Add(this.btnClean);
            this.groupBox_Clean.Controls.Add(this.label2);
            this.groupBox_Clean.Controls.Add(this.dateEdit_End);
            this.groupBox_Clean.Location = new Point(0x16, 0x89);
            this.groupBox_Clean.Name = "groupBox_Clean";
            this.groupBox_Clean.Size = new Size(0x1c7, 0x65);
            this.groupBox_Clean.TabIndex = 0x17;
            this.groupBox_Clean.TabStop = false;
            this.groupBox_Clean.Text = "清除历史数据";
            this.groupBox_Clean.Visible = false;
            this.cmbDtSel.AllowDrop = true;
            this.cmbDtSel.Location = new Point(0x11, 0x19);
            this.cmbDtSel.Name = "cmbDtSel";
            this.cmbDtSel.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cmbDtSel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbDtSel.Properties.DropDownRows = 6;
            this.cmbDtSel.Properties.Items.AddRange(new object[] { "本月", "上月", "今年", "去年", "前年", "指定日期" });
            this.cmbDtSel.Properties.NullText = "请选择...";
            this.cmbDtSel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbDtSel.Size = new Size(100, 20);
            this.cmbDtSel.TabIndex = 20;
            this.dateEdit_Start.EditValue = null;
            this.dateEdit_Start.Location = new Point(0x7b, 0x19);
            this.dateEdit_Start.Name = "dateEdit_Start";
            this.dateEdit_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Start.Size = new Size(0x7e, 20);
            this.dateEdit_Start.TabIndex = 0x13;
            this.btnClean.Image = (Image) manager.GetObject("btnClean.Image");
            this.btnClean.Location = new Point(0x11, 0x3b);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new Size(0x4b, 30);
            this.btnClean.TabIndex = 0x17;
            this.btnClean.Text = "清除数据";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x105, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x13, 14);
            this.label2.TabIndex = 0x15;
            this.label2.Text = "至";
            this.dateEdit_End.EditValue = null;
            this.dateEdit_End.Location = new Point(0x11e, 0x19);
            this.dateEdit_End.Name = "dateEdit_End";
            this.dateEdit_End.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_End.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_End.Size = new Size(0x7e, 20);
            this.dateEdit_End.TabIndex = 0x16;
            this.groupBox_Bak.Controls.Add(this.btn_BackUP_DB);
            this.groupBox_Bak.Controls.Add(this.btnRestore);
            this.groupBox_Bak.Location = new Point(0x16, 0x10);
            this.groupBox_Bak.Name = "groupBox_Bak";
            this.groupBox_Bak.Size = new Size(0x1c7, 100);
            this.groupBox_Bak.TabIndex = 0x16;
            this.groupBox_Bak.TabStop = false;
            this.groupBox_Bak.Text = "数据备份/恢复";
            this.btn_BackUP_DB.Image = (Image) manager.GetObject("btn_BackUP_DB.Image");
            this.btn_BackUP_DB.Location = new Point(0x11, 0x23);
            this.btn_BackUP_DB.Name = "btn_BackUP_DB";
            this.btn_BackUP_DB.Size = new Size(0x89, 0x24);
            this.btn_BackUP_DB.TabIndex = 0x12;
            this.btn_BackUP_DB.Text = "备份数据";
            this.btn_BackUP_DB.Click += new EventHandler(this.btn_BackUP_DB_Click);
            this.btnRestore.Image = (Image) manager.GetObject("btnRestore.Image");
            this.btnRestore.Location = new Point(0x9f, 0x23);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(0x89, 0x24);
            this.btnRestore.TabIndex = 0x13;
            this.btnRestore.Text = "恢复数据";
            this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
            this.xtraTabControl1.Location = new Point(13, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_DataBase;
            this.xtraTabControl1.Size = new Size(0x1f7, 0x159);
            this.xtraTabControl1.TabIndex = 13;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage_DataBase });
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x20f, 0x19a);
            base.Controls.Add(this.xtraTabControl1);
            base.Controls.Add(this.btn_Close);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmDbManage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据库管理";
            this.xtraTabPage_DataBase.ResumeLayout(false);
            this.groupBox_Clean.ResumeLayout(false);
            this.groupBox_Clean.PerformLayout();
            this.cmbDtSel.Properties.EndInit();
            this.dateEdit_Start.Properties.CalendarTimeProperties.EndInit();
            this.dateEdit_Start.Properties.EndInit();
            this.dateEdit_End.Properties.CalendarTimeProperties.EndInit();
            this.dateEdit_End.Properties.EndInit();
            this.groupBox_Bak.ResumeLayout(false);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The same six settings as the backup fill the format, but the chosen file is fed to mysql
        /// through cmd.exe's "&lt;" input redirection, so the command only works when run through a
        /// shell.
        /// </summary>
        private void RestoreDBEx() {
            try {
                string format = ("mysql --host=\"{0}\" --default-character-set=utf8 --port=\"{1}\" --user=\"{2}\" --password=\"{3}\" \"{4}\" <\"{5}\" ");
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK) {
                    TMySQL_Config gMySQL_Config = Cconfig.gMySQL_Config;
                    string fileName = dialog.FileName;
                    builder.AppendFormat(format, new object[]
                                    {
                                        gMySQL_Config.Server,
                                        gMySQL_Config.Port,
                                        gMySQL_Config.UserName,
                                        gMySQL_Config.UserPass,
                                        gMySQL_Config.DBName,
                                        fileName
                                    });
                    string command = builder.ToString();
                    string workingDirectory = CDB.getClass().GetMysqlPath() + @"bin\";
                    // The restore starts only after the user answers Yes; the success message
                    // follows right after launch.
                    if (CToolunit.showMessHintQuestion(Cconfig.getStrText(0x426)) == DialogResult.Yes) {
                        Cmd.StartCmd(workingDirectory, command);
                        CToolunit.showMessHint(Cconfig.getStrText(0x427));
                    }
                }
            }
            catch (Exception exception)
            {
                CToolunit.showMessHint(Cconfig.getStrText(0x428) + exception.Message);
            }
        }

        /// <summary>
        /// Sends the command twice, once through "/c" in the arguments and once on standard input,
        /// then blocks until standard error is closed and returns all error text.
        /// </summary>
        private string RunCmd(string command) {
            Process process = new Process() {
                StartInfo = {
                    FileName = "cmd.exe",
                    Arguments = "/c " + command,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            process.StandardInput.WriteLine(command);
            process.StandardInput.WriteLine("exit");
            return process.StandardError.ReadToEnd();
        }
    }
}
