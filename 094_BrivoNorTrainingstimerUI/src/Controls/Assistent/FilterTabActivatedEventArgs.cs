using System;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    /// <summary>
    /// Der angeklickte Reiter bzw. Eintrag (Schlüssel) und die Maustaste.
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
