/*
 * Stand-in for DevExpress.XtraEditors (with .Repository, .Controls, .Mask, .DXErrorProvider) of
 * DevExpress WinForms, built on System.Windows.Forms: each editor derives from the nearest
 * WinForms control, keeps its settings in a Properties object (a RepositoryItem) that it applies
 * to itself, and exposes EditValue/EditValueChanged. XtraMessageBox shows a MessageBox.
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// LookAndFeel, Appearance, AllowFormSkin and ShowMdiChildCaptionInParentTitle are only stored,
    /// so the form draws as a plain WinForms Form, while DevExpress paints an XtraForm with its
    /// skin.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormSkin { get; set; } = true;
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message box with the DevExpress signatures; shows a WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Never read; every Show overload opens an unskinned WinForms MessageBox, and the
        /// lookAndFeel argument of the last one is ignored, whereas DevExpress draws skinned boxes.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    /// <summary>Anything an editor can take its look from (a StyleController or a LayoutControl).</summary>
    public interface IStyleController { }

    public class StyleController : Component, ISupportInitialize, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// ImageOptions is never copied to the Button, so its Image does not appear; DevExpress
        /// SimpleButton shows it.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool AllowFocus { get; set; } = true;
        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public Image SvgImage { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = Align(Appearance.TextOptions.HAlignment); }; AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        LabelAutoSizeMode autoSizeMode;
        /// <summary>
        /// Vertical turns AutoSize off, so the label keeps its set height and does not wrap,
        /// whereas DevExpress grows the height and wraps the text to the width.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        public LineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        /// <summary>
        /// Not read, so markup in Text shows as literal characters; DevExpress renders it as
        /// formatting when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public IStyleController StyleController { get; set; }
        static ContentAlignment Align(HorzAlignment h) { return h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
    }
    public enum LineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public Padding ContentPadding { get { return Padding; } set { Padding = value; } }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ShowCaption and AppearanceCaption are not applied, so the GroupBox always shows its
        /// Text, while DevExpress hides the caption when ShowCaption is false.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public Locations CaptionLocation { get; set; }
    }

    /// <summary>Text editor on a TextBox; EditValue is the text unless a value of another type was set.</summary>
    public class TextEdit : TextBox
    {
        public object MenuManager { get; set; }
        object editValue;
        bool settingValue;
        RepositoryItemTextEdit properties;
        public TextEdit() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties
        {
            get
            {
                if (properties == null) { properties = CreateProperties(); properties.Changed += (s, e) => ApplyProperties(); }
                return properties;
            }
        }
        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly || properties.TextEditStyle != TextEditStyles.Standard;
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            if (properties.PasswordChar != '\0') PasswordChar = properties.PasswordChar;
            if (properties.UseSystemPasswordChar) UseSystemPasswordChar = true;
            CharacterCasing = properties.CharacterCasing;
            properties.Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public string ErrorText { get; set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get { return editValue ?? (Text.Length == 0 ? null : Text); }
            set
            {
                var e = new ChangingEventArgs(EditValue, value);
                // A handler can cancel, but a NewValue it assigns is ignored, and typing raises no
                // EditValueChanging at all; DevExpress raises it for user edits too and applies a
                // changed NewValue.
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                settingValue = true;
                editValue = value is string ? null : value;
                // Text comes straight from DisplayFormat, so CustomDisplayText handlers, the
                // GetDisplayText overrides and NullText never shape what is shown; DevExpress
                // routes the display text through them and shows NullText for a null value.
                Text = Properties.DisplayFormat.GetDisplayText(value);
                settingValue = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingValue) return;
            editValue = null;
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public string NullText { get { return Properties.NullText; } set { Properties.NullText = value; } }
        /// <summary>
        /// Always true with no event raised, whereas DevExpress DoValidate raises Validating and
        /// returns whether the value passed.
        /// </summary>
        public bool DoValidate() { return true; }
        public void ShowPopup() { }
        public void ClosePopup() { }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Only the editor's own events fire; handlers on Properties.ButtonClick or
        /// Properties.ButtonPressed are never called, unlike DevExpress, where they fire for the
        /// editor's buttons.
        /// </summary>
        public void PerformButtonClick(EditorButton b) { ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(b)); ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b)); }
        /// <summary>
        /// No buttons are drawn; a double click stands in for pressing the first one, which
        /// DevExpress does not do.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.Buttons.Count > 0) PerformButtonClick(Properties.Buttons[0]);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = System.Windows.Forms.ScrollBars.Vertical; }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() { ReadOnly = true; ForeColor = Color.Blue; Cursor = Cursors.Hand; }
        public event OpenLinkEventHandler OpenLink;
        /// <summary>
        /// OpenLink fires on every click, Handled is ignored and nothing is opened afterwards,
        /// whereas DevExpress opens the link itself unless a handler sets Handled.
        /// </summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue)); }
    }
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object link) { EditValue = link; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>Drop-down list on a ComboBox; the items come from Properties.Items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public object MenuManager { get; set; }
        RepositoryItemComboBox properties;
        public ComboBoxEdit() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        protected virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateProperties();
                    properties.Changed += (s, e) => ApplyProperties();
                    properties.Items.Changed += (s, e) => SyncItems();
                }
                return properties;
            }
        }
        protected virtual void ApplyProperties()
        {
            DropDownStyle = properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Enabled = Enabled;
            if (properties.DropDownRows > 0) MaxDropDownItems = properties.DropDownRows;
        }
        protected virtual void SyncItems()
        {
            var keep = SelectedIndex;
            Items.Clear();
            foreach (var o in Properties.Items) Items.Add(o);
            if (keep < Items.Count) SelectedIndex = keep;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get { return SelectedItem ?? (string.IsNullOrEmpty(Text) ? null : Text); }
            set
            {
                var e = new ChangingEventArgs(EditValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i < 0 && value != null) for (int k = 0; k < Items.Count; k++) if (Equals(Items[k]?.ToString(), value.ToString())) i = k;
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? ""; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (Properties.ReadOnly) e.Handled = true; base.OnKeyPress(e); }
        protected override void OnDropDown(EventArgs e) { if (Properties.ReadOnly) DroppedDown = false; base.OnDropDown(e); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItemComboBox CreateProperties() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        /// <summary>The value of the chosen ImageComboBoxItem.</summary>
        public override object EditValue
        {
            get { return (SelectedItem as ImageComboBoxItem)?.Value; }
            set
            {
                for (int k = 0; k < Items.Count; k++) if (Equals((Items[k] as ImageComboBoxItem)?.Value, value)) { SelectedIndex = k; return; }
                SelectedIndex = -1;
            }
        }
    }

    public class CheckedComboBoxEdit : ComboBoxEdit
    {
        public void SetEditValue(object value) { EditValue = value; }
        /// <summary>
        /// Empty here; DevExpress checks every item.
        /// </summary>
        public void CheckAll() { }
    }

    /// <summary>Lookup editor on a ComboBox bound to Properties.DataSource; EditValue is the ValueMember value.</summary>
    public class LookUpEdit : ComboBox
    {
        public object MenuManager { get; set; }
        RepositoryItemLookUpEdit properties;
        public LookUpEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemLookUpEdit(); properties.Changed += (s, e) => ApplyProperties(); }
                return properties;
            }
        }
        void ApplyProperties()
        {
            // The binding is applied only when a DataSource is set that differs from the bound
            // one, so DisplayMember or ValueMember changed later on the same source have no
            // effect; Columns, NullText and TextEditStyle are ignored and the list is always a
            // DropDownList, while DevExpress applies each setting and shows the Columns in its
            // popup.
            if (properties.DataSource == null || ReferenceEquals(DataSource, properties.DataSource)) return;
            DisplayMember = properties.DisplayMember ?? "";
            ValueMember = properties.ValueMember ?? "";
            DataSource = properties.DataSource;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public string ErrorText { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : (string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue); }
            set
            {
                if (value == null) SelectedIndex = -1;
                else if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                else SelectedValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public object GetColumnValue(string fieldName) { return SelectedItem == null ? null : ColumnValue(SelectedItem, fieldName); }
        public object GetSelectedDataRow() { return SelectedItem; }
        internal static object ColumnValue(object row, string field)
        {
            if (row is System.Data.DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            return row?.GetType().GetProperty(field)?.GetValue(row, null);
        }
    }

    public class SearchLookUpEdit : LookUpEdit { }
    public class GridLookUpEdit : LookUpEdit { }

    /// <summary>Date editor on a DateTimePicker; EditValue may be null (shown unchecked).</summary>
    public class DateEdit : DateTimePicker
    {
        public object MenuManager { get; set; }
        RepositoryItemDateEdit properties;
        bool isNull;
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemDateEdit Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemDateEdit(); properties.Changed += (s, e) => ApplyProperties(); }
                return properties;
            }
        }
        void ApplyProperties()
        {
            // ReadOnly disables the picker instead of only blocking edits, MinValue and MaxValue
            // never reach the picker, so the user can choose dates outside them (only values set
            // through EditValue are clamped), and a format with braces such as {0:d} is skipped;
            // DevExpress honours all three.
            Enabled = !properties.ReadOnly && Enabled;
            var fmt = properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && !fmt.Contains("{")) { Format = DateTimePickerFormat.Custom; CustomFormat = fmt; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public string ErrorText { get; set; }
        public event EventHandler EditValueChanged;
        public DateTime DateTime { get { return Value; } set { EditValue = value; } }
        public object EditValue
        {
            get { return isNull ? null : (object)Value; }
            set
            {
                // A null, DBNull or empty value only sets the flag: the picker keeps showing its
                // last date, whereas DevExpress shows an empty box or NullText.
                isNull = value == null || value is DBNull || (value is string s && s.Length == 0);
                if (!isNull)
                {
                    var d = Convert.ToDateTime(value);
                    if (d < Properties.MinValue) d = Properties.MinValue;
                    if (d > Properties.MaxValue) d = Properties.MaxValue;
                    Value = d;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnValueChanged(EventArgs e) { isNull = false; base.OnValueChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public DateTime Time { get { return Value; } set { Value = value; } }
    }

    public class CheckEdit : CheckBox
    {
        public object MenuManager { get; set; }
        RepositoryItemCheckEdit properties;
        public CheckEdit() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemCheckEdit(); properties.Changed += (s, e) => { if (properties.Caption != null) Text = properties.Caption; AutoCheck = !properties.ReadOnly; }; }
                return properties;
            }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue is always the bool Checked; ValueChecked, ValueUnchecked, ValueGrayed and
        /// AllowGrayed are ignored, so null gives unchecked rather than grayed, and
        /// Properties.CheckedChanged never fires, unlike DevExpress, which returns ValueChecked or
        /// ValueUnchecked.
        /// </summary>
        public object EditValue { get { return Checked; } set { Checked = value is bool b ? b : (value != null && !(value is DBNull) && Convert.ToBoolean(value)); } }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ToggleSwitch : CheckEdit
    {
        public bool IsOn { get { return Checked; } set { Checked = value; } }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel
    {
        RepositoryItemRadioGroup properties;
        int selectedIndex = -1;
        bool building;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemRadioGroup(); properties.Items.Changed += (s, e) => Build(); properties.Changed += (s, e) => Build(); }
                return properties;
            }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                building = true;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                building = false;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }
        void Build()
        {
            building = true;
            Controls.Clear();
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : n;
            for (int i = 0; i < n; i++)
            {
                int idx = i;
                var w = Math.Max(60, (Width - 4) / Math.Max(1, cols));
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false, Checked = i == selectedIndex, Enabled = Properties.Items[i].Enabled && !Properties.ReadOnly };
                rb.Bounds = new Rectangle(2 + (i % cols) * w, 2 + (i / cols) * 22, w - 2, 20);
                rb.CheckedChanged += (s, e) => { if (!building && rb.Checked) SelectedIndex = idx; };
                Controls.Add(rb);
            }
            building = false;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (properties != null) Build(); }
    }

    public class ListBoxControl : ListBox
    {
        public ListBoxControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public bool HotTrackItems { get; set; }
        public void UnSelectAll() { ClearSelected(); }
    }

    public class ImageListBoxControl : ListBoxControl { }

    public class CheckedListBoxControl : CheckedListBox
    {
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
    }

    public class SpinEdit : NumericUpDown
    {
        RepositoryItemSpinEdit properties;
        public SpinEdit() { Maximum = decimal.MaxValue; Minimum = decimal.MinValue; }
        public RepositoryItemSpinEdit Properties
        {
            get
            {
                // This runs only when Changed is raised, which MaxValue, MinValue and IsFloatValue
                // do not do, so they take effect only after ReadOnly is set or EndInit or
                // EndUpdate runs; Increment never becomes the spin step. DevExpress applies each
                // at once.
                if (properties == null) { properties = new RepositoryItemSpinEdit(); properties.Changed += (s, e) => { if (properties.MaxValue != 0 || properties.MinValue != 0) { Maximum = properties.MaxValue; Minimum = properties.MinValue; } ReadOnly = properties.ReadOnly; if (properties.IsFloatValue == false) DecimalPlaces = 0; }; }
                return properties;
            }
        }
        public event EventHandler EditValueChanged;
        public object EditValue { get { return Value; } set { Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value); } }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public IStyleController StyleController { get; set; }
    }

    public class CalcEdit : SpinEdit { }

    public class PictureEdit : PictureBox
    {
        RepositoryItemPictureEdit properties;
        public RepositoryItemPictureEdit Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemPictureEdit(); properties.Changed += (s, e) => SizeMode = properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : properties.SizeMode == PictureSizeMode.Zoom || properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal; }
                return properties;
            }
        }
        /// <summary>
        /// Only an Image is kept, so a byte array gives null, and EditValueChanged is never raised;
        /// DevExpress converts image bytes and raises it on each change.
        /// </summary>
        public object EditValue { get { return Image; } set { Image = value as Image; } }
        public event EventHandler EditValueChanged;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ProgressBarControl : ProgressBar
    {
        RepositoryItemProgressBar properties;
        public RepositoryItemProgressBar Properties
        {
            get
            {
                if (properties == null) { properties = new RepositoryItemProgressBar(); properties.Changed += (s, e) => { Maximum = properties.Maximum; Minimum = properties.Minimum; Step = properties.Step; }; }
                return properties;
            }
        }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Value; } set { Position = Convert.ToInt32(value); } }
        public void Increment(int v) { Position = Position + v; }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        /// <summary>
        /// MarqueeAnimationSpeed is not copied to the ProgressBar, which keeps its own speed,
        /// unlike DevExpress.
        /// </summary>
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
    }

    public class SplitContainerControl : SplitContainer
    {
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) SplitterDistance = value; } }
        /// <summary>
        /// Stored only, so both panels stay visible; DevExpress hides the other panel when this is
        /// Panel1 or Panel2. ShowCaption is likewise ignored.
        /// </summary>
        public SplitPanelVisibility PanelVisibility { get; set; }
        public bool ShowCaption { get; set; }
    }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SeparatorControl : Label
    {
        public SeparatorControl() { AutoSize = false; Height = 2; BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; }
        public int LineThickness { get; set; }
    }

    public class ColorEdit : ComboBoxEdit
    {
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
    }

    public class FormatConditionRuleValue
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }
    public class FormatConditionRuleExpression : FormatConditionRuleValue { }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, Combo, Delete, Search, Clear, OK, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum EditorButtonCollectionKind { Default }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PopupSizeable { Default }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    /// <summary>Item list that tells its owner editor when it changes.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        /// <summary>
        /// Both do nothing, so each Add, Insert, Remove or Clear raises Changed and the owning
        /// ComboBoxEdit refills its whole list, while DevExpress batches changes between the two
        /// calls.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = value?.ToString(); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, (object)description, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void Add(ImageComboBoxItem item) { base.Add(item); }
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) base.Add(i); }
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image) { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton b) { b.Index = Count; return List.Add(b); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    }


    public class CustomDisplayTextEventArgs : EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
    }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>Editor settings; Changed tells the owning editor to apply them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public event EventHandler Changed;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// The editors in this file raise none of these repository events, so handlers attached to
        /// Properties never run; in DevExpress, handlers on Properties fire for the standalone
        /// editor too.
        /// </summary>
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler Leave;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
        public virtual string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs { Value = value, DisplayText = DisplayFormat.GetDisplayText(value) };
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        protected void OnChanged() { if (!initializing) Changed?.Invoke(this, EventArgs.Empty); }
        bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; OnChanged(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { EndInit(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; bool useSystemPasswordChar; CharacterCasing casing;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        TextEditStyles style;
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
        /// <summary>
        /// Mask and the null-value prompt settings are stored, but no editor here reads them, so
        /// input is not masked and empty editors show no prompt; DevExpress enforces the mask and
        /// draws the prompt.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, EditorButton b) { ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(b)); ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b)); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        int dropDownRows;
        public ComboBoxItemCollection Items { get; } = CreateItems();
        static ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnChanged(); } }
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        /// <summary>
        /// Items added here go to a collection of their own, which ComboBoxEdit neither watches nor
        /// copies into the drop-down, since it reads the base Items; so they are not listed and
        /// EditValue finds no match, while DevExpress lists them with their images.
        /// </summary>
        public new ImageComboBoxItemCollection Items { get { return items; } }
        readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();
        public RepositoryItemImageComboBox() { }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object value)
        {
            foreach (ImageComboBoxItem i in items) if (Equals(i.Value, value)) return i.Description;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemComboBox
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public char SeparatorChar { get; set; } = ',';
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember, valueMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        public int DropDownRows { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event CloseUpEventHandler CloseUp;
        /// <summary>Display text of the row whose ValueMember equals the value.</summary>
        public override string GetDisplayText(object value)
        {
            if (dataSource != null && !string.IsNullOrEmpty(valueMember))
            {
                IEnumerable rows = dataSource is System.Data.DataTable t ? (IEnumerable)t.DefaultView : dataSource as IEnumerable;
                if (rows != null)
                    foreach (var r in rows)
                        if (Equals(LookUpEdit.ColumnValue(r, valueMember)?.ToString(), value?.ToString()))
                            return LookUpEdit.ColumnValue(r, displayMember)?.ToString() ?? "";
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowLines { get; set; }
        /// <summary>
        /// Always null; DevExpress returns the data-source row whose key matches the value.
        /// </summary>
        public object GetDataSourceRowByKeyValue(object value) { return null; }
        public string KeyMember { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase { public object View { get; set; } }
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase { public object View { get; set; } }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DateTime MinValue { get; set; } = DateTimePicker.MinimumDateTime;
        public DateTime MaxValue { get; set; } = DateTimePicker.MaximumDateTime;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public object CalendarTimeEditing { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemDateEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
    }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum StyleIndeterminate { Inactive, Unchecked, Grayed }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public DefaultBoolean EnableFocusRect { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal Increment { get; set; } = 1;
    }
    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit { }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int max = 100, min, step = 10;
        public int Maximum { get { return max; } set { max = value; OnChanged(); } }
        public int Minimum { get { return min; } set { min = value; OnChanged(); } }
        public int Step { get { return step; } set { step = value; OnChanged(); } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { public int MarqueeAnimationSpeed { get; set; } = 100; }

    public class RepositoryItemColorEdit : RepositoryItemComboBox
    {
        public override string GetDisplayText(object value) { return value is Color c ? c.Name : base.GetDisplayText(value); }
        public bool StoreColorAsInteger { get; set; }
        public bool ShowCustomColors { get; set; } = true;
    }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { public bool SingleClick { get; set; } public event OpenLinkEventHandler OpenLink; }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
    public enum ErrorIconAlignment { TopLeft, TopRight, MiddleLeft, MiddleRight, BottomLeft, BottomRight }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    /// <summary>Error icons beside controls, on a WinForms ErrorProvider.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// errorType is ignored and every error gets the standard ErrorProvider icon, and
        /// SetErrorType below does nothing, whereas DevExpress picks the icon by type.
        /// </summary>
        public void SetError(Control control, string text, ErrorType errorType) { SetError(control, text ?? ""); }
        public void SetErrorType(Control control, ErrorType errorType) { }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { SetIconAlignment(control, (System.Windows.Forms.ErrorIconAlignment)alignment); }
        public void ClearErrors() { Clear(); }
        /// <summary>
        /// Always false, even after SetError; DevExpress reports whether any control has an error
        /// set.
        /// </summary>
        public bool HasErrors { get { return false; } }
    }

    public class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public virtual bool Validate(Control control, object value) { return true; }
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }
        public override bool Validate(Control control, object value)
        {
            string s = value == null || value is DBNull ? "" : value.ToString();
            // Only these four operators are evaluated and every other one passes any value, and
            // CaseSensitive is ignored, so Equals always compares exactly; DevExpress evaluates
            // each operator.
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return s.Length == 0;
                case ConditionOperator.IsNotBlank: return s.Trim().Length > 0;
                case ConditionOperator.Equals: return Equals(s, Value1?.ToString());
                case ConditionOperator.NotEquals: return !Equals(s, Value1?.ToString());
                default: return true;
            }
        }
    }

    /// <summary>Checks each control against its rule and shows the rule's text beside failing ones.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider errors = new ErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Never read, so validation runs only when Validate is called, whereas in Auto mode
        /// DevExpress validates each control as it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public ValidationRule GetValidationRule(Control control) { ValidationRule r; return rules.TryGetValue(control, out r) ? r : null; }
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in rules.Keys) ok &= Validate(c);
            return ok;
        }
        public bool Validate(Control control)
        {
            ValidationRule rule;
            if (!rules.TryGetValue(control, out rule)) return true;
            object v = control.GetType().GetProperty("EditValue")?.GetValue(control, null) ?? control.Text;
            bool ok = rule.Validate(control, v);
            errors.SetError(control, ok ? "" : rule.ErrorText);
            return ok;
        }
        public IList<Control> GetInvalidControls() { var l = new List<Control>(); foreach (var c in rules.Keys) if (!rules[c].Validate(c, c.Text)) l.Add(c); return l; }
        public void RemoveControlError(Control control) { errors.SetError(control, ""); }
    }
    public enum ValidationMode { Default, Auto, Manual }
}
