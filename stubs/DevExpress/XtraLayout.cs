/*
 * Stand-in for DevExpress.XtraLayout (and .Utils) of DevExpress WinForms, built on
 * System.Windows.Forms: a LayoutControl is a Panel that places each LayoutControlItem's control at
 * the item's designed Location/Size (stretched to the panel's width) with the item's caption in
 * a Label beside or above it; bordered groups get a GroupBox, tabbed groups a TabControl.
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Vertical, Horizontal }
    public enum InsertType { Left, Right, Top, Bottom }

    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment, SupportVertAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AlignInGroups, AlignInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum LayoutMode { Regular, Flow, Table }
    public enum ItemLocation { Top = 0, Left, Bottom, Right }

    public class OptionsToolTip { public string ToolTip { get; set; } }

    /// <summary>Common part of layout items and groups: name, caption and designed bounds.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        string text;
        LayoutVisibility visibility;
        public string Name { get; set; } = "";
        public string Text { get { return text ?? Name; } set { text = value; Owner?.RequestArrange(); } }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(Location, Size); } }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5, 5, 5, 5);
        public Utils.Padding Spacing { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.RequestArrange(); } }
        public bool Visible { get { return visibility != LayoutVisibility.Never; } }
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public LayoutControlGroup Parent { get; internal set; }
        public virtual LayoutControl Owner { get { return Parent?.Owner; } }
        public bool IsGroup { get { return this is LayoutControlGroup; } }
        /// <summary>
        /// RestoreFromCustomization has an empty body in this stub, so a hidden item stays hidden;
        /// in DevExpress it puts the item back into the layout.
        /// </summary>
        public void RestoreFromCustomization() { }
        /// <summary>
        /// Here hiding only sets Visibility to Never, so the item stays in its group's Items and
        /// never appears in HiddenItems; DevExpress's HideToCustomization moves the item out of the
        /// layout into the hidden items list.
        /// </summary>
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { Padding = new Utils.Padding(2, 2, 2, 2); }
        public LayoutControlItem(LayoutControl layoutControl, Control control) : this() { Control = control; layoutControl?.Root.Items.Add(this); }
        public Control Control { get { return control; } set { control = value; Owner?.RequestArrange(); } }
        public bool ContentVisible { get; set; } = true;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public LayoutControlItemImageOptions ImageOptions { get; } = new LayoutControlItemImageOptions();
        public Image Image { get; set; }
        public bool AllowHotTrack { get; set; }
        public int BestFitWeight { get; set; } = 100;
        public bool AllowHtmlStringInCaption { get; set; }
        internal Label CaptionLabel;
    }
    public class LayoutControlItemImageOptions { public Image Image { get; set; } }

    public class EmptySpaceItem : LayoutControlItem { public EmptySpaceItem() { TextVisible = false; } }
    public class SimpleSeparator : LayoutControlItem { public SimpleSeparator() { TextVisible = false; } }
    public class SplitterItem : LayoutControlItem { public SplitterItem() { TextVisible = false; } }
    public class SimpleLabelItem : LayoutControlItem { }

    public class LayoutGroupItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        public LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { item.Parent = group; var i = List.Contains(item) ? List.IndexOf(item) : List.Add(item); group.Owner?.RequestArrange(); return i; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BaseLayoutItem item) { List.Remove(item); group.Owner?.RequestArrange(); }
        public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
        public BaseLayoutItem FindByName(string name) { return List.Cast<BaseLayoutItem>().FirstOrDefault(i => i.Name == name); }
        IEnumerator<BaseLayoutItem> IEnumerable<BaseLayoutItem>.GetEnumerator() { foreach (BaseLayoutItem i in List) yield return i; }
    }

    public class OptionsTableLayoutGroup { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl ownerControl;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); Padding = new Utils.Padding(9, 9, 9, 9); }
        public override LayoutControl Owner { get { return ownerControl ?? base.Owner; } }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public LayoutMode LayoutMode { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }
        public LayoutControlGroup AddGroup(string text) { var g = AddGroup(); g.Text = text; return g; }
        public void Clear() { Items.Clear(); }
        /// <summary>
        /// BeginUpdate has an empty body in this stub, so each change made before EndUpdate still
        /// re-arranges the panel at once if its handle exists; in DevExpress, updates to the group
        /// are held until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Owner?.RequestArrange(); }
        internal GroupBox Frame;
    }

    public class TabbedControlGroup : LayoutControlGroup
    {
        public List<LayoutControlGroup> TabPages { get; } = new List<LayoutControlGroup>();
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text, Parent = this }; TabPages.Add(g); return g; }
    }
    public class LayoutGroup : LayoutControlGroup { }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool HighlightFocusedItem { get; set; }
        public bool AllowItemSkinning { get; set; } = true;
        public bool DrawItemBorders { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
    }
    public class OptionsCustomizationForm
    {
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    /// <summary>Places the controls of its items at their designed positions, each with its caption.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        bool arranging;
        int initCount;
        public LayoutControl() { Root = new LayoutControlGroup { GroupBordersVisible = false, Name = "Root", TextVisible = false }; }
        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; if (value != null) value.ownerControl = this; RequestArrange(); }
        }
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public bool AllowCustomization { get; set; } = true;
        public new Utils.Padding Padding { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraEditors.StyleController StyleController { get; set; }
        public IEnumerable<BaseLayoutItem> Items { get { return All(root); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; RequestArrange(); } }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }
        public LayoutControlItem GetItemByControl(Control control) { return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        /// <summary>
        /// BestFit only re-places items at their designed bounds here and changes no item size;
        /// DevExpress's BestFit resizes items to fit their content.
        /// </summary>
        public void BestFit() { RequestArrange(); }
        /// <summary>
        /// ShowCustomizationForm and HideCustomizationForm do nothing in this stub, unlike
        /// DevExpress, where they open and close the layout's Customization Form.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }

        static IEnumerable<BaseLayoutItem> All(LayoutControlGroup g)
        {
            if (g == null) yield break;
            foreach (BaseLayoutItem i in g.Items)
            {
                yield return i;
                if (i is TabbedControlGroup t) foreach (var p in t.TabPages) { yield return p; foreach (var x in All(p)) yield return x; }
                else if (i is LayoutControlGroup sub) foreach (var x in All(sub)) yield return x;
            }
        }

        internal void RequestArrange() { if (initCount == 0 && IsHandleCreated) Arrange(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); if (!arranging && initCount == 0 && IsHandleCreated) Arrange(); }

        /// <summary>Puts every item's control (and caption) at the item's place, scaled to the panel's width.</summary>
        internal void Arrange()
        {
            if (root == null || arranging) return;
            arranging = true;
            SuspendLayout();
            try
            {
                float sx = root.Width > 0 && ClientSize.Width > 0 ? (float)ClientSize.Width / root.Width : 1f;
                PlaceGroup(root, Point.Empty, sx, true);
            }
            finally { ResumeLayout(false); arranging = false; }
        }

        void PlaceGroup(LayoutControlGroup g, Point origin, float sx, bool visible)
        {
            foreach (BaseLayoutItem item in g.Items)
            {
                bool show = visible && item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization;
                var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                var r = new Rectangle((int)(at.X * sx), at.Y, (int)(item.Width * sx), item.Height);
                if (item is TabbedControlGroup tg)
                {
                    var sel = tg.SelectedTabPage ?? tg.TabPages.FirstOrDefault();
                    foreach (var p in tg.TabPages) PlaceGroup(p, new Point(at.X + 2, at.Y + 22), sx, show && p == sel);
                }
                else if (item is LayoutControlGroup sub)
                {
                    var inner = at;
                    if (sub.GroupBordersVisible)
                    {
                        if (sub.Frame == null) { sub.Frame = new GroupBox(); Controls.Add(sub.Frame); sub.Frame.SendToBack(); }
                        sub.Frame.Text = sub.TextVisible ? sub.Text : "";
                        sub.Frame.Bounds = r;
                        sub.Frame.Visible = show;
                        inner = new Point(at.X + 2, at.Y + (sub.TextVisible ? 20 : 2));
                    }
                    PlaceGroup(sub, inner, sx, show);
                }
                else if (item is LayoutControlItem li) PlaceItem(li, r, show);
            }
        }

        void PlaceItem(LayoutControlItem li, Rectangle r, bool show)
        {
            var pad = li.Padding;
            var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Width), Math.Max(0, r.Height - pad.Height));
            bool hasText = li.TextVisible && !(li is EmptySpaceItem) && !(li is SimpleSeparator) && !(li is SplitterItem) && (li.Control != null || li is SimpleLabelItem);
            if (hasText)
            {
                if (li.CaptionLabel == null) { li.CaptionLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; Controls.Add(li.CaptionLabel); }
                li.CaptionLabel.Text = li.Text;
                li.AppearanceItemCaption.ApplyTo(li.CaptionLabel);
                var ts = li.TextSize.Width > 0 ? li.TextSize : TextRenderer.MeasureText(li.Text ?? "", li.CaptionLabel.Font);
                var dist = li.TextToControlDistance;
                if (li.TextLocation == Locations.Top)
                {
                    li.CaptionLabel.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, ts.Height);
                    inner = new Rectangle(inner.X, inner.Y + ts.Height + dist, inner.Width, Math.Max(0, inner.Height - ts.Height - dist));
                }
                else if (li.Control == null) li.CaptionLabel.Bounds = inner;
                else
                {
                    li.CaptionLabel.Bounds = new Rectangle(inner.X, inner.Y, ts.Width + 2, Math.Min(inner.Height, Math.Max(ts.Height, 20)));
                    inner = new Rectangle(inner.X + ts.Width + dist, inner.Y, Math.Max(0, inner.Width - ts.Width - dist), inner.Height);
                }
                li.CaptionLabel.Visible = show;
            }
            else if (li.CaptionLabel != null) li.CaptionLabel.Visible = false;
            var c = li.Control;
            if (c == null) return;
            if (c.Parent != this) Controls.Add(c);
            c.Bounds = inner;
            c.Visible = show && li.ContentVisible;
        }
    }
}
