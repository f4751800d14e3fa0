// Stand-in for Infragistics.Win.UltraWinEditors (text, combo, numeric, check, option set,
// colour picker, picture box, track bar): each derives from its WinForms counterpart and holds its Value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>A button inside an editor.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public UIElementButtonStyle ButtonStyle { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) { Button = button; Context = context; }
        public EditorButton Button { get; }
        public object Context { get; }
    }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>A text editor: a WinForms TextBox; Value is its text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public object Value { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        public List<EditorButton> ButtonsRight { get; } = new List<EditorButton>();
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public event EditorButtonEventHandler EditorButtonClick;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A combo editor: a WinForms ComboBox that shows its value list items (or its DataSource).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueList valueList = new ValueList();
        public UltraComboEditor()
        {
            valueList.ValueListItems.Changed += (s, e) => SyncItems();
        }
        private void SyncItems()
        {
            if (DataSource != null) return;
            base.Items.Clear();
            foreach (var i in valueList.ValueListItems) base.Items.Add(i);
        }
        public new ValueListItemsCollection Items { get { return valueList.ValueListItems; } }
        public ValueList ValueList { get { return valueList; } }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public new DropDownStyle DropDownStyle { get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; } set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; } }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public new UIElementBorderStyle FlatStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public SortStyle SortStyle { get; set; }
        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } set { base.SelectedItem = value; } }
        /// <summary>The data value of the selected item (the selected value when bound).</summary>
        public object Value
        {
            get
            {
                if (DataSource != null) return SelectedValue;
                return base.SelectedItem is ValueListItem i ? i.DataValue : (DropDownStyle == Infragistics.Win.DropDownStyle.DropDown && SelectedIndex < 0 ? (object)(Text.Length == 0 ? null : Text) : null);
            }
            set
            {
                if (DataSource != null) { if (value != null) SelectedValue = value; else SelectedIndex = -1; return; }
                var item = valueList.ValueListItems.FirstOrDefault(i => Equals(i.DataValue, value));
                if (item != null) base.SelectedItem = item; else { SelectedIndex = -1; if (value != null && DropDownStyle == Infragistics.Win.DropDownStyle.DropDown) Text = value.ToString(); }
            }
        }
        public event EventHandler ValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); ValueChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum SortStyle { None, Ascending, Descending }

    /// <summary>A numeric editor: a WinForms NumericUpDown whose Value is an object.</summary>
    public class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        private NumericType numericType = NumericType.Integer;
        public UltraNumericEditor()
        {
            Minimum = int.MinValue; Maximum = int.MaxValue;
            // its value reaches a bound nullable property of another number type (an Integer editor on a decimal?),
            // which Mono's binding does not convert (.NET's does): it is given in the property's type
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add) ((Binding)e.Element).Parse += (b, p) =>
                {
                    Type type = p.DesiredType == null ? null : Nullable.GetUnderlyingType(p.DesiredType);
                    if (type != null && p.Value is IConvertible && !type.IsInstanceOfType(p.Value)) p.Value = Convert.ChangeType(p.Value, type);
                };
            };
        }
        public NumericType NumericType { get { return numericType; } set { numericType = value; DecimalPlaces = value == NumericType.Integer ? 0 : 2; } }
        public new object Value
        {
            get { return numericType == NumericType.Integer ? (object)(int)base.Value : numericType == NumericType.Double ? (object)(double)base.Value : base.Value; }
            set { base.Value = value == null || value == DBNull.Value ? 0m : Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }
        // Mono's UpdateEditText marks the coming text change as its own (ChangingText) and writes the value's text; where that text shows already
        // (NumericType's DecimalPlaces, a parsed "4") no change comes and the mark stays: the user's first key was taken as its own, never read as Value
        protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }
        public object MinValue { get { return Minimum; } set { Minimum = Convert.ToDecimal(value); } }
        public object MaxValue { get { return Maximum; } set { Maximum = Convert.ToDecimal(value); } }
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public char PromptChar { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }


    /// <summary>A check editor: a WinForms CheckBox.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public new AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public EditCheckStyle Style { get { return base.Appearance == System.Windows.Forms.Appearance.Button ? EditCheckStyle.Button : EditCheckStyle.Check; } set { base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An option set: a Panel with one RadioButton per item; Value is the checked item's data value.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private int checkedIndex = -1;
        public UltraOptionSet() { Items.Changed += (s, e) => BuildButtons(); }
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public bool UseAppStyling { get; set; }
        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object Value
        {
            get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex].DataValue : null; }
            set { int idx = -1; for (int i = 0; i < Items.Count; i++) if (Equals(Items[i].DataValue, value)) { idx = i; break; } CheckedIndex = idx; }
        }
        public event EventHandler ValueChanged;
        private void BuildButtons()
        {
            Controls.Clear();
            int y = ItemOrigin.Y;
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Items[i].DisplayText ?? Convert.ToString(Items[i].DataValue), AutoSize = true, Location = new Point(ItemOrigin.X, y), Checked = i == checkedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) CheckedIndex = index; };
                Controls.Add(rb);
                y += rb.PreferredSize.Height + ItemSpacingVertical;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A colour picker: a TextBox that shows the colour's name.</summary>
    public class UltraColorPicker : TextBox, ISupportInitialize
    {
        private Color color = Color.Black;
        public Color Color { get { return color; } set { color = value; Text = value.Name; } }
        public object Value { get { return Color; } set { Color = value is Color c ? c : Color.Empty; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A picture box: a WinForms PictureBox.</summary>
    public class UltraPictureBox : PictureBox
    {
        public Image DefaultImage { get; set; }
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool UseAppStyling { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Tick marks of a track bar.</summary>
    public class TrackBarTickmarkSettings { public DefaultableBoolean Visible { get; set; } }
    /// <summary>The increment and min/max buttons of a track bar.</summary>
    public class TrackBarButtonSettings
    {
        public DefaultableBoolean ShowIncrementButtons { get; set; }
        public DefaultableBoolean ShowMinMaxButtons { get; set; }
    }

    /// <summary>A track bar: a WinForms TrackBar (the base of the training UIs' UltraTrackBarEx).</summary>
    public class UltraTrackBar : TrackBar, ISupportInitialize
    {
        public UltraTrackBar()
        {
            AutoSize = false; TickStyle = TickStyle.None;
            // a bound property without a value leaves the track bar where it stands, as .NET's binding does (it formats no
            // null into the Int32 Value); Mono's made 0 of it, below a MinValue of 1 (Ski's "Platzierung"), and threw
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add) ((Binding)e.Element).Format += (b, f) => { if (f.Value == null || f.Value is DBNull) f.Value = Value; };
            };
        }
        public int MinValue { get { return Minimum; } set { Minimum = value; } }
        public int MaxValue { get { return Maximum; } set { Maximum = value; } }
        public object ValueObject { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); } }
        public AppearanceBase ThumbAppearance { get; set; } = new Infragistics.Win.Appearance();
        public int TrackThickness { get; set; }
        public TrackBarTickmarkSettings TickmarkSettingsMajor { get; } = new TrackBarTickmarkSettings();
        public TrackBarTickmarkSettings TickmarkSettingsMinor { get; } = new TrackBarTickmarkSettings();
        public TrackBarButtonSettings ButtonSettings { get; } = new TrackBarButtonSettings();
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
