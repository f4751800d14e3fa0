/*
 * Edits dotted paths with a suggestion list that opens on Ctrl+Space or when a dot is typed. A dot
 * typed while the list is open first inserts the selected entry and then reopens the list for the
 * next segment. On opening, the text before the caret goes out through RetrieveIntellisenseData,
 * and the sorted DataList is shown under the character after the last dot. Each text change moves
 * the selection to the best match, Backspace or Delete closes the list, and Enter, Tab or a click
 * inserts the entry. While the list is open, the form's AcceptButton and CancelButton are kept in
 * two fields until hideIntelliSenseListView restores them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls
{
    public partial class IntelliSenseTextBox : UserControl
    {

        public IntelliSenseTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items from the last data request, searched by setCurrentItem.
        /// </summary>
        private List<string> _currentList = new List<string>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reparenting onto the form lets the list extend past this control, so
            // showIntellisense works in form client coordinates.
            intelliSenseListView.Parent = FindForm();
        }

        [Bindable(true)]
        public override string Text
        {
            get
            {
                return richTextBox.Text;
            }
            set
            {
                richTextBox.Text = value;
                // The inner box's TextChanged is not forwarded here, so only this setter raises
                // this control's TextChanged.
                OnTextChanged(new EventArgs());
            }
        }

        public bool ReadOnly
        {
            set
            {
                richTextBox.ReadOnly = value;
                // Raised on every set, even when the value does not change.
                onReadOnlyChanged();
            }
            get { return richTextBox.ReadOnly; }
        }

        public event EventHandler ReadOnlyChanged;

        protected void onReadOnlyChanged()
        {
            if (ReadOnlyChanged != null)
            {
                ReadOnlyChanged(this, new EventArgs());
            }
        }

        private void richTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Space opens the list only when it is hidden, and in both cases the key is
            // consumed so no space reaches the text.
            if (e.KeyCode == Keys.Space && (e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (intelliSenseListView.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
                showIntellisense();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the list and restores the form's buttons.
                hideIntelliSenseListView();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (intelliSenseListView.Visible)
                {
                    // Up and Down move the selection, stopping at the ends, only while the list is
                    // open. Otherwise they pass through.
                    if (intelliSenseListView.SelectedIndex > 0)
                    {
                        intelliSenseListView.SelectedIndex--;
                    }
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (intelliSenseListView.Visible)
                {
                    if (intelliSenseListView.SelectedIndex < intelliSenseListView.Items.Count - 1)
                    {
                        intelliSenseListView.SelectedIndex++;
                    }
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                // Backspace and Delete close the list without being marked handled, so they still
                // edit the text.
                hideIntelliSenseListView();
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Tab)
            {
                // With the list hidden, Enter and Tab pass through untouched. A dot opens the list
                // from a new thread that invokes back, so showIntellisense runs outside this
                // KeyDown handler.
                if (!intelliSenseListView.Visible)
                {
                    if (e.KeyCode == Keys.OemPeriod)
                    {
                        new Thread(() =>
                            {
                                Application.DoEvents();
                                Invoke(new MethodInvoker(showIntellisense));
                            }).Start();
                    }
                    return;
                }
                // With the list open, the selected entry replaces the segment after the last dot.
                // Enter and Tab then close the list, while a dot reopens it for the next segment
                // in the same deferred way.
                selectCurrentItemFromList();
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    hideIntelliSenseListView();
                }
                else
                {
                    new Thread(() =>
                        {
                            Application.DoEvents();
                            Invoke(new MethodInvoker(showIntellisense));
                        }).Start();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Form buttons saved while the list is open and null otherwise. Saving only when null
        /// keeps the originals if the list is opened again while already open.
        /// </summary>
        IButtonControl accButton = null;
        IButtonControl escButton = null;

        private void hideIntelliSenseListView()
        {
            if (accButton != null)
            {
                FindForm().AcceptButton = accButton;
                accButton = null;
            }

            if (escButton != null)
            {
                FindForm().CancelButton = escButton;
                escButton = null;
            }

            intelliSenseListView.Hide();
        }

        private void selectCurrentItemFromList()
        {
            // Text before the caret is cut after its last dot, or emptied without one, and the
            // selected item is appended. Example: "Order.Cu" with the item "Customer" gives
            // "Order.Customer".
            string currentText = richTextBox.Text.Substring(0, richTextBox.SelectionStart);
            int lastPointPosition = currentText.LastIndexOf('.');
            if (lastPointPosition >= 0)
            {
                if (lastPointPosition + 1 < currentText.Length)
                {
                    currentText = currentText.Remove(lastPointPosition + 1);
                }
            }
            else
            {
                currentText = "";
            }
            if (intelliSenseListView.SelectedItem != null)
            {
                richTextBox.Text = currentText + intelliSenseListView.SelectedItem;
                richTextBox.SelectionStart = richTextBox.Text.Length;
            }
        }

        private void showIntellisense()
        {
            if (accButton == null)
            {
                accButton = FindForm().AcceptButton;
            }
            FindForm().AcceptButton = null;

            if (escButton == null)
            {
                escButton = FindForm().CancelButton;
            }
            FindForm().CancelButton = null;

            // The list is anchored under the first character after the last dot before the caret,
            // or under index 0 without a dot. For "Order.Cu" that is index 6, the "C".
            string currentText = richTextBox.Text.Substring(0, richTextBox.SelectionStart);
            int lastPointPosition = currentText.LastIndexOf('.');
            if (lastPointPosition < 0)
            {
                lastPointPosition = -1;
            }
            Point p = richTextBox.GetPositionFromCharIndex(lastPointPosition + 1);
            p = FindForm().PointToClient(PointToScreen(p));
            // GetPositionFromCharIndex gives the top of the character, so the font height rounded
            // up plus 2 pixels places the list below the line.
            p.Y += (int) Math.Ceiling(richTextBox.Font.GetHeight()) + 2;
            p.X -= 1;
            intelliSenseListView.Location = p;

            // Width starts at 350 and shrinks so the right edge stays 10 pixels inside the form
            // width. Below 150, the list shifts left and stays 150 wide.
            intelliSenseListView.Width = 350;
            if (intelliSenseListView.Right + 10 > FindForm().Width)
            {
                intelliSenseListView.Width = intelliSenseListView.Width + (FindForm().Width - (intelliSenseListView.Right + 10));
            }
            if (intelliSenseListView.Width < 150)
            {
                int delta = 150 - intelliSenseListView.Width;
                intelliSenseListView.Left = intelliSenseListView.Left - delta;
                intelliSenseListView.Width = 150;
            }

            fillListBasedOnCurrent();

            // The list is shown even when the handler returned no items.
            intelliSenseListView.BringToFront();
            intelliSenseListView.Show();
        }

        public event EventHandler<RetrieveIntellisenseDataEventArgs> RetrieveIntellisenseData;

        protected void onRetrieveIntellisenseData(RetrieveIntellisenseDataEventArgs e)
        {
            if (RetrieveIntellisenseData != null)
            {
                RetrieveIntellisenseData(this, e);
            }
        }

        private void fillListBasedOnCurrent()
        {
            RetrieveIntellisenseDataEventArgs e = new RetrieveIntellisenseDataEventArgs();
            // Only the text before the caret is passed, so the handler sees the path up to the
            // segment being typed.
            e.CurrentText = richTextBox.Text.Substring(0, richTextBox.SelectionStart);
            onRetrieveIntellisenseData(e);
            e.DataList.Sort();
            _currentList = e.DataList;
            intelliSenseListView.Items.Clear();
            intelliSenseListView.Items.AddRange(e.DataList.ToArray());
            // force selects a match before the list becomes visible.
            setCurrentItem(true);
        }

        private void setCurrentItem()
        {
            setCurrentItem(false);
        }

        private void setCurrentItem(bool force)
        {
            if (force || intelliSenseListView.Visible)
            {
                // The segment after the last dot before the caret, lowercased, picks the first
                // sorted item starting with it. Example: "Order.cu" with "Currency" and "Customer"
                // selects "Currency".
                string currentText = richTextBox.Text.Substring(0, richTextBox.SelectionStart);
                string[] tokens = currentText.Split('.');
                string tok = tokens[tokens.Length - 1].ToLower();
                String selectedItem = _currentList.Find(str => str.ToLower().StartsWith(tok));
                intelliSenseListView.SelectedItem = selectedItem;
            }
        }

        private void intelliSenseListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed and selections made in the list return focus to the text box so that
            // typing continues there.
            richTextBox.Focus();
        }

        private void intelliSenseListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            richTextBox.Focus();
        }

        private void intelliSenseListView_Enter(object sender, EventArgs e)
        {
        }

        private void richTextBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Invoke from a new thread runs the check after the current focus change is handled.
            // The list stays open only if focus is on this control or on the list.
            new Thread(new ThreadStart(() =>
                {
                    Application.DoEvents();
                    try
                    {
                        Invoke(new MethodInvoker(() =>
                            {
                                if ((FindForm().ActiveControl != this) && (FindForm().ActiveControl != intelliSenseListView))
                                {
                                    hideIntelliSenseListView();
                                }
                            })
                        );
                    }
                    catch (InvalidOperationException)
                    {
                        // The handle is gone once the form has closed, so there is nothing to hide.
                    }
                })).Start();
        }

        private void richTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each text change reselects the matching item while the list is open. A closed list
            // is left alone.
            setCurrentItem();
        }

        private void intelliSenseListView_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void intelliSenseListView_Click(object sender, EventArgs e)
        {
            // A click inserts the clicked item as Enter would and closes the list.
            selectCurrentItemFromList();
            hideIntelliSenseListView();
        }

        public void MoveCursorToTextEnd()
        {
            // Puts the caret after the last character.
            richTextBox.Select(richTextBox.Text.Length, 1);
        }
    }
}
