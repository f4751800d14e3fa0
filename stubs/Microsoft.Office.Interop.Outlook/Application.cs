// Stands in for the Outlook COM interop assembly (Microsoft.Office.Interop.Outlook), which no
// registry serves and which needs Outlook installed: only the types and members its callers use.
// Outlook is a host program that is not here. The stand-in serves the mails of a local folder, named
// by the setting "OutlookMailFolder" (appSettings of the program's configuration): each folder
// directly below it is a store, each folder below a store a mail folder, each .msg file in a mail
// folder a mail (LocalStore.cs). Without the setting, starting Outlook (new ApplicationClass()) fails
// as it does on a machine where Outlook is not installed (class not registered).
using System.Collections;
using System.Configuration;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public interface _Application
    {
        NameSpace Session { get; }
        NameSpace GetNamespace(string type);
    }

    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        private readonly NameSpace _session;

        public ApplicationClass()
        {
            string folder = ConfigurationManager.AppSettings["OutlookMailFolder"];
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                // REGDB_E_CLASSNOTREG, as COM reports it where Outlook is not installed.
                throw new COMException("Outlook ist nicht installiert (Klasse nicht registriert).", unchecked((int)0x80040154));
            }
            _session = new LocalNameSpace(this, Path.GetFullPath(folder));
        }

        public virtual NameSpace Session { get { return _session; } }
        public virtual NameSpace GetNamespace(string type) { return _session; }
    }

    public interface _NameSpace
    {
        Recipient CurrentUser { get; }
        object Parent { get; }
        Stores Stores { get; }
        object GetItemFromID(string entryIDItem, object entryIDStore);
    }

    public interface NameSpace : _NameSpace
    {
    }

    public interface MAPIFolder
    {
        string Name { get; }
        string FullFolderPath { get; }
        string StoreID { get; }
        OlItemType DefaultItemType { get; }
        Folders Folders { get; }
        Items Items { get; }
        NameSpace Session { get; }
    }

    public interface Folders : IEnumerable
    {
    }

    public interface Items : IEnumerable
    {
        int Count { get; }
        object this[object index] { get; }
        void Sort(string property, object descending);
    }

    public interface MailItem
    {
        string EntryID { get; }
        string Subject { get; }
        string SenderName { get; }
        string Body { get; }
        System.DateTime ReceivedTime { get; }
        bool UnRead { get; }
        OlImportance Importance { get; }
        Recipients Recipients { get; }
        void SaveAs(string path, object type);
    }

    public interface Recipients : IEnumerable
    {
        int Count { get; }
        Recipient this[object index] { get; }
    }

    public interface Recipient
    {
        string Name { get; }
    }

    public interface Stores : IEnumerable
    {
    }

    public interface Store
    {
        string DisplayName { get; }
        string StoreID { get; }
        string FilePath { get; }
        MAPIFolder GetRootFolder();
    }

    public enum OlItemType
    {
        olMailItem = 0,
        olPostItem = 6
    }

    public enum OlImportance
    {
        olImportanceLow = 0,
        olImportanceNormal = 1,
        olImportanceHigh = 2
    }

    public enum OlSaveAsType
    {
        olMSG = 3
    }
}
