// Stand-in for the smaller Infragistics WinForms pieces: UltraProgressBar, UltraMaskedEdit,
// IGContextMenu (WinForms ContextMenu), UltraNavigationBar, the Excel exporter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>A progress bar: a WinForms ProgressBar.</summary>
    public class UltraProgressBar : ProgressBar
    {
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase FillAppearance { get; set; } = new Infragistics.Win.Appearance();
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Date, Time, DateTime, Currency }

    /// <summary>A masked editor: a WinForms MaskedTextBox.</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        public EditAsType EditAs { get; set; }
        // Infragistics' "{LOC}hh:mm:ss" (hours, minutes, seconds with the locale's separators) as the MaskedTextBox's digits "00:00:00"
        public string InputMask { get { return inputMask; } set { inputMask = value; Mask = value.Replace("{LOC}", "").Replace('h', '0').Replace('m', '0').Replace('s', '0'); } }
        private string inputMask;
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        // a character typed into a full mask takes the place at the caret (MaskedTextBox would insert it, shifting the
        // places after it, and refuses it when none is free: a time "00:00:00" took no digit)
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            InsertKeyMode mode = InsertKeyMode;
            if (MaskFull) InsertKeyMode = InsertKeyMode.Overwrite;
            base.OnKeyPress(e);
            InsertKeyMode = mode;
        }
        // a click gives the editor the focus, as Mono's TextBox takes it (its MaskedTextBox does not while its form is not
        // active, as after a dialog closed: the keys typed then went nowhere)
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }
    }
}

namespace Infragistics.Win.IGControls
{
    public enum MenuStyle { Default, Standard, Office2007, ResizableShortcut }

    /// <summary>A context menu: a WinForms ContextMenu.</summary>
    public class IGContextMenu : ContextMenu
    {
        public MenuStyle Style { get; set; }
        public ImageList ImageList { get; set; }
    }
    /// <summary>A menu item: a WinForms MenuItem.</summary>
    public class IGMenuItem : MenuItem
    {
        public IGMenuItem() { }
        public IGMenuItem(string text) : base(text) { }
        public IGMenuItem(string text, EventHandler onClick) : base(text, onClick) { }
        public IGMenuItem(string text, EventHandler onClick, Shortcut shortcut) : base(text, onClick, shortcut) { }
        public Image Image { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    using Infragistics.Win.Misc.UltraWinNavigationBar;

    /// <summary>A location (path element) of the navigation bar.</summary>
    public class UltraNavigationBarLocation
    {
        public UltraNavigationBarLocation(string key, string text) { Key = key; Text = text; Locations = new UltraNavigationBarLocationsCollection(this); }
        public string Key { get; set; }
        public string Text { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public UltraNavigationBarLocation Parent { get; internal set; }
        public UltraNavigationBarLocationsCollection Locations { get; }
        public bool IncludeTextInFullPath { get; set; } = true;
        public UltraNavigationBarLocationSettings Settings { get; } = new UltraNavigationBarLocationSettings();
        public string FullPath { get { return Parent == null ? (IncludeTextInFullPath ? Key : "") : (Parent.FullPath.Length == 0 ? Key : Parent.FullPath + "\\" + Key); } }
    }
    public class UltraNavigationBarLocationSettings { public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance(); }

    public class UltraNavigationBarLocationsCollection : List<UltraNavigationBarLocation>
    {
        private readonly UltraNavigationBarLocation owner;
        internal UltraNavigationBarLocationsCollection(UltraNavigationBarLocation owner) { this.owner = owner; }
        public UltraNavigationBarLocation Add(string key, string text) { var l = new UltraNavigationBarLocation(key, text) { Parent = owner }; Add(l); return l; }
        public UltraNavigationBarLocation this[string key] { get { return Find(l => l.Key == key); } }
        public bool Exists(string key) { return Find(l => l.Key == key) != null; }
    }

    /// <summary>A bread-crumb bar: a TextBox that shows the selected location's path.</summary>
    public class UltraNavigationBar : TextBox, ISupportInitialize
    {
        private UltraNavigationBarLocation selected;
        public UltraNavigationBar() { RootLocation = new UltraNavigationBarLocation("", ""); ReadOnly = true; }
        public UltraNavigationBarLocation RootLocation { get; }
        public UltraNavigationBarLocation SelectedLocation
        {
            get { return selected; }
            set { selected = value; Show(value); if (EventManager.IsEnabled(UltraNavigationBarEventIds.SelectedLocationChanged)) SelectedLocationChanged?.Invoke(this, new SelectedLocationChangedEventArgs(value)); }
        }
        public int NonAutoSizeHeight { get; set; }
        public UltraNavigationBarLocationSettings LocationSettings { get; } = new UltraNavigationBarLocationSettings();
        public void NavigateTo(string fullPath, bool raiseEvents) { var l = FromFullPath(fullPath); if (l == null) return; if (raiseEvents) SelectedLocation = l; else { selected = l; Show(l); } }
        public event InitializeLocationsHandler InitializeLocations;
        public UltraNavigationBarEventManager EventManager { get; } = new UltraNavigationBarEventManager();
        public UltraNavigationBarLocation FromFullPath(string path)
        {
            var loc = RootLocation;
            foreach (var part in (path ?? "").Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (loc.Key == part && loc == RootLocation) continue;
                // a tree node's path names a location by its text (or shown text) as well
                var next = loc.Locations[part] ?? loc.Locations.Find(l => l.Text == part || l.DisplayText == part);
                if (next == null) return null;
                loc = next;
            }
            return loc;
        }
        public event SelectedLocationChangedHandler SelectedLocationChanged;
        // the bar shows the texts of the locations below the root as its segments, the last one in view
        private static string Shown(UltraNavigationBarLocation l) { return l?.Parent == null ? "" : (l.Parent.Parent == null ? "" : Shown(l.Parent) + " > ") + l.Text; }
        private void Show(UltraNavigationBarLocation l) { Text = Shown(l); Select(Text.Length, 0); ScrollToCaret(); }
        // a click on a segment (where it put the caret) selects its location
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var l = selected;
            while (l?.Parent != null && Shown(l.Parent).Length > SelectionStart) l = l.Parent;
            if (l != selected) SelectedLocation = l;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc.UltraWinNavigationBar
{
    public enum UltraNavigationBarEventIds { SelectedLocationChanged, InitializeLocations, SelectedLocationChanging }
    public class UltraNavigationBarEventManager
    {
        private readonly HashSet<UltraNavigationBarEventIds> disabled = new HashSet<UltraNavigationBarEventIds>();
        public void Disable(UltraNavigationBarEventIds id) { disabled.Add(id); }
        public void Enable(UltraNavigationBarEventIds id) { disabled.Remove(id); }
        public bool IsEnabled(UltraNavigationBarEventIds id) { return !disabled.Contains(id); }
    }
    public class SelectedLocationChangedEventArgs : EventArgs
    {
        public SelectedLocationChangedEventArgs(Infragistics.Win.Misc.UltraNavigationBarLocation location) { SelectedLocation = location; }
        public Infragistics.Win.Misc.UltraNavigationBarLocation SelectedLocation { get; }
    }
    public delegate void SelectedLocationChangedHandler(object sender, SelectedLocationChangedEventArgs e);
    public class InitializeLocationsEventArgs : EventArgs
    {
        public InitializeLocationsEventArgs(Infragistics.Win.Misc.UltraNavigationBarLocation parentLocation) { ParentLocation = parentLocation; }
        public Infragistics.Win.Misc.UltraNavigationBarLocation ParentLocation { get; }
    }
    public delegate void InitializeLocationsHandler(object sender, InitializeLocationsEventArgs e);
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Exports a grid; the stand-in writes the visible rows as tab-separated text.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
        public void Export(UltraGrid grid, string fileName)
        {
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            var cols = band == null ? new List<UltraGridColumn>() : band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
            using (var w = new System.IO.StreamWriter(fileName))
            {
                w.WriteLine(string.Join("\t", cols.Select(c => c.Header.Caption ?? c.Key)));
                foreach (var r in grid.Rows.Where(r => !r.Hidden))
                    w.WriteLine(string.Join("\t", cols.Select(c => r.Cells[c.Key].Text)));
            }
        }
    }
}
