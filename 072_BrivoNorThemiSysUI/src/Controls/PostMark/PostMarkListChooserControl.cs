/*
 * Offers the post marks from PostMarkDAC in a list, most recently used first, plus a check box for
 * keeping the stamp's proportions. Changing either the selection or the check box raises the
 * single KeepImageProportionsChanged event, so a listener rereads SelectedPostMark and
 * KeepImageProportionsChecked together.
 */
using System;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Controls.PostMark
{
    /// <summary>
    /// Liste der Stempel (PostMark) zur Auswahl beim Stempeln eines Dokuments, zuletzt benutzte
    /// zuerst, und die Wahl, ob das Seitenverhältnis des Stempels erhalten bleibt.
    /// </summary>
    public class PostMarkListChooserControl : UserControl
    {
        private ListBox postMarkListBox;
        private CheckBox keepImageProportionsCheckBox;

        public PostMarkListChooserControl()
        {
            postMarkListBox = new ListBox();
            postMarkListBox.Name = "postMarkListBox";
            postMarkListBox.Dock = DockStyle.Fill;
            postMarkListBox.DisplayMember = "Title";
            // Selection changes go through the same raiser as the check box.
            postMarkListBox.SelectedIndexChanged += delegate { onKeepImageProportionsChanged(); };

            keepImageProportionsCheckBox = new CheckBox();
            keepImageProportionsCheckBox.Name = "keepImageProportionsCheckBox";
            keepImageProportionsCheckBox.Text = "Seitenverhältnis beibehalten";
            keepImageProportionsCheckBox.Dock = DockStyle.Bottom;
            keepImageProportionsCheckBox.CheckedChanged += delegate { onKeepImageProportionsChanged(); };

            Controls.Add(postMarkListBox);
            Controls.Add(keepImageProportionsCheckBox);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The query runs only at run time, not when the control is hosted in the designer.
            if (!DesignMode)
            {
                var postMarks = PostMarkDAC.FindAllStatic();
                // Comparing b with a sorts newest first, and Nullable.Compare ranks null below any
                // value, so marks never used end up last: times t1 < t2 and null come out as t2,
                // t1, null.
                postMarks.Sort((a, b) => Nullable.Compare(b.LastUsedDateTime, a.LastUsedDateTime));
                postMarkListBox.DataSource = postMarks;
            }
        }

        /// <summary>
        /// Ausgewählter Stempel oder null.
        /// </summary>
        public PostMarkEntity SelectedPostMark
        {
            // This is also null when the list is empty or no row is selected.
            get { return postMarkListBox.SelectedItem as PostMarkEntity; }
        }

        public bool KeepImageProportionsChecked
        {
            get { return keepImageProportionsCheckBox.Checked; }
        }

        /// <summary>
        /// Ausgelöst, wenn sich die Wahl des Seitenverhältnisses oder der Stempel ändert.
        /// </summary>
        public event EventHandler KeepImageProportionsChanged;

        private void onKeepImageProportionsChanged()
        {
            if (KeepImageProportionsChanged != null)
                KeepImageProportionsChanged(this, EventArgs.Empty);
        }
    }
}
