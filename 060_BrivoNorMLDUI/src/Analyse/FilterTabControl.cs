/*
 * Draws a vertical strip of image tabs into the buffered graphics of its base control, with an up
 * arrow above and a down arrow below, and turns clicks into tab activation or scrolling. Tabs are
 * registered with AddTabs. DrawTabs then sizes the control, rebuilds the position-to-tab map
 * _visibleTabs and paints. The click and move handlers rely on that map and on rectangles stored
 * while painting, so DrawTabs must run before hit tests work. Scrolling shifts every tab's
 * Position by one, and Multiselect decides whether activation keeps one active key or toggles a
 * selection list before TabActivated is raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Win.GdiControls;

namespace BrivoNor.MLD.UI.Analyse
{
    public class FilterTabControl : DoubleBufferControl
    {
        #region members

        // private class members
        private static Pen shadowPen = new Pen(Color.FromArgb(100, 100, 100));
        /// <summary>
        /// Hit area of the down arrow, recomputed on each DrawTabs; both arrow rectangles are empty
        /// until the first draw.
        /// </summary>
        private Rectangle _arrowDownRect;
        private Rectangle _arrowUpRect;
        private int _tabInactLeftMargin;
        /// <summary>
        /// Tabs by the key passed to AddTabs. DrawTabs and scroll index this with 0 to Count-1, so
        /// keys must be consecutive from 0 in the order they are added.
        /// </summary>
        private Dictionary<int, FilterTab> _tabs = new Dictionary<int, FilterTab>();
        /// <summary>
        /// Tabs keyed by their current row Position, rebuilt by DrawTabs. It includes positions
        /// beyond the drawn rows but no negative ones, which are scrolled off the top.
        /// </summary>
        private Dictionary<int, FilterTab> _visibleTabs = new Dictionary<int, FilterTab>();
        private Color _bgColor = Color.WhiteSmoke;
        private Image _tabInactImage = Properties.Resources.filterTabInact;
        private Image _tabShadowImage = Properties.Resources.filterTabShadow;
        private Image _tabActImage = Properties.Resources.filterTabAct;
        private Image _tabShadowBottom = Properties.Resources.filterTabShadowBottom;
        private Image _tabShadowBottomLeft = Properties.Resources.balkenEckUL;
        private Image _arrowDownImg = Properties.Resources.filterArrowDown;
        private Image _arrowUpImg = Properties.Resources.filterArrowUp;
        private int _categoryImageWidth = 30;
        private int _categoryImageHeight = 30;
        private int _tabInactWidth = 34;
        private int _tabInactHeight = 34;
        private int _tabActWidth = 36;
        private int _imageMargin = 2;
        private int _tabMargin = 1;
        private int _tabShadowHeight = 6;
        private int _arrowHeight = 10;
        private int _shownItems = 6;
        private bool _multiselect = false;
        /// <summary>
        /// Key of the single active tab when Multiselect is off; -1 until a tab is activated and
        /// again after Clear.
        /// </summary>
        private int _activeItemKey = -1;
        /// <summary>
        /// Keys toggled on while Multiselect is on, in the order they were selected.
        /// </summary>
        private List<int> _selectedItems = new List<int>();
        /// <summary>
        /// Row position (not a tab key) under the cursor from the last mouse move; it can be beyond
        /// the drawn rows.
        /// </summary>
        private int _mouseOverKey = -1;
        private bool _isMouseOver = false;

        #endregion

        #region constructors

        public FilterTabControl()
        {
            // With the defaults this is 36 - 34 + 6 = 8, so inactive tabs sit 8 pixels in and the
            // wider active tab plus its left shadow can stick out to their left.
            _tabInactLeftMargin = _tabActWidth - _tabInactWidth + _tabShadowHeight;
        }

        #endregion

        #region public methodes

        /// <summary>
        /// Shrinks the control to zero size and does not reset _mouseOverKey; the next DrawTabs
        /// recomputes the size from the tabs added afterwards.
        /// </summary>
        public void Clear()
        {
            // The tab list, the selection and the visible tabs are all reset.
            _tabs = new Dictionary<int, FilterTab>();
            _visibleTabs = new Dictionary<int, FilterTab>();
            _selectedItems.Clear();
            _activeItemKey = -1;
            _bufferedGraphics.Clear(_bgColor);
            Width = 0;
            Height = 0;
        }

        /// <summary>
        /// Position and the tab's own Key both take the insertion index, so the n-th added tab
        /// starts in row n. A Key already present makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void AddTabs(int Key, Image TabImage, Guid Guid)
        {
            FilterTab f = new FilterTab();
            f.TabImage = TabImage;
            f.Guid = Guid;
            f.Position = _tabs.Count;
            f.Key = _tabs.Count;
            _tabs.Add(Key, f);
        }

        public void DrawTabs()
        {
            // Rows drawn are the smaller of ShownItems and the tab count; 8 tabs with 6 shown
            // gives 6.
            int count = 0;
            if (_shownItems > _tabs.Count)
            {
                count = _tabs.Count;
            }
            else
            {
                count = _shownItems;
            }

            // Each row takes 35 pixels, minus the trailing margin, plus both arrows and both
            // shadows: for 6 rows, 35 * 6 - 1 + 20 + 12 = 241.
            Height = ((_tabInactHeight + _tabMargin) * count) - _tabMargin + (2 * _arrowHeight) + (2 * _tabShadowHeight);
            // 36 + 6 = 42 pixels: the active tab plus the shadow strip to its left.
            Width = _tabActWidth + _tabShadowHeight;

            // clear background
            _bufferedGraphics.Clear(_bgColor);
            // define element
            Rectangle RectTabInact = new Rectangle();
            // Only the inactive branch stores TabRectangle. An active tab keeps the rectangle from
            // its last inactive draw, and click and hover tests use that rectangle.
            Rectangle RectTabAct = new Rectangle();
            Rectangle RectTabActShadow = new Rectangle();
            Rectangle RectShadowVert = new Rectangle();
            Rectangle RectShadowVerBottom = new Rectangle();

            // calc arrow rectangle
            _arrowDownRect = new Rectangle(_tabInactLeftMargin, ((count) * (_tabInactHeight + _tabMargin)) - _tabMargin + _arrowHeight - 1, 34, 10);
            // The up arrow fills the top 11 pixels above the first row at y 10. For 6 rows the
            // down arrow's top is 210 - 1 + 10 - 1 = 218.
            _arrowUpRect = new Rectangle(_tabInactLeftMargin, 0, 34, 11);

            // draw arrows
            _bufferedGraphics.DrawImage(_arrowDownImg, _arrowDownRect);
            _bufferedGraphics.DrawImage(_arrowUpImg, _arrowUpRect);

            // select visible tabs
            _visibleTabs = new Dictionary<int, FilterTab>();
            // Only tabs with Position >= 0 are mapped. Because scroll shifts all positions
            // together, rows 0 to count-1 are present for the loop below unless ShownItems was
            // raised after scrolling down.
            for (int i = 0; i < _tabs.Count; i++)
            {
                if (_tabs[i].Position >= 0)
                {
                    _visibleTabs.Add(_tabs[i].Position, _tabs[i]);
                }
            }

            // draw tabs in reverse order so that tab 0 will be drawn at the end
            for (int pos = count - 1; pos >= 0; pos--)
            {
                // set Y pos of tab
                int y = (pos * (_tabInactHeight + _tabMargin)) + _arrowHeight;

                // check if is active
                if (!_visibleTabs[pos].IsActive)
                {
                    // set rectangles of TabInact including shadow
                    RectTabInact = new Rectangle(_tabInactLeftMargin, y, _tabInactWidth, _tabInactHeight);

                    // set tab rectangle
                    _visibleTabs[pos].TabRectangle = RectTabInact;

                    // draw Tab at new position
                    _bufferedGraphics.DrawImage(_tabInactImage, RectTabInact);

                    // set image rectangle
                    Rectangle RecCatImage = new Rectangle(_imageMargin + _tabInactLeftMargin, y + _imageMargin, _categoryImageWidth, _categoryImageHeight);

                    // draw image
                    _bufferedGraphics.DrawImage(_visibleTabs[pos].TabImage, RecCatImage);

                    // set shadow vertical rect
                    Rectangle RectSavVertFunc = new Rectangle(_tabActWidth - 1, y - _tabMargin, _tabShadowHeight, _tabInactHeight + _tabMargin);
                    // The strip starts one pixel above the row, covering the margin gap, and lies
                    // over the tab's right edge from x 35 to 40.
                    _bufferedGraphics.DrawImage(_tabShadowImage, RectSavVertFunc);
                }
                else
                {
                    // set image rectangle
                    RectTabActShadow = new Rectangle(_tabShadowHeight + 2, y + _imageMargin, _categoryImageWidth, _categoryImageHeight);

                    // set rectangles of TabAct
                    RectTabAct = new Rectangle(_tabShadowHeight, y, _tabActWidth, _tabInactHeight);

                    // set shadow horizontal and corner vertical rect
                    RectShadowVert = new Rectangle(_tabShadowHeight, y + _tabInactHeight, _tabActWidth - 1, _tabShadowHeight);
                    // The active tab starts at x 6 instead of 8 and is 36 wide. Its bottom shadow
                    // and corner reach 6 pixels below the row, into the next row.
                    RectShadowVerBottom = new Rectangle(0, y + _tabInactHeight, 6, 6);

                    // draw images (from background to foreground)
                    _bufferedGraphics.DrawImage(_tabActImage, RectTabAct);
                    _bufferedGraphics.DrawImage(_visibleTabs[pos].TabImage, RectTabActShadow);
                    // Left shadow strip from x 0 to 5 beside the active tab, for the full row
                    // height.
                    _bufferedGraphics.DrawImage(_tabShadowImage, 0, y, 6, _tabInactHeight);
                    _bufferedGraphics.DrawImage(_tabShadowBottom, RectShadowVert);
                    _bufferedGraphics.DrawImage(_tabShadowBottomLeft, RectShadowVerBottom);
                }
            }
            // draw line
            _bufferedGraphics.DrawLine(shadowPen, (_tabActWidth + _tabShadowHeight) - 1, 0, (_tabActWidth + _tabShadowHeight) - 1, ((_tabInactHeight + _tabMargin) * count) + _arrowUpRect.Height);

            // draw image immediate
            redrawImmediate();
        }

        /// <summary>
        /// In single mode every tab is cleared and only the one with the matching dictionary key is
        /// set; an unknown key leaves all tabs inactive and _activeItemKey unchanged. In
        /// multiselect mode only the matching tab is toggled, and _selectedItems follows it. The
        /// event is raised with the key even if no tab matched.
        /// </summary>
        private void setTabActive(int key, bool raiseEvent, MouseButtons button)
        {
            foreach (KeyValuePair<int, FilterTab> tab in _tabs)
            {
                if (!_multiselect)
                {
                    // set all tabs to inactive
                    tab.Value.IsActive = false;

                    // set defined tab to active
                    if (tab.Key == key)
                    {
                        tab.Value.IsActive = true;
                        _activeItemKey = key;
                    }
                }
                else
                {
                    // set defined tab to active
                    if (tab.Key == key)
                    {
                        tab.Value.IsActive = !_tabs[key].IsActive;

                        if (tab.Value.IsActive)
                        {
                            // The Contains checks keep each key in the list at most once.
                            if (!_selectedItems.Contains(key)) _selectedItems.Add(key);
                        } 
                        else
                        {
                            if (_selectedItems.Contains(key)) _selectedItems.Remove(key);
                        }
                    }

                }
                
            }

            if (raiseEvent)
            {
                onTabActivated(key, button);
            }
        }



        /// <summary>
        /// Arrow hits scroll, and a hit inside a drawn tab activates that tab and repaints. A click
        /// at y &lt;= 0 activates key 0 without repainting.
        /// </summary>
        private void getClickedTab(Point mouseLocation, MouseButtons button)
        {
            // if clicked on the top edge, activate the first tab
            if (mouseLocation.Y > 0)
            {
                // scroll up if clicked on up arrow
                if (_arrowUpRect.Contains(mouseLocation))
                {
                    scroll(true);
                }
                // scroll down if clicked on down arrow
                else if (_arrowDownRect.Contains(mouseLocation))
                {
                    scroll(false);
                }
                // if not arrorw...
                else
                {
                    // get tab for clicked position via ypos/tabheight (attention for integer operations, means 29/50=0)
                    int pos = (mouseLocation.Y - _arrowHeight) / (_tabInactHeight + _tabMargin);

                    // security check for button clicked on pseudo place; then check if really button was clicked
                    if (_tabs.Count > pos && _visibleTabs.ContainsKey(pos) && _visibleTabs[pos].TabRectangle.Contains(mouseLocation))
                    {
                        // set active tab
                        setTabActive(_visibleTabs[pos].Key, true, button);
                        // draw tabs
                        DrawTabs();
                    }
                }
            }
            else
            {
                // set active tab
                setTabActive(0, true, button);
            }
        }

        /// <summary>
        /// Raises TabActivated with the left button, like a user click, and then repaints.
        /// </summary>
        public void SetTabActive(int Key)
        {
            // set active tab
            setTabActive(Key, true, MouseButtons.Left);

            // redraw tabs
            DrawTabs();
        }

        /// <summary>
        /// Up moves every tab one row down while the last tab's Position is below Count-1, which
        /// means tabs are hidden above. Down moves every tab one row up while the last tab lies
        /// below the shown rows. Example with 8 tabs and 6 shown: positions 0..7 become -1..6, then
        /// -2..5, and a further down click changes nothing. It repaints even when nothing moved.
        /// </summary>
        private void scroll(bool up)
        {
            if (up && _tabs.Count > 0 && _tabs[_tabs.Count - 1].Position < (_tabs.Count - 1))
            {
                for (int i = _tabs.Count - 1; i >= 0; i--)
                {
                    _tabs[i].Position++;
                }
            }
            else if (!up && _tabs.Count > 0 && _tabs[_tabs.Count - 1].Position > (_shownItems - 1))
            {
                for (int i = 0; i < _tabs.Count; i++)
                {
                    _tabs[i].Position--;
                }

            }

            DrawTabs();
        }

        public Image GetTabImage(int Key)
        {
            return _tabs[Key].TabImage;
        }

        /// <summary>
        /// With Multiselect on, returns the first selected tab or Guid.Empty. Otherwise it looks up
        /// _activeItemKey, which throws KeyNotFoundException while it is -1, that is before any
        /// activation or after Clear.
        /// </summary>
        public Guid GetActiveTabGuid()
        {
            if (_multiselect)
            {
                if (_selectedItems.Count != 0) return _tabs[_selectedItems[0]].Guid;
                return Guid.Empty;
            }
            else
            {
                return _tabs[_activeItemKey].Guid;
            }
        }

        /// <summary>
        /// Returns the selection in selection order; the list is only filled while Multiselect is
        /// on.
        /// </summary>
        public List<Guid> GetSelectedTabsGuid()
        {
            List<Guid> list = new List<Guid>();
            foreach (int i in _selectedItems) list.Add(_tabs[i].Guid);
            return list;
        }

        /// <summary>
        /// _mouseOverKey is a row position, so this returns the tab drawn in that row. There is a
        /// matching entry when IsMouseOver is true; otherwise the lookup can throw
        /// KeyNotFoundException.
        /// </summary>
        public Guid GetMouseOverTabGuid()
        {
            return _visibleTabs[_mouseOverKey].Guid; 
        }

        #endregion

        #region event handling

        public event EventHandler<FilterTabActivatedEventArgs> TabActivated;
        private void onTabActivated(int key, MouseButtons button)
        {
            // Copying to a local keeps the null check and the call on the same delegate if a
            // handler is removed in between.
            EventHandler<FilterTabActivatedEventArgs> handler = TabActivated;

            if (handler != null)
            {
                handler(this, new FilterTabActivatedEventArgs(key, button));
            }
        }

        #endregion

        #region overrides

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only left clicks are handled, so the button passed on from here is always Left.
            if (e.Button == MouseButtons.Left)
            {
                getClickedTab(e.Location, e.Button);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {

            // get current y pos
            _mouseOverKey = (e.Location.Y - _arrowHeight) / (_tabInactHeight + _tabMargin);

            if (_visibleTabs.ContainsKey(_mouseOverKey) && _visibleTabs[_mouseOverKey].TabRectangle.Contains(e.Location))
            {
                _isMouseOver = true;
            }
            else
            {
                _isMouseOver = false;
            }
            // Only the flag changes; hovering repaints nothing.
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseOver = false;
            base.OnMouseLeave(e);
        }

        public bool Multiselect
        {
            get { return _multiselect; }
            set { _multiselect = value; }
        }

        /// <summary>
        /// Read by DrawTabs and scroll, so a new value takes effect on the next draw or scroll.
        /// </summary>
        public int ShownItems
        {
            get { return _shownItems; }
            set { _shownItems = value; }
        }

        public bool IsMouseOver
        {
            get { return _isMouseOver; }
            set { _isMouseOver = value; }
        }

        #endregion

    }
}
