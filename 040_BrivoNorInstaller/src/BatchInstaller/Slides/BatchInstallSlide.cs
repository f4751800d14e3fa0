/*
 * Builds an owner-drawn list box that fills the page's content panel, gives it four generated
 * state icons and exposes its items. The batch token uses these items to fill the rows and to
 * repaint them after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Installer.BatchInstall;
using BrivoNor.Installer.BatchInstaller.Controls;

namespace BrivoNor.Installer.BatchInstaller.Slides
{
    /// <summary>
    /// Page of the batch run: one row per step with its state icon.
    /// </summary>
    public class BatchInstallSlide : InstallerSlide
    {
        private ListBoxEx _progressListBox;

        public BatchInstallSlide(BatchInstallConfigurator configurator)
        {
            _progressListBox = new ListBoxEx();
            this.contentPanel.SuspendLayout();
            _progressListBox.Dock = DockStyle.Fill;
            // Fixed owner-drawn rows 18 pixels high leave room for the 16 by 16 icons.
            _progressListBox.DrawMode = DrawMode.OwnerDrawFixed;
            _progressListBox.ItemHeight = 18;
            _progressListBox.Name = "_progressListBox";
            _progressListBox.ImageList.ImageSize = new Size(16, 16);
            // One icon per EProgress value, in its order: waiting, in progress, done, failed.
            foreach (Color c in new Color[] { Color.LightGray, Color.Orange, Color.Green, Color.Red })
            {
                Bitmap b = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b))
                using (Brush brush = new SolidBrush(c))
                {
                    // A 10-pixel circle at offset 3 sits centred in the 16-pixel bitmap, whose
                    // other pixels stay transparent.
                    g.FillEllipse(brush, 3, 3, 10, 10);
                }
                _progressListBox.ImageList.Images.Add(b);
            }
            this.contentPanel.Controls.Add(_progressListBox);
            this.contentPanel.ResumeLayout(false);
            this.Name = "BatchInstallSlide";
            if (configurator != null)
            {
                Title = configurator.Title;
                Description = configurator.Description;
            }
        }

        /// <summary>
        /// Returns the list box's own collection, so adding or clearing here changes the rows
        /// directly.
        /// </summary>
        public ListBox.ObjectCollection ProgressItems
        {
            get { return _progressListBox.Items; }
        }

        /// <summary>Draws the rows again after a state changed.</summary>
        public void RefreshList()
        {
            // Invalidate marks the box for repaint and Update paints it at once, so a new state
            // shows even while the caller has not returned to the message loop.
            _progressListBox.Invalidate();
            _progressListBox.Update();
        }
    }
}
