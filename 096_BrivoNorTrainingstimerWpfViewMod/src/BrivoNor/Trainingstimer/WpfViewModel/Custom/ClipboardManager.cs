using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    /// <summary>
    /// Clipboard of the calendar for copy/cut and paste of calendar objects inside the program.
    /// It keeps the objects themselves (not copies) and whether they were cut, so that paste can
    /// delete the originals.
    /// </summary>
    public class ClipboardManager
    {
        private static readonly ClipboardManager _instance = new ClipboardManager();

        private readonly List<object> _content = new List<object>();
        private bool _isCut;

        public static ClipboardManager Instance
        {
            get { return _instance; }
        }

        private ClipboardManager()
        {
        }

        public void ClearClipboard()
        {
            _content.Clear();
            _isCut = false;
        }

        /// <summary>
        /// Adds the objects to the clipboard; cut marks the whole content as cut.
        /// </summary>
        public void CopyToClipboard(IEnumerable objects, bool cut = false)
        {
            _content.AddRange(objects.Cast<object>());
            _isCut = cut;
        }

        /// <summary>
        /// Gives the content of type T; returns true if it was cut, false if it was copied.
        /// </summary>
        public bool GetClipboard<T>(out ObservableCollection<T> objects)
        {
            objects = new ObservableCollection<T>(_content.OfType<T>());
            return _isCut;
        }
    }
}
