using System;

namespace BrivoNor.Installer.BatchInstaller.Controls
{
    /// <summary>
    /// One row of a ListBoxEx: its text and the index of its icon in the list's ImageList
    /// (-1: no icon).
    /// </summary>
    public class ListBoxItemEx
    {
        private string _text = "";
        private int _imageIndex = -1;

        public ListBoxItemEx()
        {
        }

        public ListBoxItemEx(string text, int imageIndex)
        {
            _text = text;
            _imageIndex = imageIndex;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
