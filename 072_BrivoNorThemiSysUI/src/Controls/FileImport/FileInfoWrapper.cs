/*
 * Wraps a FileInfo as a bindable object that copies its name, path, extension, formatted size and
 * timestamps into fields and raises PropertyChanged for each one whenever it refreshes from disk.
 * Setting FullName points the wrapper at a new path, drops the cached icon and refreshes. Image
 * builds a small icon bitmap from the path's extension on first read. When the file does not
 * exist, the string values become empty and the dates become DateTime.MinValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    public class FileInfoWrapper 
        : INotifyPropertyChanged
    {
        private FileInfo _fileInfo;
        

        private string _name;
        private string _fullName;
        private string _fileSize;
        private string _extension;

        private DateTime _lastWriteTime;
        private DateTime _lastAccessTime;
        private DateTime _createdDateTime;

        private Image _image;


        public FileInfoWrapper(FileInfo fileInfo)
        {
            _fileInfo = fileInfo;
            UpdatePropertiesFromFileInfo();
        }

        public void UpdatePropertiesFromFileInfo()
        {
            if (FileInfo != null)
            {
                // FileInfo caches its state, so without Refresh the Exists, Length and time values
                // could be stale from an earlier read.
                FileInfo.Refresh();
                _name = FileInfo.Exists ? FileInfo.Name : "";
                onPropertyChanged("Name");

                _fullName = FileInfo.Exists ? FileInfo.FullName : "";
                onPropertyChanged("FullName");

                _extension = FileInfo.Exists ? FileInfo.Extension : "";
                onPropertyChanged("Extension");

                // Bytes are shown in KB with up to two decimals, for example 1536 bytes gives "1.5
                // KB" and 1024 gives "1 KB".
                _fileSize = FileInfo.Exists ? ((float)FileInfo.Length / 1024f).ToString("0.##") + " KB" : "";
                onPropertyChanged("FileSize");

                _lastWriteTime = FileInfo.Exists ? FileInfo.LastWriteTime : DateTime.MinValue;
                onPropertyChanged("LastWriteTime");

                _lastAccessTime = FileInfo.Exists ? FileInfo.LastAccessTime : DateTime.MinValue;
                onPropertyChanged("LastAccessTime");

                _createdDateTime = FileInfo.Exists ? FileInfo.CreationTime : DateTime.MinValue;
                onPropertyChanged("CreatedDateTime");

                // Image and FileInfo have no field set here, but they are announced so bindings
                // read them again.
                onPropertyChanged("Image");
                onPropertyChanged("FileInfo");
            }

        }

        public FileInfoWrapper(string filePath)
            : this(new FileInfo(filePath))
        {
            
        }

        public string FullName
        {
            get
            {
                // This reads FileInfo directly rather than _fullName, so it still returns the path
                // when the file is missing, while the field holds "".
                return FileInfo.FullName;
            }
            set
            {
                if (FileInfo.FullName != value)
                {
                    _fileInfo = new FileInfo(value);
                    // Clearing the cache makes the Image getter build the icon again for the new
                    // extension.
                    _image = null;
                    UpdatePropertiesFromFileInfo();
                }
            }
        }

        public string FileSize
        {
            get { return _fileSize; }
        }

        public string Extension
        {
            get
            {
                return _extension;
            }
        }

        public DateTime LastWriteTime
        {
            get { return _lastWriteTime; }
        }
        public DateTime LastAccessTime
        {
            get { return _lastAccessTime; }
        }

        public Image Image
        {
            get 
            {
                // If no icon is found, _image stays null and the lookup runs again on the next
                // read.
                if (_image == null)
                {
                    Icon icon;
                    IntPtr iconhandle;
                    icon = FileSystemSupport.IconFromFileExtension(Path.GetExtension(this.FullName), IconSize.Small, out iconhandle);
                    _image = icon != null ? icon.ToBitmap() : null;
                }
                return _image;
            }
        }

        public FileInfo FileInfo
        {
            get
            {
                return _fileInfo;
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public DateTime CreatedDateTime
        {
            get
            {
                return _createdDateTime;
            }
        }

        #region INotifyPropertyChanged Members

        private void onPropertyChanged(string propertyname)
        {
            // The event is raised only when there are subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
