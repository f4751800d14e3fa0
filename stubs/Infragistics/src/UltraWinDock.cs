// Stand-in for Infragistics.Win.UltraWinDock (UltraDockManager): the manager holds its dock
// areas and control panes and, once initialised, shows each dock area as a WinForms TabControl
// docked on its host with one page per pane. An unpinned pane whose flyout is wider than its area shows
// its tab; a click on it flies the pane out at its FlyoutSize (raising BeforeShowFlyout) over the host's other
// controls, another hides it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum CaptionStyle { Default, Normal, Small, VisualStudio, SmartTabs, None, VisualStudio2005, Office2003, WindowsVista }
    public enum WindowStyle { Default, Standard, VisualStudio2005, VisualStudio2005ToolWindow, Office2007, WindowsVista }
    public enum AnimationSpeed { StandardSpeed, Slow, Medium, Fast }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public DockAreaPane Parent { get; internal set; }
        public UltraDockManager Manager { get; internal set; }
        public PaneSettings Settings { get; } = new PaneSettings();
        public bool Closed { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public bool ForceSerialization { get; set; }
    }

    /// <summary>A pane that holds one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane() { }
        /// <summary>
        /// The id, parent ids and indexes are ignored in this stub, so such a pane starts with no
        /// key, text or control; Infragistics keeps the given id and uses the parents and indexes
        /// to place the pane.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public DockableControlPane(string key, string text, Control control) { Key = key; Text = text; Control = control; }
        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public bool Pinned { get; set; } = true;
        internal TabPage Page;
        public bool IsVisible { get { return !Closed; } }
        /// <summary>
        /// Pin and Unpin only set the flag in this stub and call no Relayout. An area's FliesOut is
        /// worked out once, when its view is first built, so pinning a pane later does not change
        /// how its area shows. In Infragistics, pinning or unpinning switches the pane between
        /// docked and unpinned-tab display at once.
        /// </summary>
        public void Pin() { Pinned = true; }
        public void Unpin() { Pinned = false; }
        public void Activate() { if (Page?.Parent is TabControl tc) tc.SelectedTab = Page; Control?.Focus(); }
        public void Show() { Closed = false; Manager?.Relayout(); }
        public void Close() { Closed = true; Manager?.Relayout(); }
    }

    /// <summary>A dock area with its panes.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        private Size size;
        public DockAreaPane(DockedLocation location) { DockedLocation = location; }
        /// <summary>
        /// The id is ignored in this stub, whereas Infragistics keeps it as the area's id.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }
        public DockedLocation DockedLocation { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public int SelectedTabIndex { get; set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
        internal TabControl View;
        internal Control Spacer;
        internal bool FliesOut, FlownOut;
        public new Size Size
        {
            get { return View != null ? View.Size : size; }
            set { size = value; if (View != null) View.Size = value; }
        }
    }

    public class DockAreasCollection : List<DockAreaPane> { }
    public class ControlPanesCollection : List<DockableControlPane> { }

    /// <summary>Control areas that the designer creates for the manager; the stand-in hides them.</summary>
    public class DockingAreaControl : Control
    {
        private UltraDockManager owner;
        public UltraDockManager Owner { get { return owner; } set { owner = value; value?.Register(this); } }
    }
    public class UnpinnedTabArea : DockingAreaControl { }
    public class AutoHideControl : DockingAreaControl { }
    public class WindowDockingArea : DockingAreaControl { }
    public class DockableWindow : DockingAreaControl { }

    public class CancelableControlPaneEventArgs : CancelEventArgs { public CancelableControlPaneEventArgs(DockableControlPane pane) { Pane = pane; } public DockableControlPane Pane { get; } }
    public delegate void CancelableControlPaneEventHandler(object sender, CancelableControlPaneEventArgs e);

    /// <summary>The dock manager.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockingAreaControl> areas = new List<DockingAreaControl>();
        private bool initializing;
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public ControlPanesCollection ControlPanes
        {
            get { var c = new ControlPanesCollection(); foreach (var a in DockAreas) c.AddRange(a.Panes.OfType<DockableControlPane>()); return c; }
        }
        public Control HostControl { get; set; }
        public bool AnimationEnabled { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public int AutoHideDelay { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public PaneSettings DefaultGroupSettings { get; } = new PaneSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowDisabledButtons { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public event Infragistics.Win.PropertyChangedEventHandler PropertyChanged;
        public event CancelableControlPaneEventHandler BeforeShowFlyout;

        internal void Register(DockingAreaControl area) { areas.Add(area); area.Visible = false; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Relayout(); }

        /// <summary>Shows every dock area as a tab control on the host, one page per open pane.</summary>
        internal void Relayout()
        {
            if (initializing || HostControl == null) return;
            foreach (var a in areas) a.Visible = false;
            foreach (var area in DockAreas)
            {
                if (area.View == null)
                {
                    area.View = new TabControl { Size = area.Size };
                    switch (area.DockedLocation)
                    {
                        case DockedLocation.DockedLeft: area.View.Dock = DockStyle.Left; break;
                        case DockedLocation.DockedRight: area.View.Dock = DockStyle.Right; break;
                        case DockedLocation.DockedTop: area.View.Dock = DockStyle.Top; break;
                        case DockedLocation.DockedBottom: area.View.Dock = DockStyle.Bottom; break;
                    }
                    area.View.SizeChanged += (s, e) => PropertyChanged?.Invoke(this, new Infragistics.Win.PropertyChangedEventArgs());
                    // unpinned panes whose flyout is wider than their dock area fly out: a click on the tab shows the pane
                    // at its FlyoutSize, another hides it again (the others stay docked, as the main window's navigation)
                    area.FliesOut = area.Panes.OfType<DockableControlPane>().All(p => !p.Pinned && p.FlyoutSize.Width > area.Size.Width);
                    if (area.FliesOut) area.View.MouseDown += (s, e) => Flyout(area, !area.FlownOut);
                    HostControl.Controls.Add(area.View);
                    area.View.SendToBack();
                }
                area.View.TabPages.Clear();
                foreach (var pane in area.Panes.OfType<DockableControlPane>())
                {
                    pane.Parent = area; pane.Manager = this;
                    if (pane.Closed) continue;
                    if (pane.Page == null)
                    {
                        pane.Page = new TabPage(pane.Text ?? pane.Key ?? "");
                        if (pane.Control != null) { pane.Control.Dock = DockStyle.Fill; pane.Page.Controls.Add(pane.Control); }
                    }
                    area.View.TabPages.Add(pane.Page);
                }
                if (area.SelectedTabIndex >= 0 && area.SelectedTabIndex < area.View.TabPages.Count) area.View.SelectedIndex = area.SelectedTabIndex;
                area.View.Visible = area.View.TabPages.Count > 0;
                if (area.FliesOut) Flyout(area, area.FlownOut);
            }
        }

        /// <summary>An unpinned area: as wide as its tabs, or (shown, unless BeforeShowFlyout cancels) as its selected pane's FlyoutSize.</summary>
        private void Flyout(DockAreaPane area, bool show)
        {
            var pane = area.View.SelectedTab == null ? null : area.Panes.OfType<DockableControlPane>().FirstOrDefault(p => p.Page == area.View.SelectedTab);
            if (pane == null) return;
            bool flying = show && !area.FlownOut;
            area.FlownOut = show;
            if (pane.Control != null) pane.Control.Visible = show;
            if (flying && area.Spacer == null) HostControl.Controls.Add(area.Spacer = new Control { Visible = false });
            if (flying)
            {
                // flown out, the pane lies over the host's other controls, as Infragistics' flyout does (widening the
                // docked area had pushed them aside, beyond the screen); its tab's place in the dock stays taken meanwhile
                Rectangle docked = area.View.Bounds;
                area.Spacer.Dock = area.View.Dock;
                area.Spacer.Bounds = docked;
                HostControl.Controls.SetChildIndex(area.Spacer, HostControl.Controls.GetChildIndex(area.View));
                area.Spacer.Visible = true;
                area.View.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                area.View.Bounds = docked;
                area.View.BringToFront();
            }
            else if (!show && area.Spacer != null && area.Spacer.Visible)
            {
                HostControl.Controls.SetChildIndex(area.View, HostControl.Controls.GetChildIndex(area.Spacer));
                area.View.Dock = area.Spacer.Dock;
                area.Spacer.Visible = false;
            }
            area.View.Width = show ? pane.FlyoutSize.Width + area.View.Width - area.View.DisplayRectangle.Width : TextRenderer.MeasureText(pane.Text ?? "", area.View.Font).Width + 24;
            var e = new CancelableControlPaneEventArgs(pane);
            if (flying) BeforeShowFlyout?.Invoke(this, e);
            if (e.Cancel) Flyout(area, false);
        }
    }
}
