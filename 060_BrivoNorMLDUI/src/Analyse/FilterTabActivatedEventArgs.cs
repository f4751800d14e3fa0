using System;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Analyse
{
    /// <summary>
    /// Der angeklickte Reiter (Schlüssel) und die Maustaste.
    /// </summary>
    public class FilterTabActivatedEventArgs : EventArgs
    {
        public FilterTabActivatedEventArgs(int key, MouseButtons button)
        {
            Key = key;
            Button = button;
        }

        public int Key { get; private set; }
        public MouseButtons Button { get; private set; }
    }
}
