using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.UI.Utils
{
    /// <summary>
    /// Liest die Daten, die Outlook beim Ziehen von Mails oder Anhängen liefert: die Dateinamen aus
    /// dem Format "FileGroupDescriptorW" (FILEGROUPDESCRIPTORW) und die Inhalte aus "FileContents".
    /// Alle anderen Formate reicht es an das gezogene Datenobjekt durch.
    /// </summary>
    public class OutlookDataObject
    {
        // FILEDESCRIPTORW: dwFlags, clsid, sizel, pointl, dwFileAttributes, drei FILETIME,
        // nFileSizeHigh, nFileSizeLow, cFileName[260] (UTF-16).
        private const int FILEDESCRIPTORW_SIZE = 592;
        private const int FILENAME_OFFSET = 72;

        private readonly IDataObject _underlyingDataObject;

        public OutlookDataObject(IDataObject dataObject)
        {
            _underlyingDataObject = dataObject;
        }

        public object GetData(string format)
        {
            switch (format)
            {
                case "FileGroupDescriptorW":
                    return getFileNames();
                case "FileContents":
                    return getFileContents();
                default:
                    return _underlyingDataObject.GetData(format);
            }
        }

        private string[] getFileNames()
        {
            MemoryStream descriptor = _underlyingDataObject.GetData("FileGroupDescriptorW") as MemoryStream;
            if (descriptor == null)
            {
                return new string[0];
            }
            byte[] data = descriptor.ToArray();
            int count = BitConverter.ToInt32(data, 0);
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
            {
                int offset = 4 + i * FILEDESCRIPTORW_SIZE + FILENAME_OFFSET;
                string name = Encoding.Unicode.GetString(data, offset, 520);
                int end = name.IndexOf('\0');
                names[i] = end >= 0 ? name.Substring(0, end) : name;
            }
            return names;
        }

        private MemoryStream[] getFileContents()
        {
            object contents = _underlyingDataObject.GetData("FileContents");
            if (contents is MemoryStream[])
            {
                return (MemoryStream[])contents;
            }
            MemoryStream single = contents as MemoryStream;
            return single != null ? new MemoryStream[] { single } : new MemoryStream[0];
        }
    }
}
