/*
 * Shows a combo's drop-down list in an Infragistics grid, marks the current value and hands back
 * the business object on the active row. The constructor builds the grid, binds the data from
 * getData through ReloadData and stores the active-row colours. SelectValueInDatasource activates
 * and scrolls to a value's row, and GetSelectedObject reads that row's list object back. Clicking
 * a row or pressing Enter hides the form, dragging the bottom-right corner resizes it, and methods
 * that touch the data source or active row lock on the grid object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.Businessobjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;

namespace BrivoNor.Win.IBOFListControlsInfragistics
{
    public class InfragisticsPopupForm : PopupForm
    {
        /// <summary>
        /// Win32 message and virtual-key codes; PageDown and PageUp send WM_KEYDOWN with VK_NEXT or
        /// VK_PRIOR to the grid.
        /// </summary>
        internal const int WM_KEYDOWN = 0x100;
        internal const int VK_NEXT = 0x22;        
        internal const int VK_PRIOR= 0x21;
        internal const int VK_UP= 0x26;
        internal const int WM_MOUSEWHEEL = 0X020A;
        private const int SB_LINEUP = 0;
        private const int SB_LINELEFT = 0;
        private const int SB_LINEDOWN = 1;
        private const int WM_VSCROLL = 277;

        internal const int VK_DOWN = 0x28;
        private bool _retrieveStructureOnlyOnce = true;

        /// <summary>
        /// SendMessage is synchronous, so the grid has handled the key before PageDown or PageUp
        /// returns.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(
                  [In, MarshalAs(UnmanagedType.SysInt)] IntPtr hWnd, // handle to destination window 
                  [In, MarshalAs(UnmanagedType.I4)] int MSG, // message 
                  [In, MarshalAs(UnmanagedType.I4)] int wParam, // first message parameter 
                  [In, MarshalAs(UnmanagedType.I4)] int lParam // second message parameter 
        );

        public override void ForceInitialization()
        {
            this.popupGridEx.ForceInitialization();
        }        

        /// <summary>
        /// Size in pixels of the bottom-right resize zone; on a 182x211 form, a press at (178,207)
        /// is inside it because 178+5 &gt;= 182 and 207+5 &gt;= 211.
        /// </summary>
        const int RESIZEREGION = 5;

        protected override void WndProc(ref Message m)        {            
            int windowMessage = m.Msg;
            base.WndProc(ref m);
        }

        public bool RetrieveStructureOnlyOnce
        {
            get { return this._retrieveStructureOnlyOnce; }
            set { this._retrieveStructureOnlyOnce = value; }
        }

        /// <summary>
        /// An empty name never assigns a format; reassigning the same DataSource makes the grid
        /// bind again without changing the data.
        /// </summary>
        public override void SetGridFormat(string formatName)
        {
            if (formatName != "" && this.popupGridEx.GridFormat != formatName)
                this.popupGridEx.GridFormat = formatName;            
            // a list bound before the grid formats were loaded (the plug-ins register theirs before) binds again to take its format
            else if (this.popupGridEx.GfGridFormat == null && this.popupGridEx.DataSource != null)
                this.popupGridEx.DataSource = this.popupGridEx.DataSource;
        }

        /// <summary>
        /// Both are overwritten in the constructor with the active-row colours, and selection paths
        /// put them back on the active row.
        /// </summary>
        private Color selectedColor = Color.White;
        private Color foreColor = Color.White;
        /// <summary>
        /// While Undefined, LayoutRefreshed leaves the grid's own row-filtering setting unchanged.
        /// </summary>
        private TriState _allowRowFiltering = TriState.Undefined;

        /// <summary>
        /// The LayoutRefreshed handler is attached before ReloadData, so the band settings apply
        /// already to the first binding.
        /// </summary>
        public InfragisticsPopupForm(ReloadDataHandler reloadDataHandler)
            : base(reloadDataHandler)
        {
            this.InitializeComponent();
            this.popupGridEx.LayoutRefreshed += popupGridEx_LayoutRefreshed;
            this.ReloadData();
            this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Black;
            this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.White;

            // Selected rows look like plain rows apart from black text, so only the active row
            // stands out.
            this.popupGridEx.DisplayLayout.Override.SelectedRowAppearance.BackColor = this.popupGridEx.DisplayLayout.Override.RowAppearance.BackColor;
            this.popupGridEx.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.Black;
            this.popupGridEx.DisplayLayout.Override.SelectedRowAppearance.ForeColorDisabled = this.popupGridEx.DisplayLayout.Override.RowAppearance.ForeColorDisabled;
            // Read after the two lines above, so selectedColor is Black and foreColor White.
            this.selectedColor = this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor;
            this.foreColor = this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.ForeColor;
            this.MouseWheel += new MouseEventHandler(InfragisticsPopupForm_MouseWheel);
            this.VisibleChanged += new EventHandler(InfragisticsPopupForm_VisibleChanged);
            this.FormClosed += new FormClosedEventHandler(InfragisticsPopupForm_FormClosed);
        }

        private void InfragisticsPopupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.updateLayout();
        }

        private void updateLayout()
        {           
        }

        private void InfragisticsPopupForm_VisibleChanged(object sender, EventArgs e)
        {
            if( !this.Visible )
                this.updateLayout();            
        }

        private void InfragisticsPopupForm_MouseWheel(object sender, MouseEventArgs e)
        {            
        }

        /// <summary>
        /// Takes effect at the next layout refresh, not at once.
        /// </summary>
        public TriState AllowRowFiltering
        {
            get { return this._allowRowFiltering; }
            set { this._allowRowFiltering = value; }
        }

        /// <summary>
        /// Runs on each layout refresh and resets every band to read-only, whole-row selection with
        /// fixed row height, overriding the designer's EditAndSelectText click action.
        /// </summary>
        void popupGridEx_LayoutRefreshed(object sender, EventArgs e)
        {
            if( this._allowRowFiltering != TriState.Undefined )
                this.popupGridEx.DisplayLayout.Override.AllowRowFiltering = this.AllowRowFiltering == TriState.True ? DefaultableBoolean.True : DefaultableBoolean.False;
            this.popupGridEx.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.popupGridEx.DisplayLayout.GroupByBox.Hidden = true;
            this.popupGridEx.DisplayLayout.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Both;
            foreach (UltraGridBand band in this.popupGridEx.DisplayLayout.Bands)
            {                
                band.Override.AllowUpdate = DefaultableBoolean.False;
                band.Override.AllowRowLayoutCellSizing = RowLayoutSizing.Both;
                band.Override.RowSizingArea = RowSizingArea.Default;
                band.Override.CellClickAction = CellClickAction.RowSelect;
                band.Override.RowSizing = RowSizing.Fixed;
            }
            if( this.popupGridEx.DisplayLayout.Bands.Count > 0 )
            {
                // With no width from the grid format, the form takes the first band's resolved
                // card label width plus 2 pixels.
                if( !this.popupGridEx.GFWdith.HasValue )    
                    this.Width = this.popupGridEx.DisplayLayout.Bands[0].CardLabelWidthResolved + 2;
            }
        }

        public override object GetFormattableObject()
        {
            return this.popupGridEx;
        }

        /// <summary>
        /// A BindingSource is unwrapped to its List, a plain IList is returned as it is, and any
        /// other source gives null.
        /// </summary>
        public override System.Collections.IList GetCurrentShownList()
        {
            if (this.popupGridEx.DataSource is BindingSource)
                return (this.popupGridEx.DataSource as BindingSource).List;
            else if (this.popupGridEx.DataSource is System.Collections.IList)
                return this.popupGridEx.DataSource as System.Collections.IList;

            return null;
        }

        /// <summary>
        /// The first call replaces the data source with a BindingSource; later calls swap only its
        /// inner source, so the grid keeps the same BindingSource object.
        /// </summary>
        public override void ReloadData()
        {
            lock (this.popupGridEx)
            {                                
                if( !( this.popupGridEx.DataSource is BindingSource ))
                    this.popupGridEx.DataSource = new BindingSource( this.getData(), "" );
                else                    
                    (this.popupGridEx.DataSource as BindingSource).DataSource = this.getData();    

                // Forces the grid rows to rebuild from the new data.
                this.popupGridEx.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData, true);

                // Sizes from the grid format win over the current form size.
                if( this.popupGridEx.GFHeight != null )
                    this.Height = this.popupGridEx.GFHeight.Value;

                if( this.popupGridEx.GFWdith != null )
                    this.Width = this.popupGridEx.GFWdith.Value;
            }
        }

        /// <summary>
        /// Sorts the first band ascending by the display member; the grid must already have at
        /// least one band.
        /// </summary>
        protected override void displayMemberChanged()
        {
            this.popupGridEx.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.popupGridEx.DisplayLayout.Bands[0].SortedColumns.Add(this.DisplayMember, false);
        }

        /// <summary>
        /// Returns null when no row is active or when the active row's back colour is red.
        /// </summary>
        public override object GetSelectedObject()
        {
            lock (this.popupGridEx)
            {
                if (this.popupGridEx.ActiveRow == null)
                    return null;
                if (this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor == Color.Red)
                    return null;
                return this.popupGridEx.ActiveRow.ListObject;
            }
        }

        /// <summary>
        /// Set by SelectValueInDatasource; a new object added for display is removed again when the
        /// popup hides.
        /// </summary>
        AbstractBusinessObject _lastSelectedObject = null;
        protected override void OnVisibleChanged(EventArgs e)
        {
            bool toremove = false;
            // Removal only applies to combos without a dynamic binding source and to objects still
            // marked new.
            if( (!this.Visible ) && this.CurrentIBOFCombo != null && !this.CurrentIBOFCombo.DynamicBindingSource && this._lastSelectedObject != null && this._lastSelectedObject.IsNew)
                toremove = true;

            // The condition is checked before the base call, and the removal comes after it, so
            // VisibleChanged handlers still see the object in the list.
            base.OnVisibleChanged(e);
            if( toremove )
            {
                // After ReloadData the source is a BindingSource, which implements IList, so
                // Remove goes through it.
                System.Collections.IList list = this.popupGridEx.DataSource as System.Collections.IList;
                list.Remove(_lastSelectedObject);                
                _lastSelectedObject = null;
            }
        }

        public override void SelectValueInDatasource(object value, string text)
        {
            lock (this.popupGridEx)
            {
                // Recorded even for null or non-business values, which clears any earlier object.
                _lastSelectedObject = value as AbstractBusinessObject;
                if (value != null && text != "")
                {
                    // Puts the normal active colours back on the active row.
                    this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor = selectedColor;
                    this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.ForeColor = foreColor;
                    
                    System.Collections.IList listItems = this.popupGridEx.DataSource as System.Collections.IList;
                    // In a non-dynamic combo, a value missing from the list is added through Add
                    // so it can be shown and activated.
                    if (this._lastSelectedObject != null && this.CurrentIBOFCombo != null && !this.CurrentIBOFCombo.DynamicBindingSource && listItems.IndexOf(value) == -1)
                        this.Add(_lastSelectedObject);

                    if (listItems.IndexOf(value) >= 0)
                    {                        
                        this.popupGridEx.ActiveRow = this.popupGridEx.Rows.GetRowWithListIndex(listItems.IndexOf(value));
                        if (this.popupGridEx.DisplayLayout.RowScrollRegions.Count > 0)
                        {
                            // Rows that fit below the header; e.g. region 211, header 20, row 19
                            // gives 191/19 = 10. With 30 items and index 5, 10 < 25 makes row 5
                            // the first shown. With index 25, 30 > 10 scrolls to the row at 20, so
                            // the last 10 fill the view. With 8 items it scrolls to 0.
                            int numberOfRows = (this.popupGridEx.DisplayLayout.RowScrollRegions[0].Rect.Height - this.popupGridEx.ActiveRow.Band.Columns[0].Header.Height) / this.popupGridEx.ActiveRow.Height;
                            if (numberOfRows < listItems.Count - this.popupGridEx.ActiveRow.Index)
                                this.popupGridEx.DisplayLayout.RowScrollRegions[0].FirstRow = this.popupGridEx.ActiveRow;
                            else if( listItems.Count > numberOfRows )
                                this.popupGridEx.DisplayLayout.RowScrollRegions[0].ScrollPosition = ((UltraGridRow)this.popupGridEx.Rows.All[listItems.Count - numberOfRows]).Index;
                            else
                                this.popupGridEx.DisplayLayout.RowScrollRegions[0].ScrollPosition = 0;
                        }
                    }
                    else
                    {
                        // A value not in the list leaves no row active and scrolls to the end.
                        this.popupGridEx.ActiveRow = null;
                        if( this.popupGridEx.DisplayLayout.RowScrollRegions.Count > 0 )
                            this.popupGridEx.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.LastRow);
                    }
                }
                else
                {
                    // Null value or empty text also clears the active row.
                    this.popupGridEx.ActiveRow = null;
                    if( this.popupGridEx.DisplayLayout.RowScrollRegions.Count > 0 )
                        this.popupGridEx.DisplayLayout.RowScrollRegions[0].Scroll( RowScrollAction.LastRow );
                }
            }
        }

        private void popupGridEx_MouseClick(object sender, MouseEventArgs e)
        {
            // Walks from the element under the mouse up through its parents, so a click on any
            // part of a row cell or row selector counts.
            for (UIElement element = this.popupGridEx.DisplayLayout.UIElement.LastElementEntered; element != null; element = element.Parent)
            {
                if (element is RowCellAreaUIElement || element is RowSelectorUIElement)
                {
                    this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor = this.selectedColor;
                    // Hiding is how the choice is committed; the restored colour lets
                    // GetSelectedObject return the row.
                    this.Hide();                    
                }
            }
        }

        private void popupGridEx_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the active row the same way a row click does.
            if (e.KeyCode == Keys.Enter)
            {
                this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor = this.selectedColor;
                this.Hide();
            }
        }

        /// <summary>
        /// With no active row, the first row is activated; at row 0 nothing changes.
        /// </summary>
        public override void MoveUp()
        {
            if (this.popupGridEx.ActiveRow == null)
            {
                if(this.popupGridEx.Rows.Count > 0 )
                    this.popupGridEx.ActiveRow = this.popupGridEx.Rows[0];
            }
            else
            {
                if (this.popupGridEx.ActiveRow.Index > 0)
                {
                    this.popupGridEx.ActiveRow = this.popupGridEx.Rows[this.popupGridEx.ActiveRow.Index - 1];                    
                }
            }
        }

        /// <summary>
        /// Also restores the active colour; with no active row it starts at the first row and stops
        /// at the last.
        /// </summary>
        public override void MoveDown()
        {
            if (this.popupGridEx.ActiveRow == null)
            {
                if (this.popupGridEx.Rows.Count > 0)
                    this.popupGridEx.ActiveRow = this.popupGridEx.Rows[0];
            }
            else
            {
                this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance.BackColor = this.selectedColor; ;
                if (this.popupGridEx.ActiveRow.Index < this.popupGridEx.Rows.Count - 1)
                {
                    this.popupGridEx.ActiveRow = this.popupGridEx.Rows[this.popupGridEx.ActiveRow.Index + 1];                    
                }
            }
        }

        /// <summary>
        /// Sends a key-down to the grid so the grid's own Page Down handling moves the rows.
        /// </summary>
        public override void PageDown()
        {
            SendMessage(
                    this.popupGridEx.Handle, // handle of destination window 
                    WM_KEYDOWN,         // message to send 
                    VK_NEXT,                // first message parameter 
                    0                       // second message parameter 
                );
        }

        /// <summary>
        /// Same as PageDown with VK_PRIOR, so the grid pages upward.
        /// </summary>
        public override void PageUp()
        {
            SendMessage(
                    this.popupGridEx.Handle, // handle of destination window 
                    WM_KEYDOWN,         // message to send 
                    VK_PRIOR,                // first message parameter 
                    0                       // second message parameter 
                );
        }

        /// <summary>
        /// A BindingSource also counts as an IList here, so after ReloadData the object is added to
        /// it directly; any other source reloads all data.
        /// </summary>
        protected override void Add(AbstractBusinessObject obj)
        {
            if (this.popupGridEx.DataSource is System.Collections.IList)
            {
                // a list first made after the object's save holds it already
                if (!(this.popupGridEx.DataSource as System.Collections.IList).Contains(obj))
                    (this.popupGridEx.DataSource as System.Collections.IList).Add(obj);
                this.popupGridEx.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData, true);
            }
            else
                this.ReloadData();
        }

        private void popupGridEx_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set by MouseDown and read by MouseMove to decide whether moving resizes the form.
        /// </summary>
        private bool dragEnabled = true;

        /// <summary>
        /// Mouse position and form size when the resize began, the base for every resize step.
        /// </summary>
        private Point originPoint = new Point();
        private Size originSize = new Size();

        private void InfragisticsPopupForm_MouseDown(object sender, MouseEventArgs e)
        {            
            // Resizing starts in the corner zone with any button, or on the scrollbar intersection
            // with the left button.
            if( ( e.X + RESIZEREGION >= this.Width && e.Y + RESIZEREGION >= this.Height )
                || (this.popupGridEx.DisplayLayout.UIElement.LastElementEntered != null && this.popupGridEx.DisplayLayout.UIElement.LastElementEntered.GetType() == typeof(Infragistics.Win.ScrollbarIntersectionUIElement) && (e.Button & MouseButtons.Left) == MouseButtons.Left))
            {
                //cursor is on the edge, so resize the popup on the new position                
                this.originPoint = new Point(e.X, e.Y);
                this.originSize = this.Size;
                this.dragEnabled = true;
            }
            else
                this.dragEnabled = false;
        }

        private void InfragisticsPopupForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the diagonal resize cursor wherever a press would start a resize.
            if ((this.popupGridEx.DisplayLayout.UIElement.LastElementEntered != null && this.popupGridEx.DisplayLayout.UIElement.LastElementEntered.GetType() == typeof(Infragistics.Win.ScrollbarIntersectionUIElement)) ||
                (e.X + RESIZEREGION >= this.Width && e.Y + RESIZEREGION >= this.Height ) )            
            {
                this.popupGridEx.Cursor = Cursors.SizeNWSE;
            }
            else
                this.popupGridEx.Cursor = Cursors.Default;

            if ( this.dragEnabled && ( e.Button & MouseButtons.Left ) == MouseButtons.Left )
            {
                // New size is the start size plus the mouse movement; start 182x211, pressed at
                // (180,209), moved to (230,250) gives 232x252.
                this.Width = this.originSize.Width + ( e.X - this.originPoint.X );
                this.Height = this.originSize.Height + ( e.Y - this.originPoint.Y );                
                // Passes the new size to the grid so it can adjust its layout.
                this.popupGridEx.AdjustWidthAndHeightGF(this.Width, this.Height);
            }
            else
                this.dragEnabled = false;
        }

        #region IResizableGrid Members

        /// <summary>
        /// Each wheel notch scrolls three lines in the active row scroll region.
        /// </summary>
        public override void WheelDown()
        {
            for (int i = 0; i < 3; i++)
            {
                this.popupGridEx.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// Mirrors WheelDown, three lines up per notch.
        /// </summary>
        public override void WheelUP()
        {
            for (int i = 0; i < 3; i++)
            {
                this.popupGridEx.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
        }

        #endregion

        #region Vom Designer gelöschter Code

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid every method works on; after ReloadData its DataSource is a BindingSource.
        /// </summary>
        private GFUltraGrid popupGridEx;

        /// <summary>
        /// Designer setup; the constructor later replaces the active-row colours set here, and
        /// LayoutRefreshed overrides the cell click action for each band.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.popupGridEx = new BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.popupGridEx)).BeginInit();
            this.SuspendLayout();
            // 
            // popupGridEx
            // 
            this.popupGridEx.DataSource = null;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.popupGridEx.DisplayLayout.Appearance = appearance1;
            this.popupGridEx.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.popupGridEx.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.popupGridEx.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.popupGridEx.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.popupGridEx.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.popupGridEx.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.popupGridEx.DisplayLayout.MaxColScrollRegions = 1;
            this.popupGridEx.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.popupGridEx.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.popupGridEx.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.popupGridEx.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            this.popupGridEx.DisplayLayout.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.Both;
            this.popupGridEx.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.popupGridEx.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.popupGridEx.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.popupGridEx.DisplayLayout.Override.CellAppearance = appearance18;
            this.popupGridEx.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.popupGridEx.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.popupGridEx.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.popupGridEx.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.popupGridEx.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.popupGridEx.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.popupGridEx.DisplayLayout.Override.RowAppearance = appearance6;
            this.popupGridEx.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.popupGridEx.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.popupGridEx.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.popupGridEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupGridEx.GridFormat = "Default";
            this.popupGridEx.Location = new System.Drawing.Point(0, 0);
            this.popupGridEx.Name = "popupGridEx";
            this.popupGridEx.Size = new System.Drawing.Size(182, 211);
            this.popupGridEx.TabIndex = 0;
            this.popupGridEx.Text = "gfUltraGrid1";
            this.popupGridEx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsPopupForm_MouseDown);
            this.popupGridEx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.popupGridEx_MouseClick);
            this.popupGridEx.Click += new System.EventHandler(this.popupGridEx_Click);
            this.popupGridEx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsPopupForm_MouseMove);
            this.popupGridEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popupGridEx_KeyDown);
            // 
            // InfragisticsPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 211);
            this.Controls.Add(this.popupGridEx);
            this.Name = "InfragisticsPopupForm";
            this.Text = "InfragisticsPopupForm";
            ((System.ComponentModel.ISupportInitialize)(this.popupGridEx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
