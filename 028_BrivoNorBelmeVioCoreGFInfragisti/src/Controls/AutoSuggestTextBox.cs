/*
 * A single-line rich text box with a suggestion list that opens once typed text reaches a minimum
 * length, or on Ctrl+Space. Each time the list opens, RetrieveIntellisenseData is raised with the
 * whole text, and the handler's DataList is sorted and shown, with the first entry matching the
 * last dotted segment selected. While the list is open, the form's AcceptButton and CancelButton
 * are detached and kept in two fields so that Enter and Escape reach the box, and
 * hideIntelliSenseListView puts them back. Picking an entry replaces the segment after the last
 * dot before the caret.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls
{
    public partial class AutoSuggestTextBox : UserControl
    {
        public AutoSuggestTextBox()
        {
            InitializeComponent();
            // Mono: once the focus had left for a control outside (Speichern), a click into the box left the focus with the
            // user controls around it, and typing went nowhere: the clicked box takes the focus itself
            richTextBox.MouseDown += delegate { if (!richTextBox.Focused) richTextBox.Focus(); };
        }

        /// <summary>
        /// Minimum text length at which typing opens the list. With 3, "ab" hides it and "abc"
        /// shows it.
        /// </summary>
        private int _letterCountToShowAutoSuggestion = 3;
        /// <summary>
        /// Set by the first KeyDown in the box and cleared on leaving, so text changes before any
        /// key press, such as an initial value set through Text, do not open the list.
        /// </summary>
        private bool _keyAlreadyPressed;
        /// <summary>
        /// Items from the last data request, searched by setCurrentItem for the entry to preselect.
        /// </summary>
        private List<string> _currentList = new List<string>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is reparented onto the form so it can extend past this control's bounds,
            // which is why showIntellisense computes its location in form client coordinates.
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
                // richTextBox_TextChanged also forwards the inner change, so one assignment can
                // raise TextChanged twice.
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

        [DefaultValue(3)]
        public int LetterCountToShowAutoSuggestion
        {
            set
            {
                _letterCountToShowAutoSuggestion = value;
                // Raised on every set, even when the value does not change.
                onLetterCountToShowAutoSuggestion();
            }
            get { return _letterCountToShowAutoSuggestion; }
        }

        public event EventHandler LetterCountToShowAutoSuggestionChanged;

        protected void onLetterCountToShowAutoSuggestion()
        {
            if (LetterCountToShowAutoSuggestionChanged != null)
            {
                LetterCountToShowAutoSuggestionChanged(this, new EventArgs());
            }
        }
        public event EventHandler ReadOnlyChanged;

        protected void onReadOnlyChanged()
        {
            if (ReadOnlyChanged != null)
            {
                ReadOnlyChanged(this, new EventArgs());
            }
        }
        public event EventHandler<RetrieveIntellisenseDataEventArgs> RetrieveIntellisenseData;

        protected void onRetrieveIntellisenseData(RetrieveIntellisenseDataEventArgs e)
        {
            if (RetrieveIntellisenseData != null)
            {
                RetrieveIntellisenseData(this, e);
            }
        }

        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            // The inner box's change is forwarded as this control's TextChanged before the list is
            // considered.
            OnTextChanged(e);

            if (_keyAlreadyPressed)
            {
                // Pending window messages are processed before the text is measured and the list
                // is refilled.
                Application.DoEvents();
                // With the default of 3, typing "ab" keeps the list hidden, the third letter opens
                // it, and each further letter raises the data event again and rebuilds the list.
                if (richTextBox.Text.Length >= _letterCountToShowAutoSuggestion)
                {
                    showIntellisense();
                }
                else
                {
                    hideIntelliSenseListView();
                }
            }
        }

        private void richTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks that the user has typed, which lets richTextBox_TextChanged open the list.
            _keyAlreadyPressed = true;
            if (e.KeyCode == Keys.Escape)
            {
                hideIntelliSenseListView();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (intelliSenseListView.Visible)
                {
                    // Up and Down move the selection while focus stays in the text box and stop at
                    // the first or last item. When the list is hidden, the keys pass through.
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
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // Enter and Tab take the selected entry only while the list is open, but are
                // marked handled in every case.
                if (intelliSenseListView.Visible)
                {
                    selectCurrentItemFromList();
                }
                hideIntelliSenseListView();
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Space)
            {
                if (!intelliSenseListView.Visible)
                {
                    // Ctrl+Space opens the list regardless of text length, and SuppressKeyPress
                    // keeps the space out of the text.
                    showIntellisense();
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Form buttons saved while the list is open and null otherwise. showIntellisense fills
        /// them only when null, so opening the list twice keeps the original buttons rather than
        /// the null it assigned.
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
            // The text before the caret is cut after its last dot, or dropped if it has no dot,
            // and the selected item is appended. Text after the caret is lost. Example: "Order.Cu"
            // with the caret at the end and the item "Customer" gives "Order.Customer".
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
                // The caret moves to the end so typing continues after the inserted item.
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

            Point p = richTextBox.Location;
            // The list's parent is the form, so the box position is converted from this control's
            // coordinates to the form's. The list is then placed just below the box and one pixel
            // to the left.
            p = FindForm().PointToClient(PointToScreen(p));
            p.Y += richTextBox.Height;
            p.X -= 1;
            intelliSenseListView.Location = p;

            // Width starts at 350 and shrinks so the right edge stays 10 pixels inside the form
            // width. Below 150, the list moves left and keeps 150. Example: with left 100 and form
            // width 400, Right + 10 is 460, so the width becomes 350 + (400 - 460) = 290.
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

            // Runs the RetrieveIntellisenseData handler synchronously on the UI thread.
            fillListBasedOnCurrent();

            // An empty result hides the list and gives the form its buttons back.
            if (intelliSenseListView.Items.Count > 0)
            {
                intelliSenseListView.BringToFront();
                intelliSenseListView.Show();
            }
            else
            {
                hideIntelliSenseListView();
            }
        }

        private void fillListBasedOnCurrent()
        {
            // The handler receives the whole text, not only the part before the caret. DataList is
            // sorted in place, and that same list object is kept as _currentList.
            RetrieveIntellisenseDataEventArgs e = new RetrieveIntellisenseDataEventArgs();
            e.CurrentText = richTextBox.Text;
            onRetrieveIntellisenseData(e);
            e.DataList.Sort();
            _currentList = e.DataList;
            intelliSenseListView.Items.Clear();
            intelliSenseListView.Items.AddRange(e.DataList.ToArray());
            // force selects a match even though the list is not yet visible.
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
                // Matching is case-insensitive on the part after the last dot and takes the first
                // sorted item that starts with it. For example, "a.bc" looks for items starting
                // with "bc". When nothing matches, null is assigned.
                string currentText = richTextBox.Text;
                string[] tokens = currentText.Split('.');
                string tok = tokens[tokens.Length - 1].ToLower();
                String selectedItem = _currentList.Find(str => str.ToLower().StartsWith(tok));
                intelliSenseListView.SelectedItem = selectedItem;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // Leaving resets the typed flag, so outside text changes cannot reopen the list until
            // the next key press in the box.
            _keyAlreadyPressed = false;
            base.OnLeave(e);
            // The check is marshalled back through Invoke from a new thread, so it runs only after
            // the current message handling ends and ActiveControl shows where focus went. The list
            // stays open if focus moved onto it. The two exceptions are swallowed for a form
            // closed or disposed before the callback runs.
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
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                })).Start();
        }

        public void MoveCursorToTextEnd()
        {
            // Puts the caret after the last character.
            richTextBox.Select(richTextBox.Text.Length, 1);
        }

        private void intelliSenseListView_KeyDown(object sender, KeyEventArgs e)
        {
            // A key press or selection change in the list sends focus back to the text box, so
            // typing always lands there.
            richTextBox.Focus();
        }

        private void intelliSenseListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            richTextBox.Focus();
        }

        private void intelliSenseListView_Click(object sender, EventArgs e)
        {
            // A mouse click inserts the clicked item the same way Enter does and closes the list.
            selectCurrentItemFromList();
            hideIntelliSenseListView();
        }
    }
}
