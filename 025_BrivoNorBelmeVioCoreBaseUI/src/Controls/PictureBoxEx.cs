/*
 * Wraps a PictureBox so the user can load, delete and open its image by double-click or a context
 * menu, and writes each change back into a bound business object. A double-click and the "open"
 * menu item both go through doubleClick. With no image it starts AddImage; otherwise OpenImage
 * writes the image to a temp file and hands it to the shell. AddImage and DeleteImage do nothing
 * unless ChangePictureIsAllowed is true. After changing Image they copy it into the first data
 * binding's property, then raise ImageChanged. AddImage shows the file dialog on a separate STA
 * thread and marshals the result back to the UI thread with Invoke.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using System.Drawing.Design;
using System.Threading;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    public class PictureBoxEx : PictureBox
    {
        /// <summary>
        /// Raised only after DeleteImage or a successful AddImage, carrying the new Image, which is
        /// null after a delete.
        /// </summary>
        public event EventHandler<PictureBoxExImageChangedEventArgs> ImageChanged;
        protected void onImageChanged()
        {
            if (ImageChanged != null)
                ImageChanged(this, new PictureBoxExImageChangedEventArgs(Image));
        }
        private OpenFileDialog _openFileDialog;
        private bool _changePictureIsAllowed = true;
        /// <summary>
        /// Assigned as this control's ContextMenu; its items are rebuilt on every popup rather than
        /// built once.
        /// </summary>
        private ContextMenu _menu = new ContextMenu();
        public PictureBoxEx()
        {
            this.Cursor = Cursors.Hand;

            this.DoubleClick += PictureBoxEx_DoubleClick;
            this.ContextMenu = _menu;
            _menu.Popup += _menu_Popup;
        }
        void _menu_Popup(object sender, EventArgs e)
        {
            reloadContextMenu();
        }
        /// <summary>
        /// Rebuilding on each popup keeps the items in step with current state. Load and delete
        /// appear only while changes are allowed, and open appears only while an image exists. With
        /// changes disallowed and no image, the menu pops up empty.
        /// </summary>
        private void reloadContextMenu()
        {
            _menu.MenuItems.Clear();

            if (ChangePictureIsAllowed)
            {
                var loadMI = new MenuItem("Bild laden");
                loadMI.Click += loadMI_Click;
                _menu.MenuItems.Add(loadMI);

                var deleteMI = new MenuItem("Bild löschen");
                deleteMI.Click += deleteMI_Click;
                _menu.MenuItems.Add(deleteMI);
            }
            if (Image != null)
            {
                var openMI = new MenuItem("Bild öffnen");
                openMI.Click += openMI_Click;
                _menu.MenuItems.Add(openMI);
            }
        }
        void openMI_Click(object sender, EventArgs e)
        {
            doubleClick();
        }
        /// <summary>
        /// With no image this falls through to AddImage, so the double-click and the open item do
        /// nothing when changes are also disallowed.
        /// </summary>
        private void doubleClick()
        {
            if (Image == null)
            {
                AddImage();
                return;
            }

            OpenImage();
        }
        void PictureBoxEx_DoubleClick(object sender, EventArgs e)
        {
            doubleClick();
        }
        void deleteMI_Click(object sender, EventArgs e)
        {
            DeleteImage();
        }
        void loadMI_Click(object sender, EventArgs e)
        {
            AddImage();
        }
        public void OpenImage()
        {
            Image img = null;
            
            img = Image;

            if (img == null)
                return;

            // GetTempFileName creates an empty file, which is deleted here. A format-specific
            // extension is then appended so Process.Start picks a handler by file type; for
            // example, a PNG image yields a path ending ".tmp.png". If no listed format matches,
            // no extension is added.
            string tempFileName = System.IO.Path.GetTempFileName();
            File.Delete(tempFileName);
            if (img.RawFormat.Guid == ImageFormat.Bmp.Guid)
                tempFileName += ".bmp";
            else if (img.RawFormat.Guid == ImageFormat.Emf.Guid)
                tempFileName += ".emf";
            else if (img.RawFormat.Guid == ImageFormat.Exif.Guid)
                tempFileName += ".exif";
            else if (img.RawFormat.Guid == ImageFormat.Gif.Guid)
                tempFileName += ".gif";
            else if (img.RawFormat.Guid == ImageFormat.Icon.Guid)
                tempFileName += ".ico";
            else if (img.RawFormat.Guid == ImageFormat.Jpeg.Guid)
                tempFileName += ".jpg";
            else if (img.RawFormat.Guid == ImageFormat.MemoryBmp.Guid)
                tempFileName += ".bmp";
            else if (img.RawFormat.Guid == ImageFormat.Png.Guid)
                tempFileName += ".png";
            else if (img.RawFormat.Guid == ImageFormat.Tiff.Guid)
                tempFileName += ".tiff";
            else if (img.RawFormat.Guid == ImageFormat.Wmf.Guid)
                tempFileName += ".wmf";

            // Saves in the image's own RawFormat; this call sits outside the try below, so an
            // exception from Save reaches the caller.
            img.Save(tempFileName, img.RawFormat);

            try
            {
                // Starting a file path opens it with the program associated with its extension;
                // any failure is shown as an error message box instead of propagating.
                Process.Start(tempFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bild konnte nicht geöffnet werden.\n\n" + ex.Message, "Fehler beim Öffnen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void DeleteImage()
        {
            if (!ChangePictureIsAllowed)
                return;

            Image = null;
            // The write-back happens only when the first binding's source is a BindingSource with
            // an empty DataMember and a non-null Current. Current is cast to
            // AbstractBusinessObject, and the property named by BindingField is set to the
            // now-null Image.
            if ((DataBindings.Count > 0) && (DataBindings[0].DataSource is BindingSource) && string.IsNullOrEmpty(((BindingSource)DataBindings[0].DataSource).DataMember) && ((BindingSource)DataBindings[0].DataSource).Current != null)
                ((AbstractObject)((AbstractBusinessObject)((BindingSource)DataBindings[0].DataSource).Current)).SetPropertyValue(DataBindings[0].BindingMemberInfo.BindingField, Image);

            onImageChanged();
        }
        public void AddImage()
        {
            if (!ChangePictureIsAllowed)
                return;

            System.Drawing.Image img = null;
            Exception exc = null;
            // img and exc are captured by this closure, filled on the worker thread and read later
            // inside Invoke on the UI thread.
            System.Threading.Thread thread = new System.Threading.Thread(delegate()
            {
                // The dialog is created on first use and reused by later calls.
                if (_openFileDialog == null)
                    _openFileDialog = new OpenFileDialog();

                // If the user cancels, img and exc both stay null, so the Invoke block below
                // changes nothing.
                if (_openFileDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    try
                    {
                        img = System.Drawing.Image.FromFile(_openFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        exc = ex;
                    }
                }

                try
                {
                // Invoke runs the update on the UI thread. If the control has been disposed or has
                // lost its handle, the two exceptions caught below are swallowed and the loaded
                // image is dropped.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (exc != null)
                    {
                        MessageBox.Show("Bild konnte nicht geladen werden.\n\n" + exc.Message, "Fehler beim Laden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    if (img != null)
                    {
                        Image = img;
                        if ((DataBindings.Count > 0) && (DataBindings[0].DataSource is BindingSource) && string.IsNullOrEmpty(((BindingSource)DataBindings[0].DataSource).DataMember) && ((BindingSource)DataBindings[0].DataSource).Current != null)
                            ((AbstractObject)((AbstractBusinessObject)((BindingSource)DataBindings[0].DataSource).Current)).SetPropertyValue(DataBindings[0].BindingMemberInfo.BindingField, Image);

                        onImageChanged();
                    }
                }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            });
            // The thread is marked STA before Start because the file dialog is shown from it.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }

        public bool ChangePictureIsAllowed
        {
            get { return _changePictureIsAllowed; }
            set { _changePictureIsAllowed = value; }
        }
    }

    /// <summary>
    /// Event data for ImageChanged; ChangedImage holds the image after the change, or null after a
    /// delete.
    /// </summary>
    public class PictureBoxExImageChangedEventArgs : EventArgs
    {
        private Image _changedImage;

        public Image ChangedImage
        {
            get { return _changedImage; }
            set { _changedImage = value; }
        }

        public PictureBoxExImageChangedEventArgs()
        { }
        public PictureBoxExImageChangedEventArgs(Image changedImage)
        { _changedImage = changedImage; }
    }
}
