using System;
using System.Drawing;

namespace BrivoNor.Win.GdiControls.Controls
{
    /// <summary>
    /// Wird vor dem Stempeln ausgelöst: der Empfänger setzt PostMark (das zu stempelnde Bild)
    /// oder bricht mit IsCanceled ab.
    /// </summary>
    public class PostMarkAddedEventArgs : EventArgs
    {
        private Image _postMark;
        private bool _isCanceled;

        public Image PostMark
        {
            get { return _postMark; }
            set { _postMark = value; }
        }

        public bool IsCanceled
        {
            get { return _isCanceled; }
            set { _isCanceled = value; }
        }
    }
}
