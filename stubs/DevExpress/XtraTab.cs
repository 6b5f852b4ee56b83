/*
 * Stand-in for DevExpress.XtraTab of DevExpress WinForms, built on System.Windows.Forms: an
 * XtraTabControl is a TabControl and an XtraTabPage is a TabPage (PageVisible hides the tab).
 * Only the members the project calls are here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates the DevExpress tab control with WinForms' TabControl and TabPage; appearance,
    /// look-and-feel, orientation, tab width, paint style, close-button, image and tooltip settings
    /// are only stored here, whereas DevExpress draws tabs by them.
    /// </summary>
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
        public Image Image { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>False takes the tab out of its control; true puts it back at its place.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                (OwnerControl ?? Parent as XtraTabControl)?.SetPageVisible(this, value);
            }
        }
        internal XtraTabControl OwnerControl;
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly List<XtraTabPage> all = new List<XtraTabPage>();
        XtraTabPage prev;
        public XtraTabControl()
        {
            Selecting += (s, e) =>
            {
                var ce = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
                SelectedPageChanging?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
            };
        }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)Alignment; } set { Alignment = (TabAlignment)value; } }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean MultiLine { get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { Multiline = value == DefaultBoolean.True; } }
        public int TabPageWidth { get; set; }
        public string PaintStyleName { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// Nothing in this stub raises this event; DevExpress raises it when a close button in a
        /// tab header is clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
            prev = now;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p) { p.OwnerControl = this; if (!all.Contains(p)) all.Add(p); }
        }
        internal void SetPageVisible(XtraTabPage page, bool visible)
        {
            if (!all.Contains(page)) all.Add(page);
            // Hiding takes the page out of TabPages, so indices and counts change, and the list
            // all keeps its place for showing it again; DevExpress keeps a hidden page in
            // TabPages.
            if (!visible) { TabPages.Remove(page); return; }
            int at = all.Where(p => p.PageVisible && TabPages.Contains(p)).Count(p => all.IndexOf(p) < all.IndexOf(page));
            TabPages.Insert(at, page);
        }
    }
}
