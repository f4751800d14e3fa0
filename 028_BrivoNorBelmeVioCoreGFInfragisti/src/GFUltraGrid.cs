/*
 * Extends the Infragistics UltraGrid so that its bands, columns, sort order, summaries and sizes
 * come from a GFGridFormat supplied by GFGridFormatter, and so that the live grid state can be
 * written back into that format and saved. Assigning DataSource drives the main path. The setter
 * wraps lists in a BindingSource, builds BindingInfo and looks up the format by bound type and
 * GridFormat name. It then binds, and refreshColumnLayout applies the format before
 * LayoutRefreshed is raised. UpdateGridLayout runs the reverse direction before SaveFormat
 * persists the result. Dotted column names are registered in _comblexDataBoundDict during the
 * refresh, and OnInitializeRow fills those cells per row by walking the property path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Forms;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using Resources = Infragistics.Win.UltraWinGrid.Resources;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid
{
    public class GFUltraGrid : UltraGrid
    {
        /// <summary>
        /// Built from the BindingSource in the DataSource setter; its Type is the key for the
        /// format lookup, and it is exposed read-only through BindingInfo.
        /// </summary>
        private BindingInfo _bindingInfo;
        /// <summary>
        /// Format currently applied to the grid. It stays null until a lookup succeeds, and
        /// refreshColumnLayout, UpdateGridLayout and AdjustWidthAndHeightGF return early while it
        /// is null.
        /// </summary>
        private GFGridFormat _gfGridFormat;
        /// <summary>
        /// Format name passed together with the bound type to GFGridFormatter.GetGFFormat;
        /// "Default" unless GridFormat is set.
        /// </summary>
        private string _gridFormat = "Default";
        /// <summary>
        /// Read only in the InitializeLayout handler, so a change takes effect on the next layout
        /// initialization, not immediately.
        /// </summary>
        private bool _hideColHeaders;
        private ContextMenuStrip headerContextMenuStrip;
        private ToolStripMenuItem expandAllToolStripMenuItem;
        private ToolStripMenuItem collapseAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exportExcelToolStripMenuItem;
        private ContextMenuStrip gridContextMenuStrip;
        private ToolStripMenuItem saveForMeToolStripMenuItem;
        private ToolStripMenuItem saveForMyGroupToolStripMenuItem;
        private ToolStripMenuItem saveForAllUsersToolStripMenuItem;
        /// <summary>
        /// Band key -&gt; column index -&gt; property path segments. For example, a column
        /// "Customer.City" at index 3 of band "Orders" is stored as ["Customer","City"] under
        /// Orders/3. refreshColumnLayout clears and refills it, and OnInitializeRow reads it for
        /// each row.
        /// </summary>
        private Dictionary<string, Dictionary<int, String[]>> _comblexDataBoundDict = new Dictionary<string, Dictionary<int, string[]>>();
        /// <summary>
        /// Set by refreshColumnLayout when any column had a negative (auto) width. The DataSource
        /// setter uses it to decide whether inner data source changes must trigger a new layout
        /// pass that recomputes those widths.
        /// </summary>
        private bool _autoSizeColumnsExists;
        /// <summary>
        /// Single chooser instance reused while it is not disposed; while it is open, the
        /// DataSource setter rebinds without rebuilding the layout.
        /// </summary>
        private CustomColumnChooser _customColumnChooserDialog;

        /// <summary>
        /// OnMouseClick shows whatever strip is assigned here when the row area or group-by box is
        /// right-clicked, so assigning a different strip replaces the built-in
        /// expand/collapse/export menu.
        /// </summary>
        public ContextMenuStrip HeaderContextMenuStrip
        {
            get
            {
                return headerContextMenuStrip;
            }
            set
            {
                this.headerContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Builds the row-area menu (expand all, collapse all, separator, Excel export) and wires
        /// each item's click handler; called once from the constructor.
        /// </summary>
        private void createHeaderContextMenu()
        {
            this.headerContextMenuStrip = new ContextMenuStrip();
            this.expandAllToolStripMenuItem = new ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exportExcelToolStripMenuItem = new ToolStripMenuItem();
            // Suspending layout while the items are added and sized makes the strip lay itself out
            // once, at ResumeLayout, instead of after every change.
            this.headerContextMenuStrip.SuspendLayout();
            this.headerContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.expandAllToolStripMenuItem, this.collapseAllToolStripMenuItem, this.toolStripSeparator1, this.exportExcelToolStripMenuItem});
            this.headerContextMenuStrip.Name = "contextMenuStrip";
            this.headerContextMenuStrip.Size = new System.Drawing.Size(135, 48);

            // expandAllToolStripMenuItem
            this.expandAllToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources.zoom_in;
            this.expandAllToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.expandAllToolStripMenuItem.Text = "alle ausklappen";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources.zoom_out;
            this.collapseAllToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.collapseAllToolStripMenuItem.Text = "alle zuklappen";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // exportExcelToolStripMenuItem
            // 
            this.exportExcelToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources.Save_24x24_32;
            this.exportExcelToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.exportExcelToolStripMenuItem.Name = "exportExcelToolStripMenuItem";
            this.exportExcelToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.exportExcelToolStripMenuItem.Text = "Export Excel";
            this.exportExcelToolStripMenuItem.Click += new System.EventHandler(this.exportExcelToolStripMenuItem_Click);

            this.headerContextMenuStrip.ResumeLayout(false);
        }

        /// <summary>
        /// Expands every row recursively, so child band rows at any depth are opened as well.
        /// </summary>
        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Rows.ExpandAll(true);
        }

        /// <summary>
        /// Collapses every row recursively, mirroring the expand-all item.
        /// </summary>
        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Rows.CollapseAll(true);
        }

        /// <summary>
        /// Asks for a target file, exports the whole grid with UltraGridExcelExporter, then offers
        /// to open the result. The suggested name embeds the current time formatted with
        /// underscores instead of dots and colons, so it contains no characters that are invalid in
        /// file names.
        /// </summary>
        private void exportExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UltraGridExcelExporter exporter = new UltraGridExcelExporter();
            if (exporter == null) return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog == null) return;

            saveFileDialog.FileName = "Export_" + DateTime.Now.ToString("dd_MM_yyyy HH_mm_ss") + ".xls";
            saveFileDialog.Filter = "XLS - Datei (*.xls)|*.xls";

            // Cancelling the dialog ends the handler before any export or question.
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            if (saveFileDialog.FileName != "")
            {
                exporter.Export(this, saveFileDialog.FileName);
            }

            // Answering No leaves the file unopened; otherwise Process.Start hands the path to the
            // shell, which opens it with the program associated with .xls.
            if (MessageBox.Show("Möchten Sie das exportierte File nun öffnen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Process.Start(saveFileDialog.FileName);
        }

        /// <summary>
        /// Menu for headers, the column chooser button and group-by buttons. It may be set to null,
        /// in which case OnMouseClick keeps walking up the element tree instead of showing it.
        /// </summary>
        public ContextMenuStrip GridContextMenuStrip
        {
            get
            {
                return gridContextMenuStrip;
            }
            set
            {
                this.gridContextMenuStrip = value;
            }
        }

        /// <summary>
        /// Only applied while the layout initializes, so it must be set before the data is bound to
        /// hide the headers of every band.
        /// </summary>
        public bool HideColHeaders
        {
            get
            {
                return _hideColHeaders;
            }
            set
            {
                _hideColHeaders = value;
            }
        }

        /// <summary>
        /// Builds the three layout-saving items (for me, for my group, for everyone). No click
        /// handlers are attached here; OnMouseClick stores this grid in the strip's Tag before
        /// showing it, so a handler can find the grid it belongs to.
        /// </summary>
        private void createLayoutContextMenu()
        {
            this.gridContextMenuStrip = new ContextMenuStrip();
            this.saveForMeToolStripMenuItem = new ToolStripMenuItem();
            this.saveForMyGroupToolStripMenuItem = new ToolStripMenuItem();
            this.saveForAllUsersToolStripMenuItem = new ToolStripMenuItem();
            this.gridContextMenuStrip.SuspendLayout();
            this.gridContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.saveForMeToolStripMenuItem, this.saveForMyGroupToolStripMenuItem, this.saveForAllUsersToolStripMenuItem});
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            this.gridContextMenuStrip.Size = new System.Drawing.Size(220, 70);

            // saveForMeToolStripMenuItem
            //
            this.saveForMeToolStripMenuItem.Name = "saveForMeToolStripMenuItem";
            this.saveForMeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveForMeToolStripMenuItem.Text = "Für mich &speichern";
            //
            // saveForMyGroupToolStripMenuItem
            // 
            this.saveForMyGroupToolStripMenuItem.Name = "saveForMyGroupToolStripMenuItem";
            this.saveForMyGroupToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveForMyGroupToolStripMenuItem.Text = "Für meine &Gruppe speichern";
            //
            // saveForAllUsersToolStripMenuItem
            // 
            this.saveForAllUsersToolStripMenuItem.Name = "saveForAllUsersToolStripMenuItem";
            this.saveForAllUsersToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveForAllUsersToolStripMenuItem.Text = "Für &alle speichern";
            //
            this.gridContextMenuStrip.ResumeLayout(false);
        }

        /// <summary>
        /// Calls OnPaint directly with a Graphics covering the whole control, so paint-time
        /// initialization of the grid runs without the control being visible. The using block
        /// disposes the Graphics afterwards, and CreateGraphics needs the window handle, which it
        /// creates if missing.
        /// </summary>
        public void ForceInitialization()
        {
            using (System.Drawing.Graphics g = CreateGraphics())
            {
                this.OnPaint(new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, this.Width, this.Height)));
            }
        }

        /// <summary>
        /// Setting this replaces the format used by the next refreshColumnLayout, UpdateGridLayout
        /// or SaveFormat call without any lookup through GFGridFormatter.
        /// </summary>
        public GFGridFormat GfGridFormat
        {
            get
            {
                return this._gfGridFormat;
            }

            set
            {
                this._gfGridFormat = value;
            }
        }

        /// <summary>
        /// Sets GDI+ text rendering and a default row height of 18, which a format RowHeight of 0
        /// leaves in place. It then builds both menus and hooks ParentChanged, so the hosting
        /// form's Load reapplies the layout, and InitializeLayout, so headers can be hidden.
        /// </summary>
        public GFUltraGrid() : base()
        {
            this.TextRenderingMode = TextRenderingMode.GDIPlus;
            this.DisplayLayout.Override.DefaultRowHeight = 18;
            this.createHeaderContextMenu();
            this.createLayoutContextMenu();
            this.ParentChanged += new EventHandler(GFUltraGrid_ParentChanged);
            this.InitializeLayout += new InitializeLayoutEventHandler(GFUltraGrid_InitializeLayout);
        }

        /// <summary>
        /// FindForm returns null until the grid sits on a form, directly or through nested
        /// containers; once it does, the form's Load event is used to run a layout pass when the
        /// form opens.
        /// </summary>
        private void GFUltraGrid_ParentChanged(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().Load += new EventHandler(GFUltraGrid_Load);
        }

        /// <summary>
        /// Hides the column headers of every band, child bands included, when HideColHeaders is
        /// set.
        /// </summary>
        private void GFUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (HideColHeaders)
            {
                for (int i = 0; i < this.DisplayLayout.Bands.Count; i++)
                {
                    this.DisplayLayout.Bands[i].ColHeadersVisible = false;
                }
            }
        }

        /// <summary>
        /// Commits the row to its data source as soon as a cell changes, but only for columns whose
        /// activation is AllowEdit; refreshColumnLayout sets read-only columns to Disabled, so
        /// their edits never reach this branch.
        /// </summary>
        private void GFUltraGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.CellActivation == Activation.AllowEdit)
            {
                e.Cell.Row.Update();
            }
        }

        /// <summary>
        /// At form load the bands exist, so the format is applied once more and LayoutRefreshed is
        /// raised.
        /// </summary>
        private void GFUltraGrid_Load(object sender, EventArgs e)
        {
            this.refreshColumnLayout();
            this.onLayoutRefreshed();
        }

        public BindingInfo BindingInfo
        {
            get
            {
                return _bindingInfo;
            }
        }

        /// <summary>
        /// Setting the name re-assigns DataSource to itself. Because the getter returns the object
        /// originally assigned rather than the wrapper, the setter runs the lookup again with the
        /// new name and rebuilds the layout.
        /// </summary>
        [Browsable(true)]
        public string GridFormat
        {
            get
            {
                return _gridFormat;
            }
            set
            {
                _gridFormat = value;

                // Without any database environment only the name is stored; no lookup or rebinding
                // takes place.
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                    return;

                if (DataSource != null)
                    DataSource = DataSource;
            }
        }

        /// <summary>
        /// UpdateGridLayout must run first so that the user's column moves, widths, sorting and
        /// summaries are copied into the format; otherwise Save would write the state as it was
        /// last loaded.
        /// </summary>
        public void SaveFormat(GFLayoutStorageEntity gfEnt)
        {
            UpdateGridLayout();

            GFGridFormatter.Instance.Save(gfEnt, this._gfGridFormat);
        }

        /// <summary>
        /// For rows of a band with registered dotted columns, walks each path from the row's list
        /// object and writes the final value into the cell. For example, the path
        /// ["Customer","City"] reads Customer in the loop and then City as the value.
        /// </summary>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);
            if (_comblexDataBoundDict.Count > 0)
            {
                if (!_comblexDataBoundDict.ContainsKey(e.Row.Band.Key))
                    return;
                foreach (var kv in _comblexDataBoundDict[e.Row.Band.Key])
                {
                    // Each column is resolved inside its own try block, so an exception while
                    // reading a property or setting a cell is swallowed and only leaves that one
                    // cell unfilled.
                    try
                    {
                        // The starting object is null unless the row's list object is an
                        // AbstractBusinessObject, so only rows bound to business objects are
                        // filled.
                        object obj = e.Row.ListObject as AbstractBusinessObject;
                        // Walks every segment except the last. Business objects are read through
                        // GetPropertyValue and other objects through reflection, and a missing
                        // property turns obj into null and stops the walk.
                        for (int i = 0; i < kv.Value.Length - 1; i++)
                        {
                            if (obj == null)
                                break;
                            if (obj is AbstractBusinessObject)
                                obj = (obj as AbstractBusinessObject).GetPropertyValue(kv.Value[i]);
                            else
                            {
                                System.Reflection.PropertyInfo pInfo = obj.GetType().GetProperty(kv.Value[i]);
                                if (pInfo != null)
                                    obj = pInfo.GetValue(obj, null);
                                else
                                    obj = null;
                            }
                        }

                        // A null anywhere in the chain skips this column and leaves the cell's
                        // current value in place.
                        if (obj == null)
                            continue;
                        object value = null;

                        if (obj is AbstractBusinessObject)
                            value = (obj as AbstractBusinessObject).GetPropertyValue(kv.Value[kv.Value.Length - 1]);
                        else
                        {
                            System.Reflection.PropertyInfo pInfo = obj.GetType().GetProperty(kv.Value[kv.Value.Length - 1]);
                            if (pInfo != null)
                                value = pInfo.GetValue(obj, null);
                            else
                                value = null;
                        }

                        // IFormattable values become text using the column's Format and the
                        // current culture; for example, decimal 1234.5 with Format "N2" under an
                        // English culture gives "1,234.50". Other values are stored as they are.
                        if (value is IFormattable)
                            e.Row.Cells[kv.Key].Value = ((IFormattable)value).ToString(e.Row.Band.Columns[kv.Key].Format, System.Globalization.CultureInfo.CurrentCulture);
                        else
                            e.Row.Cells[kv.Key].Value = value;
                    }
                    catch (Exception)
                    {
                        
                    }
                }
            }
        }

        /// <summary>
        /// A modeless form shown with Show is disposed when the user closes it, so this turns false
        /// as soon as the chooser is closed.
        /// </summary>
        private bool IsColumnChooserShownForThisGrid
        {
            get
            {
                return _customColumnChooserDialog != null && !_customColumnChooserDialog.IsDisposed;
            }
        }
        /// <summary>
        /// Creates the chooser only when none exists or the previous one was disposed, owned by the
        /// hosting form and tied to this grid; an existing one is simply shown again.
        /// </summary>
        private void ShowCustomColumnChooserDialog()
        {
            if (_customColumnChooserDialog == null || _customColumnChooserDialog.IsDisposed)
            {
                this._customColumnChooserDialog = new CustomColumnChooser();
                this._customColumnChooserDialog.Owner = this.FindForm();
                this._customColumnChooserDialog.Grid = this;
            }
            this._customColumnChooserDialog.Show();
        }

        /// <summary>
        /// Cancels the built-in column chooser and opens the custom one instead, on the same band
        /// the built-in dialog would have shown and in tree view style.
        /// </summary>
        protected override void OnBeforeColumnChooserDisplayed(BeforeColumnChooserDisplayedEventArgs e)
        {
            e.Cancel = true;
            this.ShowCustomColumnChooserDialog();
            this._customColumnChooserDialog.CurrentBand = e.Dialog.ColumnChooserControl.CurrentBand;
            this._customColumnChooserDialog.ColumnChooserControl.Style = ColumnChooserStyle.TreeView;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only the right button is handled here; the base handler below still runs for every
            // click, so MouseClick subscribers are notified either way.
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                // Starts from the element last under the pointer and climbs through its parents
                // until an element type with a menu is found. If no element was entered, nothing
                // is shown.
                UIElement element = this.DisplayLayout.UIElement.LastElementEntered;
                UIElement nextElement = null;
                while (element != null)
                {
                    nextElement = element.Parent;

                    // Rows, cell regions, the group-by box and its text open the
                    // expand/collapse/export menu.
                    if (element is GroupByBoxUIElement || element is DependentTextUIElement ||
                        element is RowUIElement || element is RowColRegionIntersectionUIElement)
                    {
                        this.headerContextMenuStrip.Show(this, new System.Drawing.Point(e.X, e.Y));
                        break;
                    }
                    else if (element is HeaderUIElement || element is ColumnChooserButtonUIElement ||
                        element is GroupByButtonUIElement)
                    {
                        // Headers, the column chooser button and group-by buttons open the layout
                        // menu. When that menu is null the loop goes on climbing, so a parent row
                        // element may still show the row menu.
                        if (this.gridContextMenuStrip != null)
                        {
                            // The Tag lets the save items' handlers know which grid the menu was
                            // opened on.
                            this.gridContextMenuStrip.Tag = this;
                            this.gridContextMenuStrip.Show(this, new System.Drawing.Point(e.X, e.Y));
                            break;
                        }
                    }

                    element = nextElement;
                }
            }

            base.OnMouseClick(e);

        }

        /// <summary>
        /// Row selectors with a column chooser button in their header, plus the filter button
        /// images, are set before base raises InitializeLayout, so subscribers see them as defaults
        /// and can override them.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            this.DisplayLayout.FilterDropDownButtonImageActive = global::BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources.kreisrot;
            this.DisplayLayout.FilterDropDownButtonImage = global::BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources.kreisgruen;
            
            base.OnInitializeLayout(e);

            // Bands that already carry sort columns, for example those restored by
            // refreshColumnLayout, are re-sorted and regrouped after initialization; hidden bands
            // are skipped.
            foreach (var band in this.DisplayLayout.Bands)
            {
                if (band.Hidden)
                    continue;

                if (band.SortedColumns.Count > 0)
                    band.SortedColumns.RefreshSort(true);
            }

            // Rows start expanded only when a format is loaded and it asks for ExpandRows.
            if (this._gfGridFormat != null && this._gfGridFormat.ExpandRows)
                this.Rows.ExpandAll(true);

        }

        /// <summary>
        /// Object the caller assigned. base.DataSource may instead hold a GFBindingSource wrapping
        /// it, and the getter always returns this original object.
        /// </summary>
        private object _realDataSource;

        /// <summary>
        /// Hides the base property so that callers get back exactly what they assigned. The
        /// attributes keep the designer treating it like the base DataSource.
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("")]
        public new object DataSource
        {
            get
            {
                return this._realDataSource;
            }
            set
            {
                // Records whether row synchronization and layout were suspended, so the catch
                // block only resumes what this call actually suspended.
                bool suspended = false;
                try
                {
                    BindingSource datasource = null;

                    // While the custom column chooser is open, the format lookup and the layout
                    // rebuild are both skipped and the grid is only rebound.
                    bool columnChooserShown = this.IsColumnChooserShownForThisGrid;
                    if (!columnChooserShown)
                    {
                        this.SuspendRowSynchronization();
                        this.SuspendLayout();
                        suspended = true;

                        // A BindingSource is used as it is, and any other IList is wrapped in a
                        // new BindingSource. A DataSet, null or other object leaves datasource
                        // null.
                        datasource = value as BindingSource;
                        if (datasource == null && value is System.Collections.IList)
                            datasource = new BindingSource(value, null);

                        // The format lookup needs at least one database environment and either a
                        // BindingSource or a DataSet.
                        if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
                        {
                            if (datasource != null || value is DataSet)
                            {
                                if (GFGridFormatter.Instance != null)
                                {
                                    // For a DataSet the format comes from the virtual
                                    // getGridFormat, which returns null in this class, so a plain
                                    // instance stops at the null check below.
                                    if (value is DataSet)
                                    {
                                        this._gfGridFormat = this.getGridFormat(value);
                                    }
                                    else
                                    {
                                        // If BindingInfo cannot be built from the source, the
                                        // inner data source is replaced with the registered
                                        // business-object type matching the item type and
                                        // construction is retried. An exception on the retry
                                        // reaches the outer catch.
                                        try
                                        {
                                            this._bindingInfo = new BindingInfo(datasource);
                                        }
                                        catch (Exception)
                                        {
                                            datasource.DataSource = this.getIBOFTypeIfExists(BrivoNor.UIFramework.Tools.GetTypeFromObject(datasource.DataSource));
                                            this._bindingInfo = new BindingInfo(datasource);
                                        }
                                        // The format is chosen by the bound type together with the
                                        // GridFormat name.
                                        this._gfGridFormat = GFGridFormatter.Instance.GetGFFormat(this.BindingInfo.Type, this._gridFormat);
                                    }

                                    // With no format found, layout is resumed and the method
                                    // returns before _realDataSource or base.DataSource change, so
                                    // the grid keeps its previous source and the DataSource getter
                                    // still returns the old object.
                                    if (this._gfGridFormat == null)
                                    {
                                        this.ResumeRowSynchronization();
                                        this.ResumeLayout();
                                        return;
                                    }

                                    // Band depth is capped at the format's visible band count; a
                                    // count of 1 selects single-band view and anything else
                                    // multi-band.
                                    this.DisplayLayout.MaxBandDepth = this._gfGridFormat.VisibleBandCount;

                                    if (this._gfGridFormat.VisibleBandCount == 1)
                                        this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                                    else
                                        this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;

                                    // Visible non-main bands that the layout does not yet contain
                                    // are added as empty placeholder bands, so refreshColumnLayout
                                    // can find them by key. "(MAIN)" marks the first band and is
                                    // never added.
                                    foreach (GFBand band in this._gfGridFormat.Bands)
                                    {
                                        if (band.Visible)
                                        {
                                            UltraGridBand bandAdd = null;

                                            //Kein Main Band
                                            if (band.Index != "(MAIN)")
                                            {
                                                if (!this.DisplayLayout.Bands.Exists(band.Index))
                                                {
                                                    bandAdd = new UltraGridBand(band.Index, 0);
                                                    this.DisplayLayout.BandsSerializer.Add(bandAdd);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // When a different BindingSource replaces the old one, the old one's
                    // DataSourceChanged handler is removed so its changes no longer refresh this
                    // grid.
                    if (this._realDataSource is BindingSource && this._realDataSource != value)
                        (this._realDataSource as BindingSource).DataSourceChanged -= new EventHandler(GFUltraGrid_DataSourceChanged);
                    this._realDataSource = value;
                    object obj = this._realDataSource;

                    // Outside the designer, a BindingSource with a format is passed to the base
                    // grid wrapped in a GFBindingSource; any other value is bound as it is.
                    if (this._gfGridFormat != null && value is System.Windows.Forms.BindingSource && !this.DesignMode)
                    {
                        obj = new GFBindingSource(this, obj, "");
                    }

                    base.DataSource = obj;

                    // The order matters: refreshColumnLayout shapes the bands, DataBind loads the
                    // rows into them, and only then is LayoutRefreshed raised.
                    if (!columnChooserShown)
                    {
                        if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
                        {

                            if (datasource != null || this.DataSource is DataSet)
                            {
                                refreshColumnLayout();
                                this.DataBind();
                                onLayoutRefreshed();

                                // DataSourceChanged is watched only while auto-width columns
                                // exist, so replacing the inner source recomputes those widths.
                                // Removing a handler that was never added has no effect.
                                if (this.DataSource is BindingSource)
                                {
                                    if (this._autoSizeColumnsExists && this.DataSource != null)
                                        (this.DataSource as BindingSource).DataSourceChanged += new EventHandler(GFUltraGrid_DataSourceChanged);
                                    else
                                        (this.DataSource as BindingSource).DataSourceChanged -= new EventHandler(GFUltraGrid_DataSourceChanged);
                                }
                            }

                        }

                        // The flag is cleared before resuming, so the catch block does not resume
                        // a second time if a later step throws.
                        suspended = false;
                        this.ResumeRowSynchronization();
                        this.ResumeLayout();
                    }

                }
                catch (Exception ex)
                {
                    // Restores row synchronization and layout only if this call suspended them,
                    // then rethrows the exception to the caller.
                    if (suspended)
                    {
                        this.ResumeRowSynchronization();
                        this.ResumeLayout();
                    }
                    throw ex;
                }
            }

        }

        /// <summary>
        /// Hook for DataSet sources. It returns null here, so a DataSet gets no format unless a
        /// subclass overrides it, for example by calling reverseEngineerGridFormat.
        /// </summary>
        protected virtual GFGridFormat getGridFormat(object value)
        {
            return null;
        }

        /// <summary>
        /// Builds band definitions from a DataSet: table 0 fills the main band, and every other
        /// table fills the band named after it, which is created if missing. The DataSet must
        /// contain at least one table.
        /// </summary>
        protected void reverseEngineerGridFormat(GFGridFormat gfFormat, DataSet ds)
        {
            this.reverseEngineerBand(gfFormat.GetMainBand(), ds.Tables[0]);
            for (int i = 1; i < ds.Tables.Count; i++)
            {
                GFBand gFBand = gfFormat.GetBand(ds.Tables[i].TableName);
                if (gFBand == null)
                {
                    gFBand = new GFBand();
                    gFBand.Index = ds.Tables[i].TableName;
                    gfFormat.Bands.Add(gFBand);
                }

                this.reverseEngineerBand(gFBand, ds.Tables[i]);
            }
        }

        /// <summary>
        /// Clearing first drops any existing widths, formats or summaries; every DataColumn then
        /// becomes a visible, read-only column with its caption and name.
        /// </summary>
        private void reverseEngineerBand(GFBand gFBand, DataTable dataTable)
        {
            gFBand.Columns.Clear();
            foreach (System.Data.DataColumn dataCol in dataTable.Columns)
            {
                GFColumn gfCol = new GFColumn();
                gfCol.Caption = dataCol.Caption;
                gfCol.Name = dataCol.ColumnName;
                gfCol.Visible = true;
                gfCol.ReadOnly = true;

                gFBand.Columns.Add(gfCol);
            }
        }

        /// <summary>
        /// Returns the main type of the first registered DAC that can be assigned to the given
        /// type, meaning it equals, derives from or implements it; returns null when none matches.
        /// Registration order decides when several match.
        /// </summary>
        private Type getIBOFTypeIfExists(Type type)
        {
            foreach (IBusinessObjectDAC boDAC in DatabaseManager.Instance.GetAllRegisteredDACClasses())
            {
                if (type.IsAssignableFrom(boDAC.BusinessObjectMetaData.MainType))
                {
                    return boDAC.BusinessObjectMetaData.MainType;
                }
            }
            return null;
        }

        /// <summary>
        /// Raised when the BindingSource's inner source is replaced, so auto-width columns are
        /// measured again against the new data.
        /// </summary>
        private void GFUltraGrid_DataSourceChanged(object sender, EventArgs e)
        {
            this.refreshColumnLayout();
            this.onLayoutRefreshed();
        }

        /// <summary>
        /// Splits a dotted column name, dropping empty parts, so "A..B." becomes ["A","B"]. A name
        /// that yields no parts is not stored, and a later registration for the same band and
        /// column index overwrites an earlier one.
        /// </summary>
        private void registerBound(string band, int colPos, string boundName)
        {
            if (!_comblexDataBoundDict.ContainsKey(band))
                _comblexDataBoundDict[band] = new Dictionary<int, string[]>();

            string[] boundSplit = boundName.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (boundSplit.Length > 0)
                _comblexDataBoundDict[band][colPos] = boundSplit;
        }

        /// <summary>
        /// Applies the format to the grid: first grid-wide options, then, for each visible band of
        /// the format, the band settings, columns, summaries and sort order. Bands and columns
        /// absent from the format end up hidden.
        /// </summary>
        private void refreshColumnLayout()
        {
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                return;

            if (this._gfGridFormat == null)
                return;

            // Column indexes are assigned again below, so stale path registrations and the
            // auto-width flag are reset first.
            this._comblexDataBoundDict.Clear();
            this._autoSizeColumnsExists = false;

            if (this._gfGridFormat.VisibleBandCount == 1)
                this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            else
                this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;

            this.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DisplayLayout.MaxRowScrollRegions = 200;

            if (this._gfGridFormat.AllowFiltering)
                this.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            else
                this.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            // Row selectors on the first band are the inverse of RecordNavigatorVisible: shown
            // when it is false, hidden when it is true. At least one band must exist at this
            // point.
            if (!this._gfGridFormat.RecordNavigatorVisible)
                this.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            else
                this.DisplayLayout.Bands[0].Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

            this.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

            this.DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Full;
            this.DisplayLayout.GroupByBox.Hidden = !this._gfGridFormat.AllowGroupBy;

            // A RowHeight of 0 keeps the default height set earlier (18 from the constructor).
            if (this._gfGridFormat.RowHeight != 0)
                this.DisplayLayout.Override.DefaultRowHeight = this._gfGridFormat.RowHeight;

            this.DisplayLayout.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Both;
            this.DisplayLayout.Override.AllowRowLayoutCellSpanSizing = GridBagLayoutAllowSpanSizing.Both;
            this.TabStop = false;

            if (this._gfGridFormat.AutoAdjustToTableWidth)
                this.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            else
                this.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
            this.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;

            this.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.WithinRow;

            this.DisplayLayout.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.Horizontal;

            this.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default;
            this.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            this.DisplayLayout.Override.BorderStyleSummaryFooter = UIElementBorderStyle.None;
            this.DisplayLayout.Override.BorderStyleSummaryValue = UIElementBorderStyle.Dotted;
            this.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            this.DisplayLayout.Override.SummaryValueAppearance.TextHAlign = HAlign.Right;

            // All bands are hidden first. Only the format's visible bands are reached below, and
            // each of them is unhidden, so bands missing from the format stay hidden.
            this.hideAllBands();
            foreach (GFBand band in this._gfGridFormat.Bands)
            {
                if (band.Visible)
                {
                    UltraGridBand ugBand = null;

                    //Main Band
                    if (band.Index == "(MAIN)")
                    {
                        // The "(MAIN)" index always maps to the first band of the layout.
                        ugBand = this.DisplayLayout.Bands[0];
                    }
                    else
                    {
                        String bandKey = band.Index;

                        // With a DataSet, a grid band key may carry extra text after the format's
                        // index, so the first band whose key starts with it is used; for example,
                        // index "Orders" matches key "Orders_Customers".
                        if(DataSource is DataSet)
                        {
                            foreach(UltraGridBand key in this.DisplayLayout.Bands)
                            {
                                if(key.Key.StartsWith(bandKey))
                                {
                                    bandKey = key.Key;
                                    break;
                                }
                            }
                        }

                        //Kein Main Band
                        if (!this.DisplayLayout.Bands.Exists(bandKey))
                        {
                            // A missing band is created under the format's index, not under the
                            // adjusted key, and attached through BandsSerializer.
                            ugBand = new UltraGridBand(band.Index, 0);
                            this.DisplayLayout.BandsSerializer.Add(ugBand);
                        }
                        else
                        {
                            // A key that appears once is used directly. When the same relation
                            // occurs at several depths, only the shallowest occurrence, found by
                            // isBaseBand, receives the settings.
                            if (isUnique(this.DisplayLayout.Bands[bandKey]))
                            {
                                ugBand = this.DisplayLayout.Bands[bandKey];
                            }
                            else
                            {
                                foreach (UltraGridBand cur in this.DisplayLayout.Bands)
                                {
                                    if (cur.Key == bandKey)
                                    {
                                        if (this.isBaseBand(cur))
                                        {
                                            ugBand = cur;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (band.RowHeight != 0)
                        ugBand.Override.DefaultRowHeight = band.RowHeight;

                    // Row selection and adding new rows are turned off for every configured band;
                    // a read-only format also blocks updates and makes a cell click select the
                    // whole row.
                    ugBand.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;

                    if (this._gfGridFormat.ReadOnly)
                        ugBand.Override.AllowUpdate = DefaultableBoolean.False;
                    else
                        ugBand.Override.AllowUpdate = DefaultableBoolean.True;

                    ugBand.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;

                    ugBand.Override.AllowRowLayoutCellSizing = RowLayoutSizing.None;
                    ugBand.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
                    ugBand.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.Horizontal;

                    if (this._gfGridFormat.ReadOnly)
                        ugBand.Override.CellClickAction = CellClickAction.RowSelect;
                    else
                        ugBand.Override.CellClickAction = CellClickAction.CellSelect;

                    ugBand.Override.CellMultiLine = DefaultableBoolean.False;

                    ugBand.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
                    ugBand.Override.RowAppearance.BackColor = band.BandBackColor;

                    ugBand.Hidden = !band.Visible;
                   
                    // When the format lists columns, every grid column is hidden first so that
                    // only the listed ones reappear; with an empty list the grid's columns are
                    // left unchanged.
                    if (band.Columns.Count != 0)
                        hideAllColumns(ugBand);
                    // c becomes each column's visible position in the format's order, and
                    // showFirst records whether any listed column is visible.
                    int c = 0;
                    bool showFirst = false;
                    foreach (GFColumn col in band.Columns)
                    {
                        UltraGridColumn ugColumn = null;

                        // Columns the data source does not provide, such as dotted paths, are
                        // added as unbound columns carrying the format's caption.
                        if (!ugBand.Columns.Exists(col.Name))
                        {
                            ugColumn = ugBand.Columns.Add(col.Name, col.Caption);
                        }
                        else
                        {
                            ugColumn = ugBand.Columns[col.Name];
                        }

                        if (col.ReadOnly)
                            ugColumn.TabStop = false;
                        else
                            ugColumn.TabStop = true;

                        if (!col.AllowGroupBy)
                            ugColumn.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
                        if (!col.AllowRowFiltering)
                            ugColumn.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                        if (col.CellMultiLine)
                            ugColumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

                        // Read-only columns are disabled, left out of the tab order and select the
                        // whole row when clicked; editable ones allow cell selection.
                        if (col.ReadOnly)
                        {
                            ugColumn.CellClickAction = CellClickAction.RowSelect;
                            ugColumn.CellActivation = Activation.Disabled;
                        }
                        else
                            ugColumn.CellClickAction = CellClickAction.CellSelect;

                        ugColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;

                        // A dotted name whose dot is not the first character is registered so that
                        // OnInitializeRow fills the column from the property path.
                        if (col.Name.IndexOf(".") > 0)
                        {
                            registerBound(ugBand.Key, ugColumn.Index, col.Name);
                        }

                        ugColumn.Header.Caption = col.Caption;
                        //if Width == -1 ... use auto calculated Width accorning to FormatString (if any) and Cell Value
                        if(col.Width >= 0)
                        {
                            // A non-negative format width is used as a fixed pixel width, and
                            // automatic sizing is switched off.
                            ugColumn.AutoSizeMode = ColumnAutoSizeMode.None;

                            ugColumn.Width = (int)col.Width;
                        }
                        else
                        {
                            // A negative width means the width is computed from the visible rows.
                            // A hidden column keeps its current grid width. A result under 5
                            // becomes 100, and so does any exception. The result is written back
                            // into the format.
                            ugColumn.AutoSizeMode = ColumnAutoSizeMode.None;
                            
                            if(col.Visible)
                                ugColumn.Width = ugColumn.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);

                            try
                            {
                                // define a minimum column width...
                                if (ugColumn.Width < 5)
                                    ugColumn.Width = 100;

                                col.Width = ugColumn.Width;
                            }
                            catch
                            {
                                ugColumn.Width = 100;
                                col.Width = 100;
                            }

                            this._autoSizeColumnsExists = true;
                        }
                        ugColumn.Hidden = !col.Visible;

                        // showFirst becomes true as soon as one listed column is visible.
                        showFirst |= col.Visible;

                        if (!string.IsNullOrEmpty(col.FormatString))
                            ugColumn.Format = col.FormatString;

                        // Alignment codes 0, 1 and 2 map to left/center/right (and
                        // top/middle/bottom for the vertical code); any other value leaves the
                        // appearance untouched.
                        if (col.HorizontalAlign == 0)
                            ugColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        else if (col.HorizontalAlign == 1)
                            ugColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        else if (col.HorizontalAlign == 2)
                            ugColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                        if (col.VerticalAlign == 0)
                            ugColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Top;
                        else if (col.VerticalAlign == 1)
                            ugColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        else if (col.VerticalAlign == 2)
                            ugColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Bottom;

                        // Summaries are keyed by column name plus type suffix and only added when
                        // missing, so repeated refreshes never duplicate them. With a FormatString
                        // such as "N2" the display becomes "DS: {0:N2}"; without one the grid's
                        // default text is used.
                        if (!ugBand.Summaries.Exists(col.Name + "Average") && col.SummaryAverage)
                        {
                            SummarySettings ss = ugBand.Summaries.Add(col.Name + "Average", SummaryType.Average, ugColumn);
                            if (!string.IsNullOrEmpty(col.FormatString))
                            {
                                ss.DisplayFormat = "DS: {0:" + col.FormatString + "}";
                            }
                        }

                        if (!ugBand.Summaries.Exists(col.Name + "Count") && col.SummaryCount)
                            ugBand.Summaries.Add(col.Name + "Count", SummaryType.Count, ugColumn);

                        if (!ugBand.Summaries.Exists(col.Name + "Maximum") && col.SummaryMaximum)
                        {
                            SummarySettings ss = ugBand.Summaries.Add(col.Name + "Maximum", SummaryType.Maximum, ugColumn);
                            if (!string.IsNullOrEmpty(col.FormatString))
                            {
                                ss.DisplayFormat = "Max.: {0:" + col.FormatString + "}";
                            }
                        }

                        if (!ugBand.Summaries.Exists(col.Name + "Minimum") && col.SummaryMinimum)
                        {
                            SummarySettings ss = ugBand.Summaries.Add(col.Name + "Minimum", SummaryType.Minimum, ugColumn);
                            if (!string.IsNullOrEmpty(col.FormatString))
                            {
                                ss.DisplayFormat = "Min.: {0:" + col.FormatString + "}";
                            }
                        }

                        if (!ugBand.Summaries.Exists(col.Name + "Sum") && col.SummarySum)
                        {
                            SummarySettings ss = ugBand.Summaries.Add(col.Name + "Sum", SummaryType.Sum, ugColumn);
                            if (!string.IsNullOrEmpty(col.FormatString))
                            {
                                ss.DisplayFormat = "Summe: {0:" + col.FormatString + "}";
                            }
                        }

                        ugColumn.Header.VisiblePosition = c;
                        c++;
                    }

                    //workaround for title not being shown
                    if (!showFirst)
                    {
                        // Only the first grid column is unhidden, whichever column that is.
                        if (ugBand.Columns.Count > 0)
                        {
                            ugBand.Columns[0].Hidden = false;
                        }
                    }

                    // The band's sort order is rebuilt from the format. Keys with no matching
                    // column are skipped, and an exception from a single entry is swallowed so the
                    // remaining ones are still applied.
                    ugBand.SortedColumns.Clear();
                    foreach (GFSortedColumn sCol in band.SortedColumns)
                    {
                        try
                        {
                            if (ugBand.Columns.Exists(sCol.SortedColumnKey))
                                ugBand.SortedColumns.Add(ugBand.Columns[sCol.SortedColumnKey], sCol.Descending, sCol.IsGrouped);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised after every layout pass: at form load, after data binding, after an inner data
        /// source change and from RefreshLayout.
        /// </summary>
        public event EventHandler LayoutRefreshed;

        private void onLayoutRefreshed()
        {
            if (this.LayoutRefreshed != null)
                this.LayoutRefreshed(this, new EventArgs());
        }

        private void hideAllBands()
        {
            foreach (UltraGridBand ugBand in this.DisplayLayout.Bands)
            {
                ugBand.Hidden = true;
            }
        }

        /// <summary>
        /// Hidden columns stay available in the column chooser, so the user can show them again.
        /// </summary>
        private void hideAllColumns(UltraGridBand ugBand)
        {
            foreach (UltraGridColumn col in ugBand.Columns)
            {
                col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                col.Hidden = true;
            }
        }

        /// <summary>
        /// Runs once before first use and replaces the grid's built-in filter, group-by,
        /// fixed-header and summary texts through the static resource customizer, which affects
        /// every UltraGrid in the process, not only this subclass.
        /// </summary>
        static GFUltraGrid()
        {
            Resources.Customizer.SetCustomizedString("FilterDialogAddConditionButtonText", "&Neue Bedingung hinzufügen");
            Resources.Customizer.SetCustomizedString("FilterDialogAndRadioText", "UND Bedingung. (Alle Bedingungen müssen zutreffen)");
            Resources.Customizer.SetCustomizedString("FilterDialogCancelButtonText", "&Abbrechen");
            Resources.Customizer.SetCustomizedString("FilterDialogDeleteButtonText", "Bedingung löschen");
            Resources.Customizer.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "Kein Filter");
            Resources.Customizer.SetCustomizedString("FilterDialogOkButtonText", "&OK");
            Resources.Customizer.SetCustomizedString("FilterDialogOrRadioText", "ODER Bedingung (Mindestens eine der Bedingungen muss zutreffen).");
            Resources.Customizer.SetCustomizedString("FixedHeaders_FixHeaderSwapItem", "[Fixieren]");
            Resources.Customizer.SetCustomizedString("FixedHeaders_UnfixAllHeadersSwapItem", "[alle Fixierungen aufheben]");
            Resources.Customizer.SetCustomizedString("FixedHeaders_UnfixHeaderSwapItem", "[Fixierung aufheben]");
            Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPrompt", "Ziehen sie einen Spaltenkopf in diesen Bereich, um nach dieser Spalte zu gruppieren.");
            Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPromptMultiBandCardView", "Ziehen sie einen Spaltenkopf oder eine Kartenüberschrift in diesen Bereich, um nach dieser Spalte zu gruppieren.");
            Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPromptSingleBandCardView", "Ziehen sie eine Kartenüberschrift in diesen Bereich, um nach dieser Spalte zu gruppieren.");
            Resources.Customizer.SetCustomizedString("GroupByButtonToolTip", "Klicken sie hier, um die Sortierung umzukehren.");
            Resources.Customizer.SetCustomizedString("PropertyPageCaptionGroupsAndColumns", "Gruppen und Spalten");
            Resources.Customizer.SetCustomizedString("RowFilterDialogBlanksItem", "Leerzeichen");
            Resources.Customizer.SetCustomizedString("RowFilterDialogDBNullItem", "(DBNull)");
            Resources.Customizer.SetCustomizedString("RowFilterDialogEmptyTextItem", "Leere Zeichenfolge");
            Resources.Customizer.SetCustomizedString("RowFilterDialogOperandHeaderCaption", "Operand");
            Resources.Customizer.SetCustomizedString("RowFilterDialogOperatorHeaderCaption", "Operator");
            Resources.Customizer.SetCustomizedString("RowFilterDialogTitlePrefix", "Filterbedingungen für ");
            Resources.Customizer.SetCustomizedString("RowFilterDropDown_Operator_Like", "Ähnlich");
            Resources.Customizer.SetCustomizedString("RowFilterDropDown_Operator_Match", "Übereinstimmend");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownAllItem", "(Alle)");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownBlanksItem", "(Leer)");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownCustomItem", "(Benutzerdefiniert)");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(Nicht leer)");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownGreaterThan", "Größer als");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer oder gleich");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownLessThan", "Kleiner als");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner oder gleich");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownLike", "Ähnlich");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownMatch", "Übereinstimmend mit regulärem Ausdruck");
            Resources.Customizer.SetCustomizedString("RowFilterDropDownNotEquals", "Ungleich");
            Resources.Customizer.SetCustomizedString("RowFilterPatternCaption", "Ungültige Suchbedingung");
            Resources.Customizer.SetCustomizedString("RowFilterPatternError", "Fehler bei der Validierung von Bedingung {0}.");
            Resources.Customizer.SetCustomizedString("RowFilterPatternException", "Ungültige Suchbedingung {0}.");
            Resources.Customizer.SetCustomizedString("RowFilterRegexError", "Fehler bei der Validierung des regulären Ausdrucks {0}.");
            Resources.Customizer.SetCustomizedString("RowFilterRegexErrorCaption", "Ungültiger regulärer Ausdruck");
            Resources.Customizer.SetCustomizedString("RowFilterRegexException", "Ungültiger regulärer Ausdruck {0}.");
            Resources.Customizer.SetCustomizedString("SummaryDialog_Button_OK", "OK");
            Resources.Customizer.SetCustomizedString("SummaryDialog_Button_Cancel", "Abbruch");
            Resources.Customizer.SetCustomizedString("SummaryDialogNone", "Keine");
            Resources.Customizer.SetCustomizedString("SummaryDialogAverage", "Durchschnitt");
            Resources.Customizer.SetCustomizedString("SummaryDialogCount", "Anzahl");
            Resources.Customizer.SetCustomizedString("SummaryDialogMaximum", "Maximum");
            Resources.Customizer.SetCustomizedString("SummaryDialogMinimum", "Minimum");
            Resources.Customizer.SetCustomizedString("SummaryDialogSum", "Summe");
            Resources.Customizer.SetCustomizedString("SummaryTypeCustom", "Spezifisch");
            Resources.Customizer.SetCustomizedString("SummaryTypeAverage", "Durchschnitt");
            Resources.Customizer.SetCustomizedString("SummaryTypeCount", "Anz.:");
            Resources.Customizer.SetCustomizedString("SummaryTypeMaximum", "Max.:");
            Resources.Customizer.SetCustomizedString("SummaryTypeMinimum", "Min.:");
            Resources.Customizer.SetCustomizedString("SummaryTypeSum", "Sum.:");
            Resources.Customizer.SetCustomizedString("SummaryValueInvalidDisplayFormat", "Ungültiges Format");
        }

        /// <summary>
        /// Linear search returning the first column with exactly this name, or null.
        /// </summary>
        private GFColumn findColumn(GFColumn[] gfArr, string colName)
        {
            foreach (GFColumn gf in gfArr)
            {
                if (gf.Name == colName) return gf;
            }
            return null;
        }

        /// <summary>
        /// Counts the bands across the whole layout that share this band's key; true only when
        /// there is exactly one.
        /// </summary>
        private bool isUnique(UltraGridBand ugBand)
        {
            int c = 0;
            foreach (UltraGridBand cur in this.DisplayLayout.Bands)
            {
                if (cur.Key == ugBand.Key)
                {
                    c++;
                }
            }

            return (c == 1);
        }

        /// <summary>
        /// Copies the live grid into the format: sort order, visibility and, per column, caption,
        /// format, flags, alignment, summaries, width and order. Band 0 maps to the main band; a
        /// band whose key matches no format band is skipped.
        /// </summary>
        public void UpdateGridLayout()
        {
            if (this._gfGridFormat == null)
                return;

            foreach (UltraGridBand ugBand in this.DisplayLayout.Bands)
            {
                GFBand band = null;

                // The band at position 0 is always treated as the main band, whatever its key.
                if (this.DisplayLayout.Bands.IndexOf(ugBand) == 0)
                {
                    band = this._gfGridFormat.GetMainBand(); //Main Band
                }
                else
                {
                    String bandKey = ugBand.Key;

                    // For a DataSet the key is cut at its first "_", so "Orders_Customers" is
                    // looked up as "Orders", matching the prefix rule used in refreshColumnLayout.
                    if (this.DataSource is DataSet && ugBand.Key.IndexOf("_") > 0)
                        bandKey = ugBand.Key.Substring(0, ugBand.Key.IndexOf("_"));

                    // With duplicate keys only the shallowest band writes back, so deeper copies
                    // of the same relation cannot overwrite its settings.
                    if (this.isUnique(ugBand))
                        band = this._gfGridFormat.GetBand(bandKey);
                    else if (this.isBaseBand(ugBand))
                        band = this._gfGridFormat.GetBand(bandKey);

                    if (band == null)
                        continue;
                }

                // Sort entries are taken from the grid's current order, keeping descending and
                // group-by state.
                band.SortedColumns.Clear();
                foreach (UltraGridColumn ugcSrt in ugBand.SortedColumns)
                {
                    band.SortedColumns.Add(new GFSortedColumn(ugcSrt.Key, ugcSrt.SortIndicator == SortIndicator.Descending, ugcSrt.IsGroupByColumn));
                }

                band.Visible = !ugBand.Hidden;
                // The old columns are copied aside and the list is cleared; the list is rebuilt
                // from the grid's columns, so format columns that the grid no longer has are
                // dropped.
                GFColumn[] gfArr = new GFColumn[band.Columns.Count];

                band.Columns.CopyTo(gfArr);
                band.Columns.Clear();

                // key = visibleposition, value = GFColumn
                SortedDictionary<int, GFColumn> dic = new SortedDictionary<int, GFColumn>();
                // Visible columns are keyed by OriginXResolved * 20 + k, with k increasing on
                // collisions; for example, two columns at origin 2 get 40 and 41, and one at
                // origin 3 gets 60. Hidden columns get -1, -2, ... so they sort ahead of all
                // visible ones.
                int invisibleIndex = -1;
                foreach (UltraGridColumn ugCol in ugBand.Columns)
                {
                    GFColumn gfCol = findColumn(gfArr, ugCol.Key);
                    if (gfCol == null)
                    {
                        // Any column with a non-empty key that the format lacks gets a new entry,
                        // unless its data type is a business object.
                        if (ugCol.Key.Contains(".") || ugCol.Key != "")
                        {
                            if (!typeof(AbstractBusinessObject).IsAssignableFrom(ugCol.DataType))
                                gfCol = createColumn(ugCol);
                        }
                    }

                    if (gfCol != null)
                    {
                        gfCol.Caption = ugCol.Header.Caption;

                        // A non-null grid format string overwrites the stored one; a null one
                        // leaves it unchanged.
                        if (ugCol.Format != null)
                            gfCol.FormatString = ugCol.Format;

                        if (ugCol.AllowGroupBy == DefaultableBoolean.False)
                            gfCol.AllowGroupBy = false;
                        else
                            gfCol.AllowGroupBy = true;
                        if (ugCol.AllowRowFiltering == DefaultableBoolean.False)
                            gfCol.AllowRowFiltering = false;
                        else
                            gfCol.AllowRowFiltering = true;
                        if (ugCol.CellMultiLine == DefaultableBoolean.True)
                            gfCol.CellMultiLine = true;
                        else
                            gfCol.CellMultiLine = false;

                        // Alignments other than left/center/right (or top/middle/bottom) keep the
                        // code already stored; new entries keep the GFColumn default.
                        if (ugCol.CellAppearance.TextHAlign == Infragistics.Win.HAlign.Left)
                            gfCol.HorizontalAlign = 0;
                        else if (ugCol.CellAppearance.TextHAlign == Infragistics.Win.HAlign.Center)
                            gfCol.HorizontalAlign = 1;
                        else if (ugCol.CellAppearance.TextHAlign == Infragistics.Win.HAlign.Right)
                            gfCol.HorizontalAlign = 2;

                        if (ugCol.CellAppearance.TextVAlign == Infragistics.Win.VAlign.Top)
                            gfCol.VerticalAlign = 0;
                        else if (ugCol.CellAppearance.TextVAlign == Infragistics.Win.VAlign.Middle)
                            gfCol.VerticalAlign = 1;
                        else if (ugCol.CellAppearance.TextVAlign == Infragistics.Win.VAlign.Bottom)
                            gfCol.VerticalAlign = 2;

                        // Summary flags are recovered from the named summaries added in
                        // refreshColumnLayout, so a summary added under another key is not
                        // detected.
                        if (ugBand.Summaries.Exists(gfCol.Name + "Average"))
                            gfCol.SummaryAverage = true;
                        else
                            gfCol.SummaryAverage = false;

                        if (ugBand.Summaries.Exists(gfCol.Name + "Count"))
                            gfCol.SummaryCount = true;
                        else
                            gfCol.SummaryCount = false;

                        if (ugBand.Summaries.Exists(gfCol.Name + "Maximum"))
                            gfCol.SummaryMaximum = true;
                        else
                            gfCol.SummaryMaximum = false;

                        if (ugBand.Summaries.Exists(gfCol.Name + "Minimum"))
                            gfCol.SummaryMinimum = true;
                        else
                            gfCol.SummaryMinimum = false;

                        if (ugBand.Summaries.Exists(gfCol.Name + "Sum"))
                            gfCol.SummarySum = true;
                        else
                            gfCol.SummarySum = false;

                        if (!ugCol.Hidden)
                        {
                            int k = 0;
                            // k is raised until the slot is free, so columns sharing an origin
                            // keep their grid enumeration order.
                            while (dic.ContainsKey(ugCol.RowLayoutColumnInfo.OriginXResolved * 20 + k))
                                k++;

                            gfCol.Visible = true;
                            dic[ugCol.RowLayoutColumnInfo.OriginXResolved * 20 + k] = gfCol;
                        }
                        else
                        {
                            gfCol.Visible = false;
                            dic[invisibleIndex--] = gfCol;
                        }

                        // The resolved cell width is stored, so auto-width columns are saved with
                        // a concrete pixel width.
                        gfCol.Width = ugCol.CellSizeResolved.Width;
                    }
                }

                // The sorted dictionary yields its keys in ascending order: hidden columns first,
                // then visible ones from left to right.
                foreach (KeyValuePair<int, GFColumn> kvp in dic)
                {
                    band.Columns.Add(kvp.Value);
                }
            }
        }

        /// <summary>
        /// Among the bands sharing this key, picks the one with the smallest depth, keeping the
        /// first found on ties, and reports whether that is the given band.
        /// </summary>
        private bool isBaseBand(UltraGridBand ugBand)
        {
            int lowestDepth = 99;
            UltraGridBand ugBaseBand = ugBand;
            foreach (UltraGridBand cur in this.DisplayLayout.Bands)
            {
                if (cur.Key == ugBand.Key)
                {
                    int depth = getDepth(cur);
                    if (depth < lowestDepth)
                    {
                        ugBaseBand = cur;
                        lowestDepth = depth;
                    }
                }
            }

            return (ugBaseBand == ugBand);
        }

        /// <summary>
        /// The root band has depth 1, and each parent step adds 1, so a grandchild band gives 3.
        /// </summary>
        private int getDepth(UltraGridBand ugb)
        {
            if (ugb.ParentBand == null)
            {
                return 1;
            }
            else
            {
                return this.getDepth(ugb.ParentBand) + 1;
            }
        }

        /// <summary>
        /// Only name and caption are copied; every other setting keeps the GFColumn default until
        /// UpdateGridLayout fills it.
        /// </summary>
        private GFColumn createColumn(UltraGridColumn ugc)
        {
            GFColumn gfCol = new GFColumn();
            gfCol.Name = ugc.Key;
            gfCol.Caption = ugc.Header.Caption;
            return gfCol;
        }
        /// <summary>
        /// This method may be used to adjust the recorded size of the used grid to reproduce the saved
        /// layout when acting upon a class inheriting from this instance
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void AdjustWidthAndHeightGF(int width, int height)
        {
            // Without a loaded format the given size is not stored.
            if (this._gfGridFormat == null)
                return;

            this._gfGridFormat.GridWidth = width;
            this._gfGridFormat.GridHeight = height;
        }

        /// <summary>
        /// Null without a format; otherwise the stored grid width, such as one set by
        /// AdjustWidthAndHeightGF.
        /// </summary>
        public int? GFWdith
        {
            get
            {
                if (this._gfGridFormat == null)
                    return null;

                return this._gfGridFormat.GridWidth;
            }
        }

        /// <summary>
        /// Null without a format; otherwise the stored grid height.
        /// </summary>
        public int? GFHeight
        {
            get
            {
                if (this._gfGridFormat == null)
                    return null;

                return this._gfGridFormat.GridHeight;
            }
        }

        /// <summary>
        /// Needs a loaded format. It iterates a copy of the table definition's format entities, and
        /// for each one whose Name equals the current format name it removes the first storage link
        /// with the given ID. Every matching entity is saved, even when nothing was removed.
        /// </summary>
        public void RemoveFormats(GFLayoutStorageEntity gfLayoutStorageEntity)
        {
            List<GFGridFormatEntity> list = new List<GFGridFormatEntity>();
            list.AddRange(_gfGridFormat.CfgTableDefinitionEntity.GFGridFormatLstObj);
            foreach (GFGridFormatEntity cur in list)
            {
                if (cur.Name == _gfGridFormat.FormatName)
                {
                    for (int i = 0; i < cur.GFGridFormatLayoutStorageLstObj.Count; i++)
                    {
                        if (cur.GFGridFormatLayoutStorageLstObj[i].GFLayoutStorageID == gfLayoutStorageEntity.GFLayoutStorageID)
                        {
                            cur.GFGridFormatLayoutStorageLstObj.Remove(cur.GFGridFormatLayoutStorageLstObj[i]);
                            break;
                        }
                    }
                    cur.Save();
                }
            }
        }

        /// <summary>
        /// Merges the given storage entries into the current format, reapplies it to the existing
        /// bands and raises LayoutRefreshed; the data is not rebound.
        /// </summary>
        public void RefreshLayout(List<GFLayoutStorageEntity> list)
        {
            GFGridFormatter.UpdateGridFormat(this._gfGridFormat, list);
            this.refreshColumnLayout();
            this.onLayoutRefreshed();
        }
    }
}
