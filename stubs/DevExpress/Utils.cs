// Stand-in for DevExpress.Utils, .Utils.Animation, .Images, .Data, .XtraPrinting (the parts 001 calls):
// appearance and look-and-feel members only store their values; image collections hold blank placeholders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Animation;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Top, Bottom, Left, Right }

    public partial class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }
    public class KeyShortcut { public KeyShortcut(Keys key) { } }
    public class ToolTipTitleItem { public string Text { get; set; } }
    public class SuperToolTip { public List<ToolTipTitleItem> Items { get; } = new List<ToolTipTitleItem>(); }
    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; }
        public void InsertGalleryImage(string name, string uri, Image image, int index) { Images.SetKeyName(index, name); Images[index] = image ?? Images[index]; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    /// <summary>Images of an ImageCollection: every index a caller names holds at least a blank placeholder.</summary>
    public class ImageCollectionImages : List<Image>
    {
        readonly ImageCollection owner;
        internal ImageCollectionImages(ImageCollection owner) { this.owner = owner; }
        public void SetKeyName(int index, string name) { while (Count <= index) Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height)); }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string ToolTip { get; set; }
    }
    public partial class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipControllerShowEventArgs CreateShowArgs() { return new ToolTipControllerShowEventArgs(); }
        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenPoint)
        {
            Form f = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);   // no window manager: no active form
            if (f == null) return;
            tip.ToolTipTitle = args.Title;
            tip.Show(args.ToolTip, f, f.PointToClient(screenPoint + new Size(16, 16)), 5000);
        }
        public void HideHint() { Form f = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null); if (f != null) tip.Hide(f); }
    }

    public class WorkspaceManager : Component
    {
        public Control TargetControl { get; set; }
        public PushTransition TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushTransition { }
}

namespace DevExpress.Images
{
    /// <summary>Stand-in for the built-in icon library: every name gives a blank placeholder.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public System.Drawing.Image GetImage(string name) { return new System.Drawing.Bitmap(name.Contains("32x32") ? 32 : 16, name.Contains("32x32") ? 32 : 16); }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering { class CriteriaOperator { } }

namespace DevExpress.XtraPrinting
{
    public enum ExportTarget { Xls, Xlsx, Html, Text, Csv }
}
