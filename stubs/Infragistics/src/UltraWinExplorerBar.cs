// Stand-in for Infragistics.Win.UltraWinExplorerBar (UltraExplorerBar): a Panel that shows the
// container control of its selected group; groups are selected through SelectedGroup.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }
    public enum GroupStyle { Default, SmallImagesWithText, LargeImagesWithText, ControlContainer, LargeImagesOnlyWithTextBelow }

    public class UltraExplorerBarGroupSettings
    {
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public AppearanceBase HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public GroupStyle Style { get; set; }
        public UltraExplorerBarGroupSettings AppearancesSmall { get { return this; } }
    }

    public class UltraExplorerBarGroup
    {
        public UltraExplorerBarGroup() { }
        public UltraExplorerBarGroup(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public UltraExplorerBarContainerControl Container { get; set; }
        public UltraExplorerBarGroupSettings Settings { get; } = new UltraExplorerBarGroupSettings();
        public UltraExplorerBar ExplorerBar { get; internal set; }
        public bool Selected { get { return ExplorerBar?.SelectedGroup == this; } set { if (value && ExplorerBar != null) ExplorerBar.SelectedGroup = this; } }
    }

    public class UltraExplorerBarContainerControl : Panel { }

    public class GroupsCollection : List<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar owner;
        internal GroupsCollection(UltraExplorerBar owner) { this.owner = owner; }
        public new void Add(UltraExplorerBarGroup g) { g.ExplorerBar = owner; base.Add(g); owner.ShowSelected(); }
        public new void AddRange(IEnumerable<UltraExplorerBarGroup> groups) { foreach (var g in groups) Add(g); }
        public UltraExplorerBarGroup this[string key] { get { return Find(g => g.Key == key); } }
        public bool Exists(string key) { return Find(g => g.Key == key) != null; }
    }

    public class CancelableGroupEventArgs : CancelEventArgs { public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; } public UltraExplorerBarGroup Group { get; } }
    public delegate void SelectedGroupChangingEventHandler(object sender, CancelableGroupEventArgs e);

    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private UltraExplorerBarGroup selected;
        public UltraExplorerBar() { Groups = new GroupsCollection(this); }
        public GroupsCollection Groups { get; }
        public UltraExplorerBarStyle Style { get; set; }
        public Size ImageSizeLarge { get; set; }
        public Color ImageTransparentColor { get; set; }
        public int NavigationMaxGroupHeaders { get; set; }
        public bool UseAppStyling { get; set; }
        public UltraExplorerBarGroup SelectedGroup
        {
            get { return selected ?? Groups.FirstOrDefault(); }
            set
            {
                if (value == selected) return;
                var e = new CancelableGroupEventArgs(value);
                SelectedGroupChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = value;
                ShowSelected();
            }
        }
        public event SelectedGroupChangingEventHandler SelectedGroupChanging;
        internal void ShowSelected()
        {
            var s = SelectedGroup;
            foreach (var g in Groups)
                if (g.Container != null) { g.Container.Dock = DockStyle.Fill; g.Container.Visible = g == s; }
        }
        public void BeginInit() { }
        public void EndInit() { ShowSelected(); }
    }
}
