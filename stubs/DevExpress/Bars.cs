// Stand-in for DevExpress.XtraBars (+ .Navigation, .Docking2010): each Bar becomes a ToolStrip in the form's
// top BarDockControl; buttons raise ItemClick, BarEditItems host a real editor made from their RepositoryItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, Caption, PaintStyle, Width }

    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageUri { public string Uri { get; set; } }
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        internal BarItem Item;
        internal int Width;
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
        /// <summary>
        /// The caption, beginGroup and visible arguments are dropped and only the item and width
        /// are kept, so a link-level caption, group separator or hidden link has no effect in this
        /// stub, unlike DevExpress, where the link applies them.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) { Item = item; Width = width; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class BarItem : Component
    {
        string caption, hint;
        bool enabled = true;
        int imageIndex = -1;
        BarItemVisibility visibility;
        internal ToolStripItem tool;
        internal BarManager manager;
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public string Hint { get => hint; set { hint = value; Sync(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        /// <summary>
        /// Glyph has no setter logic, so changing it after EndInit leaves the shown button image
        /// unchanged in this stub, while DevExpress repaints the item.
        /// </summary>
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public BarItemImageUri ImageUri { get; } = new BarItemImageUri();
        public string Name { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        internal virtual ToolStripItem CreateTool(int width) { return new ToolStripLabel(); }
        internal void Sync()
        {
            if (tool == null) return;
            if (!(tool is ToolStripControlHost)) tool.Text = caption;
            tool.ToolTipText = hint;
            tool.Enabled = enabled;
            // Only Never hides the tool here, so an OnlyInCustomizing item shows at runtime,
            // unlike DevExpress, which hides it outside customization.
            tool.Visible = visibility != BarItemVisibility.Never;
            ImageCollection images = manager?.Images as ImageCollection;
            tool.Image = Glyph ?? (images != null && imageIndex >= 0 && imageIndex < images.Images.Count ? images.Images[imageIndex] : null);
        }
    }

    public class BarButtonItem : BarItem
    {
        public event ItemClickEventHandler ItemClick;
        internal override ToolStripItem CreateTool(int width)
        {
            var b = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            b.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            return b;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal override ToolStripItem CreateTool(int width)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            return l;
        }
    }

    public class BarHeaderItem : BarItem { }

    public class BarWorkspaceMenuItem : BarItem
    {
        public WorkspaceManager WorkspaceManager { get; set; }
    }

    /// <summary>A bar item hosting an editor; EditValue has the type the editor gives (DateTime, combo item, text).</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        BaseEdit editor;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public bool UseEditorPadding { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                if (editor != null) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal override ToolStripItem CreateTool(int width)
        {
            editor = BaseEdit.Create(Edit);
            editor.Width = width > 0 ? width : EditWidth > 0 ? EditWidth : 100;
            if (editValue != null) editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) =>
            {
                if (Equals(editValue, editor.EditValue)) return;
                editValue = editor.EditValue;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            return new ToolStripControlHost(editor);
        }
    }

    public class BarDockControl : Control { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public void BeginInit() { }
        /// <summary>
        /// Bars are turned into strips once, here; links or bars added after EndInit never appear,
        /// unlike DevExpress, which shows them as they are added.
        /// </summary>
        public void EndInit()
        {
            BarDockControl top = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top);
            Control host = (Control)top ?? Form;
            if (host == null) return;
            int height = 0;
            foreach (Bar bar in Bars)
            {
                // Every bar becomes a strip docked at the top in list order, whatever its
                // DockStyle, DockRow, DockCol or float location; DevExpress places bars by those
                // values.
                var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Text = bar.Text };
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    BarItem item = link.Item;
                    item.manager = this;
                    item.tool = item.CreateTool(link.Width);
                    item.Sync();
                    strip.Items.Add(item.tool);
                }
                host.Controls.Add(strip);
                height += strip.Height;
            }
            if (top != null) top.Height = height;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs { }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed { class DocumentGroup { } }

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage
    {
        public string Caption { get => Text; set => Text = value; }
    }
    public class TabNavigationPage : NavigationPageBase { }
    public class NavigationPageCollection
    {
        readonly TabControl owner;
        internal NavigationPageCollection(TabControl owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (NavigationPageBase p in pages) if (!owner.TabPages.Contains(p)) owner.TabPages.Add(p); }
    }
    public class TabPane : TabControl, ISupportInitialize
    {
        public TabPane() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        public new Padding Padding { get; set; }
        public Size RegularSize { get; set; }
        public NavigationPageBase SelectedPage { get => SelectedTab as NavigationPageBase; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
