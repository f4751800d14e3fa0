/*
 * Event data that carries the Outlook folder that was activated; the folder is set at construction
 * and is read-only afterwards.
 */
using System;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class FolderActivatedEventArgs : EventArgs
    {
       private Outlook.MAPIFolder folder;
       public FolderActivatedEventArgs(Outlook.MAPIFolder folder)
       {
			this.folder = folder;
       }
       public Outlook.MAPIFolder Folder { get { return folder; }}
    }
}
