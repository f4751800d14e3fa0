/*
 * P/Invoke declarations for copying a window's pixels. GetWindowDC gets the whole window's device
 * context, BitBlt copies from it, and ReleaseDC must then release that context.
 */
using System;
using System.Runtime.InteropServices;

namespace BrivoNor.Win.GdiControls
{
    /// <summary>
    /// Windows-API-Aufrufe für den Bildschirmabzug eines Controls (ControlScreenShot).
    /// </summary>
    internal static class Util
    {
        /// <summary>
        /// Raster operation passed as dwRop for a plain source copy.
        /// </summary>
        public const int SRCCOPY = 0x00CC0020;

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
    }
}
