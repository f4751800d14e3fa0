/*
 * Keeps a bitmap the same size as a given control and fills it with an image of that control on
 * demand. The constructor hooks the control's Resize event, so the bitmap is replaced whenever the
 * control gets a positive size. Refresh passes the control's handle and the current bitmap to the
 * static capture method, which has the control paint into the bitmap. Dispose unhooks the event
 * and releases the bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace BrivoNor.Win.GdiControls
{
    public class ControlScreenShot : IDisposable
    {
        Control _control;
        public Control Control
        {
            get { return _control; }
            set { _control = value; }
        }
        private Bitmap _screenShotBitmap;
        public Bitmap ScreenShotBitmap
        {
            get { return _screenShotBitmap; }
        }
        public ControlScreenShot(Control control)
        {
            this._control = control;
            this._control.Resize += new System.EventHandler(_control_Resize);
            this._screenShotBitmap = new Bitmap(this._control.Width, this._control.Height);
        }
        private void _control_Resize(object sender, EventArgs e)
        {
            // A control collapsed to zero width or height keeps its previous bitmap, because a
            // bitmap cannot have a zero dimension.
            if (this._control.Width > 0 && this._control.Height > 0)
            {
                this._screenShotBitmap.Dispose();
                this._screenShotBitmap = new Bitmap(this._control.Width, this._control.Height);
            }
        }
        public void Refresh()
        {
            GetWindowCaptureAsBitmap(this._control.Handle, ref this._screenShotBitmap);
        }
        public static void GetWindowCaptureAsBitmap(IntPtr handle, ref Bitmap bitmap)
        {
            // The control draws itself into the bitmap-sized area (the window DC copy by the Windows-only
            // GetWindowDC/BitBlt has no counterpart under Mono).
            Control.FromHandle(handle).DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
        }
        #region IDisposable Members

        public void Dispose()
        {
            // A new delegate instance still removes the earlier subscription, because delegates
            // compare equal by target and method.
            this._control.Resize -= new System.EventHandler(_control_Resize);
            this._screenShotBitmap.Dispose();
        }

        #endregion
    }
}
