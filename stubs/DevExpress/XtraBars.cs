/*
 * Stand-in for DevExpress.XtraBars (BarManager, bars, bar items, popup menus), .Ribbon and
 * .Helpers of DevExpress WinForms, built on System.Windows.Forms: a BarManager shows its bars as
 * ToolStrips/MenuStrip/StatusStrip on its form, a RibbonControl shows each page as a tab holding a
 * ToolStrip with the page's groups, a RibbonStatusBar is a StatusStrip, a PopupMenu is a
 * ContextMenuStrip; clicking an item raises its ItemClick (and the manager's).
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Builds WinForms strips from link collections: each BarItemLinkCollection.Add records the new
    /// link both in the collection and in the item's Links, and the collection's Changed event
    /// makes the owning Bar, ribbon page group or status bar clear and refill its strip.
    /// BarManager.AddLink turns one link into a ToolStripItem and subscribes it to the item's
    /// Changed event, so later caption, enabled, image and check changes reach that strip item. A
    /// click calls BarItem.PerformClick, which also raises ItemPress. BarManager builds nothing
    /// until its Form has a handle, and Rebuild returns early while BeginUpdate or BeginInit calls
    /// are open.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph, WithGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemSize { Default, Small, Medium, Large }
    public enum BarItemImageLocation { Default, Left, Top, Right, Bottom }
    public enum BarItemBorderStyle { None, Lowered, Raised, Single }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum PressedStyles { Default, Fast, Check, Button }
    public enum BarCanDockStyle { All, None, Left, Top, Right, Bottom, Floating, Standalone }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText }

    public interface IBarManagerItem { }

    public class BarBase : Component
    {
        public virtual BarManager Manager { get; set; }
    }

    public class BarItemAppearance : AppearanceObject { }
    public class BarItemAppearances
    {
        public BarItemAppearance Normal { get; } = new BarItemAppearance();
        public BarItemAppearance Hovered { get; } = new BarItemAppearance();
        public BarItemAppearance Pressed { get; } = new BarItemAppearance();
        public BarItemAppearance Disabled { get; } = new BarItemAppearance();
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
    }

    /// <summary>A command shown wherever it is linked; clicking any link raises ItemClick.</summary>
    public class BarItem : BarBase, IBarManagerItem
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        public BarItem() { }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public int Id { get; set; } = -1;
        public string Name { get; set; } = "";
        public Image Glyph { get { return glyph ?? ImageOptions.Image; } set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public string Hint { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearance Appearance { get { return ItemAppearance.Normal; } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// No key handler is ever registered for ItemShortcut, so pressing the keys does nothing
        /// here, while DevExpress runs the item's click when its shortcut is pressed.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemLinkAlignment GlyphAlignment { get; set; }
        public BarItemBorderStyle Border { get; set; }
        public int Width { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int MergeOrder { get; set; }
        public BarItemCategory Category { get; set; }
        public string AccessibleName { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public bool CausesValidation { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// Nothing in this stub raises ItemDoubleClick; DevExpress raises it when a link of the
        /// item is double-clicked.
        /// </summary>
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void PerformClick() { PerformClick(Links.FirstOrDefault()); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }
        public void ResetSuperTip() { SuperTip = null; }
        public override string ToString() { return Caption; }
    }

    public class BarItemCategory { public string Name { get; set; } }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { if (down == value) return; down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); OnChanged(); } }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public object DropDownControl { get; set; }
        public BarItemSize ItemSize { get; set; }
        public PressedStyles ItemPressedStyle { get; set; }
        public BarItemImageLocation ItemImageLocation { get; set; }
        public bool CloseSubMenuOnClick { get; set; } = true;
        public event ItemClickEventHandler DownChanged;
        internal override void PerformClick(BarItemLink link)
        {
            // With a nonzero GroupIndex and AllowAllUp false the button is only set down, and
            // other buttons of the same group stay down, unlike DevExpress, which releases them.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = AllowAllUp || GroupIndex == 0 ? !Down : true;
            base.PerformClick(link);
        }
    }
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); OnChanged(); } }
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        /// <summary>
        /// Checked always toggles and GroupIndex is never read here, unlike DevExpress, where
        /// checking an item of a nonzero group unchecks the other items of that group.
        /// </summary>
        internal override void PerformClick(BarItemLink link) { Checked = !Checked; base.PerformClick(link); }
    }
    public enum BarCheckStyles { Standard, Radio }

    public class BarToggleSwitchItem : BarCheckItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
    }
    public class BarHeaderItem : BarStaticItem { }

    public class BarEditItem : BarItem
    {
        object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }
        public RepositoryItem Edit { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); OnChanged(); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// ShownEditor and HiddenEditor are never raised: AddLink shows a BarEditItem as a label of
        /// caption plus value, where DevExpress hosts an in-place editor built from the Edit
        /// repository item.
        /// </summary>
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
    }

    /// <summary>A drop-down of linked items.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
    }
    public class SkinBarSubItem : BarSubItem { }
    public class BarLinkContainerItem : BarSubItem { }
    public class BarMdiChildrenListItem : BarSubItem { }
    public class BarDockingMenuItem : BarSubItem { }
    public class BarListItem : BarItem
    {
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public int ItemIndex { get; set; } = -1;
        /// <summary>
        /// AddLink treats BarListItem as a plain button, so Strings are never shown and
        /// ListItemClick is never raised, unlike DevExpress, which lists each string as an entry
        /// and raises ListItemClick with its index.
        /// </summary>
        public event ListItemClickEventHandler ListItemClick;
    }
    public class ListItemClickEventArgs : EventArgs { public int Index { get; set; } }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>One place an item is shown; LinkedObject is the owner (Bar, PopupMenu, BarSubItem, page group...).</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, object owner, bool beginGroup) { Item = item; LinkedObject = owner; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public object LinkedObject { get; internal set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
        public object Data { get; set; }
        public BarItemLink ClonedFromLink { get { return null; } }
        public BarItemLinkCollection Links { get; internal set; }
    }

    /// <summary>Ordered links of a bar/menu/group; Changed lets the owner redraw.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly object owner;
        public event EventHandler Changed;
        public BarItemLinkCollection(object owner) { this.owner = owner; }
        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item, owner, beginGroup) { Links = this };
            links.Add(l);
            item.Links.Add(l);
            Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item)
        {
            var l = new BarItemLink(item, owner, false) { Links = this };
            links.Insert(Math.Max(0, Math.Min(index, links.Count)), l);
            item.Links.Add(l);
            Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        public void Remove(BarItemLink link) { if (links.Remove(link)) { link.Item.Links.Remove(link); Changed?.Invoke(this, EventArgs.Empty); } }
        public void Remove(BarItem item) { foreach (var l in links.Where(x => x.Item == item).ToList()) Remove(l); }
        internal void AddExisting(BarItemLink link) { links.Add(link); }
        public void RemoveAt(int index) { Remove(links[index]); }
        public void Clear() { foreach (var l in links) l.Item.Links.Remove(l); links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public bool Contains(BarItem item) { return links.Any(l => l.Item == item); }
        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarItem item, BarItemPaintStyle style) { Item = item; Style = style; }
        /// <summary>
        /// These constructors drop userDefine, caption, visible, showCaption, width and imageIndex
        /// (and paintStyle in the last one), so the link gets only the item and BeginGroup;
        /// DevExpress applies the values that userDefine marks to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool showCaption, int width, int imageIndex) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle Style { get; set; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Width = 2, PaintStyle = 4, ImageIndex = 8 }

    /// <summary>Designer link list: each added entry becomes a link of the owner.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        public LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo info) { base.Add(info); links.Add(info.Item, info.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool Hidden { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar of a BarManager.</summary>
    public class Bar : BarBase
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += (s, e) => Manager?.Rebuild(this); }
        public Bar(BarManager manager) : this() { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public Point FloatLocation { get; set; }
        public Point Offset { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }
        public bool IsStatusBar { get { return Manager != null && Manager.StatusBar == this; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BarsCollection : CollectionBase
    {
        readonly BarManager manager;
        public BarsCollection(BarManager manager) { this.manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public Bar this[string name] { get { return List.Cast<Bar>().FirstOrDefault(b => b.BarName == name); } }
        public int Add(Bar bar) { bar.Manager = manager; return List.Contains(bar) ? List.IndexOf(bar) : List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public void Remove(Bar bar) { List.Remove(bar); }
    }

    public class BarItems : CollectionBase
    {
        readonly BarManager manager;
        public BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public BarItem this[string name] { get { return List.Cast<BarItem>().FirstOrDefault(b => b.Name == name); } }
        public int Add(BarItem item) { item.Manager = manager; return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item)
        {
            List.Remove(item);
            foreach (var l in item.Links.ToList()) l.Links?.Remove(l);
        }
        public bool Contains(BarItem item) { return List.Contains(item); }
        public BarItem FindById(int id) { return List.Cast<BarItem>().FirstOrDefault(b => b.Id == id); }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] items) { base.AddRange(items); }
    }
    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    /// <summary>Owns the bars and items of a form and shows them as tool strips on it.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        Bar mainMenu, statusBar;
        readonly Dictionary<Bar, ToolStrip> strips = new Dictionary<Bar, ToolStrip>();
        readonly Dictionary<Control, PopupMenu> popups = new Dictionary<Control, PopupMenu>();
        bool built;
        int updateCount;

        public BarManager() { Bars = new BarsCollection(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarsCollection Bars { get; }
        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowShortcutInScreenTips { get; set; } = true;
        public object Controller { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (value == null) return;
                if (value.IsHandleCreated) Build();
                else value.HandleCreated += (s, e) => Build();
            }
        }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; if (value != null) Bars.Add(value); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; if (value != null) Bars.Add(value); } }

        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; if (built) foreach (Bar b in Bars) Rebuild(b); } }
        public void BeginInit() { updateCount++; }
        public void EndInit() { updateCount = Math.Max(0, updateCount - 1); }
        public void ForceInitialize() { Build(); }

        /// <summary>The links (in every bar, menu and group) that show the item.</summary>
        public BarItemLinkCollection GetItemLinks(IBarManagerItem item)
        {
            var result = new BarItemLinkCollection(this);
            var bi = item as BarItem;
            if (bi != null) foreach (var l in bi.Links) result.AddExisting(l);
            return result;
        }
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (menu == null) popups.Remove(control); else { popups[control] = menu; if (menu.Manager == null) menu.Manager = this; }
            // A GridControl gets no right-click handler here, so the menu is only stored for
            // GetPopupContextMenu; DevExpress shows the assigned menu on right-click for any
            // control.
            if (!(control is DevExpress.XtraGrid.GridControl) && menu != null) control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) GetPopupContextMenu(control)?.ShowPopup(control.PointToScreen(e.Location)); };
        }
        public PopupMenu GetPopupContextMenu(Control control) { PopupMenu m; return popups.TryGetValue(control, out m) ? m : null; }

        void Build()
        {
            if (built || form == null) return;
            built = true;
            foreach (Bar b in Bars) Rebuild(b);
        }

        /// <summary>(Re)creates the strip that shows a bar and puts it in its dock control.</summary>
        internal void Rebuild(Bar bar)
        {
            if (!built || updateCount > 0 || form == null || !bar.Visible) return;
            ToolStrip strip;
            if (!strips.TryGetValue(bar, out strip))
            {
                strip = bar == mainMenu ? new MenuStrip() : bar == statusBar || bar.DockStyle == BarDockStyle.Bottom ? (ToolStrip)new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom || bar == statusBar ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                if (strip.Dock == DockStyle.Left || strip.Dock == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                strip.Text = bar.Text;
                strips[bar] = strip;
                var dock = DockControls.FirstOrDefault(d => d.Dock == strip.Dock);
                var host = (Control)dock ?? form;
                host.Controls.Add(strip);
                if (dock == null) strip.SendToBack();
                if (dock != null) dock.Height = dock.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Top || c.Dock == DockStyle.Bottom).Sum(c => c.Height);
                if (dock != null && (strip.Dock == DockStyle.Left || strip.Dock == DockStyle.Right)) dock.Width = strip.Width;
            }
            strip.Items.Clear();
            foreach (var link in bar.ItemLinks) AddLink(strip.Items, link, strip is MenuStrip);
        }

        internal static void AddLink(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            var item = link.Item;
            if (item.Visibility == BarItemVisibility.Never || item.Visibility == BarItemVisibility.OnlyInCustomizing || !link.Visible) return;
            if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            ToolStripItem ti;
            if (item is BarSubItem sub)
            {
                var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(sub.Caption) : new ToolStripDropDownButton(sub.Caption);
                dd.DropDownOpening += (s, e) =>
                {
                    sub.RaisePopup();
                    dd.DropDownItems.Clear();
                    foreach (var l in sub.ItemLinks) AddLink(dd.DropDownItems, l, true);
                };
                dd.DropDownItems.Add(new ToolStripMenuItem("..."));
                ti = dd;
            }
            else if (item is BarStaticItem) ti = new ToolStripLabel(item.Caption);
            else if (item is BarEditItem be) ti = new ToolStripLabel(item.Caption + (be.EditValue == null ? "" : " " + be.EditValue));
            else if (item is DevExpress.XtraBars.RibbonGalleryBarItem gal)
            {
                var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(gal.Caption) : new ToolStripDropDownButton(gal.Caption);
                dd.DropDownOpening += (s, e) =>
                {
                    dd.DropDownItems.Clear();
                    foreach (var g in gal.Gallery.Groups)
                        foreach (var gi in g.Items)
                        {
                            var galleryItem = gi;
                            var mi = new ToolStripMenuItem(gi.Caption) { Checked = gi.Checked };
                            mi.Click += (s2, e2) => gal.Gallery.RaiseItemClick(gal, galleryItem);
                            dd.DropDownItems.Add(mi);
                        }
                };
                dd.DropDownItems.Add(new ToolStripMenuItem("..."));
                ti = dd;
            }
            else if (inMenu) ti = new ToolStripMenuItem(item.Caption) { Checked = (item as BarButtonItem)?.Down == true || (item as BarCheckItem)?.Checked == true };
            else ti = new ToolStripButton(item.Caption) { Checked = (item as BarButtonItem)?.Down == true || (item as BarCheckItem)?.Checked == true };
            // Only Glyph (falling back to ImageOptions.Image) is used: ImageIndex with the
            // manager's Images and the SuperTip are ignored, while DevExpress takes the image from
            // the list by index and shows the SuperTip.
            ti.Image = item.Glyph;
            ti.Enabled = item.Enabled;
            ti.ToolTipText = item.Hint;
            ti.Tag = link;
            if (item.Alignment == BarItemLinkAlignment.Right) ti.Alignment = ToolStripItemAlignment.Right;
            if (item.ItemAppearance.Normal.IsFontSet) ti.Font = item.ItemAppearance.Normal.Font;
            if (!(item is BarSubItem) && !(item is DevExpress.XtraBars.RibbonGalleryBarItem))
                ti.Click += (s, e) => item.PerformClick(link);
            item.Changed += (s, e) =>
            {
                ti.Text = item is BarEditItem be2 ? item.Caption + (be2.EditValue == null ? "" : " " + be2.EditValue) : item.Caption;
                ti.Enabled = item.Enabled;
                ti.Image = item.Glyph;
                ti.Visible = item.Visibility != BarItemVisibility.Never;
                if (ti is ToolStripButton tb) tb.Checked = (item as BarButtonItem)?.Down == true || (item as BarCheckItem)?.Checked == true;
                if (ti is ToolStripMenuItem tm && !(item is BarSubItem)) tm.Checked = (item as BarButtonItem)?.Down == true || (item as BarCheckItem)?.Checked == true;
            };
            target.Add(ti);
        }
    }

    /// <summary>Area at a form edge that holds the manager's bars.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
        public BarManager Manager { get; set; }
    }

    /// <summary>Context menu of linked items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        BarManager manager;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get { return manager; } set { manager = value; } }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public bool Visible { get; private set; }
        public void ShowPopup(Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (var l in ItemLinks) BarManager.AddLink(menu.Items, l, true);
            menu.Closed += (s, e) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); };
            Popup?.Invoke(this, EventArgs.Empty);
            Visible = true;
            menu.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        /// <summary>
        /// Empty here, so a shown menu stays open until the ContextMenuStrip closes itself;
        /// DevExpress closes the popup.
        /// </summary>
        public void HidePopup() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public string Hint { get; set; }
    }
    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(object gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public object Gallery { get; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool ShowItemText { get; set; }
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemCheckedChanged;
        internal void RaiseItemClick(object sender, GalleryItem item)
        {
            foreach (var g in Groups) foreach (var i in g.Items) i.Checked = i == item;
            ItemCheckedChanged?.Invoke(sender, new GalleryItemClickEventArgs(this, item));
            ItemClick?.Invoke(sender, new GalleryItemClickEventArgs(this, item));
        }
    }

    /// <summary>Drop-down gallery; the project fills it with skin names.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { }
        public RibbonGalleryBarItem(BarManager manager) { Manager = manager; }
        public RibbonGallery Gallery { get; } = new RibbonGallery();
        public object GalleryDropDown { get; set; }
    }

    /// <summary>Gallery of the registered skins; picking one sets the default look-and-feel's skin.</summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            var g = new GalleryItemGroup { Caption = "Skins" };
            Gallery.Groups.Add(g);
            Gallery.ItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
            Changed += (s, e) => { };
            FillSkins();
        }
        internal void FillSkins()
        {
            var g = Gallery.Groups[0];
            g.Items.Clear();
            foreach (var sk in DevExpress.Skins.SkinManager.Default.Skins) g.Items.Add(new GalleryItem { Caption = sk.SkinName, Tag = sk.SkinName, Checked = sk.SkinName == UserLookAndFeel.Default.SkinName });
        }
    }

    public class SkinDropDownButtonItem : SkinRibbonGalleryBarItem { }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public object Controller { get; } = new object();
    }

    public class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.XtraBars;

    /// <summary>Fills a gallery item with the registered skins so picking one sets the skin.</summary>
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem) { InitSkinGallery(galleryItem, false); }
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization) { InitSkinGallery(galleryItem, useDefaultCustomization, true); }
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization, bool allowChangeSkinStyle)
        {
            var g = new GalleryItemGroup { Caption = "Skins" };
            foreach (var sk in DevExpress.Skins.SkinManager.Default.Skins) g.Items.Add(new GalleryItem { Caption = sk.SkinName, Tag = sk.SkinName, Checked = sk.SkinName == DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName });
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(g);
            if (allowChangeSkinStyle) galleryItem.Gallery.ItemClick += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
        }
        /// <summary>
        /// Empty here, so the sub item gets no skin entries; DevExpress fills it with one menu item
        /// per skin.
        /// </summary>
        public static void InitSkinPopupMenu(BarSubItem item) { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;

    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide, Hidden }
    public enum ShowMergedItemsMode { Default, Always, Never }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Page?.Ribbon?.RebuildPage(Page); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public Image Glyph { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public object Tag { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;
        public RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup group) { group.Page = page; var i = List.Add(group); page.Ribbon?.RebuildPage(page); return i; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(RibbonPageGroup group) { List.Remove(group); page.Ribbon?.RebuildPage(page); }
    }

    public class RibbonPage : Component
    {
        string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get { return text; } set { text = value ?? ""; if (TabPage != null) TabPage.Text = text; } }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public RibbonPageAppearance Appearance { get; } = new RibbonPageAppearance();
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        internal TabPage TabPage;
        internal ToolStrip Strip;
    }

    public class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;
        public RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public RibbonPage this[string text] { get { return List.Cast<RibbonPage>().FirstOrDefault(p => p.Text == text); } }
        public int Add(RibbonPage page) { page.Ribbon = ribbon; var i = List.Add(page); ribbon.AddPageTab(page); return i; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, RibbonPage page) { page.Ribbon = ribbon; List.Insert(index, page); ribbon.AddPageTab(page); }
        public void Remove(RibbonPage page) { List.Remove(page); ribbon.RemovePageTab(page); }
    }

    public class RibbonPageCategory : Component
    {
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; internal set; }
    }

    public partial class RibbonPageAppearance
    {
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>Bar manager behind a ribbon: owns its items.</summary>
    public class RibbonBarManager : BarManager
    {
        public RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
    }

    public class RibbonBarItems : CollectionBase
    {
        readonly RibbonControl ribbon;
        public RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { item.Manager = ribbon.Manager; return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { List.Remove(item); }
        public BarItem FindById(int id) { return List.Cast<BarItem>().FirstOrDefault(b => b.Id == id); }
    }

    /// <summary>Ribbon shown as tabs (one per page), each holding a ToolStrip with the page's groups.</summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        RibbonStatusBar statusBar;
        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems(this);
            Dock = DockStyle.Top;
            Height = 96;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            ExpandCollapseItem = new BarButtonItem { Caption = "" };
            SearchEditItem = new BarEditItem();
            PageHeaderItemLinks = new BarItemLinkCollection(this);
            Toolbar = new RibbonQuickAccessToolbar();
        }
        public RibbonBarManager Manager { get; }
        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get { return statusBar; } set { statusBar = value; if (value != null) value.Ribbon = this; } }
        public int MaxItemId { get; set; }
        public Icon ApplicationIcon { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public string ApplicationButtonText { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public ShowMergedItemsMode ShowMergedItemsMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowItemCaptionsInPageHeader { get; set; }
        public DefaultBoolean ShowQatLocationSelector { get; set; }
        public bool ShowCategoryInCaption { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool Minimized { get; set; }
        public bool AutoSizeItems { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object MdiMergeStyle { get; set; }
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick { add { Manager.ItemClick += value; } remove { Manager.ItemClick -= value; } }
        public RibbonPage SelectedPage
        {
            get { return Pages.Cast<RibbonPage>().FirstOrDefault(p => p.TabPage == tabs.SelectedTab); }
            set { if (value?.TabPage != null) tabs.SelectedTab = value.TabPage; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// MergeRibbon and UnMergeRibbon do nothing here, so another ribbon's pages and items never
        /// appear in this one, unlike DevExpress, which merges them in.
        /// </summary>
        public void MergeRibbon(RibbonControl other) { }
        public void UnMergeRibbon() { }
        public void ForceInitialize() { }

        /// <summary>
        /// RibbonPage.Visible is never read, so a hidden page still gets a tab, and group captions,
        /// page categories, the quick access toolbar and PageHeaderItemLinks are never shown;
        /// DevExpress hides such pages and displays the rest.
        /// </summary>
        internal void AddPageTab(RibbonPage page)
        {
            if (page.TabPage != null) return;
            page.TabPage = new TabPage(page.Text);
            page.Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
            page.TabPage.Controls.Add(page.Strip);
            tabs.TabPages.Add(page.TabPage);
            RebuildPage(page);
        }
        internal void RemovePageTab(RibbonPage page) { if (page.TabPage != null) tabs.TabPages.Remove(page.TabPage); page.TabPage = null; }
        internal void RebuildPage(RibbonPage page)
        {
            if (page.Strip == null) return;
            page.Strip.Items.Clear();
            foreach (RibbonPageGroup g in page.Groups)
            {
                if (!g.Visible) continue;
                if (page.Strip.Items.Count > 0) page.Strip.Items.Add(new ToolStripSeparator());
                foreach (var l in g.ItemLinks)
                {
                    int before = page.Strip.Items.Count;
                    BarManager.AddLink(page.Strip.Items, l, false);
                    for (int i = before; i < page.Strip.Items.Count; i++)
                    {
                        var ti = page.Strip.Items[i];
                        if (l.Item.LargeGlyph != null && (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0) ti.Image = l.Item.LargeGlyph;
                        ti.TextImageRelation = TextImageRelation.ImageAboveText;
                    }
                }
            }
        }
    }

    /// <summary>Status bar of a ribbon form, as a StatusStrip.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += (s, e) => Rebuild();
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        void Rebuild()
        {
            Items.Clear();
            foreach (var l in ItemLinks) BarManager.AddLink(Items, l, false);
        }
    }

    /// <summary>Form that holds a ribbon and a status bar.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
    }
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }
}
