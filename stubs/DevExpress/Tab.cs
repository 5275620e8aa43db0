// Stand-in for DevExpress.XtraTab: a TabControl whose SelectedPageChanged carries the page left,
// so a handler can veto by putting SelectedTabPage back.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Wraps a WinForms TabControl so that each change of selected page, whether by the user or
    /// through SelectedTabPage, raises SelectedPageChanged once with the page left and the page
    /// shown.
    /// </summary>
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        DefaultBoolean showTabHeader;
        public TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                if (value != DefaultBoolean.False) return;
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { SelectedTab = value; PageChanged(); } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            PageChanged();
        }
        // Mono's TabControl raises no SelectedIndexChanged before its handle exists, so the setter checks too.
        void PageChanged()
        {
            XtraTabPage prev = current ?? (TabCount > 0 ? TabPages[0] as XtraTabPage : null);
            current = SelectedTabPage;
            if (prev != current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public bool AllowTouchScroll { get; set; }
        public Image Image { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
    }
}
