// Stand-in for Infragistics.Win (NetAdvantage WinForms base): appearances, value lists, the
// common enums and the UI element tree that the screens read. Plain data, drawn by WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Holds appearance, font, value list and UI element data as plain properties for WinForms
    /// controls to read. Little acts: ValueListItemsCollection reports each change through its
    /// internal Changed event and points each inserted item at its owning ValueList, and UI
    /// elements get parents only through constructors and setters.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4, TwoColor, WindowsVista }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, PopupBorderless, PopupSoftBorderless, Borderless, ButtonSoft, Office2003ToolbarButton, VisualStudio2005Button, WindowsVistaButton, WindowsVista, Office2007RibbonButton }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50, GlassTop25 }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista, Office2007 }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum TextRenderingMode { Default, GDI, GDIPlus, ClearType }
    public enum AlphaBlendMode { Default, Optimized, Standard, Disabled, None }
    public enum Alpha { Default, UseAlphaLevel, Transparent, Opaque }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum EditCheckStyle { Default, Check, Button }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>Colours, font and alignment of an element.</summary>
    [Serializable]
    public class AppearanceBase
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BackColorDisabled { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderColor2 { get; set; } = Color.Empty;
        public Color BorderColor3DBase { get; set; } = Color.Empty;
        public Color BackColorDisabled2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color ForeColorDisabled { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); } }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public Cursor Cursor { get; set; }
        public FontData FontData { get; } = new FontData();
        /// <summary>
        /// Reset clears only six colours and Image; BorderColor2, BorderColor3DBase,
        /// BackColorDisabled2, the gradient, alpha and alignment settings, Cursor, ImageBackground
        /// and FontData keep their values, whereas the library's Reset restores every property.
        /// </summary>
        public virtual void Reset() { BackColor = BackColor2 = BackColorDisabled = BorderColor = ForeColor = ForeColorDisabled = Color.Empty; Image = null; }
    }

    [Serializable]
    public class Appearance : AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
    }

    /// <summary>Font settings of an appearance.</summary>
    [Serializable]
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get { return Bold.ToString(); } set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { Strikeout = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); } }
    }

    public static class DrawUtility
    {
        public static bool UseGDIPlusTextRendering { get; set; }
        public static Bitmap IconToBitmap(Icon icon) { return icon == null ? null : icon.ToBitmap(); }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public CheckState CheckState { get; set; }
        public ValueList ValueList { get; internal set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
    }

    public class ValueListItemsCollection : System.Collections.ObjectModel.Collection<ValueListItem>
    {
        /// <summary>Raised after any change, so that the control that shows the items can follow.</summary>
        internal event EventHandler Changed;
        public ValueListItem Add(object dataValue) { var i = dataValue as ValueListItem ?? new ValueListItem(dataValue); base.Add(i); return i; }
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); base.Add(i); return i; }
        public void AddRange(ValueListItem[] items) { foreach (var i in items) base.Add(i); }
        public ValueListItem[] All { get { var a = new ValueListItem[Count]; CopyTo(a, 0); return a; } }
        internal ValueList Owner;
        protected override void InsertItem(int index, ValueListItem item) { item.ValueList = Owner; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A list of value/text pairs that columns and combos show.</summary>
    public class ValueList
    {
        public ValueList() { ValueListItems.Owner = this; }
        public ValueList(int id) : this() { }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        /// <summary>
        /// SortStyle is only stored and the items stay in the order they were added, whereas the
        /// library sorts them by it.
        /// </summary>
        public ValueListSortStyle SortStyle { get; set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
    }
    public enum ValueListSortStyle { None, Ascending, Descending }
    public enum ValueListDisplayStyle { Default, DisplayText, Picture, DisplayTextAndPicture, DataValue }

    public class ValueListsCollection : List<ValueList>
    {
        public ValueList Add(string key) { var v = new ValueList { Key = key }; Add(v); return v; }
        public bool Exists(string key) { return Find(v => v.Key == key) != null; }
        public ValueList this[string key] { get { return Find(v => v.Key == key); } }
    }

    /// <summary>The editor of an element in edit mode.</summary>
    public class EmbeddableEditorBase { public string CurrentEditText { get; set; } public object Value { get; set; } }

    public class PropertyChangedEventArgs : EventArgs { }
    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);

    /// <summary>The Office 2003 palette (fixed colours of the Outlook navigation pane).</summary>
    public static class Office2003Colors
    {
        public static Color DockAreaGradientLight { get { return Color.FromArgb(158, 190, 245); } }
        public static Color OutlookNavPaneCurrentGroupHeaderForecolor { get { return Color.Black; } }
        public static Color OutlookNavPaneCurrentGroupHeaderGradientDark { get { return Color.FromArgb(0, 45, 150); } }
        public static Color OutlookNavPaneCurrentGroupHeaderGradientLight { get { return Color.FromArgb(89, 135, 214); } }
        public static Color OutlookNavPaneGroupHeaderGradientDark { get { return Color.FromArgb(0, 45, 150); } }
        public static Color OutlookNavPaneLabelItemGradientDark { get { return Color.FromArgb(0, 45, 150); } }
        public static Color OutlookNavPaneLabelItemGradientLight { get { return Color.FromArgb(89, 135, 214); } }
    }

    public static class XPThemes
    {
        /// <summary>
        /// ThemeChanged is never raised here, while the library raises it when the Windows theme
        /// changes.
        /// </summary>
        public static event EventHandler ThemeChanged;
    }

    // ---- The UI element tree: one element per control; the grid hands out its cells' elements (in their rows'). ----
    public class UIElement
    {
        public UIElement() { }
        public UIElement(UIElement parent) { Parent = parent; }
        public UIElement Parent { get; protected internal set; }
        public Control Control { get; set; }
        public Rectangle Rect { get; set; }
        public Rectangle ClipRect { get { return Rect; } }
        public List<UIElement> ChildElements { get; } = new List<UIElement>();
        public UIElement LastElementEntered { get; set; }
        /// <summary>The object of the type that the element or one of its parents stands for (a cell, a row).</summary>
        public virtual object GetContext(Type type) { return Parent?.GetContext(type); }
        /// <summary>
        /// Returns this element or null and never looks into ChildElements, while the library gives
        /// the deepest element under the point.
        /// </summary>
        public UIElement ElementFromPoint(Point point) { return Rect.Contains(point) ? this : null; }
        /// <summary>
        /// Repaints the whole control rather than only this element's rectangle, as the library
        /// does.
        /// </summary>
        public void Invalidate() { if (Control != null) Control.Invalidate(); }
    }
    public class ImageUIElement : UIElement { public ImageUIElement(UIElement parent, Image image) : base(parent) { Image = image; } public Image Image { get; set; } }
    public class DependentTextUIElement : UIElement { }
    public class CheckBoxUIElement : UIElement
    {
        public CheckBoxUIElement(UIElement parent) : base(parent) { }
        public CheckState CheckState { get; set; }
    }
    public class ExpansionIndicatorUIElement : UIElement { }
    public class ScrollbarIntersectionUIElement : UIElement { }

    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawElement = 1, BeforeDrawBackColor = 2, AfterDrawBackColor = 4, BeforeDrawImageBackground = 8, BeforeDrawBorders = 16, AfterDrawBorders = 32, BeforeDrawTheme = 64, AfterDrawTheme = 128, BeforeDrawForeground = 256, AfterDrawElement = 512, BeforeDrawImage = 1024, AfterDrawImage = 2048, BeforeDrawFocus = 4096 }

    public struct UIElementDrawParams
    {
        public UIElement Element { get; set; }
        public UIElement ControlElement { get { var e = Element; while (e != null && e.Parent != null) e = e.Parent; return e; } }
        /// <summary>
        /// The clip argument is ignored and text is always drawn in SystemFonts.DefaultFont, in
        /// ControlText when ForeColor is empty; nothing is drawn while Graphics is null.
        /// </summary>
        public void DrawString(Rectangle rect, string text, bool wrap, bool clip) { if (Graphics != null) TextRenderer.DrawText(Graphics, text, SystemFonts.DefaultFont, rect, AppearanceData.ForeColor.IsEmpty ? SystemColors.ControlText : AppearanceData.ForeColor, wrap ? TextFormatFlags.WordBreak : TextFormatFlags.Default); }
        public Graphics Graphics { get; set; }
        public AppearanceData AppearanceData { get; set; }
        public Rectangle ElementDrawingRect { get { return Element != null ? Element.Rect : Rectangle.Empty; } }
    }
    public struct AppearanceData
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }
}
