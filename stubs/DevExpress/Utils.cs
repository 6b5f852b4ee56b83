/*
 * Stand-in for DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel, DevExpress.Skins,
 * DevExpress.UserSkins and DevExpress.XtraSplashScreen of DevExpress WinForms, built on
 * System.Windows.Forms: appearances are plain settings that controls apply to themselves, the
 * skin calls store the skin name, WaitDialogForm and SplashScreenManager show a small form.
 * Only the members the project calls are here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    /// <summary>Colours and font of one element; Changed tells the owning control to apply them.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor, borderColor, backColor2;
        Font font;
        public event EventHandler Changed;
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public bool IsFontSet { get { return font != null; } }
        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor; Options.UseFont = source.Options.UseFont;
            OnChanged();
        }
        /// <summary>
        /// Reset clears the colours and font but leaves the Options flags as they were, whereas
        /// DevExpress Reset also clears the options.
        /// </summary>
        public void Reset() { backColor = foreColor = Color.Empty; font = null; OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the set colours and font onto a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }

    public class AppearanceDefault : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        /// <summary>Formats a value the way the grid and editors display it.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            // FormatType is not consulted and the Format provider is never passed (null is used),
            // so only FormatString shapes the text; DevExpress takes both into account.
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class ToolTipController : Component
    {
        ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get; set; }
        /// <summary>
        /// AllowHtmlText, AutoPopDelay and InitialDelay are only stored here and never reach the
        /// WinForms ToolTip, unlike DevExpress, which applies them to its hints.
        /// </summary>
        public int AutoPopDelay { get; set; }
        public int InitialDelay { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public void SetToolTip(Control c, string text) { tip.SetToolTip(c, text); }
        /// <summary>
        /// ShowHint has an empty body, so no hint appears, whereas the DevExpress controller shows
        /// the given text.
        /// </summary>
        public void ShowHint(string text) { }
        public void HideHint() { tip.RemoveAll(); }
    }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class SuperToolTip
    {
        public System.Collections.Generic.List<object> Items { get; } = new System.Collections.Generic.List<object>();
    }
    public class ToolTipTitleItem { public string Text { get; set; } }
    public class ToolTipItem { public string Text { get; set; } }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        ImageList list = new ImageList();
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        /// <summary>
        /// ImageStream is stored but never read, so no images are loaded from it as DevExpress
        /// does; images come only from Images.
        /// </summary>
        public object ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Mouse arguments with Handled, as DevExpress hands to control and view mouse events.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(EventArgs e) { return e as DXMouseEventArgs ?? (e is MouseEventArgs m ? new DXMouseEventArgs(m) : new DXMouseEventArgs(MouseButtons.None, 0, 0, 0, 0)); }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e) { return GetMouseArgs(e); }
    }

    public class PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>
    /// Small wait window with a caption and a description; it shows itself when created and goes
    /// away when closed or disposed.
    /// </summary>
    public class WaitDialogForm : Form
    {
        Label lbl = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        string caption = "", title = "";
        public WaitDialogForm() : this("Loading...") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, Size size) : this(caption, "", size) { }
        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 50)) { }
        public WaitDialogForm(string caption, string title, Size size) : this(caption, title, size, null) { }
        public WaitDialogForm(string caption, string title, Size size, Form parent)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ControlBox = false;
            TopMost = true;
            ClientSize = size;
            Controls.Add(lbl);
            this.caption = caption ?? "";
            this.title = title ?? "";
            UpdateText();
            Show();
            Refresh();
        }
        public string GetCaption() { return caption; }
        public void SetCaption(string newCaption) { caption = newCaption ?? ""; UpdateText(); Refresh(); }
        public string Caption { get { return caption; } set { SetCaption(value); } }
        void UpdateText() { lbl.Text = caption; base.Text = title; }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SummaryMode { AllRows, Selection, Mixed }
    public class CustomSummaryEventArgs : EventArgs
    {
        public object TotalValue { get; set; }
        public object FieldValue { get; set; }
        public int RowHandle { get; set; }
        public object Item { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool TotalValueReady { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings: only the names are kept, nothing is drawn from them.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        string skinName = "DevExpress Style";
        public string SkinName { get { return skinName; } set { SetSkinStyle(value); } }
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : skinName; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string name)
        {
            skinName = name;
            Style = LookAndFeelStyle.Skin;
            if (this != Default) UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer { public string SkinName { get; set; } }

    public class SkinContainerCollection : System.Collections.Generic.List<SkinContainer>
    {
        public SkinContainer this[string name] { get { return Find(s => s.SkinName == name); } }
    }

    /// <summary>Keeps the known skin names and whether form skins are on.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "Office 2007 Blue", "Office 2010 Blue", "Office 2013", "Black", "Blue", "Caramel", "Money Twins" })
                Skins.Add(new SkinContainer { SkinName = n });
        }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void EnableMdiFormSkins() { MdiFormSkinsEnabled = true; }
        public static void DisableFormSkins() { FormSkinsEnabled = false; }
        public void RegisterSkin(string name) { if (Skins[name] == null) Skins.Add(new SkinContainer { SkinName = name }); }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus skin names with the skin manager.</summary>
    public class BonusSkins
    {
        public static void Register()
        {
            foreach (var n in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Seven Classic", "Sharp", "Sharp Plus", "The Asphalt World", "Blueprint", "Whiteprint", "VS2010", "Metropolis", "Metropolis Dark", "Lilian", "iMaginary" })
                DevExpress.Skins.SkinManager.Default.RegisterSkin(n);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>Shows one wait/splash form at a time on the calling thread.</summary>
    public class SplashScreenManager : Component
    {
        public static SplashScreenManager Default { get; private set; }
        Form form;
        public SplashScreenManager() { }
        /// <summary>
        /// The fade-in and fade-out arguments are ignored, so the form appears and closes at once
        /// instead of fading as in DevExpress.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; SplashFormType = splashFormType; }
        public Form ParentForm { get; set; }
        public Type SplashFormType { get; set; }
        public static bool IsSplashFormVisible { get { return Default != null && Default.form != null && Default.form.Visible; } }
        public bool IsSplashFormVisibleInstance { get { return form != null && form.Visible; } }

        public static void ShowForm(Type formType) { ShowForm(null, formType, true, true, false); }
        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut) { ShowForm(null, formType, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type formType) { ShowForm(parentForm, formType, true, true, false); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, formType, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened");
                return;
            }
            Default = new SplashScreenManager(parentForm, formType, useFadeIn, useFadeOut);
            Default.ShowWaitForm();
        }
        public static void ShowDefaultWaitForm() { ShowForm(null, typeof(DemoWaitForm), true, true, false); }
        public static void ShowDefaultWaitForm(string caption, string description) { ShowDefaultWaitForm(); Default.SetWaitFormCaption(caption); Default.SetWaitFormDescription(description); }
        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null || Default.form == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            Default.CloseWaitForm();
        }
        public void ShowWaitForm()
        {
            form = (Form)Activator.CreateInstance(SplashFormType ?? typeof(DemoWaitForm));
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.Show();
            form.Refresh();
        }
        public void CloseWaitForm() { if (form != null) { form.Close(); form.Dispose(); form = null; } }
        public void SetWaitFormCaption(string caption) { (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption); form?.Refresh(); }
        public void SetWaitFormDescription(string description) { (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); form?.Refresh(); }
        public void SendCommand(Enum cmd, object arg) { (form as DevExpress.XtraWaitForm.WaitForm)?.ProcessCommand(cmd, arg); }
    }

    public class DemoWaitForm : DevExpress.XtraWaitForm.WaitForm { }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Wait form with a caption and a description line.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        protected Label captionLabel = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        protected Label descriptionLabel = new Label { Dock = DockStyle.Fill };
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ClientSize = new Size(246, 66);
            captionLabel.Text = "Please Wait";
            descriptionLabel.Text = "Loading ...";
            Controls.Add(descriptionLabel);
            Controls.Add(captionLabel);
        }
        public virtual void SetCaption(string caption) { captionLabel.Text = caption; }
        public virtual void SetDescription(string description) { descriptionLabel.Text = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>
    /// Caption, Description, the two appearances and ShowDescription are plain settings; this panel
    /// draws nothing, unlike the DevExpress progress panel, which shows an animated indicator with
    /// the caption and description.
    /// </summary>
    public class ProgressPanel : Panel
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowDescription { get; set; }
    }
}
