using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.Common
{
    public delegate void PopupCancelEventHandler(object sender, PopupCancelEventArgs e);

    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);

    /// <summary>
    /// Raised when the user clicks outside the popup (or leaves the application): the popup
    /// is about to be cancelled. Setting Cancel keeps it open.
    /// </summary>
    public class PopupCancelEventArgs : EventArgs
    {
        private Form _popup;
        private Point _cursorLocation;
        private bool _cancel;

        public PopupCancelEventArgs(Form popup, Point cursorLocation)
        {
            _popup = popup;
            _cursorLocation = cursorLocation;
        }

        public Form Popup
        {
            get { return _popup; }
        }

        /// <summary>Cursor position in screen coordinates</summary>
        public Point CursorLocation
        {
            get { return _cursorLocation; }
        }

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }

    /// <summary>
    /// Raised when the popup has been closed (hidden) by its own code, i.e. a selection was made.
    /// </summary>
    public class PopupClosedEventArgs : EventArgs
    {
        private Form _popup;

        public PopupClosedEventArgs(Form popup)
        {
            _popup = popup;
        }

        public Form Popup
        {
            get { return _popup; }
        }
    }
}
