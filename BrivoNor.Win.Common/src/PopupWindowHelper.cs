using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.Common
{
    /// <summary>
    /// Shows a borderless form as a drop-down popup. The helper is attached to the handle of the
    /// top-level form (AssignHandle); while a popup is shown a mouse click outside of it, or the
    /// application losing activation, raises PopupCancel and hides the popup. When the popup
    /// hides itself (selection made), PopupClosed is raised.
    /// </summary>
    public class PopupWindowHelper : NativeWindow
    {
        private const int WM_ACTIVATEAPP = 0x1C;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_MBUTTONDOWN = 0x207;
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_NCRBUTTONDOWN = 0xA4;
        private const int WM_NCMBUTTONDOWN = 0xA7;

        public event PopupClosedEventHandler PopupClosed;

        public event PopupCancelEventHandler PopupCancel;

        private Form _popup;
        private bool _cancelling;
        private PopupMessageFilter _filter;

        public PopupWindowHelper()
        {
            _filter = new PopupMessageFilter(this);
        }

        /// <summary>
        /// Shows the popup at the given screen location. A width greater than 0 is applied to the
        /// popup first.
        /// </summary>
        public void ShowPopup(Form owner, Form popup, Point location, int width)
        {
            closeCurrent();
            _popup = popup;
            if (width > 0)
            {
                popup.Width = width;
            }
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = location;
            popup.VisibleChanged += new EventHandler(popup_VisibleChanged);
            Application.AddMessageFilter(_filter);
            // Mono: a dialog's modal loop disables every window of the program, the hidden popup too (Windows only the
            // visible ones), so a popup shown over a dialog took no click: its window is enabled again
            popup.Enabled = false;
            popup.Enabled = true;
            popup.Show();
            popup.Location = location;
        }

        private void closeCurrent()
        {
            if (_popup != null)
            {
                detach();
            }
        }

        private void detach()
        {
            Application.RemoveMessageFilter(_filter);
            if (_popup != null)
            {
                _popup.VisibleChanged -= new EventHandler(popup_VisibleChanged);
            }
            _popup = null;
        }

        private void popup_VisibleChanged(object sender, EventArgs e)
        {
            Form popup = sender as Form;
            if (popup == null || popup.Visible)
            {
                return;
            }
            detach();
            if (!_cancelling)
            {
                onPopupClosed(new PopupClosedEventArgs(popup));
            }
        }

        /// <summary>
        /// Cancels the shown popup: PopupCancel is raised while the popup is still visible; unless
        /// a handler sets Cancel the popup is hidden without raising PopupClosed.
        /// </summary>
        private void cancelPopup(Point cursorLocation)
        {
            Form popup = _popup;
            if (popup == null)
            {
                return;
            }
            PopupCancelEventArgs e = new PopupCancelEventArgs(popup, cursorLocation);
            onPopupCancel(e);
            if (e.Cancel)
            {
                return;
            }
            _cancelling = true;
            try
            {
                detach();
                if (!popup.IsDisposed)
                {
                    popup.Hide();
                }
            }
            finally
            {
                _cancelling = false;
            }
        }

        protected virtual void onPopupClosed(PopupClosedEventArgs e)
        {
            if (PopupClosed != null) PopupClosed(this, e);
        }

        protected virtual void onPopupCancel(PopupCancelEventArgs e)
        {
            if (PopupCancel != null) PopupCancel(this, e);
        }

        protected override void WndProc(ref Message m)
        {
            // Leaving the application closes the popup like a click outside of it.
            if (m.Msg == WM_ACTIVATEAPP && m.WParam == IntPtr.Zero && _popup != null)
            {
                cancelPopup(Cursor.Position);
            }
            // Mono hands a message first to the window's own control and then to each NativeWindow
            // assigned to its handle, instead of through them as a chain: the default handling has
            // run already, and running it again would add the window frame to the main window's
            // client area once more (WM_NCCALCSIZE) for every combo hooked.
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.WndProc(ref m);
            }
        }

        private bool isMouseDown(int msg)
        {
            return msg == WM_LBUTTONDOWN || msg == WM_RBUTTONDOWN || msg == WM_MBUTTONDOWN ||
                   msg == WM_NCLBUTTONDOWN || msg == WM_NCRBUTTONDOWN || msg == WM_NCMBUTTONDOWN;
        }

        private class PopupMessageFilter : IMessageFilter
        {
            private PopupWindowHelper _owner;

            public PopupMessageFilter(PopupWindowHelper owner)
            {
                _owner = owner;
            }

            public bool PreFilterMessage(ref Message m)
            {
                Form popup = _owner._popup;
                if (popup != null && _owner.isMouseDown(m.Msg))
                {
                    Point cursor = Cursor.Position;
                    if (!popup.Bounds.Contains(cursor))
                    {
                        _owner.cancelPopup(cursor);
                    }
                }
                // the click is passed on in any case
                return false;
            }
        }
    }
}
