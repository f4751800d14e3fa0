/*
 * A ListBox that draws its own entries, putting an image from its image list to the left of each
 * entry's text. OnDrawItem treats each entry as a ListBoxItemEx, draws the image at that item's
 * ImageIndex and moves the text right by the image width. Entries with no image, or that cannot be
 * drawn this way, get plain text instead.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using BrivoNor.Installer.BatchInstaller.Controls;

namespace BrivoNor.Installer.BatchInstaller.Controls
{
    #region "ListBoxEx"
    /// <summary>
    ///  The ListBoxEx class which is inherited from a class defined in System.Windows.Forms
    /// </summary>
    public class ListBoxEx : System.Windows.Forms.ListBox
    {
        #region "Vars"
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts as an empty list, so OnDrawItem can read ImageSize before another list is
        /// assigned through the ImageList property.
        /// </summary>
        private System.Windows.Forms.ImageList _myImageList = new System.Windows.Forms.ImageList();
        #endregion
        #region "Dispose"
        /// <summary>
        /// Required Dispose function
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region "Declarations"
        /// <summary>
        /// The Declaration
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// returns the ImageList collection associated with the listbox
        /// </summary>
        public System.Windows.Forms.ImageList ImageList
        {
            get { return _myImageList; }
            set { _myImageList = value; }
        }
        #endregion
        #region "Constructor & Methods"
        /// <summary>
        /// The Contructor
        /// </summary>
        public ListBoxEx()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            ListBoxItemEx item;
            // Example: with 16x16 images and bounds starting at x=4, the image is drawn at x=4 and
            // the text at x=20.
            Rectangle rect = e.Bounds;
            Size imgSize = _myImageList.ImageSize;

            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            try
            {
                // The cast throws for entries that are not ListBoxItemEx, and indexing throws when
                // e.Index is -1. The catch below handles both cases.
                item = (ListBoxItemEx)Items[e.Index];
                if (item.ImageIndex != -1)
                {
                    ImageList.Draw(e.Graphics, rect.Left, rect.Top, item.ImageIndex);
                    e.Graphics.DrawString(item.Text, e.Font, brush,
                               rect.Left + imgSize.Width, rect.Top);
                }
                else
                {
                    e.Graphics.DrawString(item.Text, e.Font, brush,
                                          rect.Left, rect.Top);
                }
            }
            catch
            {
                // Falls back to the entry's ToString, or to the control's own Text when there is
                // no entry index.
                if (e.Index != -1)
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, brush, rect.Left, rect.Top);
                else
                    e.Graphics.DrawString(this.Text, e.Font, brush, rect.Left, rect.Top);
            }
            // Runs after the custom drawing so that DrawItem subscribers still receive the event.
            base.OnDrawItem(e);
        }

        #endregion
    }
    #endregion
}
