// Stand-in for DevExpress (XtraEditors): forms, editors and containers built on Windows Forms
// controls; each editor passes its Properties through to the control it derives from.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates editors, forms and containers as Windows Forms controls. Each editor derives from a
    /// close standard control. Its Properties object, a RepositoryItem, raises Changed when a
    /// setting stored through Set is assigned, and the editor then copies that setting onto the
    /// control; repository settings not stored through Set are only kept here. Combo and radio item
    /// collections pass their changes on to the owning control, and button image options pass
    /// theirs to the button.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Center, End }

    public partial class XtraForm : Form
    {
        public XtraForm() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class XtraUserControl : UserControl
    {
        bool loaded;
        public XtraUserControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!loaded) { loaded = true; OnFirstLoad(); }
        }
        /// <summary>Called once, on the first Load.</summary>
        protected virtual void OnFirstLoad() { }
    }

    public static partial class XtraMessageBox
    {
        /// <summary>
        /// Every overload forwards to the standard Windows Forms MessageBox, unlike DevExpress,
        /// which shows its own skinned message box form.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public partial class SimpleButtonImageOptions
    {
        internal Action Changed;
        Image image; ImageLocation location;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public ImageLocation Location { get => location; set { location = value; Changed?.Invoke(); } }
    }

    public partial class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Bind(this);
            ImageOptions.Changed = () =>
            {
                Image = ImageOptions.Image;
                // Only MiddleLeft and MiddleRight are kept, and every other location, top and
                // bottom ones included, centres the image, unlike DevExpress, which can place the
                // image above or below the text.
                ImageAlign = ImageOptions.Location == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : ImageOptions.Location == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean ShowFocusRectangle { get; set; }
    }

    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        /// <summary>
        /// Only stored: no line is drawn beside the text, unlike the DevExpress label.
        /// </summary>
        public bool LineVisible { get; set; }
    }

    /// <summary>LinkLabel; a "&lt;href=link&gt;text&lt;/href&gt;" text shows the text and keeps the link.</summary>
    public partial class HyperlinkLabelControl : LinkLabel
    {
        string link;
        public HyperlinkLabelControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public event HyperlinkClickEventHandler HyperlinkClick;
        public override string Text
        {
            get => base.Text;
            set
            {
                var m = Regex.Match(value ?? "", "<href=?([^>]*)>(.*?)</href>");
                link = m.Success ? m.Groups[1].Value : value;
                base.Text = m.Success ? value.Replace(m.Value, m.Groups[2].Value) : value;
            }
        }
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = link, Text = Text });
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        string caption; bool showCaption = true;
        public GroupControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public override string Text { get => caption ?? ""; set { caption = value; base.Text = showCaption ? value : ""; } }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Text = caption; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class SplitterControl : Splitter { }

    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        BorderStyles borderStyle;
        public ListBoxControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool ShowFocusRect { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>TextBox; Properties (password char, read-only, length, casing, font) reach the box.</summary>
    public partial class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += ApplyProperties;
            properties.Appearance.Bind(this);
        }
        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        public object MenuManager { get; set; }
        /// <summary>
        /// The value is turned into its string, so an assigned null reads back as an empty string
        /// and an assigned number reads back as text, unlike DevExpress, where the editor keeps the
        /// assigned object as its edit value.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
        void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            PasswordChar = properties.PasswordChar;
            CharacterCasing = properties.CharacterCasing;
            // A MaxLength of 0 leaves any earlier limit on the box in place, unlike DevExpress,
            // which treats 0 as no limit.
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>TextEdit whose Properties.PopupControl drops down under it.</summary>
    public partial class PopupContainerEdit : TextEdit
    {
        ToolStripDropDown dropDown;
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null || !IsHandleCreated) return;
            if (dropDown == null)
            {
                popup.Visible = true;
                dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(popup) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popup.Size });
            }
            if (!dropDown.Visible) dropDown.Show(this, new Point(0, Height));
        }
        public void ClosePopup() => dropDown?.Close();
    }

    public partial class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoSize = true;
            Properties.Changed += () => Text = Properties.Caption ?? "";
            Properties.Appearance.Bind(this);
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    /// <summary>NumericUpDown; EditValueChanging can cancel a change made with the spin buttons or typed in.</summary>
    public partial class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Maximum = decimal.MaxValue; Minimum = decimal.MinValue;
            Properties.Changed += () =>
            {
                Maximum = Properties.MaxValue != 0 || Properties.MinValue != 0 ? Properties.MaxValue : decimal.MaxValue;
                Minimum = Properties.MaxValue != 0 || Properties.MinValue != 0 ? Properties.MinValue : decimal.MinValue;
                Increment = Properties.Increment;
                ReadOnly = Properties.ReadOnly;
                UpdateEditText();
            };
            Properties.Appearance.Bind(this);
        }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value); }
        decimal last; // the value last shown (reading Value may re-validate the text)
        /// <summary>Setting a number as text sets Value too.</summary>
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; if (decimal.TryParse(value, out var v) && v != last) Value = Math.Max(Minimum, Math.Min(Maximum, v)); }
        }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { last = base.Value; base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
        bool Allow(decimal newValue)
        {
            var e = new ChangingEventArgs(last, newValue);
            EditValueChanging?.Invoke(this, e);
            return !e.Cancel;
        }
        public override void UpButton() { if (Allow(Math.Min(Maximum, last + Increment))) base.UpButton(); }
        public override void DownButton() { if (Allow(Math.Max(Minimum, last - Increment))) base.DownButton(); }
        /// <summary>Shows the value as it is (no fixed decimals), a whole number unless IsFloatValue.</summary>
        protected override void UpdateEditText()
        {
            // Text typed and not yet taken (Mono's focus loss comes here first) is taken, as NumericUpDown's own UpdateEditText does.
            if (UserEdit && decimal.TryParse(base.Text, out var v) && v != last && Allow(v)) { UserEdit = false; Value = Math.Max(Minimum, Math.Min(Maximum, v)); }
            UserEdit = false;
            base.Text = Value.ToString(Properties.IsFloatValue ? "0.##########" : "0");
        }
        protected override void ValidateEditText()
        {
            if (decimal.TryParse(base.Text, out var v) && v != last && !Allow(v)) { UserEdit = false; UpdateEditText(); return; }
            base.ValidateEditText();
        }
    }

    public partial class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Items.Owner = this;
            Properties.Changed += () => DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Properties.Appearance.Bind(this);
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object MenuManager { get; set; }
    }

    public partial class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            // Squeeze, StretchHorizontal, StretchVertical and Zoom all map to Zoom, so small
            // pictures are enlarged and stretching along one axis is lost, unlike DevExpress,
            // which keeps these modes apart.
            Properties.Changed += () => SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    /// <summary>Panel of radio buttons made from Properties.Items.</summary>
    public partial class RadioGroup : Panel
    {
        int selectedIndex = -1;
        public RadioGroup() { Properties.Items.Changed = Rebuild; Properties.Appearance.Bind(this); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null;
            set { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) SelectedIndex = i; }
        }
        void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == selectedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                Controls.Add(rb);
            }
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count; if (n == 0) return;
            int w = ClientSize.Width / n;
            for (int i = 0; i < n; i++) Controls[i].Location = new Point(i * w + 2, (ClientSize.Height - Controls[i].Height) / 2);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Delete, Undo, Redo, Search, Clear }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum StyleIndeterminate { Grayed, Unchecked, Checked, Inactive }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions = imageOptions;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; }
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>Items of a combo box; when it belongs to a ComboBoxEdit, the box lists them.</summary>
    public partial class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Owner?.Items.Insert(index, item); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); if (Owner != null) Owner.Items[index] = item; }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Items.RemoveAt(index); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Items.Clear(); }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public partial class MaskProperties
    {
        /// <summary>
        /// Mask settings are only stored: nothing here restricts or formats input by them, unlike a
        /// DevExpress masked editor.
        /// </summary>
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    public partial class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public partial class CaptionOptions
    {
        public Padding ContentPadding { get; set; }
    }

    public partial class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public partial class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }

    /// <summary>Settings of an editor; setting one tells the owning control (Changed).</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
        bool readOnly;
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Only stored: an empty editor shows no prompt, unlike DevExpress, which draws this text
        /// while the value is empty.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItem
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public TextEditStyles TextEditStyle { get => textEditStyle; set => Set(ref textEditStyle, value); }
        /// <summary>
        /// Nothing in this stub raises this event or shows the Buttons, while DevExpress raises it
        /// when an editor button is clicked.
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;
    }

    public partial class RepositoryItemTextEdit : RepositoryItemButtonEdit
    {
        char passwordChar; int maxLength; CharacterCasing characterCasing;
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public CharacterCasing CharacterCasing { get => characterCasing; set => Set(ref characterCasing, value); }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit { }
    public partial class RepositoryItemSearchControl : RepositoryItemButtonEdit { }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemTextEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1; bool isFloatValue = true;
        public decimal MinValue { get => minValue; set => Set(ref minValue, value); }
        public decimal MaxValue { get => maxValue; set => Set(ref maxValue, value); }
        public decimal Increment { get => increment; set => Set(ref increment, value); }
        public bool IsFloatValue { get => isFloatValue; set => Set(ref isFloatValue, value); }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set => Set(ref caption, value); }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set => Set(ref sizeMode, value); }
        public CaptionOptions Caption { get; } = new CaptionOptions();
        public ContentAlignment PictureAlignment { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; }
        public double ZoomAccelerationFactor { get; set; }
    }

    public partial class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public partial class ComponentEditorContainer : Component
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
    }
}
