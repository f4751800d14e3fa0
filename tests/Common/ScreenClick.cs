using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BrivoNor.Tests.Common
{
    /// <summary>
    /// The user's hand on the X display (xdotool): a click goes to the visible centre of a control,
    /// after the window that the X server finds under that point has been checked to belong to the
    /// control (a control under another, beyond its window or the screen, is not clickable).
    /// </summary>
    public static class ScreenClick
    {
        /// <summary>Left click (button 1, or 3 for the right one) at the visible centre of the control; count 2 is a double click.</summary>
        public static void At(Control control, int button = 1, int count = 1)
        {
            click(control, VisibleCentre(control), button, count);
        }

        /// <summary>A click at a point of the control (in its client coordinates), which must be visible there.</summary>
        public static void At(Control control, Point point, int button = 1, int count = 1)
        {
            click(control, (Point)control.Invoke((Func<Point>)(() => control.PointToScreen(point))), button, count);
        }

        private static void click(Control control, Point p, int button, int count)
        {
            Xdotool("mousemove --sync " + p.X + " " + p.Y);
            Control found = Under(control, p);
            if (found != control && !(bool)control.Invoke((Func<bool>)(() => found != null && control.Contains(found))))
            {
                throw new Exception(Describe(control) + " at " + p + " lies under " + Describe(found));
            }
            Xdotool("click --repeat " + count + " --delay 120 " + button);
            Settle(control);
        }

        /// <summary>Presses the left button at one point of the control (client coordinates), moves to the other and lets go there.</summary>
        public static void Drag(Control control, Point from, Point to)
        {
            Point a = (Point)control.Invoke((Func<Point>)(() => control.PointToScreen(from))), b = (Point)control.Invoke((Func<Point>)(() => control.PointToScreen(to)));
            Xdotool("mousemove --sync " + a.X + " " + a.Y);
            Control found = Under(control, a);
            if (found != control && !(bool)control.Invoke((Func<bool>)(() => found != null && control.Contains(found))))
            {
                throw new Exception(Describe(control) + " at " + a + " lies under " + Describe(found));
            }
            // two short moves on the pressed point start the drag (a list takes the first move's point as its start), then on to the target and a last move there
            Xdotool("mousedown 1 sleep 0.2 mousemove --sync " + (a.X + 4) + " " + a.Y + " sleep 0.2 mousemove --sync " + (a.X + 10) + " " + a.Y + " sleep 0.3 mousemove --sync "
                + (a.X + b.X) / 2 + " " + (a.Y + b.Y) / 2 + " sleep 0.2 mousemove --sync " + b.X + " " + b.Y + " sleep 0.2 mousemove --sync " + (b.X + 2) + " " + b.Y + " sleep 0.3 mouseup 1");
            Settle(control);
        }

        /// <summary>Types the text into the window that has the focus.</summary>
        public static void Type(Control anyOnThread, string text)
        {
            Xdotool("type --delay 40 -- \"" + text.Replace("\"", "\\\"") + "\"");
            Settle(anyOnThread);
        }

        /// <summary>Presses keys, such as "Return", "Escape", "ctrl+n", "Down".</summary>
        public static void Key(Control anyOnThread, string keys)
        {
            Xdotool("key --delay 80 " + keys);
            Settle(anyOnThread);
        }

        /// <summary>The centre of the part of the control that its parents and the screen leave visible, in screen coordinates (a button must be wholly visible).</summary>
        public static Point VisibleCentre(Control control)
        {
            return (Point)control.Invoke((Func<Point>)delegate
            {
                if (!control.Visible) throw new Exception(Describe(control) + " is not visible");
                Rectangle r = control.RectangleToScreen(control.ClientRectangle), whole = r;
                for (Control parent = control.Parent; parent != null; parent = parent.Parent)
                {
                    r.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
                }
                r.Intersect(Screen.PrimaryScreen.Bounds);
                if (r.Width <= 0 || r.Height <= 0) throw new Exception(Describe(control) + " lies outside its window or the screen");
                if (control is Button && r != whole) throw new Exception(Describe(control) + " is cut off by its window or the screen");
                return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            });
        }

        /// <summary>The control whose window the X server has under the point (the pointer stands there).</summary>
        public static Control Under(Control anyOnThread, Point p)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                IntPtr window = XDefaultRootWindow(display), child;
                IntPtr root;
                int rx, ry, wx, wy;
                uint mask;
                while (XQueryPointer(display, window, out root, out child, out rx, out ry, out wx, out wy, out mask) && child != IntPtr.Zero)
                {
                    window = child;
                }
                // a point in a form's frame (Mono draws an MDI child's title bar and the main window's menu bar
                // in its outer window) belongs to the control of the inner window inside it
                IntPtr parent, children;
                uint count;
                Control found = (Control)anyOnThread.Invoke((Func<Control>)(() => Control.FromChildHandle(window)));
                if (XQueryTree(display, window, out root, out parent, out children, out count) != 0 && count > 0)
                {
                    IntPtr inner = Marshal.ReadIntPtr(children);
                    XFree(children);
                    Control form = count == 1 ? (Control)anyOnThread.Invoke((Func<Control>)(() => Control.FromChildHandle(inner))) : null;
                    if (form is Form) found = form;
                }
                return found;
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        /// <summary>Lets the window thread take the input before the test goes on.</summary>
        private static void Settle(Control control)
        {
            Thread.Sleep(400);
            try { control.Invoke((MethodInvoker)delegate { }); }
            catch (Exception) { /* the click closed the control's window */ }
            Thread.Sleep(200);
        }

        private static string Describe(Control control)
        {
            return control == null ? "no control" : control.GetType().Name + " '" + control.Name + "' (" + control.Text + ")";
        }

        private static void Xdotool(string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                if (!process.WaitForExit(60000) || process.ExitCode != 0) throw new Exception("xdotool " + arguments + " failed");
            }
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11")]
        private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);

        [DllImport("libX11")]
        private static extern int XFree(IntPtr data);

        [DllImport("libX11")]
        private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int winX, out int winY, out uint mask);
    }
}
