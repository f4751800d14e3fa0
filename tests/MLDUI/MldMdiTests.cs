using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.MLD.UI;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The screens in the MDI area of the main window (Mono draws their title bars itself, there is
    /// no window manager under Xvfb): they open maximized, and a screen made small by the menu bar's
    /// restore button is maximized and closed again by the buttons of its own title bar.
    /// </summary>
    [TestFixture]
    public class MldMdiTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        [Test]
        public void TheStartPageFillsTheMdiAreaAndAScreensOwnButtonsMaximizeAndCloseIt()
        {
            // the start page, maximized behind the licence dialog of its Shown (Mono kept its state without its size: its buttons did nothing)
            assertMaximized(MldStart.find<MldStartPage>());
            Form screen = clickTreeEntry("Benutzer");
            try
            {
                assertMaximized(screen);
                clickRestore(screen);
                clickTitleButton(screen, "MaximizeButton");
                assertMaximized(screen);
                clickRestore(screen);
                clickTitleButton(screen, "CloseButton");
                MldStart.waitFor(() => screen.IsDisposed || !Application.OpenForms.Cast<Form>().Contains(screen) ? (object)true : null, "the screen closed by its close button", 30);
            }
            finally
            {
                if (!screen.IsDisposed && Application.OpenForms.Cast<Form>().Contains(screen))
                    MldStart.closeWindow(screen);
            }
        }

        [Test]
        public void MenueaktionenShowsItsListsFirstColumnAtOnce()
        {
            Form screen = clickTreeEntry("Menüaktionen");
            try
            {
                DataGridView view = MldStart.control(screen, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                string first = null, shown = null;
                view.Invoke((MethodInvoker)delegate
                {
                    first = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().HeaderText;
                    // the column whose header the view shows right of its row selectors
                    var hit = view.HitTest((view.RowHeadersVisible ? view.RowHeadersWidth : 0) + 3, view.ColumnHeadersHeight / 2);
                    shown = hit.ColumnIndex < 0 ? "no column" : view.Columns[hit.ColumnIndex].HeaderText;
                });
                Assert.AreEqual(first, shown);
            }
            finally
            {
                MldStart.closeWindow(screen);
            }
        }

        internal static void assertMaximized(Form form)
        {
            string state = null;
            form.Invoke((MethodInvoker)(() => state = form.WindowState + " " + form.ClientSize));
            Assert.AreEqual(FormWindowState.Maximized + " " + form.Invoke((Func<Size>)(() => form.Parent.ClientSize)), state, form.Text);
        }

        /// <summary>The restore button that Mono draws for the maximized screen in the main window's menu bar: the screen is small then, with its own title bar.</summary>
        internal static void clickRestore(Form screen)
        {
            MldStart.settle("the maximized screen"); // its menu bar drawn
            Form main = MldStart.MainForm;
            Point at = Point.Empty;
            screen.Invoke((MethodInvoker)delegate
            {
                object manager = typeof(Form).GetProperty("WindowManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen, null);
                object buttons = manager.GetType().GetField("maximized_title_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
                Rectangle r = rectangle(buttons, "RestoreButton");
                // its place in the menu bar, which lies at the top of the main window's frame
                at = main.PointToClient(new Point(main.Left + r.X + r.Width / 2, main.Top + r.Y + r.Height / 2));
            });
            ScreenClick.At(main, at);
            // on a busy machine the click reaches the menu bar a moment later
            MldStart.waitFor(() => (bool)screen.Invoke((Func<bool>)(() => screen.WindowState == FormWindowState.Normal && screen.Width < screen.Parent.ClientSize.Width)) ? (object)true : null, "the screen restored", 30);
            MldStart.settle("the restored screen");
        }

        private static Rectangle rectangle(object buttons, string button)
        {
            object b = buttons.GetType().GetField(button).GetValue(buttons);
            return (Rectangle)b.GetType().GetField("Rectangle").GetValue(b);
        }

        /// <summary>A click at a button that Mono draws in the screen's title bar (its place in the screen's window).</summary>
        internal static void clickTitleButton(Form screen, string button)
        {
            Point at = Point.Empty;
            screen.Invoke((MethodInvoker)delegate
            {
                object manager = typeof(Form).GetProperty("WindowManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen, null);
                object buttons = manager.GetType().GetProperty("TitleButtons").GetValue(manager, null);
                Rectangle r = rectangle(buttons, button);
                at = screen.Parent.PointToScreen(new Point(screen.Left + r.X + r.Width / 2, screen.Top + r.Y + r.Height / 2));
            });
            ScreenClick.At(screen, (Point)screen.Invoke((Func<Point>)(() => screen.PointToClient(at))));
        }

        internal static Form clickTreeEntry(string title, string formText = null)
        {
            TreeView tree = MldStart.MainForm.MenuUltraTree;
            Rectangle entry = Rectangle.Empty;
            tree.Invoke((MethodInvoker)(() => entry = flatten(tree.Nodes).Last(n => n.Text == title).Bounds));
            ScreenClick.At(tree, new Point(entry.X + entry.Width / 2, entry.Y + entry.Height / 2));
            return MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == (formText ?? title) && f.IsMdiChild), title, 60);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> flatten(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(flatten(n.Nodes)));
        }
    }
}
