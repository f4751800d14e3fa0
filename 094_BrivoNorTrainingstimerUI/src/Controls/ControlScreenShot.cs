/*
 * Keeps a bitmap the size of a control and fills it on demand with a pixel copy of the control's
 * window. The constructor hooks the control's Resize event, so the bitmap is replaced whenever the
 * control gets a new positive size. Refresh blits the window into whatever bitmap is current, and
 * ScreenShotBitmap exposes it. Dispose unhooks the handler and frees the bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls
{
    public class ControlScreenShot : IDisposable
    {
        Control _control = null;
        Bitmap _screenShotBitmap = null;
        public Bitmap ScreenShotBitmap
        {
            get { return _screenShotBitmap; }
        }

        public ControlScreenShot(Control control)
        {
            _control = control;
            _control.Resize += new EventHandler(_control_Resize);
            // A control with zero width or height makes the Bitmap constructor throw here, while
            // the resize handler skips such sizes.
            _screenShotBitmap = new Bitmap(_control.Width, _control.Height);
        }

        void _control_Resize(object sender, EventArgs e)
        {
            // Zero-sized resizes keep the old bitmap. Otherwise the old bitmap is disposed, so a
            // reference taken earlier from ScreenShotBitmap becomes unusable.
            if (_control.Width > 0 && _control.Height > 0)
            {
                _screenShotBitmap.Dispose();
                _screenShotBitmap = new Bitmap(_control.Width, _control.Height);
            }
        }

        public void Refresh()
        {
            GetWindowCaptureAsBitmap(_control.Handle, ref _screenShotBitmap);
        }
        #region GetWindowCapture

        /// <summary>
        /// Returns a Bitmap of an control's on-screen interpretation.
        /// Control must be visable for this function to work.
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="bitmap"></param>
        public static void GetWindowCaptureAsBitmap(IntPtr handle, ref Bitmap bitmap)
        {
            IntPtr hWnd = handle;

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                IntPtr hdcBitmap = g.GetHdc();
                IntPtr hdcWindow = Util.WindowsUtil.GetWindowDC(hWnd);

                Util.WindowsUtil.BitBlt(hdcBitmap, 0, 0, bitmap.Width, bitmap.Height, hdcWindow, 0, 0, Util.WindowsUtil.SRCCOPY);

                // The bitmap's HDC is released before the Graphics is disposed at the end of the
                // using block.
                g.ReleaseHdc(hdcBitmap);
                Util.WindowsUtil.ReleaseDC(hWnd, hdcWindow);
            }
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            _control.Resize -= new EventHandler(_control_Resize);
            _screenShotBitmap.Dispose();
        }

        #endregion
    }
}
