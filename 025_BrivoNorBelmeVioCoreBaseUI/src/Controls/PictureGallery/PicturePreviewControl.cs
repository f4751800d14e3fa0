/*
 * Shows a header row with add, sort-left, sort-right and delete buttons above a scrolling flow
 * panel framed by two thin line panels. The panel is driven by a swappable BindingSource whose
 * CurrentChanged event calls reloadFlowLayoutPanel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls.PictureGallery
{
    public partial class PicturePreviewControl : UserControl
    {
        public PicturePreviewControl()
        {
            InitializeComponent();
        }

        public BindingSource BindingSource
        {
            get { return pictureGalleryEntityBindingSource; }
            // The handlers are detached from the old source before the new one is stored. This
            // stops a replaced source from still reaching this control, and assigning the same
            // source twice does not subscribe it twice. Assigning null just detaches.
            set {
                if (pictureGalleryEntityBindingSource != null)
                {
                    pictureGalleryEntityBindingSource.CurrentChanged -= pictureGalleryEntityBindingSource_CurrentChanged;
                    pictureGalleryEntityBindingSource.ListChanged -= pictureGalleryEntityBindingSource_ListChanged;
                }
                
                pictureGalleryEntityBindingSource = value;
                
                if (pictureGalleryEntityBindingSource != null)
                {
                    pictureGalleryEntityBindingSource.CurrentChanged += pictureGalleryEntityBindingSource_CurrentChanged;
                    pictureGalleryEntityBindingSource.ListChanged += pictureGalleryEntityBindingSource_ListChanged;
                }
            }
        }

        void pictureGalleryEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            reloadFlowLayoutPanel();
        }

        void pictureGalleryEntityBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {}

        private void addPictureButton_Click(object sender, EventArgs e)
        {}

        private void PicturePreviewControl_Paint(object sender, PaintEventArgs e)
        {
            // The sender must be a PictureBox, since the cast result is used directly; a solid
            // blue border is drawn around its client area.
            ControlPaint.DrawBorder(e.Graphics, (sender as PictureBox).ClientRectangle, Color.Blue, ButtonBorderStyle.Solid);
        }
        private void p_Click(object sender, EventArgs e) { }
        
        private void reloadFlowLayoutPanel()
        {
        }

        private void initPictureBoxDict()
        {
        }

        private void sortLeftButton_Click(object sender, EventArgs e)
        {}

        private void sortRightButton_Click(object sender, EventArgs e)
        {}

        private void deleteButton_Click(object sender, EventArgs e)
        {}
        
        private void resetSequenceNumbers(int immPicDeletedSequenceNumber)
        {
        }

        private void changePositions(int num1, int num2)
        {
        }
    }
}
