// Stand-in for Infragistics.Win.Misc (UltraButton, UltraDropDownButton, UltraLabel, group boxes,
// flow layout manager): each derives from its WinForms counterpart and hands on to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2000, Office2003, XP, VisualStudio2005, Office2007 }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, TopOutsideBorder, BottomInsideBorder, BottomOnBorder, BottomOutsideBorder, LeftInsideBorder, LeftOnBorder, LeftOutsideBorder, RightInsideBorder, RightOnBorder, RightOutsideBorder }
    public enum GroupBoxExpansionIndicator { Default, None, Near, Far, CheckBox }
    public enum GroupBoxCaptionAlignment { Default, Near, Center, Far, Justified }
    public enum SplitButtonDisplayStyle { Default, DropDownButtonOnly, DropDownButtonOnRight, DropDownButtonOnLeft, DropDownButtonSplit }
    public enum ButtonStyle { Default, Standard }

    /// <summary>Base of the buttons.</summary>
    public class UltraButtonBase : Button
    {
        public UltraButtonBase() { Appearance = new Infragistics.Win.Appearance(); }
        public AppearanceBase Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public Size ImageSize { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        /// <summary>
        /// This filter is only stored: nothing in the stub calls it, while Infragistics calls a
        /// draw filter while painting.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        /// <summary>
        /// A new element is built on each call, holding only this control and its client rectangle,
        /// whereas an Infragistics control keeps one main element with child elements.
        /// </summary>
        public UIElement UIElement { get { return new UIElement { Control = this, Rect = ClientRectangle }; } }
        public new object ImageList { get; set; }
    }

    /// <summary>A push button: a WinForms Button that shows its appearance's image and colours.</summary>
    public class UltraButton : UltraButtonBase
    {
        /// <summary>
        /// The appearance reaches the screen only by being copied onto the Button's own image,
        /// colours and alignment when the button is painted. Infragistics draws from the appearance
        /// itself.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance != null)
            {
                if (Appearance.Image is Image img && base.Image != img) base.Image = img;
                if (Appearance.BackColor != Color.Empty && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
                if (Appearance.ForeColor != Color.Empty && ForeColor != Appearance.ForeColor) ForeColor = Appearance.ForeColor;
                var align = AppearanceAlignment.Of(Appearance, TextAlign);
                if (TextAlign != align) TextAlign = align;
            }
            base.OnPaint(e);
        }
    }

    public class UltraDropDownButton : UltraButton
    {
        public object PopupItem { get; set; }
        public string PopupItemKey { get; set; }
        public object PopupItemProvider { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }
    }

    /// <summary>A label: a WinForms Label that shows its appearance's colours.</summary>
    public class UltraLabel : Label
    {
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public Size ImageSize { get; set; }
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance != null)
            {
                if (Appearance.BackColor != Color.Empty && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
                if (Appearance.ForeColor != Color.Empty && ForeColor != Appearance.ForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Image is Image img && base.Image != img) base.Image = img;
                var align = AppearanceAlignment.Of(Appearance, TextAlign);
                if (TextAlign != align) TextAlign = align;
            }
            base.OnPaint(e);
        }
    }

    /// <summary>Maps an appearance's text alignment onto WinForms' ContentAlignment.</summary>
    internal static class AppearanceAlignment
    {
        internal static ContentAlignment Of(AppearanceBase a, ContentAlignment current)
        {
            if (a.TextHAlign == HAlign.Default && a.TextVAlign == VAlign.Default) return current;
            int col = a.TextHAlign == HAlign.Left ? 0 : a.TextHAlign == HAlign.Right ? 2 : a.TextHAlign == HAlign.Center ? 1 : ColumnOf(current);
            int row = a.TextVAlign == VAlign.Top ? 0 : a.TextVAlign == VAlign.Bottom ? 2 : a.TextVAlign == VAlign.Middle ? 1 : RowOf(current);
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        private static int ColumnOf(ContentAlignment c) { int v = (int)c; while (v >= 16) v >>= 4; return v == 1 ? 0 : v == 2 ? 1 : 2; }
        private static int RowOf(ContentAlignment c) { int v = (int)c; return v < 16 ? 0 : v < 256 ? 1 : 2; }
    }

    /// <summary>A group box: a WinForms GroupBox.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase ContentAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        /// <summary>
        /// This filter is only stored and never called by the stub, while Infragistics calls a
        /// creation filter as it builds the UI elements.
        /// </summary>
        public IUIElementCreationFilter CreationFilter { get; set; }
        public UIElement UIElement { get { return new UIElement { Control = this, Rect = ClientRectangle }; } }
    }

    public class GroupBoxHeaderUIElement : UIElement
    {
        public UltraGroupBox GroupBox { get { return Control as UltraGroupBox; } }
    }

    /// <summary>A group box whose panel can be collapsed to the header.</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private int expandedHeight;
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                // Collapsing uses a fixed height of 21 pixels and hides every child, not a height
                // measured from the header. A box 15 high stays at 15 when ExpandedSize has a
                // height, say 200, but becomes 21 when ExpandedSize's height is 0.
                if (!value) { expandedHeight = Height; Height = ExpandedSize.Height > 0 ? Math.Min(Height, 21) : 21; }
                else if (expandedHeight > 0) Height = expandedHeight;
                foreach (Control c in Controls) c.Visible = value;
            }
        }
        public Size ExpandedSize { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public UltraExpandableGroupBoxPanel Panel { get { foreach (Control c in Controls) if (c is UltraExpandableGroupBoxPanel p) return p; return null; } }
        private bool toggledByClick;
        /// <summary>Whether the caller's Click handler expanded or collapsed the box (WinForms raises Click before MouseClick).</summary>
        protected override void OnClick(EventArgs e)
        {
            bool was = expanded;
            base.OnClick(e);
            toggledByClick = expanded != was;
        }
        /// <summary>A click on a header at the top (the caption's line) expands or collapses the box, as Infragistics' header does, once:
        /// not again where the caller's Click handler did; expanded, it takes its ExpandedSize's height and its panel (a collapsed one is stored beyond the box) fills it.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (toggledByClick || e.Button != MouseButtons.Left || e.Y > Font.Height + 2 || HeaderPosition > GroupBoxHeaderPosition.TopOutsideBorder || ExpansionIndicator == GroupBoxExpansionIndicator.None) return;
            Expanded = !Expanded;
            if (Expanded && ExpandedSize.Height > 0) Height = ExpandedSize.Height;
            if (Expanded && Panel != null) Panel.Bounds = DisplayRectangle;
        }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }


    /// <summary>Lays its container's controls out in a flow (a FlowLayoutPanel's engine would need the parent; here a plain component).</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) { container?.Add(this); }
        private Control _containerControl;
        /// <summary>The container whose visible controls stand in a row (in the order of its controls, 5 pixels apart, centred in its height), at its far side for Far.</summary>
        public Control ContainerControl
        {
            get { return _containerControl; }
            set
            {
                if (_containerControl != null) { _containerControl.Layout -= containerLayout; _containerControl.ControlAdded -= controlAdded; }
                _containerControl = value;
                if (value == null) return;
                value.Layout += containerLayout;
                value.ControlAdded += controlAdded;
                foreach (Control control in value.Controls) control.VisibleChanged += childVisibleChanged;
            }
        }
        private void controlAdded(object sender, ControlEventArgs e) { e.Control.VisibleChanged += childVisibleChanged; }
        private void childVisibleChanged(object sender, EventArgs e) { if (_containerControl != null) _containerControl.PerformLayout(); }
        private void containerLayout(object sender, LayoutEventArgs e)
        {
            const int gap = 5;
            List<Control> shown = new List<Control>();
            foreach (Control control in _containerControl.Controls) if (control.Visible) shown.Add(control);
            int width = gap * (shown.Count - 1);
            foreach (Control control in shown) width += control.Width;
            int x = HorizontalAlignment == Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Far ? _containerControl.ClientSize.Width - gap - width
                : HorizontalAlignment == Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center ? (_containerControl.ClientSize.Width - width) / 2 : gap;
            foreach (Control control in shown)
            {
                control.Location = new Point(x, (_containerControl.ClientSize.Height - control.Height) / 2);
                x += control.Width + gap;
            }
        }
        public Infragistics.Win.Layout.DefaultableFlowLayoutAlignment HorizontalAlignment { get; set; }
        /// <summary>
        /// Orientation is only stored. The stub always lays out one horizontal row with a fixed
        /// 5-pixel gap and no wrapping, whereas Infragistics' flow layout can also flow vertically
        /// and wrap.
        /// </summary>
        public Orientation Orientation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

}
