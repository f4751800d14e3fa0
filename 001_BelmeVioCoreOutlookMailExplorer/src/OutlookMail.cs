/*
 * Wraps an Outlook session and lists the mail folders of one chosen store. The application object
 * is created on first use, after subscribers of GetCustomOutlookApplicationObject get the chance
 * to supply one, and the MAPI namespace is taken from it. SetStore records the store ID and its
 * root folder, and this must happen before Folders is read, because the folder scan uses both. The
 * folder list stays cached until RootFolder is set again.
 */
using System;
using System.Runtime.CompilerServices;

namespace BelmeVio.Core.OutlookMailExplorer
{
    using Outlook = Microsoft.Office.Interop.Outlook;

    public class OutlookMail
    {
        private Outlook.ApplicationClass outlookApplication = null;
        private Outlook.NameSpace outlookNamespace = null;
        private FoldersCollection foldersCollection = null;
        private Outlook.MAPIFolder rootFolder = null;
        private string actualOutlookStoreID = null;

        public string ActualOutlookStoreID
        {
            get { return actualOutlookStoreID; }
            set { actualOutlookStoreID = value; }
        }

        public Outlook.MAPIFolder RootFolder
        {
            get { return rootFolder; }
            set
            {
                rootFolder = value;
                // Drops the cached list so the next read of Folders scans the new root.
                foldersCollection = null;
            }
        }

        public event EventHandler<OutlookApplicationEventArgs> GetCustomOutlookApplicationObject;
        protected void onGetCustomOutlookApplicationObject(OutlookApplicationEventArgs e)
        {
            if(GetCustomOutlookApplicationObject!=null)
                GetCustomOutlookApplicationObject(this, e);
        }
        
        public Outlook.ApplicationClass Application
        {
            get
            {
                if (outlookApplication == null)
                {
                    OutlookApplicationEventArgs e = new OutlookApplicationEventArgs();
                    onGetCustomOutlookApplicationObject(e);

                    // The supplied object is cast with as, so anything that is not an
                    // ApplicationClass leaves the field null, and the event is raised again on the
                    // next access.
                    if (e.OutlookApplication==null)
                        outlookApplication = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                    else
                        outlookApplication = e.OutlookApplication as Microsoft.Office.Interop.Outlook.ApplicationClass;
                }
                return outlookApplication;
            }
        }

        public Outlook.NameSpace Namespace
        {
            get
            {
                if (outlookNamespace == null)
                {
                    // "MAPI" is the namespace type that Outlook's GetNamespace accepts.
                    outlookNamespace = Application.GetNamespace("MAPI");
                }
                return outlookNamespace;
            }
        }

        public FoldersCollection Folders
        {
            get
            {
                if (foldersCollection == null)
                {
                    foldersCollection = new FoldersCollection(this);
                    // Any exception stops the scan, clears the cache so that no partial collection
                    // is kept, and is passed on.
                    try
                    {
                        // Only the direct children of the root are scanned, not nested folders.
                        foreach (Outlook.MAPIFolder folder in rootFolder.Folders)
                        {
                            // Skips folders whose StoreID differs from the one recorded by
                            // SetStore.
                            if (folder.StoreID != actualOutlookStoreID) continue;

                            if (folder.DefaultItemType == Outlook.OlItemType.olMailItem ||
                            folder.DefaultItemType == Outlook.OlItemType.olConflictItem)
                            {
                                // Goes through the property, which returns the collection just
                                // assigned because the field is already non-null.
                                Folders.Add(folder);
                            }
                        }
                    }
                    catch
                    {
                        foldersCollection = null;
                        throw;
                    }
                }
                return foldersCollection;
            }
        }

        public string MailboxName
        {
            get { return this.Application.Session.CurrentUser.Name; }
        }

        internal void SetStore(OutlookStore actualOutlookStore)
        {
            // The ID is set before RootFolder so both are ready for the next Folders scan.
            this.actualOutlookStoreID = actualOutlookStore.StoreID;
            this.RootFolder = actualOutlookStore.Store.GetRootFolder() as Outlook.MAPIFolder;
        }
    }
}
