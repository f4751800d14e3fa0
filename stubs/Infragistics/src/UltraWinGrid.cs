// Stand-in for Infragistics.Win.UltraWinGrid (UltraGrid): the grid is a Control holding a
// WinForms DataGridView that shows the rows of its DataSource; bands, columns, rows and cells
// are built from the bound list, and the grid raises its row and cell events from the view's.
// A cell hands out its element with its place in the view (the element under the mouse is the
// layout element's LastElementEntered); cells of image columns go through the grid's draw filter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, None }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti, ExtendFirstCell }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize, WindowsVistaButton }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex, VisibleRowIndex }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, Image, URL, Integer, Double, Currency }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnTopWithTabRepeat }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum RefreshRow { FireInitializeRow, RefreshDisplay, ReloadData }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both, Free, Width, Height }
    public enum RowLayoutColumnInfoContext { Column, Group }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum SummaryDisplayAreas { None = 0, Top = 1, Bottom = 2, InGroupByRows = 4, GroupByRowsFooter = 8, RootRowsFootersOnly = 16, TopFixed = 32, BottomFixed = 64, HideDataRowFooters = 128 }
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count, Formula, Custom }
    public enum AllowRowSummaries { Default, False, True, BasedOnDataType, SingleSummary, SingleSummaryBasedOnDataType }
    public enum GroupByBoxStyle { Full, Compact }
    public enum MultiCellSelectionMode { Default, Standard, Snaking, EntireRowOnly }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }

    /// <summary>Common base of the grid and its drop-downs.</summary>
    public class UltraGridBase : Control, ISupportInitialize
    {
        internal readonly DataGridView View;
        private object dataSource;
        private string dataMember = "";
        private bool firstTableTaken;
        private bool binding;
        private bool layoutPending;
        private bool selectionChangedWhileBinding;

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection { Grid = this };
            View = new GridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, AutoGenerateColumns = true };
            Controls.Add(View);
            View.DataBindingComplete += (s, e) => { if (!binding) BuildRows(); };
            View.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) OnCellClicked(CellAt(e.RowIndex, e.ColumnIndex)); };
            View.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnRowDoubleClicked(RowAt(e.RowIndex), e.ColumnIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null); };
            // a selection change while the grid binds comes once its rows are built; none while the view is disposed (Mono clears its selection)
            View.SelectionChanged += (s, e) => { if (binding) selectionChangedWhileBinding = true; else if (!Disposing) OnViewSelectionChanged(); };
            View.MouseClick += (s, e) => OnViewMouseClick(e);
            View.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) OnCellUpdated(CellAt(e.RowIndex, e.ColumnIndex)); };
            View.MouseDown += (s, e) => { DisplayLayout.UIElement.LastElementEntered = ElementAt(e.Location); OnMouseDown(e); };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseMove += (s, e) => { DisplayLayout.UIElement.LastElementEntered = ElementAt(e.Location); OnMouseMove(e); };
            View.CellPainting += (s, e) => PaintThroughDrawFilter(e);
            View.CellPainting += (s, e) => PaintImage(e);
            View.RowPostPaint += (s, e) => DrawPreview(e);
            View.RowPostPaint += (s, e) => DrawGroupByRow(e);
            // an enum value without a member shows as its number (the view's EnumConverter throws for it)
            View.CellFormatting += (s, e) => { if (e.Value is Enum && !Enum.IsDefined(e.Value.GetType(), e.Value)) { e.Value = e.Value.ToString(); e.FormattingApplied = true; } };
            // an unbound text column shows the value that the grid's cell holds
            View.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && View.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && string.IsNullOrEmpty(View.Columns[e.ColumnIndex].DataPropertyName)) e.Value = CellAt(e.RowIndex, e.ColumnIndex)?.Value; };
            // the row made current in rows that the grid sorts itself is the bound list's current one (as where the view shows the list)
            View.CurrentCellChanged += (s, e) => { if (View.DataSource == sortedRows && !binding && ActiveRow != null) BindingContext[dataSource, dataMember].Position = ActiveRow.ListIndex; };
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyPress += (s, e) => OnKeyPress(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.Enter += (s, e) => OnEnter(e);
            View.Leave += (s, e) => OnLeave(e);
            // the user sizes a column at its header's border and moves one by dragging its header onto another's
            View.ColumnWidthChanged += (s, e) => { var c = applyingColumns ? null : ColumnOf(e.Column); if (c != null) c.Width = e.Column.Width; };
            View.MouseDown += (s, e) => { var hit = View.HitTest(e.X, e.Y); var r = hit.Type == DataGridViewHitTestType.ColumnHeader ? View.GetColumnDisplayRectangle(hit.ColumnIndex, false) : Rectangle.Empty; pressedHeader = e.Button == MouseButtons.Left && e.X > r.Left + 4 && e.X < r.Right - 4 ? View.Columns[hit.ColumnIndex] : null; };
            View.MouseUp += (s, e) => MoveColumn(View.HitTest(e.X, e.Y));
        }

        private UltraGridBand shownBand;
        private bool applyingColumns;
        private DataGridViewColumn pressedHeader;

        private UltraGridColumn ColumnOf(DataGridViewColumn vc)
        {
            string key = string.IsNullOrEmpty(vc.DataPropertyName) ? vc.Name : vc.DataPropertyName;
            return shownBand != null && shownBand.Columns.Exists(key) ? shownBand.Columns[key] : null;
        }

        /// <summary>A header dropped onto another's moves its column to that place where the band allows moving (Mono's view moves none).</summary>
        private void MoveColumn(DataGridView.HitTestInfo hit)
        {
            var pressed = pressedHeader;
            pressedHeader = null;
            if (pressed == null || hit.Type != DataGridViewHitTestType.ColumnHeader || hit.ColumnIndex == pressed.Index || ColumnOf(pressed) == null
                || (shownBand.Override.AllowColMoving != AllowColMoving.WithinBand && shownBand.Override.AllowColMoving != AllowColMoving.WithinGroup)) return;
            var order = View.Columns.Cast<DataGridViewColumn>().OrderBy(vc => vc.DisplayIndex).ToList();
            int to = order.IndexOf(View.Columns[hit.ColumnIndex]);
            order.Remove(pressed);
            order.Insert(to, pressed);
            ShowInOrder(order);
            foreach (DataGridViewColumn vc in View.Columns) { var c = ColumnOf(vc); if (c != null) c.Header.VisiblePosition = vc.DisplayIndex; }
        }

        /// <summary>Each column to the end in turn (Mono sorts the view's columns by their display index anew at each, equal ones in no set order).</summary>
        private void ShowInOrder(List<DataGridViewColumn> order)
        {
            if (order.Select(vc => vc.DisplayIndex).SequenceEqual(Enumerable.Range(0, order.Count))) return;
            for (int i = 0; i < order.Count; i++) order[i].DisplayIndex = order.Count + i;
        }

        public UltraGridLayout DisplayLayout { get; }
        public UltraGridLayout Layout { get { return DisplayLayout; } }

        [DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource { get { return dataSource; } set { SetDataBinding(value, firstTableTaken ? "" : dataMember); } }
        [DefaultValue("")]
        public string DataMember { get { return dataMember; } set { SetDataBinding(dataSource, value); } }

        public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }
        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            if (this.dataSource is BindingSource old) old.ListChanged -= DataSourceListChanged;
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? "";
            // a data set without a member shows its first table as the root band
            // (a data set set later without a member shows its own first table, or none)
            firstTableTaken = this.dataMember.Length == 0 && dataSource is System.Data.DataSet set && set.Tables.Count > 0;
            if (firstTableTaken) this.dataMember = ((System.Data.DataSet)dataSource).Tables[0].TableName;
            layoutPending = true;
            binding = true;
            try { View.DataSource = dataSource; View.DataMember = this.dataMember; }
            finally { binding = false; }
            boundDescription = Described(BoundList());
            // a reset of a bound BindingSource (ResetBindings) rebuilds the rows after the view has
            // taken it: Mono's DataGridView raises no DataBindingComplete for it
            if (dataSource is BindingSource source) source.ListChanged += DataSourceListChanged;
            BuildRows();
            if (selectionChangedWhileBinding) { selectionChangedWhileBinding = false; OnViewSelectionChanged(); }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            // the binding source's list replaced (its DataSource set anew): Infragistics lays the band out anew with the
            // rows that the reset after it brings (InitializeLayout; the mail grids name their sender column there)
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && !binding) layoutPending = true;
            // the list described otherwise than when the view's bound columns came into it: Mono describes a list by its first row
            // (its type's name and its properties, in another order: the first row of an empty list of another type than the list's,
            // a derived one; the rows read anew after one made new); the view's bound columns read their property by its index, taken
            // when they came into the view: they come in again
            if ((e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded && ((IList)sender).Count == 1) && !binding && IsHandleCreated && shownBand != null && Described(BoundList()) != boundDescription)
                BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (var vc in View.Columns.Cast<DataGridViewColumn>().Where(vc => !string.IsNullOrEmpty(vc.DataPropertyName)).ToList())
                    {
                        int index = vc.Index;
                        View.Columns.Remove(vc);
                        View.Columns.Insert(index, vc);
                    }
                    boundDescription = Described(BoundList());
                    BuildRows();
                }));
            // a reset rebuilds the rows; so does an object added or removed where the grid sorts the rows itself (its view does not show the list)
            else if ((e.ListChangedType == ListChangedType.Reset || View.DataSource == sortedRows && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)) && !binding && IsHandleCreated)
                BeginInvoke((MethodInvoker)BuildRows);
        }

        /// <summary>The names of the list's properties in the order that describes it (the view's bound columns were bound by the last one seen).</summary>
        private string boundDescription;
        private static string Described(IList list) { return list == null ? null : string.Join(",", ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().Select(p => p.Name)); }

        public RowsCollection Rows { get; }
        public UltraGridRow ActiveRow
        {
            get { var r = View.CurrentRow; return r == null ? null : RowAt(r.Index); }
            set
            {
                if (!OnActiveRowChange(value, true)) return;
                if (value == null) { View.CurrentCell = null; return; } // no active row, as Infragistics clears it
                if (value.Index < 0 || value.Index >= View.Rows.Count || View.Columns.Count == 0) return;
                var col = View.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (col != null) View.CurrentCell = View.Rows[value.Index].Cells[col.Index];
            }
        }
        public UltraGridCell ActiveCell
        {
            get { var c = View.CurrentCell; return c == null ? null : CellAt(c.RowIndex, c.ColumnIndex); }
            set { if (value != null && value.Row.Index >= 0 && value.Row.Index < View.Rows.Count && View.Columns.Contains(value.Column.Key)) View.CurrentCell = View.Rows[value.Row.Index].Cells[value.Column.Key]; }
        }
        public bool IsInEditMode { get { return View.IsCurrentCellInEditMode; } }
        public bool UseAppStyling { get; set; }
        public bool UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        public object ImageList { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public object CalcManager { get; set; }
        public RowScrollRegion ActiveRowScrollRegion { get { return DisplayLayout.RowScrollRegions[0]; } }
        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { InitializeRow?.Invoke(this, e); }

        internal UltraGridRow RowAt(int index) { return index >= 0 && index < Rows.Count ? Rows[index] : null; }
        internal UltraGridCell CellAt(int row, int col)
        {
            var r = RowAt(row);
            if (r == null) return null;
            string key = View.Columns[col].DataPropertyName;
            if (string.IsNullOrEmpty(key)) key = View.Columns[col].Name;
            return r.Cells.Exists(key) ? r.Cells[key] : null;
        }

        /// <summary>The element of the cell under the point of the view (inside its row's), else the grid's.</summary>
        internal UIElement ElementAt(Point point)
        {
            var hit = View.HitTest(point.X, point.Y);
            var cell = hit.Type == DataGridViewHitTestType.Cell ? CellAt(hit.RowIndex, hit.ColumnIndex) : null;
            return cell != null ? CellElement(cell) : DisplayLayout.UIElement;
        }

        /// <summary>A cell's element with the place of the cell in the view (empty where it is not shown).</summary>
        internal CellUIElement CellElement(UltraGridCell cell)
        {
            int row = cell.Row.Index, col = -1;
            foreach (DataGridViewColumn vc in View.Columns) if ((string.IsNullOrEmpty(vc.DataPropertyName) ? vc.Name : vc.DataPropertyName) == cell.Column.Key) col = vc.Index;
            bool shown = row >= 0 && row < View.Rows.Count;
            var rowElement = new RowUIElement(DisplayLayout.UIElement) { Row = cell.Row, Control = this, Rect = shown ? View.GetRowDisplayRectangle(row, false) : Rectangle.Empty };
            var cellArea = new RowCellAreaUIElement(rowElement) { Control = this, Rect = rowElement.Rect };
            return new CellUIElement(cellArea) { Cell = cell, Control = this, Rect = shown && col >= 0 ? View.GetCellDisplayRectangle(col, row, false) : Rectangle.Empty };
        }

        /// <summary>A cell of an image column, drawn by the view, then handed to the draw filter (after its drawing).</summary>
        private void PaintThroughDrawFilter(DataGridViewCellPaintingEventArgs e)
        {
            var cell = DrawFilter != null && e.ColumnIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell == null || cell.Column.Style != ColumnStyle.Image) return;
            var p = new UIElementDrawParams { Element = new ImageUIElement(cell.GetUIElement(), null) { Rect = e.CellBounds }, Graphics = e.Graphics };
            if ((DrawFilter.GetPhasesToFilter(ref p) & DrawPhase.AfterDrawElement) == 0) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds);
            DrawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        /// <summary>
        /// An unbound image column's cell shows the image that the grid's cell holds, in the cell's place between a group's row
        /// above it and a preview under it (Mono's view centres an image in the whole row, and shows its error image for none).
        /// </summary>
        private void PaintImage(DataGridViewCellPaintingEventArgs e)
        {
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || !(View.Columns[e.ColumnIndex] is DataGridViewImageColumn) || !string.IsNullOrEmpty(View.Columns[e.ColumnIndex].DataPropertyName)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            var image = CellAt(e.RowIndex, e.ColumnIndex)?.Value as Image;
            var padding = View.Rows[e.RowIndex].DefaultCellStyle.Padding;
            var area = new Rectangle(e.CellBounds.X, e.CellBounds.Y + padding.Top, e.CellBounds.Width, e.CellBounds.Height - padding.Vertical);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(area);
            if (image != null) e.Graphics.DrawImage(image, area.X + (area.Width - image.Width) / 2, area.Y + (area.Height - image.Height) / 2, image.Width, image.Height);
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        /// <summary>The rows of the shown band with auto preview are taller by its lines, their cells' content above them.</summary>
        internal void ApplyPreview(UltraGridBand band)
        {
            if (band != shownBand) return;
            int height = band.AutoPreviewEnabled ? band.AutoPreviewMaxLines * TextRenderer.MeasureText("Ag", View.Font).Height : 0;
            foreach (DataGridViewRow vr in View.Rows)
                if (vr.DefaultCellStyle.Padding.Bottom != height) { vr.Height += height - vr.DefaultCellStyle.Padding.Bottom; vr.DefaultCellStyle.Padding = new Padding(0, vr.DefaultCellStyle.Padding.Top, 0, height); }
        }

        /// <summary>A row's preview: the text of its band's preview field under its cells, indented, in the layout's preview appearance.</summary>
        private void DrawPreview(DataGridViewRowPostPaintEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            int height = View.Rows[e.RowIndex].DefaultCellStyle.Padding.Bottom;
            if (row == null || height == 0 || !row.Cells.Exists(row.Band.AutoPreviewField ?? "")) return;
            var look = DisplayLayout.Override.RowPreviewAppearance;
            var area = new Rectangle(e.RowBounds.X, e.RowBounds.Bottom - height - 1, e.RowBounds.Width, height);
            using (var back = new SolidBrush(look.BackColor.IsEmpty ? View.DefaultCellStyle.BackColor : look.BackColor)) e.Graphics.FillRectangle(back, area);
            area.X += row.Band.AutoPreviewIndentation;
            area.Width -= row.Band.AutoPreviewIndentation;
            TextRenderer.DrawText(e.Graphics, row.Cells[row.Band.AutoPreviewField].Text, View.Font, area, look.ForeColor.IsEmpty ? View.DefaultCellStyle.ForeColor : look.ForeColor,
                TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        /// <summary>The bound list (a data set's table by the data member).</summary>
        internal IList BoundList()
        {
            IList list = null;
            if (dataSource != null && BindingContext != null)
            {
                try { list = ((CurrencyManager)BindingContext[dataSource, dataMember]).List; } catch (ArgumentException) { }
            }
            if (list == null && dataSource != null) list = ListBindingHelper.GetList(dataSource, dataMember) as IList;
            return list;
        }

        internal bool Building { get; private set; }

        /// <summary>Builds bands, columns and rows from the bound list and raises the initialize events.</summary>
        internal void BuildRows()
        {
            bool outer = !Building;
            Building = true;
            try { BuildRows(BoundList()); }
            finally { if (outer) Building = false; }
            // a selection changed while the view took the sorted rows comes once the rows are built (as one while the grid binds)
            if (outer && selectionChangedWhileBinding) { selectionChangedWhileBinding = false; OnViewSelectionChanged(); }
        }

        private void BuildRows(IList list)
        {
            // the band laid out for the list (by the list's name; the designer adds it after the data source), else the first
            string listName = list == null ? null : ListName(list);
            var band = DisplayLayout.Bands.LastOrDefault(b => !string.IsNullOrEmpty(listName) && b.Key == listName)
                ?? (DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : DisplayLayout.Bands.Add(new UltraGridBand("", -1) { MadeByGrid = true }));
            band.Layout = DisplayLayout;
            if (list != null)
            {
                if (listName != null) band.Key = listName;
                // a bound column of another list (a data set's table of the same name) goes with it, as Infragistics lays the band out anew;
                // not for the empty list that Mono gives a child binding source whose parent has no current row (the columns of a grid
                // format without bands): a list of the list property's own type, not of its rows' type
                var properties = ListBindingHelper.GetListItemProperties(list);
                IList items = list;
                while (items is BindingSource source) items = source.List;
                if (list.Count > 0 || !typeof(IList).IsAssignableFrom(ListBindingHelper.GetListItemType(items)))
                {
                    foreach (var c in band.Columns.Where(c => c.PropertyDescriptor != null && properties.Find(c.Key, false) == null).ToList()) band.Columns.Remove(c);
                    foreach (PropertyDescriptor pd in properties)
                    {
                        if (!band.Columns.Exists(pd.Name)) band.Columns.Add(pd.Name);
                        band.Columns[pd.Name].DataType = pd.PropertyType;
                        band.Columns[pd.Name].PropertyDescriptor = pd;
                    }
                }
            }
            Rows.Clear();
            if (list != null)
                for (int i = 0; i < list.Count; i++) Rows.Add(new UltraGridRow(this, band, i, list[i], i));
            if (layoutPending && !initializing) { layoutPending = false; OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout)); }
            SortRows(band, list);
            ApplyColumns(band);
            foreach (var row in Rows.ToArray()) OnInitializeRow(new InitializeRowEventArgs(row, false));
            ApplyGroups(band);
            ApplyPreview(band);
        }

        /// <summary>The list that the view shows where the grid sorts the rows itself: the bound list's objects in the rows' order, described as the bound list.</summary>
        private class SortedRows : List<object>, ITypedList
        {
            internal IList Source;
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return ListBindingHelper.GetListItemProperties(Source); }
            public string GetListName(PropertyDescriptor[] listAccessors) { return ListBindingHelper.GetListName(Source, null); }
        }
        private readonly SortedRows sortedRows = new SortedRows();

        /// <summary>
        /// A bound list that does not sort itself is shown in the order of the band's sorted columns, as Infragistics sorts its rows
        /// (equal ones in the list's order), the list left in its own: the rows take that order and the view shows their objects in it.
        /// </summary>
        private void SortRows(UltraGridBand band, IList list)
        {
            var columns = band.SortedColumns.Where(c => band.Columns.Exists(c.Key)).ToList();
            binding = true;
            try
            {
                if (list == null || columns.Count == 0 || list is IBindingList bl && bl.SupportsSorting)
                {
                    if (View.DataSource == sortedRows) { View.DataSource = dataSource; View.DataMember = dataMember; }
                    return;
                }
                var order = Rows.OrderBy(r => r, Comparer<UltraGridRow>.Create((a, b) => columns.Select(c => Comparer.Default.Compare(a.Cells[c.Key].Value, b.Cells[c.Key].Value)
                    * (c.SortIndicator == SortIndicator.Descending ? -1 : 1)).FirstOrDefault(d => d != 0))).ToList();
                Rows.Clear();
                foreach (var r in order) Rows.Add(new UltraGridRow(this, band, Rows.Count, r.ListObject, r.ListIndex));
                sortedRows.Source = list;
                sortedRows.Clear();
                sortedRows.AddRange(order.Select(r => r.ListObject));
                // the view keeps its columns while it reads the list anew (bound anew it makes them anew)
                if (View.DataSource != sortedRows) { View.DataMember = ""; View.DataSource = sortedRows; }
                else ((CurrencyManager)View.BindingContext[sortedRows]).Refresh();
            }
            finally { binding = false; }
        }

        private readonly Dictionary<int, UltraGridGroupByRow> groupAbove = new Dictionary<int, UltraGridGroupByRow>();

        /// <summary>
        /// The rows grouped by the band's group-by column in the Outlook group-by style, in the view's order: a row that the
        /// group before it does not contain (by the column's group-by evaluator, else by an equal value) begins a new group.
        /// The view of a bound list takes no rows of its own, so a group's row shows in the top of its first row.
        /// </summary>
        private void ApplyGroups(UltraGridBand band)
        {
            var column = DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy ? band.SortedColumns.FirstOrDefault(c => c.IsGroupByColumn) : null;
            if (column == null && groupAbove.Count == 0) return;
            groupAbove.Clear();
            UltraGridGroupByRow group = null;
            if (column != null)
                foreach (var row in Rows)
                {
                    if (group == null || !(column.GroupByEvaluator != null ? column.GroupByEvaluator.DoesGroupContainRow(group, row) : Equals(group.Value, row.Cells[column.Key].Value)))
                    {
                        group = new UltraGridGroupByRow { Column = column, Value = row.Cells[column.Key].Value };
                        if (column.GroupByEvaluator != null) group.Value = column.GroupByEvaluator.GetGroupByValue(group, row);
                        groupAbove[row.Index] = group;
                    }
                    group.Rows.Add(row);
                }
            foreach (var g in groupAbove.Values)
            {
                g.Description = (g.Column.Header.Caption ?? g.Column.Key) + " : " + g.Value + " (" + g.Rows.Count + " items)";
                OnInitializeGroupByRow(new InitializeGroupByRowEventArgs(g));
            }
            int height = TextRenderer.MeasureText("Ag", View.Font).Height + 6;
            foreach (DataGridViewRow vr in View.Rows)
            {
                int top = groupAbove.ContainsKey(vr.Index) ? height : 0;
                if (vr.DefaultCellStyle.Padding.Top != top) { vr.Height += top - vr.DefaultCellStyle.Padding.Top; vr.DefaultCellStyle.Padding = new Padding(0, top, 0, vr.DefaultCellStyle.Padding.Bottom); }
            }
        }

        /// <summary>A group's row above its first row: its description in the layout's group-by row appearance.</summary>
        private void DrawGroupByRow(DataGridViewRowPostPaintEventArgs e)
        {
            UltraGridGroupByRow group;
            if (!groupAbove.TryGetValue(e.RowIndex, out group)) return;
            var look = DisplayLayout.Override.GroupByRowAppearance;
            var area = new Rectangle(e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width, View.Rows[e.RowIndex].DefaultCellStyle.Padding.Top);
            using (var back = new SolidBrush(look.BackColor.IsEmpty ? SystemColors.Control : look.BackColor)) e.Graphics.FillRectangle(back, area);
            using (var line = new Pen(View.GridColor)) e.Graphics.DrawLine(line, area.Left, area.Bottom - 1, area.Right, area.Bottom - 1);
            using (var font = new Font(View.Font, look.FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, group.Description, font, area, look.ForeColor.IsEmpty ? View.DefaultCellStyle.ForeColor : look.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        protected virtual void OnInitializeGroupByRow(InitializeGroupByRowEventArgs e) { }

        /// <summary>
        /// The list's name as .NET gives it: an empty binding source's that of the list it binds (Mono's helper names it
        /// "Object", after the source's indexer); none for a list of plain objects (a binding source in its initialization).
        /// </summary>
        private static string ListName(IList list)
        {
            if (list.Count == 0 && list is BindingSource source) return ListName(source.List);
            string name = ListBindingHelper.GetListName(list, null);
            return name == typeof(object).Name ? null : name;
        }

        private bool ColumnChooserButtonShown { get { return this is UltraGrid && DisplayLayout.Override.RowSelectorHeaderStyle == RowSelectorHeaderStyle.ColumnChooserButton && DisplayLayout.ColumnChooserEnabled != DefaultableBoolean.False; } }

        /// <summary>
        /// A click in the view raises the grid's MouseClick with the element under the mouse as the
        /// layout's LastElementEntered, as Infragistics' hit testing gives it: a column header, the
        /// column chooser button (the row selectors' header, which a left click opens), a row
        /// selector or a cell, each in its row.
        /// </summary>
        private void OnViewMouseClick(MouseEventArgs e)
        {
            var hit = View.HitTest(e.X, e.Y);
            UIElement row = hit.RowIndex < 0 ? DisplayLayout.UIElement : new RowUIElement { Row = RowAt(hit.RowIndex), Parent = DisplayLayout.UIElement, Control = this };
            UIElement element = hit.Type == DataGridViewHitTestType.ColumnHeader ? new HeaderUIElement()
                : hit.Type == DataGridViewHitTestType.TopLeftHeader ? new ColumnChooserButtonUIElement()
                : hit.Type == DataGridViewHitTestType.RowHeader ? new RowSelectorUIElement() : null;
            if (element == null) element = ElementAt(e.Location);
            else { element.Parent = row; element.Control = this; }
            DisplayLayout.UIElement.LastElementEntered = element;
            if (element is ColumnChooserButtonUIElement && e.Button == MouseButtons.Left && ColumnChooserButtonShown) ((UltraGrid)this).ShowColumnChooser();
            OnMouseClick(e);
        }

        internal void ApplyColumns(UltraGridBand band)
        {
            View.RowHeadersVisible = ColumnChooserButtonShown;
            shownBand = band;
            applyingColumns = true;
            // an unbound image column of the band (drawn by the draw filter, or of images that the grid's cells hold) gets a
            // column in the view; an unbound text column (its cells set by the grid, as a grid format's column of a property path)
            // one while it is shown
            foreach (var c in band.Columns)
                if (c.PropertyDescriptor == null && c.ShowsImages && !View.Columns.Contains(c.Key))
                    View.Columns.Add(new DataGridViewImageColumn { Name = c.Key, DefaultCellStyle = { NullValue = null } });
                else if (c.PropertyDescriptor == null && !c.ShowsImages && c.Hidden == View.Columns.Contains(c.Key))
                    if (c.Hidden) View.Columns.Remove(c.Key); else View.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Key });
            // an unbound column that the list's binding has since bound is shown by the view's bound column
            foreach (var vc in View.Columns.Cast<DataGridViewColumn>().Where(vc => string.IsNullOrEmpty(vc.DataPropertyName) && band.Columns.Exists(vc.Name) && band.Columns[vc.Name].PropertyDescriptor != null).ToList())
                View.Columns.Remove(vc);
            // a bound property of images shows them (Mono's view makes a text column for a property of type Image)
            foreach (var vc in View.Columns.OfType<DataGridViewTextBoxColumn>().Where(vc => !string.IsNullOrEmpty(vc.DataPropertyName) && typeof(Image).IsAssignableFrom(vc.ValueType)).ToList())
            {
                int index = vc.Index;
                View.Columns.Remove(vc);
                View.Columns.Insert(index, new DataGridViewImageColumn { Name = vc.Name, DataPropertyName = vc.DataPropertyName, HeaderText = vc.HeaderText, ValueType = vc.ValueType, DefaultCellStyle = { NullValue = null } });
            }
            foreach (DataGridViewColumn vc in View.Columns)
            {
                string key = string.IsNullOrEmpty(vc.DataPropertyName) ? vc.Name : vc.DataPropertyName;
                if (!band.Columns.Exists(key)) continue;
                var c = band.Columns[key];
                vc.Visible = !c.Hidden && !band.Hidden;
                if (!string.IsNullOrEmpty(c.Header.Caption)) vc.HeaderText = c.Header.Caption;
                if (c.MinWidth > 0) vc.MinimumWidth = Math.Max(2, c.MinWidth);
                if (c.Width > 0) vc.Width = Math.Max(c.Width, vc.MinimumWidth);
                if (!string.IsNullOrEmpty(c.Format)) vc.DefaultCellStyle.Format = c.Format;
            }
            // the view's columns in the order of their headers' visible positions (gaps and equal ones as Infragistics takes them),
            // the first shown one before the hidden ones: Mono's view scrolls the column of the current cell out of sight when hidden
            // columns lie before it and it is wider than the view (a click on a row of a drop-down list emptied it and chose nothing)
            var order = View.Columns.Cast<DataGridViewColumn>().OrderBy(vc => ColumnOf(vc)?.Header.VisiblePosition >= 0 ? ColumnOf(vc).Header.VisiblePosition : vc.DisplayIndex).ThenBy(vc => vc.DisplayIndex).ToList();
            var firstShown = order.FirstOrDefault(vc => vc.Visible);
            ShowInOrder(order.OrderBy(vc => vc != firstShown).ToList());
            // the current cell in the first shown column (Mono takes the shown column of the lowest index and scrolls to it,
            // also when the bound list is reset: the planner's list, read anew, showed its module entries scrolled off)
            var first = View.Columns.Cast<DataGridViewColumn>().Where(vc => vc.Visible).OrderBy(vc => vc.DisplayIndex).FirstOrDefault();
            var lowest = View.Columns.Cast<DataGridViewColumn>().Where(vc => vc.Visible).OrderBy(vc => vc.Index).FirstOrDefault();
            if (first != null && View.CurrentCell == null && View.Rows.Count > 0) View.CurrentCell = View[first.Index, 0];
            else if (first != lowest && View.CurrentCell != null && View.CurrentCell.ColumnIndex == lowest.Index && !View.IsCurrentCellInEditMode) View.CurrentCell = View[first.Index, View.CurrentCell.RowIndex];
            View.ColumnHeadersVisible = band.ColHeadersVisible;
            applyingColumns = false;
        }

        internal void ApplyRow(UltraGridRow row)
        {
            if (row.Index < 0 || row.Index >= View.Rows.Count) return;
            var vr = View.Rows[row.Index];
            try { vr.Visible = !row.Hidden; } catch (InvalidOperationException) { } // the current row of a bound view stays visible
            if (row.Appearance.BackColor != Color.Empty) vr.DefaultCellStyle.BackColor = row.Appearance.BackColor;
            if (row.Appearance.ForeColor != Color.Empty) vr.DefaultCellStyle.ForeColor = row.Appearance.ForeColor;
        }

        /// <summary>Called before the active row changes; false keeps the old row.</summary>
        protected virtual bool OnActiveRowChange(UltraGridRow newActiveRow, bool scrollIntoView) { return true; }
        /// <summary>Binds the grid anew to its data source.</summary>
        public void DataBind() { layoutPending = true; BuildRows(); }
        public void SuspendRowSynchronization() { }
        public void ResumeRowSynchronization() { }
        public UltraGridRow GetRow(ChildRow child)
        {
            var visible = Rows.Where(r => !r.Hidden).ToList();
            if (visible.Count == 0) return null;
            int i = ActiveRow == null ? -1 : visible.IndexOf(ActiveRow);
            switch (child)
            {
                case ChildRow.First: return visible[0];
                case ChildRow.Last: return visible[visible.Count - 1];
                case ChildRow.Next: return i + 1 < visible.Count ? visible[i + 1] : null;
                default: return i > 0 ? visible[i - 1] : null;
            }
        }
        protected virtual void OnCellClicked(UltraGridCell cell) { }
        protected virtual void OnRowDoubleClicked(UltraGridRow row, UltraGridCell cell) { }
        protected virtual void OnViewSelectionChanged() { }
        protected virtual void OnCellUpdated(UltraGridCell cell) { }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (dataSource != null) BuildRows(); }

        public void BeginUpdate() { View.SuspendLayout(); }
        public void EndUpdate() { View.ResumeLayout(); View.Refresh(); }
        public void EndUpdate(bool invalidate) { EndUpdate(); }
        public void UpdateData() { View.EndEdit(); if (dataSource != null && BindingContext != null) try { BindingContext[dataSource, dataMember].EndCurrentEdit(); } catch (ArgumentException) { } }
        public void Print() { }
        public void PrintPreview() { }

        // as in Infragistics, InitializeLayout comes once the designer code has ended (EndInit), when
        // its handler is attached, and the bound list has its columns
        private bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (layoutPending && DisplayLayout.Bands.Count > 0 && DisplayLayout.Bands[0].Columns.Count > 0) BuildRows(); }
    }

    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum ChildRow { First, Last, Next, Previous }

    /// <summary>The grid's view: Mono's DataGridView places its scroll bars in its layout only while it is visible (a drop-down list laid out while hidden showed its bar at the top left).</summary>
    internal class GridView : DataGridView
    {
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }
    }
    /// <summary>The grid.</summary>
    public class UltraGrid : UltraGridBase
    {
        public SelectedUltraGridRows Selected { get; } = new SelectedUltraGridRows();

        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler CellChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event InitializeGroupByRowEventHandler InitializeGroupByRow;
        protected override void OnInitializeGroupByRow(InitializeGroupByRowEventArgs e) { InitializeGroupByRow?.Invoke(this, e); }

        private UltraGridRow lastActive;

        protected override void OnCellClicked(UltraGridCell cell)
        {
            if (cell == null) return;
            // a click on the check box of an updatable bool column ticks it (the view itself is read-only)
            if ((cell.Column.DataType == typeof(bool) || cell.Column.Style == ColumnStyle.CheckBox) && AllowsUpdate(cell))
            {
                cell.Value = !(cell.Value is bool ticked && ticked);
                OnCellUpdated(cell);
            }
            ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
        }
        /// <summary>As Infragistics resolves it: AllowUpdate of the band, else of the layout (default yes), and the column's and cell's activation.</summary>
        private bool AllowsUpdate(UltraGridCell cell)
        {
            var band = cell.Column.Band?.Override ?? new UltraGridOverride();
            var allow = band.AllowUpdate != DefaultableBoolean.Default ? band.AllowUpdate : DisplayLayout.Override.AllowUpdate;
            return allow != DefaultableBoolean.False && cell.Column.CellActivation == Activation.AllowEdit && cell.Activation == Activation.AllowEdit;
        }
        protected override void OnRowDoubleClicked(UltraGridRow row, UltraGridCell cell)
        {
            if (row == null) return;
            OnDoubleClickRow(new DoubleClickRowEventArgs(row, RowArea.Cell));
        }
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { DoubleClickRow?.Invoke(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { }
        /// <summary>Shows the column chooser of the first band (a right click on the column headers opens it).</summary>
        internal void ShowColumnChooser()
        {
            var dialog = new ColumnChooserDialog();
            dialog.ColumnChooserControl.CurrentBand = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
            var e = new BeforeColumnChooserDisplayedEventArgs(dialog);
            OnBeforeColumnChooserDisplayed(e);
            if (e.Cancel) { dialog.Dispose(); return; }
            dialog.Owner = FindForm();
            dialog.Show();
        }
        protected virtual void OnBeforeColumnChooserDisplayed(BeforeColumnChooserDisplayedEventArgs e) { }
        protected override void OnViewSelectionChanged()
        {
            Selected.Rows.Clear();
            foreach (DataGridViewRow r in View.SelectedRows) { var row = RowAt(r.Index); if (row != null) Selected.Rows.Add(row); }
            var active = ActiveRow;
            if (active != lastActive) { OnActiveRowChange(active, false); lastActive = active; }
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }
        protected override void OnCellUpdated(UltraGridCell cell)
        {
            if (cell == null) return;
            CellChange?.Invoke(this, new CellEventArgs(cell));
        }

    }


    public class UltraCombo : UltraGridBase
    {
        public int DropDownWidth { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public object Value { get; set; }
        public event EventHandler ValueChanged;
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid) { Grid = grid; Bands = new BandsCollection(this); BandsSerializer = Bands; UIElement = new UltraGridUIElement(grid); RowScrollRegions = new List<RowScrollRegion> { new RowScrollRegion { Grid = grid } }; }
        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public Image FilterDropDownButtonImage { get; set; }
        public Image FilterDropDownButtonImageActive { get; set; }
        public int MaxBandDepth { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public bool ActiveAppearancesEnabled { get; set; } = true;
        public List<RowScrollRegion> RowScrollRegions { get; }
        public UltraGridUIElement UIElement { get; }
        public RowsCollection Rows { get { return Grid.Rows; } }
        public void Load(System.IO.Stream stream) { }
        public void Save(System.IO.Stream stream) { }
    }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    public enum RowScrollAction { LineUp, LineDown, PageUp, PageDown, Top, Bottom, FirstRow, LastRow }
    public class RowScrollRegion
    {
        internal UltraGridBase Grid;
        public UltraGridRow FirstRow { get; set; }
        public Rectangle Rect { get { return Grid == null ? Rectangle.Empty : Grid.View.ClientRectangle; } }
        public int ScrollPosition { get { return Grid == null ? 0 : Math.Max(0, Grid.View.FirstDisplayedScrollingRowIndex); } set { if (Grid != null && value >= 0 && value < Grid.View.Rows.Count) Grid.View.FirstDisplayedScrollingRowIndex = value; } }
        public void Scroll(RowScrollAction action)
        {
            if (Grid == null || Grid.View.Rows.Count == 0) return;
            if (action == RowScrollAction.LastRow || action == RowScrollAction.Bottom) ScrollPosition = Grid.View.Rows.Count - 1;
            else if (action == RowScrollAction.FirstRow || action == RowScrollAction.Top) ScrollPosition = 0;
        }
    }

    public class UltraGridUIElement : UIElement
    {
        internal UltraGridUIElement(Control c) { Control = c; }
    }
    public class GroupByBoxUIElement : UIElement { }
    public class RowUIElement : UIElement
    {
        public RowUIElement() { }
        internal RowUIElement(UIElement parent) : base(parent) { }
        public UltraGridRow Row { get; set; }
        public override object GetContext(Type type) { return type.IsInstanceOfType(Row) ? Row : base.GetContext(type); }
    }
    public class RowColRegionIntersectionUIElement : UIElement { }
    public class RowCellAreaUIElement : UIElement { public RowCellAreaUIElement() { } internal RowCellAreaUIElement(UIElement parent) : base(parent) { } }
    public class RowSelectorUIElement : UIElement { }
    public class HeaderUIElement : UIElement { }
    public class ColumnChooserButtonUIElement : UIElement { }
    public class GroupByButtonUIElement : UIElement { }
    public class CellUIElementBase : UIElement
    {
        public CellUIElementBase() { }
        internal CellUIElementBase(UIElement parent) : base(parent) { }
        public UltraGridCell Cell { get; set; }
        public UltraGridRow Row { get { return Cell?.Row; } }
        public override object GetContext(Type type) { return type.IsInstanceOfType(Cell) ? Cell : base.GetContext(type); }
    }
    public class CellUIElement : CellUIElementBase { public CellUIElement() { } internal CellUIElement(UIElement parent) : base(parent) { } }

    public class GroupByBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AppearanceBase BandLabelAppearance { get; set; } = new Appearance();
        public AppearanceBase PromptAppearance { get; set; } = new Appearance();
        public bool Hidden { get; set; }
        public GroupByBoxStyle Style { get; set; }
        public string Prompt { get; set; }
    }

    /// <summary>Settings that apply to the whole layout or one band.</summary>
    public class UltraGridOverride
    {
        public AppearanceBase ActiveCellAppearance { get; set; } = new Appearance();
        public AppearanceBase ActiveRowAppearance { get; set; } = new Appearance();
        public AppearanceBase CardAreaAppearance { get; set; } = new Appearance();
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public AppearanceBase GroupByRowAppearance { get; set; } = new Appearance();
        public AppearanceBase HeaderAppearance { get; set; } = new Appearance();
        public AppearanceBase RowAppearance { get; set; } = new Appearance();
        public AppearanceBase RowPreviewAppearance { get; set; } = new Appearance();
        public AppearanceBase SelectedRowAppearance { get; set; } = new Appearance();
        public AppearanceBase SummaryValueAppearance { get; set; } = new Appearance();
        public AppearanceBase TemplateAddRowAppearance { get; set; } = new Appearance();
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleSummaryFooter { get; set; }
        public UIElementBorderStyle BorderStyleSummaryValue { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }
        public UltraGridBand this[string key] { get { var b = bands.FirstOrDefault(x => x.Key == key); if (b == null) throw new ArgumentException("Key not found", nameof(key)); return b; } }
        public UltraGridBand Add(UltraGridBand band)
        {
            band.Layout = layout;
            // a layout's root band (the designer's) takes the place of the one the grid made before it had a
            // layout, when that one was made for no list or for the band's list
            if (band.ParentIndex < 0 && bands.Count > 0 && bands[0].MadeByGrid && (bands[0].Key == "" || bands[0].Key == band.Key)) { band.Index = 0; bands[0] = band; return band; }
            band.Index = bands.Count; bands.Add(band); return band;
        }
        public bool Exists(string key) { return bands.Any(b => b.Key == key); }
        public int IndexOf(object band) { return band is string s ? bands.FindIndex(b => b.Key == s) : bands.IndexOf(band as UltraGridBand); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); SortedColumns = new SortedColumnsCollection { Band = this }; }
        internal int ParentIndex { get; }
        internal bool MadeByGrid { get; set; }
        public string Key { get; set; }
        public int Index { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public SortedColumnsCollection SortedColumns { get; }
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public List<RowLayout> RowLayouts { get; } = new List<RowLayout>();
        public bool ColHeadersVisible { get; set; } = true;
        public bool Hidden { get; set; }
        public bool Expandable { get; set; } = true;
        public int Indentation { get; set; }
        private bool autoPreviewEnabled;
        private int autoPreviewMaxLines;
        /// <summary>Shows under each row the text of the AutoPreviewField in up to AutoPreviewMaxLines lines (its grid's rows grow by them).</summary>
        public bool AutoPreviewEnabled { get { return autoPreviewEnabled; } set { autoPreviewEnabled = value; Layout?.Grid.ApplyPreview(this); } }
        public string AutoPreviewField { get; set; }
        public int AutoPreviewIndentation { get; set; }
        public int AutoPreviewMaxLines { get { return autoPreviewMaxLines; } set { autoPreviewMaxLines = value; Layout?.Grid.ApplyPreview(this); } }
        /// <summary>The width the band's shown columns take, at most the screen's (104's popup sizes itself by it; a wider band scrolls).</summary>
        public int CardLabelWidthResolved { get { return Math.Min(Columns.Where(c => !c.Hidden).Sum(c => c.Width > 0 ? c.Width : c.CalculateAutoResizeWidth(PerformAutoSizeType.AllRowsInBand, true)), Screen.FromControl(Layout.Grid).WorkingArea.Width - 2); } }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public UltraGridBand ParentBand { get { return null; } }
    }

    public class SortedColumnsCollection : List<UltraGridColumn>
    {
        internal UltraGridBand Band;
        public void Add(string key, bool descending) { Add(key, descending, false); }
        public void Add(string key, bool descending, bool groupBy) { if (Band != null && Band.Columns.Exists(key)) Add(Band.Columns[key], descending, groupBy); }
        public void Add(UltraGridColumn column, bool descending) { Add(column, descending, false); }
        public void Add(UltraGridColumn column, bool descending, bool groupBy) { if (Contains(column)) Remove(column); column.IsGroupByColumn = groupBy; column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; Add(column); RefreshSort(false); }
        /// <summary>Sorts the view by the first sorted column (the view sorts one column); a list that does not sort itself the grid sorts, as it builds its rows.</summary>
        public void RefreshSort(bool regroup)
        {
            var grid = Band?.Layout?.Grid;
            if (grid == null || Count == 0) return;
            var list = grid.BoundList();
            if (list != null && !(list is IBindingList sl && sl.SupportsSorting)) { if (!grid.Building) grid.BuildRows(); return; }
            var c = this[0];
            foreach (DataGridViewColumn vc in grid.View.Columns)
                if ((string.IsNullOrEmpty(vc.DataPropertyName) ? vc.Name : vc.DataPropertyName) == c.Key && grid.View.DataSource is IBindingList bl && bl.SupportsSorting)
                { grid.View.Sort(vc, c.SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending); break; }
        }
    }


    public class RowLayout
    {
        public RowLayout() { }
        public RowLayout(string key) { Key = key; }
        public string Key { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public List<RowLayoutColumnInfo> ColumnInfos { get; } = new List<RowLayoutColumnInfo>();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }
        public UltraGridColumn this[string key] { get { var c = columns.FirstOrDefault(x => x.Key == key); if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key)); return c; } }
        public UltraGridColumn Add(string key) { return Add(new UltraGridColumn(key)); }
        public UltraGridColumn Add(string key, string caption) { var c = Add(key); c.Header.Caption = caption; return c; }
        public UltraGridColumn Insert(int index, string key) { var c = new UltraGridColumn(key) { Band = Band }; columns.Insert(index, c); for (int i = 0; i < columns.Count; i++) columns[i].Index = i; if (c.Header.VisiblePosition < 0) c.Header.VisiblePosition = index; return c; }
        public UltraGridColumn Add(UltraGridColumn c)
        {
            c.Band = Band;
            c.Index = columns.Count;
            if (c.Header.VisiblePosition < 0) c.Header.VisiblePosition = columns.Count;
            columns.Add(c);
            return c;
        }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) if (!Exists(c.Key)) Add(c); }
        public bool Exists(string key) { return columns.Any(c => c.Key == key); }
        public bool Contains(object column) { return column is string s ? Exists(s) : columns.Contains(column as UltraGridColumn); }
        public void Remove(object column) { columns.Remove(column is string s ? this[s] : (UltraGridColumn)column); for (int i = 0; i < columns.Count; i++) columns[i].Index = i; }
        public void Clear() { columns.Clear(); }
        public void CopyTo(UltraGridColumn[] array, int index) { columns.CopyTo(array, index); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); RowLayoutColumnInfo.Column = this; }
        public UltraGridColumn(string key, int visiblePosition) : this(key) { Header.VisiblePosition = visiblePosition; }
        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortPosition, SortIndicator sortIndicator, bool hidden) : this(key, visiblePosition) { ValueList = valueList; SortIndicator = sortIndicator; Hidden = hidden; }
        public UltraGridLayout Layout { get { return Band?.Layout; } }
        public object Tag { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public bool IsGroupByColumn { get; internal set; }
        public bool TabStop { get; set; } = true;
        public string Formula { get; set; }
        public IGroupByEvaluator GroupByEvaluator { get; set; }
        public Size CellSizeResolved { get { return new Size(Width > 0 ? Width : 100, 20); } }
        /// <summary>
        /// The width that shows the header and the cells whole; by the visible rows a column of a grid without rows, or whose cells are all
        /// empty (an edit form's list of its new record), has none to size it by: 0 (the grid format then gives it its least width, 100: a
        /// drop-down list measured while empty, or whose format the form of a new value measured first, kept its header's width).
        /// </summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader) { if (type == PerformAutoSizeType.VisibleRows && Band?.Layout?.Grid.Rows.All(r => string.IsNullOrEmpty(r.Cells[Key].Text)) == true) return 0; int w = includeHeader ? TextRenderer.MeasureText(Header.Caption ?? Key, SystemFonts.DefaultFont).Width : 0; var rows = Band?.Layout?.Grid.Rows; if (rows != null) foreach (var r in rows) w = Math.Max(w, TextRenderer.MeasureText(r.Cells[Key].Text, SystemFonts.DefaultFont).Width); return w + 8; }
        public string Key { get; set; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo(RowLayoutColumnInfoContext.Column);
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool LockedWidth { get; set; }
        public Activation CellActivation { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public ColumnStyle Style { get; set; }
        public Type DataType { get; set; }
        /// <summary>The column's cells show images: of the image style, or of an image type (the mail grids' icon columns).</summary>
        internal bool ShowsImages { get { return Style == ColumnStyle.Image || (DataType != null && typeof(Image).IsAssignableFrom(DataType)); } }
        internal PropertyDescriptor PropertyDescriptor { get; set; }
        public string Format { get; set; }
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public object ValueList { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public Nullable Nullable { get; set; }
        public int VisiblePosition { get { return Header.VisiblePosition; } set { Header.VisiblePosition = value; } }
        public void PerformAutoResize() { }
        public void PerformAutoResize(PerformAutoSizeType type) { }
    }

    public class HeaderBase
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; } = -1;
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public int Height { get; set; }
        public bool Enabled { get; set; } = true;
        public string ToolTipText { get; set; }
        public bool Fixed { get; set; }
    }
    public class ColumnHeader : HeaderBase
    {
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
    }

    public class RowLayoutColumnInfo
    {
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context) { }
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key, int groupIndex, DefaultableBoolean hidden) { Key = key; }
        public string Key { get; }
        public int OriginX { get; set; } = -1;
        public int OriginY { get; set; } = -1;
        public int SpanX { get; set; } = 2;
        public int SpanY { get; set; } = 2;
        internal UltraGridColumn Column;
        /// <summary>Without an origin of its own a column lies at its place in the row: after the spans of the shown columns before it.</summary>
        public int OriginXResolved { get { return OriginX >= 0 || Column?.Band == null ? OriginX : Column.Band.Columns.Where(c => !c.Hidden && c.Header.VisiblePosition < Column.Header.VisiblePosition).Sum(c => c.RowLayoutColumnInfo.SpanX); } }
    }

    public class SummarySettingsCollection : List<SummarySettings>
    {
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column) { var s = new SummarySettings { Key = key, SummaryType = type }; Add(s); return s; }
        public bool Exists(string key) { return Exists(s => s.Key == key); }
        public int IndexOf(string key) { return FindIndex(s => s.Key == key); }
    }
    public class SummarySettings
    {
        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    }

    public class RowsCollection : List<UltraGridRow>
    {
        public UltraGridRow[] All { get { return ToArray(); } }
        public UltraGridRow GetRowWithListIndex(int listIndex) { return Find(r => r.ListIndex == listIndex); }
        internal UltraGridBase Grid; // the grid whose rows these are (an empty list's too)
        public void Refresh(RefreshRow action)
        {
            var grid = Grid ?? (Count > 0 ? this[0].Grid : null);
            if (grid == null) return;
            if (action == RefreshRow.ReloadData) { var cm = grid.DataSource != null && grid.BindingContext != null ? grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager : null; cm?.Refresh(); grid.BuildRows(); }
            else grid.View.Refresh();
        }
        public void Refresh(RefreshRow action, bool recursive) { Refresh(action); }
        public void ExpandAll(bool recursive) { ForEach(r => r.Expanded = true); }
        public void CollapseAll(bool recursive) { ForEach(r => r.Expanded = false); }
    }

    public class SelectedUltraGridRows
    {
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
        public List<UltraGridCell> Cells { get; } = new List<UltraGridCell>();
        public List<UltraGridColumn> Columns { get; } = new List<UltraGridColumn>();
    }
    public class SelectedRowsCollection : List<UltraGridRow>
    {
        public UltraGridRow[] All { get { return ToArray(); } }
    }

    /// <summary>One row of the bound list.</summary>
    public class UltraGridRow
    {
        private bool hidden;
        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, int index, object listObject, int listIndex)
        {
            Grid = grid; Band = band; Index = index; ListIndex = listIndex; ListObject = listObject;
            Cells = new CellsCollection(this);
            Appearance.PropertyChangedHook = () => Grid.ApplyRow(this);
        }
        internal UltraGridRow() { Cells = new CellsCollection(this); }
        internal UltraGridBase Grid { get; }
        public UltraGridBand Band { get; }
        public int Index { get; }
        public int ListIndex { get; }
        public object ListObject { get; }
        public CellsCollection Cells { get; }
        public RowAppearance Appearance { get; } = new RowAppearance();
        public AppearanceBase CellAppearance { get; set; } = new Appearance();
        public string Description { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Grid?.ApplyRow(this); } }
        public bool Expanded { get; set; }
        public bool Selected
        {
            get { return Grid != null && Index < Grid.View.Rows.Count && Grid.View.Rows[Index].Selected; }
            set { if (Grid != null && Index < Grid.View.Rows.Count) Grid.View.Rows[Index].Selected = value; }
        }
        public bool Activated { get { return Grid != null && Grid.ActiveRow == this; } }
        public int Height { get { return Grid != null && Index < Grid.View.Rows.Count ? Grid.View.Rows[Index].Height : 0; } set { if (Grid != null && Index < Grid.View.Rows.Count) Grid.View.Rows[Index].Height = value; } }
        public virtual bool IsGroupByRow { get { return false; } }
        public UltraGridRow ParentRow { get { return null; } }
        public void ExpandAll() { Expanded = true; }
        public void CollapseAll() { Expanded = false; }
        public void Activate() { if (Grid != null) Grid.ActiveRow = this; }
        public void Refresh() { Grid?.View.InvalidateRow(Index); }
        public void Refresh(RefreshRow action) { Refresh(); }
        public bool Update() { Grid?.UpdateData(); return true; }
        public bool Delete() { return Delete(true); }
        public bool Delete(bool displayPrompt)
        {
            if (Grid?.DataSource == null) return false;
            var list = ((CurrencyManager)Grid.BindingContext[Grid.DataSource, Grid.DataMember]).List;
            list.RemoveAt(ListIndex);
            return true;
        }
        public UIElement GetUIElement() { return new RowUIElement { Row = this, Control = Grid }; }
    }

    public class RowAppearance : Appearance
    {
        internal Action PropertyChangedHook;
        public new Color BackColor { get { return base.BackColor; } set { base.BackColor = value; PropertyChangedHook?.Invoke(); } }
        public new Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; PropertyChangedHook?.Invoke(); } }
    }

    /// <summary>A group-by row: the rows of one group (the grid's rows hold the data rows only; the view shows it above its first row).</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        public override bool IsGroupByRow { get { return true; } }
        public object Value { get; set; }
        public UltraGridColumn Column { get; set; }
        public RowsCollection Rows { get; } = new RowsCollection();
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count { get { return row.Band == null ? 0 : row.Band.Columns.Count; } }
        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(key, out c)) { c = new UltraGridCell(row, row.Band.Columns[key]); cells[key] = c; }
                return c;
            }
        }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index].Key]; } }
        public UltraGridCell this[UltraGridColumn column] { get { return this[column.Key]; } }
        public bool Exists(string key) { return row.Band != null && row.Band.Columns.Exists(key); }
        public bool Contains(object cell) { return cell is string s ? Exists(s) : cells.ContainsValue(cell as UltraGridCell); }
        public IEnumerator<UltraGridCell> GetEnumerator() { if (row.Band == null) yield break; foreach (var c in row.Band.Columns) yield return this[c.Key]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell: reads and writes the column's property of the row's list object.</summary>
    public class UltraGridCell
    {
        private object unboundValue;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Row.Band; } }
        public object Value
        {
            get { var pd = Column.PropertyDescriptor; return pd != null && Row.ListObject != null ? pd.GetValue(Row.ListObject) : unboundValue; }
            set
            {
                var pd = Column.PropertyDescriptor;
                if (pd != null && Row.ListObject != null && !pd.IsReadOnly) pd.SetValue(Row.ListObject, value); else unboundValue = value;
                Row.Refresh();
            }
        }
        public string Text { get { return Value == null || Value == DBNull.Value ? "" : (Value is IFormattable f && !string.IsNullOrEmpty(Column.Format) ? f.ToString(Column.Format, null) : Value.ToString()); } }
        public AppearanceBase Appearance { get; set; } = new Appearance();
        public Activation Activation { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public object ValueList { get; set; }
        public ColumnStyle Style { get; set; }
        public bool Selected { get; set; }
        public bool Hidden { get; set; }
        public bool IsInEditMode { get { return false; } }
        public void Activate() { if (Row.Grid != null) Row.Grid.ActiveCell = this; }
        public void Refresh() { Row.Refresh(); }
        public UIElement GetUIElement() { return Row.Grid != null ? Row.Grid.CellElement(this) : new CellUIElement { Cell = this }; }
        public void SetValue(object value, bool storeInUndoStatck) { Value = value; }
    }

    // ---- events ----
    public class InitializeLayoutEventArgs : EventArgs { public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; } public UltraGridLayout Layout { get; } }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public class InitializeRowEventArgs : EventArgs { public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; } public UltraGridRow Row { get; } }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public class InitializeGroupByRowEventArgs : EventArgs { public InitializeGroupByRowEventArgs(UltraGridGroupByRow row) { Row = row; } public UltraGridGroupByRow Row { get; } }
    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
    public class CellEventArgs : EventArgs { public CellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public enum RowArea { Unknown, Cell, RowSelector, RowPreview }
    public class DoubleClickRowEventArgs : EventArgs { public DoubleClickRowEventArgs(UltraGridRow row, RowArea area) { Row = row; RowArea = area; } public UltraGridRow Row { get; } public RowArea RowArea { get; } }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public class AfterSelectChangeEventArgs : EventArgs { public AfterSelectChangeEventArgs(Type type) { Type = type; } public Type Type { get; } }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>The grid's texts that callers may replace (the filter dialog, the group-by box, ...).</summary>
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        public void SetCustomizedString(string name, string value) { strings[name] = value; }
    }

    public enum ColumnChooserStyle { Default, AllColumnsInSingleList, AllColumnsWithCategory, TreeView }
    /// <summary>The column chooser: a ListBox of the band's columns; checking shows a column.</summary>
    public class UltraGridColumnChooser : CheckedListBox
    {
        private UltraGridBand band;
        public UltraGridColumnChooser() { CheckOnClick = true; }
        public ColumnChooserStyle Style { get; set; }
        public UltraGridBand CurrentBand
        {
            get { return band; }
            set
            {
                band = value;
                Items.Clear();
                if (band != null) foreach (var c in band.Columns) Items.Add(c.Header.Caption ?? c.Key, !c.Hidden);
            }
        }
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (band == null || ice.Index >= band.Columns.Count) return;
            band.Columns[ice.Index].Hidden = ice.NewValue != CheckState.Checked;
            band.Layout?.Grid.ApplyColumns(band);
        }
    }
    public class ColumnChooserDialog : Form
    {
        public ColumnChooserDialog() { ColumnChooserControl.Dock = DockStyle.Fill; Controls.Add(ColumnChooserControl); }
        public UltraGridColumnChooser ColumnChooserControl { get; } = new UltraGridColumnChooser();
    }
    public class BeforeColumnChooserDisplayedEventArgs : CancelEventArgs
    {
        public BeforeColumnChooserDisplayedEventArgs(ColumnChooserDialog dialog) { Dialog = dialog; }
        public ColumnChooserDialog Dialog { get; }
    }

    /// <summary>Compares group-by values (the callers implement it).</summary>
    public interface IGroupByEvaluator
    {
        object GetGroupByValue(UltraGridGroupByRow groupByRow, UltraGridRow row);
        bool DoesGroupContainRow(UltraGridGroupByRow groupByRow, UltraGridRow row);
    }
}
