// Stand-in for Infragistics.Win.UltraWinListView (UltraListView): a WinForms ListView that shows
// the UltraListViewItems of its Items with their sub-items, and raises the item events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List, SmallIcon, LargeIcon, Thumbnails, Tiles, Icons }
    [Flags] public enum ColumnAutoSizeMode { None = 0, Header = 1, VisibleItems = 2, AllItems = 4, Default = 8 }
    public enum AutoFitColumns { Default, None, ResizeAllColumns, ExtendLastColumn }
    public enum Sorting { None, Ascending, Descending }

    public abstract class UltraListViewColumnBase
    {
        internal UltraListView Owner;
        internal ColumnHeader Header = new ColumnHeader();
        public string Key { get; set; }
        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public string TextResolved { get { return string.IsNullOrEmpty(Text) ? Key : Text; } }
        public int Width { get { return Header.Width; } set { Header.Width = value; } }
        public Type DataType { get; set; }
        public string Format { get; set; }
        public Sorting Sorting { get; set; }
        public IComparer SortComparer { get; set; }
        public object Tag { get; set; }
        public AppearanceBase HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public int Index { get { return Header.Index; } }
        public void PerformAutoResize(ColumnAutoSizeMode mode) { if (Owner != null && Header.ListView != null) Header.AutoResize(mode == ColumnAutoSizeMode.Header ? ColumnHeaderAutoResizeStyle.HeaderSize : ColumnHeaderAutoResizeStyle.ColumnContent); }
    }
    public class UltraListViewMainColumn : UltraListViewColumnBase { }
    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; Text = key; }
        public AppearanceBase SubItemAppearance { get; set; } = new Infragistics.Win.Appearance();
        public DefaultableBoolean VisibleInDetailsView { get; set; }
        public DefaultableBoolean VisibleInTilesView { get; set; }
        public DefaultableBoolean VisibleInToolTip { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class SubItemColumnsCollection : List<UltraListViewSubItemColumn>
    {
        private readonly UltraListView owner;
        internal SubItemColumnsCollection(UltraListView owner) { this.owner = owner; }
        public UltraListViewSubItemColumn Add(string key) { var c = new UltraListViewSubItemColumn(key); Add(c); return c; }
        public new void Add(UltraListViewSubItemColumn c) { c.Owner = owner; base.Add(c); owner.Columns.Add(c.Header); }
        public new void AddRange(IEnumerable<UltraListViewSubItemColumn> cols) { foreach (var c in cols) Add(c); }
        public new void Clear() { foreach (var c in this) owner.Columns.Remove(c.Header); base.Clear(); }
        public UltraListViewSubItemColumn this[string key] { get { return Find(c => c.Key == key); } }
        public bool Exists(string key) { return Find(c => c.Key == key) != null; }
    }

    public class UltraListViewSubItem
    {
        public UltraListViewSubItem() { }
        public UltraListViewSubItem(UltraListViewSubItemColumn column, object value) { Column = column; Value = value; }
        public UltraListViewSubItemColumn Column { get; internal set; }
        public object Value { get; set; }
        public string Text { get { return Convert.ToString(Value); } }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public object Tag { get; set; }
    }

    public class UltraListViewSubItemsCollection : IEnumerable<UltraListViewSubItem>
    {
        private readonly UltraListViewSubItem[] items;
        internal UltraListViewSubItemsCollection(UltraListViewSubItem[] items) { this.items = items; }
        public int Count { get { return items.Length; } }
        public UltraListViewSubItem this[int index] { get { return items[index]; } }
        public UltraListViewSubItem this[UltraListViewSubItemColumn column] { get { return items.FirstOrDefault(s => s != null && s.Column == column); } }
        public UltraListViewSubItem this[string key] { get { return items.FirstOrDefault(s => s != null && s.Column != null && s.Column.Key == key); } }
        public IEnumerator<UltraListViewSubItem> GetEnumerator() { return ((IEnumerable<UltraListViewSubItem>)items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewItem
    {
        internal readonly ListViewItem ViewItem;
        public UltraListViewItem() : this(null, null) { }
        public UltraListViewItem(object value) : this(value, null) { }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems)
        {
            Value = value;
            ViewItem = new ListViewItem(Convert.ToString(value)) { Tag = this };
            SubItems = new UltraListViewSubItemsCollection(subItems ?? new UltraListViewSubItem[0]);
        }
        public object Value { get; set; }
        public string Text { get { return Convert.ToString(Value); } }
        public string Key { get; set; }
        public object Tag { get; set; }
        public UltraListViewSubItemsCollection SubItems { get; }
        public bool IsInEditMode { get; internal set; }
        public UltraListViewGroup Group { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool IsSelected { get { return ViewItem.Selected; } }
        public bool IsActive { get { return ViewItem.Focused; } }
        public bool Visible { get; set; } = true;
        public int Index { get { return ViewItem.Index; } }
        public UltraListView Control { get { return ViewItem.ListView as UltraListView; } }
        public void BringIntoView() { ViewItem.EnsureVisible(); }
        public void Activate() { ViewItem.Focused = true; ViewItem.Selected = true; }
        public bool BeginEdit() { ViewItem.BeginEdit(); return true; }
        internal void Sync(UltraListView owner)
        {
            ViewItem.SubItems.Clear();
            ViewItem.Text = Convert.ToString(Value);
            for (int i = 0; i < SubItems.Count; i++)
            {
                var s = SubItems[i];
                if (s == null) continue;
                if (s.Column == null && i < owner.SubItemColumns.Count) s.Column = owner.SubItemColumns[i];
                ViewItem.SubItems.Add(s.Text);
            }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
        public UltraListViewItem this[string key] { get { return items.FirstOrDefault(i => i.Key == key); } }
        public UltraListViewItem Add(UltraListViewItem item) { item.Sync(owner); items.Add(item); owner.BaseItems.Add(item.ViewItem); return item; }
        public UltraListViewItem Add(string key, object value) { return Add(new UltraListViewItem(value) { Key = key }); }
        public void AddRange(UltraListViewItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(UltraListViewItem item) { items.Remove(item); owner.BaseItems.Remove(item.ViewItem); }
        public void Clear() { items.Clear(); owner.BaseItems.Clear(); }
        public bool Exists(string key) { return items.Any(i => i.Key == key); }
        public UltraListViewItem[] All { get { return items.ToArray(); } }
        public IEnumerator<UltraListViewItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;
        internal UltraListViewSelectedItemsCollection(UltraListView owner) { this.owner = owner; }
        private IEnumerable<UltraListViewItem> Items { get { return owner.BaseSelectedItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag); } }
        public int Count { get { return owner.BaseSelectedItems.Count; } }
        public UltraListViewItem this[int index] { get { return Items.ElementAt(index); } }
        public void Add(UltraListViewItem item) { item.ViewItem.Selected = true; }
        public void AddRange(UltraListViewItem[] items) { foreach (var i in items) Add(i); }
        public void Clear() { foreach (var i in Items.ToArray()) i.ViewItem.Selected = false; }
        public UltraListViewItem[] All { get { return Items.ToArray(); } }
        public IEnumerator<UltraListViewItem> GetEnumerator() { return Items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewGroup
    {
        internal readonly ListViewGroup ViewGroup = new ListViewGroup();
        public UltraListViewGroup() { }
        public UltraListViewGroup(string key) { Key = key; }
        public string Key { get { return ViewGroup.Name; } set { ViewGroup.Name = value; } }
        public string Text { get { return ViewGroup.Header; } set { ViewGroup.Header = value; } }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class UltraListViewGroupsCollection : List<UltraListViewGroup>
    {
        private readonly UltraListView owner;
        internal UltraListViewGroupsCollection(UltraListView owner) { this.owner = owner; }
        public UltraListViewGroup Add(string key) { return Add(key, key); }
        public UltraListViewGroup Add(string key, string text) { var g = new UltraListViewGroup(key) { Text = text }; Add(g); return g; }
        public new void Add(UltraListViewGroup g) { base.Add(g); owner.BaseGroups.Add(g.ViewGroup); }
        public new void Clear() { base.Clear(); owner.BaseGroups.Clear(); }
        public bool Exists(string key) { return Find(g => g.Key == key) != null; }
        public UltraListViewGroup this[string key] { get { return Find(g => g.Key == key); } }
        public void Sort(IComparer comparer) { }
        public void Sort() { }
    }

    public class UltraListViewItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public object DefaultImage { get; set; }
        public bool SubItemsVisibleInToolTipByDefault { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
    }
    public class UltraListViewDetailsSettings
    {
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public AutoFitColumns AutoFitColumns { get; set; }
        public bool SubItemColumnsVisibleByDefault { get; set; }
        public bool FullRowSelect { get; set; }
        public Size ImageSize { get; set; }
    }
    public class UltraListViewTilesSettings { public bool SubItemsVisibleByDefault { get; set; } public Size ImageSize { get; set; } }

    public class UltraListViewColumnHeaderUIElement : UIElement { public UltraListViewColumnBase Column { get; set; } }

    public class ItemEventArgs : EventArgs { public ItemEventArgs(UltraListViewItem item) { Item = item; } public UltraListViewItem Item { get; } }
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public class ItemActivatedEventArgs : ItemEventArgs { public ItemActivatedEventArgs(UltraListViewItem item) : base(item) { } }
    public class ItemDoubleClickEventArgs : ItemEventArgs { public ItemDoubleClickEventArgs(UltraListViewItem item) : base(item) { } }
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        public ItemExitingEditModeEventArgs(UltraListViewItem item, object newValue) { Item = item; NewValue = newValue; Editor = new EmbeddableEditorBase { CurrentEditText = Convert.ToString(newValue) }; }
        public EmbeddableEditorBase Editor { get; }
        public UltraListViewItem Item { get; }
        public object NewValue { get; }
        public bool ApplyChanges { get; set; } = true;
    }
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public class ToolTipDisplayingEventArgs : CancelEventArgs
    {
        public ToolTipDisplayingEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public bool IsToolTipForSubItem { get; set; }
    }
    public delegate void ToolTipDisplayingEventHandler(object sender, ToolTipDisplayingEventArgs e);

    /// <summary>The list view: a WinForms ListView.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle view = UltraListViewStyle.Details;
        private UltraListViewItem active;
        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            SubItemColumns = new SubItemColumnsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            MainColumn.Owner = this;
            Columns.Add(MainColumn.Header);
            base.View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }
        internal ListView.ListViewItemCollection BaseItems { get { return base.Items; } }
        internal ListView.SelectedListViewItemCollection BaseSelectedItems { get { return base.SelectedItems; } }
        internal ListViewGroupCollection BaseGroups { get { return base.Groups; } }
        public new UltraListViewItemsCollection Items { get; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; }
        public new UltraListViewGroupsCollection Groups { get; }
        public SubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();
        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();
        public UltraListViewTilesSettings ViewSettingsTiles { get; } = new UltraListViewTilesSettings();
        public IUIElementDrawFilter DrawFilter { get; set; }
        public UIElement UIElement { get { return new UIElement { Control = this, Rect = ClientRectangle }; } }
        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                switch (value)
                {
                    case UltraListViewStyle.Details: base.View = System.Windows.Forms.View.Details; break;
                    case UltraListViewStyle.List: base.View = System.Windows.Forms.View.List; break;
                    case UltraListViewStyle.SmallIcon: base.View = System.Windows.Forms.View.SmallIcon; break;
                    case UltraListViewStyle.Tiles: base.View = System.Windows.Forms.View.Tile; break;
                    default: base.View = System.Windows.Forms.View.LargeIcon; break;
                }
                ViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public UltraListViewItem ActiveItem
        {
            get { return active; }
            set { active = value; if (value != null) { value.ViewItem.Focused = true; } }
        }
        public new void EndUpdate() { base.EndUpdate(); }
        public void EndUpdate(bool invalidate) { base.EndUpdate(); }
        public UltraListViewItem ItemFromPoint(Point point) { return GetItemAt(point.X, point.Y)?.Tag as UltraListViewItem; }
        public UltraListViewItem ItemFromPoint(int x, int y) { return GetItemAt(x, y)?.Tag as UltraListViewItem; }
        public UltraListViewItem ItemFromPoint(Point point, bool ignoreItemArea) { return ItemFromPoint(point); }

        public event ItemActivatedEventHandler ItemActivated;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public event ToolTipDisplayingEventHandler ToolTipDisplaying;
        public event EventHandler ViewChanged;

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            base.OnItemSelectionChanged(e);
            // the item just selected (Mono moves the focus only after the selection, on arrow keys)
            var item = e.IsSelected ? e.Item.Tag as UltraListViewItem : null;
            if (item != null && item != active) { active = item; ItemActivated?.Invoke(this, new ItemActivatedEventArgs(item)); }
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (FocusedItem?.Tag is UltraListViewItem item) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(item));
        }
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (ItemExitingEditMode == null || e.Label == null) return;
            var item = base.Items[e.Item].Tag as UltraListViewItem;
            var a = new ItemExitingEditModeEventArgs(item, e.Label);
            ItemExitingEditMode(this, a);
            if (a.Cancel || !a.ApplyChanges) e.CancelEdit = true; else item.Value = e.Label;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
