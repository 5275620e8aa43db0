/*
 * Dialog for editing MySQL connection settings. iniForm copies a config object into the text
 * boxes. The test and save buttons both go through Test_Connect_DB, which parses the boxes back
 * into the mySQL_Config field, passes it to CSys_Global and runs a connection test. Save writes
 * the config through Cconfig and closes with OK only when that test passes.
 */
using org.fennolor.soft;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace org.fennolor.soft.Forms
{
	public class frmDBConnSet : Form
	{
		/// <summary>
		/// Set on every constructor call, so getClass returns the most recently built form and
		/// creates one only when none exists.
		/// </summary>
		private static frmDBConnSet m_frm;
		private TMySQL_Config mySQL_Config;
		private IContainer components;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage_DataBase;
		private LabelControl lbPort;
		private TextEdit edt_DB_PWD;
		private LabelControl lbPWD;
		private TextEdit edt_DB_User;
		private LabelControl lbLogin;
		private TextEdit edt_DB_Name;
		private LabelControl lbDBName;
		private TextEdit edt_DB_Server;
		private LabelControl lbServerIP;
		private PictureEdit pictureEdit1;
		private SimpleButton btn_Test_Connet;
		private SimpleButton btn_Save_Connect;
		private TextEdit edt_DB_Port;
		/// <summary>
		/// Fills the editors only; the passed config is not stored in the mySQL_Config field.
		/// </summary>
		public void iniForm(TMySQL_Config mySQL_Config)
		{
			this.edt_DB_Server.Text = mySQL_Config.Server;
			this.edt_DB_Name.Text = mySQL_Config.DBName;
			this.edt_DB_User.Text = mySQL_Config.UserName;
			this.edt_DB_PWD.Text = mySQL_Config.UserPass;
			this.edt_DB_Port.Text = mySQL_Config.Port.ToString();
		}
		public frmDBConnSet()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent so that text from Cconfig replaces the designer's
			// captions.
			this.initControlCaption();
			frmDBConnSet.m_frm = this;
		}
		public static frmDBConnSet getClass()
		{
			if (frmDBConnSet.m_frm == null)
			{
				frmDBConnSet.m_frm = new frmDBConnSet();
			}
			return frmDBConnSet.m_frm;
		}
		private void ReadParam()
		{
			this.mySQL_Config.Server = this.edt_DB_Server.Text;
			this.mySQL_Config.DBName = this.edt_DB_Name.Text;
			this.mySQL_Config.UserName = this.edt_DB_User.Text;
			this.mySQL_Config.UserPass = this.edt_DB_PWD.Text;
			// Throws FormatException on non-numeric text and OverflowException on values such as
			// "-1" or above 4294967295; TryReadParam catches both.
			this.mySQL_Config.Port = System.Convert.ToUInt32(this.edt_DB_Port.Text);
		}
		private bool TryReadParam()
		{
			try
			{
				this.ReadParam();
				return true;
			}
			catch (System.FormatException)
			{
			}
			catch (System.OverflowException)
			{
			}
			// Reached only after a parse failure, and shows the same message as a failed
			// connection test.
			CToolunit.showMessHint(Cconfig.getStrText(1055));
			return false;
		}
		private void btn_Save_Connect_Click(object sender, System.EventArgs e)
		{
			if (this.Test_Connect_DB())
			{
				Cconfig.Save_DB_Config(this.mySQL_Config);
				// Setting DialogResult closes the form when it is shown modally.
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		private bool Test_Connect_DB()
		{
			if (!this.TryReadParam())
			{
				return false;
			}
			// The global connection settings change here even when the test below fails.
			CSys_Global.setDBSqlConn(this.mySQL_Config);
			if (CSys_Global.testMySQLConn())
			{
				CToolunit.showMessHint(Cconfig.getStrText(1056));
			}
			else
			{
				CToolunit.showMessHint(Cconfig.getStrText(1055));
				return false;
			}
			return true;
		}
		private void btn_Test_Connet_Click(object sender, System.EventArgs e)
		{
			this.Test_Connect_DB();
		}
		public void initControlCaption()
		{
			this.xtraTabPage_DataBase.Text = Cconfig.getStrText(3181);
			this.Text = Cconfig.getStrText(3180);
			this.lbServerIP.Text = Cconfig.getStrText(3182);
			this.lbPort.Text = Cconfig.getStrText(3183);
			this.lbDBName.Text = Cconfig.getStrText(3184);
			this.lbLogin.Text = Cconfig.getStrText(3185);
			this.lbPWD.Text = Cconfig.getStrText(3186);
			this.btn_Save_Connect.Text = Cconfig.getStrText(3187);
			this.btn_Test_Connet.Text = Cconfig.getStrText(3188);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBConnSet));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage_DataBase = new DevExpress.XtraTab.XtraTabPage();
			this.edt_DB_Port = new DevExpress.XtraEditors.TextEdit();
			this.lbPort = new DevExpress.XtraEditors.LabelControl();
			this.edt_DB_PWD = new DevExpress.XtraEditors.TextEdit();
			this.lbPWD = new DevExpress.XtraEditors.LabelControl();
			this.edt_DB_User = new DevExpress.XtraEditors.TextEdit();
			this.lbLogin = new DevExpress.XtraEditors.LabelControl();
			this.edt_DB_Name = new DevExpress.XtraEditors.TextEdit();
			this.lbDBName = new DevExpress.XtraEditors.LabelControl();
			this.edt_DB_Server = new DevExpress.XtraEditors.TextEdit();
			this.lbServerIP = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.btn_Test_Connet = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Save_Connect = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage_DataBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Port.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_PWD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_User.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Server.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			base.SuspendLayout();
			this.xtraTabControl1.Location = new System.Drawing.Point(39, 26);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_DataBase;
			this.xtraTabControl1.Size = new System.Drawing.Size(474, 281);
			this.xtraTabControl1.TabIndex = 14;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
			{
				this.xtraTabPage_DataBase
			});
			this.xtraTabPage_DataBase.Controls.Add(this.edt_DB_Port);
			this.xtraTabPage_DataBase.Controls.Add(this.lbPort);
			this.xtraTabPage_DataBase.Controls.Add(this.edt_DB_PWD);
			this.xtraTabPage_DataBase.Controls.Add(this.lbPWD);
			this.xtraTabPage_DataBase.Controls.Add(this.edt_DB_User);
			this.xtraTabPage_DataBase.Controls.Add(this.lbLogin);
			this.xtraTabPage_DataBase.Controls.Add(this.edt_DB_Name);
			this.xtraTabPage_DataBase.Controls.Add(this.lbDBName);
			this.xtraTabPage_DataBase.Controls.Add(this.edt_DB_Server);
			this.xtraTabPage_DataBase.Controls.Add(this.lbServerIP);
			this.xtraTabPage_DataBase.Controls.Add(this.pictureEdit1);
			this.xtraTabPage_DataBase.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_DataBase.Image")));
			this.xtraTabPage_DataBase.Name = "xtraTabPage_DataBase";
			this.xtraTabPage_DataBase.Size = new System.Drawing.Size(468, 250);
			this.xtraTabPage_DataBase.Text = "MySQL连接参数";
			this.edt_DB_Port.Location = new System.Drawing.Point(146, 84);
			this.edt_DB_Port.Name = "edt_DB_Port";
			this.edt_DB_Port.Properties.Mask.EditMask = "f0";
			this.edt_DB_Port.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.edt_DB_Port.Size = new System.Drawing.Size(138, 20);
			this.edt_DB_Port.TabIndex = 26;
			this.lbPort.Location = new System.Drawing.Point(46, 89);
			this.lbPort.Name = "lbPort";
			this.lbPort.Size = new System.Drawing.Size(48, 14);
			this.lbPort.TabIndex = 23;
			this.lbPort.Text = "端口号：";
			this.edt_DB_PWD.Location = new System.Drawing.Point(146, 162);
			this.edt_DB_PWD.Name = "edt_DB_PWD";
			this.edt_DB_PWD.Size = new System.Drawing.Size(138, 20);
			this.edt_DB_PWD.TabIndex = 20;
			this.lbPWD.Location = new System.Drawing.Point(46, 167);
			this.lbPWD.Name = "lbPWD";
			this.lbPWD.Size = new System.Drawing.Size(36, 14);
			this.lbPWD.TabIndex = 19;
			this.lbPWD.Text = "密码：";
			this.edt_DB_User.Location = new System.Drawing.Point(146, 136);
			this.edt_DB_User.Name = "edt_DB_User";
			this.edt_DB_User.Size = new System.Drawing.Size(138, 20);
			this.edt_DB_User.TabIndex = 18;
			this.lbLogin.Location = new System.Drawing.Point(46, 141);
			this.lbLogin.Name = "lbLogin";
			this.lbLogin.Size = new System.Drawing.Size(48, 14);
			this.lbLogin.TabIndex = 17;
			this.lbLogin.Text = "登录名：";
			this.edt_DB_Name.Location = new System.Drawing.Point(146, 110);
			this.edt_DB_Name.Name = "edt_DB_Name";
			this.edt_DB_Name.Size = new System.Drawing.Size(138, 20);
			this.edt_DB_Name.TabIndex = 16;
			this.lbDBName.Location = new System.Drawing.Point(46, 115);
			this.lbDBName.Name = "lbDBName";
			this.lbDBName.Size = new System.Drawing.Size(72, 14);
			this.lbDBName.TabIndex = 15;
			this.lbDBName.Text = "数据库名称：";
			this.edt_DB_Server.Location = new System.Drawing.Point(146, 58);
			this.edt_DB_Server.Name = "edt_DB_Server";
			this.edt_DB_Server.Size = new System.Drawing.Size(138, 20);
			this.edt_DB_Server.TabIndex = 14;
			this.lbServerIP.Location = new System.Drawing.Point(46, 60);
			this.lbServerIP.Name = "lbServerIP";
			this.lbServerIP.Size = new System.Drawing.Size(84, 14);
			this.lbServerIP.TabIndex = 13;
			this.lbServerIP.Text = "数据库服务器：";
			this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			this.pictureEdit1.Location = new System.Drawing.Point(303, 3);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureEdit1.Properties.InitialImage")));
			this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEdit1.Properties.ZoomAccelerationFactor = 1.0;
			this.pictureEdit1.Properties.ZoomPercent = 50.0;
			this.pictureEdit1.Size = new System.Drawing.Size(151, 106);
			this.pictureEdit1.TabIndex = 12;
			this.btn_Test_Connet.Image = ((System.Drawing.Image)(resources.GetObject("btn_Test_Connet.Image")));
			this.btn_Test_Connet.Location = new System.Drawing.Point(398, 313);
			this.btn_Test_Connet.Name = "btn_Test_Connet";
			this.btn_Test_Connet.Size = new System.Drawing.Size(115, 30);
			this.btn_Test_Connet.TabIndex = 24;
			this.btn_Test_Connet.Text = "测试连接";
			this.btn_Test_Connet.Click += new System.EventHandler(this.btn_Test_Connet_Click);
			this.btn_Save_Connect.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save_Connect.Image")));
			this.btn_Save_Connect.Location = new System.Drawing.Point(277, 313);
			this.btn_Save_Connect.Name = "btn_Save_Connect";
			this.btn_Save_Connect.Size = new System.Drawing.Size(115, 30);
			this.btn_Save_Connect.TabIndex = 23;
			this.btn_Save_Connect.Text = "保存连接";
			this.btn_Save_Connect.Click += new System.EventHandler(this.btn_Save_Connect_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(556, 357);
			base.Controls.Add(this.btn_Test_Connet);
			base.Controls.Add(this.btn_Save_Connect);
			base.Controls.Add(this.xtraTabControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "frmDBConnSet";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EEM System 连接数据库";
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage_DataBase.ResumeLayout(false);
			this.xtraTabPage_DataBase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Port.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_PWD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_User.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edt_DB_Server.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
