using System;
using Infragistics.Win.UltraWinTree;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    /// <summary>
    /// Raised by the FolderExplorer for each Outlook folder before its tree node is added; a
    /// handler may change the node or leave the folder out (Cancel).
    /// </summary>
    public class FolderInitializingEventArgs : EventArgs
    {
        private Outlook.MAPIFolder folder;
        private UltraTreeNode node;
        private bool cancel = false;

        public FolderInitializingEventArgs(Outlook.MAPIFolder folder, UltraTreeNode node)
        {
            this.folder = folder;
            this.node = node;
        }

        public Outlook.MAPIFolder Folder { get { return folder; } }
        public UltraTreeNode Node { get { return node; } }
        public bool Cancel { get { return cancel; } set { cancel = value; } }
    }
}
