/*
 * Pairs a text with an integer state, both fixed at construction because no member changes them.
 */
using System;
using System.Windows.Forms;

namespace BrivoNor.Installer
{
    public class InstallerListViewItem
    {
        private String _text;
        private int _state;

        public InstallerListViewItem (String text, int state) {
            _text = text;
            _state = state;
        }
    }
}
