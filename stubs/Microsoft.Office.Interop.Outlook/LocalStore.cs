// Stands in for Outlook's message stores (Microsoft.Office.Interop.Outlook): the folder named by the
// setting "OutlookMailFolder" holds one folder per store, each store its mail folders (folders below
// it), each mail folder its mails as .msg files, read with MsgReader. A mail's EntryID is the path
// of its file below that folder; SaveAs writes the mail's .msg file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    internal class LocalList<T> : List<T>, Folders, Stores, Recipients
    {
        // Outlook collections count from 1.
        Recipient Recipients.this[object index] { get { return (Recipient)(object)this[(int)index - 1]; } }
    }

    /// <summary>The .msg files of a folder; each is read when it is asked for.</summary>
    internal class LocalItems : List<string>, Items
    {
        private readonly LocalNameSpace _session;

        public LocalItems(LocalNameSpace session, string folder)
        {
            _session = session;
            AddRange(Directory.GetFiles(folder, "*.msg"));
            Sort(StringComparer.Ordinal);
        }

        /// <summary>
        /// Only a numeric index works here, because it is cast to int; Outlook's Items also takes a
        /// string and matches it against the default property of its items.
        /// </summary>
        public object this[object index] { get { return new LocalMailItem(_session, base[(int)index - 1]); } }

        public void Sort(string property, object descending)
        {
            // "[ReceivedTime]", the only order that is asked for
            List<MailItem> mails = ConvertAll(file => (MailItem)new LocalMailItem(_session, file));
            mails.Sort((a, b) => a.ReceivedTime.CompareTo(b.ReceivedTime) * ((bool)descending ? -1 : 1));
            Clear();
            AddRange(mails.ConvertAll(mail => Path.Combine(_session.Root, mail.EntryID)));
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
                yield return this[(object)i];
        }
    }

    internal class LocalNameSpace : NameSpace
    {
        private readonly ApplicationClass _application;
        internal readonly string Root;

        public LocalNameSpace(ApplicationClass application, string root)
        {
            _application = application;
            Root = root;
        }

        /// <summary>
        /// Here this is the Windows user name of the process, whereas Outlook gives the recipient
        /// of the profile's logged-on account.
        /// </summary>
        public Recipient CurrentUser { get { return new LocalRecipient(Environment.UserName); } }

        public object Parent { get { return _application; } }

        public Stores Stores
        {
            get
            {
                LocalList<Store> stores = new LocalList<Store>();
                foreach (string store in Directory.GetDirectories(Root))
                    stores.Add(new LocalStore(this, store));
                stores.Sort((a, b) => string.CompareOrdinal(a.DisplayName, b.DisplayName));
                return stores;
            }
        }

        /// <summary>
        /// Here entryIDStore is ignored and every item found is read as a mail; in Outlook the
        /// store ID selects the store, and the item may be of any type.
        /// </summary>
        public object GetItemFromID(string entryIDItem, object entryIDStore)
        {
            string file = Path.Combine(Root, entryIDItem);
            if (!File.Exists(file))
            {
                // MAPI_E_NOT_FOUND
                throw new COMException("Das Element wurde nicht gefunden.", unchecked((int)0x8004010F));
            }
            return new LocalMailItem(this, file);
        }

        internal string RelativePath(string path)
        {
            return path.Substring(Root.Length).TrimStart(Path.DirectorySeparatorChar);
        }
    }

    internal class LocalStore : Store
    {
        private readonly LocalNameSpace _session;

        public LocalStore(LocalNameSpace session, string folder)
        {
            _session = session;
            FilePath = folder;
        }

        public string DisplayName { get { return Path.GetFileName(FilePath); } }
        /// <summary>
        /// Here this is the store's folder path, whereas in Outlook StoreID is a hex-encoded entry
        /// identifier and FilePath is the path of the store's data file.
        /// </summary>
        public string StoreID { get { return FilePath; } }
        public string FilePath { get; private set; }
        public MAPIFolder GetRootFolder() { return new LocalFolder(_session, this, FilePath); }
    }

    internal class LocalFolder : MAPIFolder
    {
        private readonly LocalNameSpace _session;
        private readonly Store _store;
        private readonly string _folder;

        public LocalFolder(LocalNameSpace session, Store store, string folder)
        {
            _session = session;
            _store = store;
            _folder = folder;
        }

        public string Name { get { return Path.GetFileName(_folder); } }
        // as Outlook writes it: \\Store\Inbox
        public string FullFolderPath { get { return @"\\" + _session.RelativePath(_folder).Replace(Path.DirectorySeparatorChar, '\\'); } }
        public string StoreID { get { return _store.StoreID; } }
        /// <summary>
        /// Every folder reports mail items here, whereas Outlook gives each folder's own default
        /// type, such as appointments for a calendar.
        /// </summary>
        public OlItemType DefaultItemType { get { return OlItemType.olMailItem; } }
        public NameSpace Session { get { return _session; } }
        public Items Items { get { return new LocalItems(_session, _folder); } }

        public Folders Folders
        {
            get
            {
                LocalList<MAPIFolder> folders = new LocalList<MAPIFolder>();
                foreach (string folder in Directory.GetDirectories(_folder))
                    folders.Add(new LocalFolder(_session, _store, folder));
                folders.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
                return folders;
            }
        }
    }

    internal class LocalRecipient : Recipient
    {
        public LocalRecipient(string name) { Name = name; }
        public string Name { get; private set; }
    }

    internal class LocalMailItem : MailItem
    {
        private readonly string _file;

        public LocalMailItem(LocalNameSpace session, string file)
        {
            _file = file;
            EntryID = session.RelativePath(file);
            Recipients = new LocalList<Recipient>();
            using (MsgReader.Outlook.Storage.Message message = new MsgReader.Outlook.Storage.Message(file))
            {
                Subject = message.Subject;
                SenderName = message.Sender == null ? null : (string.IsNullOrEmpty(message.Sender.DisplayName) ? message.Sender.Email : message.Sender.DisplayName);
                Body = message.BodyText;
                ReceivedTime = (message.ReceivedOn ?? message.SentOn ?? new DateTimeOffset(File.GetLastWriteTime(file))).LocalDateTime;
                Importance = (OlImportance)(int)(message.Importance ?? MsgReader.Outlook.MessageImportance.Normal);
                foreach (MsgReader.Outlook.Storage.Recipient recipient in message.Recipients)
                    ((LocalList<Recipient>)Recipients).Add(new LocalRecipient(string.IsNullOrEmpty(recipient.DisplayName) ? recipient.Email : recipient.DisplayName));
            }
        }

        public string EntryID { get; private set; }
        public string Subject { get; private set; }
        public string SenderName { get; private set; }
        public string Body { get; private set; }
        public DateTime ReceivedTime { get; private set; }
        // MsgReader does not read the message flags: every mail counts as read.
        public bool UnRead { get { return false; } }
        public OlImportance Importance { get; private set; }
        public Recipients Recipients { get; private set; }

        public void SaveAs(string path, object type)
        {
            // olMSG, the only type asked for: the mail's own file
            File.Copy(_file, path, true);
        }
    }
}
