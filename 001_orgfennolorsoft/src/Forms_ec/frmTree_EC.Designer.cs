namespace org.fennolor.soft.Forms_ec
{
	partial class frmTree_EC
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("示例花园小区", 0, 0);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTree_EC));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage_Prj_List = new DevExpress.XtraTab.XtraTabPage();
			this.treeView_Main = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageCollection_Tree = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage_Prj_List.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection_Tree)).BeginInit();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Prj_List;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabControl1.Size = new System.Drawing.Size(355, 580);
			this.xtraTabControl1.TabIndex = 10;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Prj_List});
			// 
			// xtraTabPage_Prj_List
			// 
			this.xtraTabPage_Prj_List.AllowTouchScroll = true;
			this.xtraTabPage_Prj_List.AutoScroll = true;
			this.xtraTabPage_Prj_List.Controls.Add(this.treeView_Main);
			this.xtraTabPage_Prj_List.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Prj_List.Image")));
			this.xtraTabPage_Prj_List.Name = "xtraTabPage_Prj_List";
			this.xtraTabPage_Prj_List.Size = new System.Drawing.Size(349, 549);
			this.xtraTabPage_Prj_List.Text = "区域信息";
			// 
			// treeView_Main
			// 
			this.treeView_Main.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView_Main.ImageIndex = 0;
			this.treeView_Main.ImageList = this.imageList1;
			this.treeView_Main.ItemHeight = 22;
			this.treeView_Main.Location = new System.Drawing.Point(0, 0);
			this.treeView_Main.Name = "treeView_Main";
			treeNode1.ImageIndex = 0;
			treeNode1.Name = "device_node";
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Tag = "Project_Node";
			treeNode1.Text = "示例花园小区";
			this.treeView_Main.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
			this.treeView_Main.SelectedImageIndex = 0;
			this.treeView_Main.ShowNodeToolTips = true;
			this.treeView_Main.Size = new System.Drawing.Size(349, 549);
			this.treeView_Main.TabIndex = 0;
			this.treeView_Main.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Main_AfterExpand);
			this.treeView_Main.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Main_NodeMouseDoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) }); // blank art: the .resx holds no image stream
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "house.png");
			this.imageList1.Images.SetKeyName(1, "sitemap_application_blue.png");
			this.imageList1.Images.SetKeyName(2, "user.png");
			// 
			// imageCollection_Tree
			// 
			this.imageCollection_Tree.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Tree.ImageStream")));
			this.imageCollection_Tree.InsertGalleryImage("home_16x16.png", "images/navigation/home_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/navigation/home_16x16.png"), 0);
			this.imageCollection_Tree.Images.SetKeyName(0, "home_16x16.png");
			this.imageCollection_Tree.InsertGalleryImage("boproduct_16x16.png", "images/business%20objects/boproduct_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boproduct_16x16.png"), 1);
			this.imageCollection_Tree.Images.SetKeyName(1, "boproduct_16x16.png");
			this.imageCollection_Tree.InsertGalleryImage("contact_16x16.png", "images/mail/contact_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/contact_16x16.png"), 2);
			this.imageCollection_Tree.Images.SetKeyName(2, "contact_16x16.png");
			// 
			// frmTree_EC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(355, 580);
			this.Controls.Add(this.xtraTabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmTree_EC";
			this.Text = "frmTree_EC";
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage_Prj_List.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection_Tree)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_Prj_List;
		private System.Windows.Forms.TreeView treeView_Main;
		private DevExpress.Utils.ImageCollection imageCollection_Tree;
		private System.Windows.Forms.ImageList imageList1;
	}
}
