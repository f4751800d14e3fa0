// Stand-in for Infragistics.Win.UltraWinToolbars (UltraToolbarsManager): the manager holds its
// tools; a PopupMenuTool shows as a WinForms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Keeps toolbar tools as plain data found by key; PopupMenuTool alone acts, building a new
    /// ContextMenuStrip from its tools' captions, or keys, each time it is shown.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public AppearanceBase AppearancesSmall { get; set; } = new Infragistics.Win.Appearance();
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public object Tag { get; set; }
    }

    /// <summary>A menu of tools, shown as a ContextMenuStrip.</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        /// <summary>
        /// Items are bare text with no handlers, so picking one does nothing; in the library the
        /// popup's tools raise the manager's ToolClick event.
        /// </summary>
        public void ShowPopup(Point location)
        {
            var menu = new ContextMenuStrip();
            foreach (var t in Tools) menu.Items.Add(t.SharedProps.Caption ?? t.Key);
            menu.Show(location);
        }
        public void ShowPopup() { ShowPopup(Cursor.Position); }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
        public bool Exists(string key) { return Find(t => t.Key == key) != null; }
    }

    /// <summary>The manager's dock areas (empty panels docked at the container's edges).</summary>
    public class UltraToolbarsDockArea : Control
    {
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }

    /// <summary>An entry of the navigation history.</summary>
    public class NavigationHistoryItem
    {
        public string Key { get; set; }
        public object Tag { get; set; }
    }
    public class AfterNavigationEventArgs : EventArgs
    {
        public AfterNavigationEventArgs(NavigationHistoryItem currentItem) { CurrentItem = currentItem; }
        public NavigationHistoryItem CurrentItem { get; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
