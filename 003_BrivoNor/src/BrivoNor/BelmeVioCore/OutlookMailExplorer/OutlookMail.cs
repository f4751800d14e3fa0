/*
 * Gives lazy, cached access to an Outlook application, its MAPI namespace and the mail folders of
 * one store. The application is created on first use unless a handler of
 * GetCustomOutlookApplicationObject supplies one, and the namespace is then taken from it.
 * SetStore must be called before Folders is read: it records the store ID and root folder, and
 * Folders keeps only those direct subfolders of the root that belong to that store and hold mail
 * or post items. Assigning RootFolder drops the cached folder list so the next Folders read
 * rebuilds it.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class OutlookMail
	{

        private ApplicationClass outlookApplication = null;
        private Microsoft.Office.Interop.Outlook.NameSpace outlookNamespace = null;
        private FoldersCollection foldersCollection=null; 
        private MAPIFolder rootFolder = null;
        private string actualOutlookStoreID = null;

        public string ActualOutlookStoreID
        {
            get { return actualOutlookStoreID; }
            set { actualOutlookStoreID = value; }
        }

		public MAPIFolder RootFolder
		{
			get { return rootFolder; }
			set 
            { 
                rootFolder = value;
                // Clearing the cache makes the next Folders read rebuild the list from the new
                // root; without it the previous root's folders would still be returned.
                foldersCollection = null;
            }
		}

        #region Construction / Destruction

        public OutlookMail()
		{
		}

	
		#endregion


        /// <summary>
        /// Event triggered when having an external object as 
        /// Outlook Application object.
        /// </summary>
        public event EventHandler<OutlookApplicationEventArgs> GetCustomOutlookApplicationObject;
        protected void onGetCustomOutlookApplicationObject(OutlookApplicationEventArgs e)
        {
            if (null != GetCustomOutlookApplicationObject)
                GetCustomOutlookApplicationObject(this, e);
        }

        /// <summary>
        /// This is the Outlook Application itself
        /// </summary>
        public ApplicationClass Application
        { 
            get 
            {
                if ( null == outlookApplication )
                {
                    //Check if any external assigned our needed Outlook Application object
                    OutlookApplicationEventArgs eventArgs= new OutlookApplicationEventArgs();
                    onGetCustomOutlookApplicationObject(eventArgs);

                    // With no handler attached, or none setting the value, a new Outlook
                    // application is created; a supplied object that is not an ApplicationClass
                    // leaves the field null, so the next read raises the event again.
                    if (null == eventArgs.OutlookApplication)
                        //Create ourselves our needed Outlook Application.
                        outlookApplication = new ApplicationClass();
                    else
                        outlookApplication = eventArgs.OutlookApplication as ApplicationClass;
                }

                return outlookApplication; 
            }
        }

        /// <summary>
        /// Holds the Default Outlook Namespace ("MAPI")
        /// </summary>
        public Microsoft.Office.Interop.Outlook.NameSpace Namespace
        {
            get
            {
                if ( null == outlookNamespace )
                    outlookNamespace = this.Application.GetNamespace("MAPI");

                return outlookNamespace ;
            }
        }

        public FoldersCollection Folders
        {
            get
            {
                if ( null == foldersCollection )
                {
                    foldersCollection = new FoldersCollection(this);

                    try
                    {
                        // Throws if RootFolder was never set; the catch then clears the cache so
                        // no partial or empty collection is kept, and passes the error on.
                        foreach( MAPIFolder folder in rootFolder.Folders )
                        {
                            // Subfolders of the root that belong to a different store are skipped,
                            // comparing against the ID recorded by SetStore.
                            if (folder.StoreID != actualOutlookStoreID)
                                continue;

                            if (folder.DefaultItemType == OlItemType.olMailItem || folder.DefaultItemType == OlItemType.olPostItem)
                                foldersCollection.Add(folder);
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
            get 
            {
                return ( this.Application.Session).CurrentUser.Name;
            }
        }

        internal void SetStore(OutlookStore actualOutlookStore)
        {
            // The store ID is recorded before RootFolder is assigned; both must be in place before
            // Folders is read, because it walks the root and filters on this ID.
            actualOutlookStoreID = actualOutlookStore.StoreID;
            this.RootFolder = actualOutlookStore.Store.GetRootFolder() as MAPIFolder;
        }
    }
}
