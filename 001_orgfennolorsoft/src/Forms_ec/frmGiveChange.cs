/*
 * Shows a borderless dialog with the change due, computed as amount paid minus amount due. Call
 * InitForm before showing it to replace the placeholder text.
 */
using System;
using System.Windows.Forms;
using org.fennolor.soft.DB_ec;

namespace org.fennolor.soft.Forms_ec
{
	public class frmGiveChange : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		
		private global::System.Windows.Forms.Label label1;
		
		private global::System.Windows.Forms.Label lbChange;
		
		private global::DevExpress.XtraEditors.SimpleButton btnOK;
		
		private global::DevExpress.XtraEditors.SimpleButton btnCancel;
		
		private global::System.Windows.Forms.Label label3;
		
		public frmGiveChange()
		{
			this.InitializeComponent();
		}
		
		private void btnOK_Click(object sender, global::System.EventArgs e)
		{
			// On a modal form, setting DialogResult also closes it.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		public void InitForm(TUserEleFeeInfo userEleFeeInfo)
		{
			// For example, PayAct 100 and PayDues 97.2 give 2.8, shown as "2.80". A shortfall
			// shows as negative.
			double num = userEleFeeInfo.PayAct - userEleFeeInfo.PayDues;
			this.lbChange.Text = num.ToString("F2");
		}
		
		private void btnCancel_Click(object sender, global::System.EventArgs e)
		{
			// When the form is shown modally, closing it leaves the DialogResult as Cancel.
			base.Close();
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
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(org.fennolor.soft.Forms_ec.frmGiveChange));
			this.label1 = new global::System.Windows.Forms.Label();
			this.lbChange = new global::System.Windows.Forms.Label();
			this.btnOK = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
			this.label3 = new global::System.Windows.Forms.Label();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new global::System.Drawing.Font("宋体", 18f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new global::System.Drawing.Point(57, 29);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(73, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "找零:";
			this.lbChange.BackColor = global::System.Drawing.Color.White;
			this.lbChange.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbChange.Font = new global::System.Drawing.Font("宋体", 18f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lbChange.Location = new global::System.Drawing.Point(150, 27);
			this.lbChange.Name = "lbChange";
			this.lbChange.Size = new global::System.Drawing.Size(137, 32); // Mono draws no line taller than the label
			this.lbChange.TabIndex = 1;
			this.lbChange.Text = "2.8";
			this.lbChange.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Image = (resources.GetObject("btnOK.Image") as global::System.Drawing.Image);
			this.btnOK.Location = new global::System.Drawing.Point(86, 67);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new global::System.Drawing.Size(100, 38);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "确认";
			this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
			this.btnCancel.Image = (resources.GetObject("btnCancel.Image") as global::System.Drawing.Image);
			this.btnCancel.Location = new global::System.Drawing.Point(192, 67);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new global::System.Drawing.Size(100, 38);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
			this.label3.AutoSize = true;
			this.label3.Font = new global::System.Drawing.Font("宋体", 18f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label3.Location = new global::System.Drawing.Point(293, 29);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(35, 24);
			this.label3.TabIndex = 16;
			this.label3.Text = "元";
			base.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.SystemColors.ControlLight;
			base.ClientSize = new global::System.Drawing.Size(389, 124);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.lbChange);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			base.Name = "frmGiveChange";
			this.Opacity = 0.95;
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmGiveChange";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
