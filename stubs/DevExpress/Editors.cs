// Stand-in for DevExpress.XtraEditors (+ .Controls, .Repository, .Mask, .ButtonPanel, .ButtonsPanelControl):
// each editor is a System.Windows.Forms control wrapping a TextBox, ComboBox, DateTimePicker, CheckBox or PictureBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    public class BaseEdit : Control
    {
        protected Control inner;
        internal RepositoryItem props;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        protected BaseEdit(Control inner, RepositoryItem props)
        {
            this.inner = inner;
            this.props = props;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            // The repository item's settings reach the inner control only when a later change
            // raises Changed; an Enabled or PasswordChar value already set before the editor is
            // made is not applied, unlike DevExpress, where the editor takes its properties at
            // once.
            props.Changed += (s, e) => ApplyProperties();
        }
        protected virtual void ApplyProperties() { inner.Enabled = props.Enabled; }
        public override string Text { get => inner.Text; set => inner.Text = value; }
        public virtual object EditValue { get => Text; set => Text = value == null ? "" : value.ToString(); }
        internal static BaseEdit Create(RepositoryItem r)
        {
            switch (r)
            {
                case RepositoryItemComboBox c: return new ComboBoxEdit(c);
                case RepositoryItemDateEdit d: return new DateEdit(d);
                case RepositoryItemSpinEdit n: return new SpinEdit(n);
                case RepositoryItemCheckEdit k: return new CheckEdit(k);
                case RepositoryItemTextEdit t: return new TextEdit(t);
                // The derived items are matched before RepositoryItemTextEdit because they inherit
                // it; lookup, time, button and memo items fall to the RepositoryItemTextEdit case
                // and a picture item to the default with fresh properties, so drop-down lists,
                // editor buttons, multiline text and pictures are lost, unlike DevExpress.
                default: return new TextEdit();
            }
        }
        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit p) : this(new TextBox(), p) { }
        protected TextEdit(Control inner, RepositoryItemTextEdit p) : base(inner, p) { inner.TextChanged += (s, e) => OnTextEdited(); }
        protected virtual void OnTextEdited() { RaiseEditValueChanged(); }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox tb) tb.PasswordChar = Properties.PasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, new RepositoryItemMemoEdit()) { }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    public class SpinEdit : TextEdit
    {
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        internal SpinEdit(RepositoryItemSpinEdit p) : base(new TextBox(), p) { }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)props;
        /// <summary>
        /// Text that is not a number reads as 0, and MinValue, MaxValue and IsFloatValue are never
        /// applied, so any number typed stays as is, unlike DevExpress, which keeps the value
        /// within a set range.
        /// </summary>
        public override object EditValue { get => decimal.TryParse(Text, out decimal d) ? d : 0m; set => base.EditValue = value; }
    }

    public class ComboBoxEdit : TextEdit
    {
        int selectedIndex = -1;
        ComboBox Combo => (ComboBox)inner;
        public event EventHandler SelectedIndexChanged;
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox p) : base(new ComboBox(), p)
        {
            EventHandler load = (s, e) => { Combo.Items.Clear(); Combo.Items.AddRange(Properties.Items.ToArray()); if (SelectedIndex >= 0) Combo.SelectedIndex = SelectedIndex; };
            Combo.Enter += load;   // the list is there for the first click and for the arrow keys
            Combo.DropDown += load;
            Combo.SelectionChangeCommitted += (s, e) => SelectedIndex = Combo.SelectedIndex;
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        // an item picked in the list (mouse or keys) sets its text first: the index follows before the handlers run,
        // and EditValueChanged comes before SelectedIndexChanged, as when the index is set in code
        protected override void OnTextEdited()
        {
            int i = Combo.SelectedIndex;
            bool picked = i >= 0 && i < Properties.Items.Count && i != selectedIndex && Properties.Items[i].ToString() == Text;
            if (picked) selectedIndex = i;
            base.OnTextEdited();
            if (picked) RaiseSelectedIndexChanged();
        }
        void RaiseSelectedIndexChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        public int SelectedIndex
        {
            get => selectedIndex < Properties.Items.Count ? selectedIndex : -1;
            set
            {
                if (value >= Properties.Items.Count) value = -1;
                bool changed = value != selectedIndex;
                selectedIndex = value;
                Text = value < 0 ? "" : Properties.Items[value].ToString();
                if (changed) RaiseSelectedIndexChanged();
            }
        }
        public override object EditValue
        {
            get => SelectedIndex >= 0 && Properties.Items[SelectedIndex].ToString() == Text ? Properties.Items[SelectedIndex] : Text;
            set { int i = value == null ? -1 : Properties.Items.IndexOf(value); if (i >= 0) SelectedIndex = i; else { selectedIndex = -1; base.EditValue = value; } }
        }
    }

    public class DateEdit : TextEdit
    {
        DateTimePicker Picker => (DateTimePicker)inner;
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit p) : base(new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today }, p) { Picker.ValueChanged += (s, e) => RaiseEditValueChanged(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        public DateTime DateTime { get => Picker.Value; set => Picker.Value = value; }
        /// <summary>
        /// A null or non-DateTime value is ignored and the picker keeps its date, so EditValue
        /// never reads as null, unlike DevExpress, where a null value leaves the date editor empty.
        /// </summary>
        public override object EditValue { get => Picker.Value; set { if (value is DateTime d) Picker.Value = d; } }
    }

    public class TimeEdit : TextEdit
    {
        DateTimePicker Picker => (DateTimePicker)inner;
        public TimeEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }, new RepositoryItemTimeEdit()) { Picker.ValueChanged += (s, e) => RaiseEditValueChanged(); }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)props;
        public DateTime Time { get => Picker.Value; set => Picker.Value = value; }
        public override object EditValue { get => Picker.Value; set { if (value is DateTime d) Picker.Value = d; } }
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)inner;
        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit p) : base(new CheckBox(), p) { Box.CheckedChanged += (s, e) => RaiseEditValueChanged(); }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public override object EditValue { get => Box.Checked; set => Box.Checked = value is bool b && b; }
    }

    public class PictureEdit : BaseEdit
    {
        PictureBox Box => (PictureBox)inner;
        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, new RepositoryItemPictureEdit()) { }
        public RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)props;
        public override object EditValue { get => Box.Image; set { Box.Image = value as Image; RaiseEditValueChanged(); } }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
    }

    public class SimpleButton : Button { }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// ShowCaption is only stored: the group box always shows its text, unlike DevExpress,
        /// which hides the caption when it is false.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public List<IBaseButton> CustomHeaderButtons { get; } = new List<IBaseButton>();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public bool ShowCaption { get; set; } = true;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool AllowTouchScroll { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton { }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton(string caption, Image image, bool isChecked, bool visible, string toolTip) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Separator, Delete, OK, Close }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class PopupFilterEventArgs : EventArgs { }
    public delegate void PopupFilterEventHandler(object sender, PopupFilterEventArgs e);
    public class ComboBoxItemCollection : List<object> { }
    public class EditorButtonCollection : List<EditorButton> { }
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
        /// <summary>
        /// Only the caption is kept; the grid shows it as the text of an empty button-edit cell,
        /// with no button drawn, unlike DevExpress.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, string shortcutText, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) { Caption = caption; }
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool enabled = true;
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public bool AllowFocused { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public string Name { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// ReadOnly does not raise Changed and no editor reads it, so a read-only repository item
        /// still accepts typing in this stub, unlike DevExpress.
        /// </summary>
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// MaxLength and Mask are only stored; the inner TextBox gets no length limit or input
        /// mask, unlike DevExpress.
        /// </summary>
        public int MaxLength { get; set; }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event MouseEventHandler MouseDown;
    }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public int DropDownRows { get; set; } = 7;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) { SelectedIndexChanged?.Invoke(editor, EventArgs.Empty); }
    }
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public event ListChangedEventHandler ListChanged;
        public event PopupFilterEventHandler PopupFilter;
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public Image InitialImage { get; set; }
        public Padding Padding { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public double ZoomAccelerationFactor { get; set; }
        public double ZoomPercent { get; set; }
    }
}
