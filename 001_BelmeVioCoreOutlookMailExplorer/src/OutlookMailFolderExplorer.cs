/*
 * Lists the Outlook stores that have a file path in a combo box, shows the selected store's
 * folders in an all-folders tree, and keeps a favorites tree whose entries are saved as registry
 * subkeys. Changing the selected store raises OutlookStoreChanged and rebuilds the all-folders
 * tree. When that tree reports its mailbox load is complete, favorites are reloaded from the
 * registry and the Inbox is activated if no folder is active yet. Activating a mail folder in
 * either tree raises FolderActivated through the message queue. GetFolderContents returns a list
 * at once and fills it on a background thread, raising MailItemRetrieved with progress for each
 * item.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Office.Interop.Outlook;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Microsoft.Win32;



#endregion
// Using directives

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class OutlookMailFolderExplorer : System.Windows.Forms.UserControl
    {
        #region Private Members

        /// <summary>
        /// Registry path under HKEY_CURRENT_USER. Each favorite is stored as one subkey named after
        /// the folder's full path, with every backslash turned into '|', because a backslash in a
        /// subkey name would create nested keys.
        /// </summary>
        private static readonly string REG_KEY = @"Software\Infragistics\Samples\OutlookMailFolderExplorer";
        /// <summary>
        /// Upper limit on items read from one folder. Both the empty-folder check and the
        /// background loop clamp Items.Count to it.
        /// </summary>
        private static readonly int MAX_ITEMS = 50000;
        private UltraLabel lblFavoriteFolders;
        private UltraLabel lblAllMailFolders;
        private FolderExplorer treeFavorites;
        private FolderExplorer treeAllMail;
        private ContextMenu contextMenu1;
        private MenuItem mnuAddToFavorites;
        private MenuItem mnuRemoveFromFavorites;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Folder node under the last right-click that carried a MAPIFolder. The menu click handler
        /// acts on this node, because the clicked MenuItem carries no link to a node.
        /// </summary>
        private UltraTreeNode lastSelectedNode;
        /// <summary>
        /// Folder most recently activated in either tree. Its FullFolderPath is compared on each
        /// activation so that activating the same folder again raises no event.
        /// </summary>
        private MAPIFolder activeFolder;
        /// <summary>
        /// Worker started by GetFolderContents. It is kept so that a later call can stop a reader
        /// that is still running.
        /// </summary>
        private Thread thread;
        private Bitmap openedMailIcon;
        private Bitmap unOpenedMailIcon;
        private Bitmap lowImportanceBitmap;
        private UltraLabel lblAccounts;
        private Bitmap highImportanceBitmap;
        private ComboBox storesComboBox;
        private BindingSource outlookStoreBindingSource;
        #endregion  // Private Members

        #region Public Properties

        /// <summary>
        /// Current item of the binding source behind the stores combo box. It is null until
        /// GetOutlookStores fills the list, or when the current item is not an OutlookStore.
        /// </summary>
        public OutlookStore ActualStore
        {
            get { return this.outlookStoreBindingSource.Current as OutlookStore; }
        }

        public FolderExplorer AllMailFoldersExplorer
        {
            get { return treeAllMail; }
        }

        public MAPIFolder ActiveFolder
        {
            get { return this.activeFolder; }
        }
        #endregion    //Public Properties

        #region Public Events

        [Description("Fires when the Outlook-Store was changed.")]
        public event OutlookStoreChangedEventHandler OutlookStoreChanged
        {
            // Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a delegate while it is being combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.OutlookStoreChangedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.OutlookStoreChangedHandler -= value; }
        }
        /// <summary>
        /// Backing delegate for the event. It is null while there are no subscribers, and the
        /// raising code checks for that.
        /// </summary>
        private OutlookStoreChangedEventHandler OutlookStoreChangedHandler;

        [Description("Fires when a tree node that represents an Outlook mail folder is clicked or otherwise navigated to.")]
        public event FolderActivatedEventHandler FolderActivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.FolderActivatedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.FolderActivatedHandler -= value; }
        }
        private FolderActivatedEventHandler FolderActivatedHandler;

        [Description("Fires when an OutlookMail.MailItem is retrieved from its MAPIFolder")]
        public event MailItemRetrievedEventHandler MailItemRetrieved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.MailItemRetrievedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.MailItemRetrievedHandler -= value; }
        }
        private MailItemRetrievedEventHandler MailItemRetrievedHandler;

        #endregion // End Public Events
        /// <summary>
        /// Backing list for the binding source. GetOutlookStores clears and refills this same
        /// instance.
        /// </summary>
        private List<OutlookStore> _outlookStores = new List<OutlookStore>();
        //###############################################################
        #region Public Methods

        public OutlookMailFolderExplorer()
        {
            // Must run first, because the handlers below attach to controls that it creates.
            InitializeComponent();
            this.InitializeLabelAppearance();
            this.treeAllMail.MouseDown += new MouseEventHandler(this.tree_MouseDown);
            this.treeFavorites.MouseDown += new MouseEventHandler(this.tree_MouseDown);            

            this.treeAllMail.AfterActivate += 
                new AfterNodeChangedEventHandler(this.tree_AfterActivate);
            this.treeFavorites.AfterActivate += 
                new AfterNodeChangedEventHandler(this.tree_AfterActivate);

            this.mnuAddToFavorites.Click += new System.EventHandler(this.mnuItem_Click);
            this.mnuRemoveFromFavorites.Click += new System.EventHandler(this.mnuItem_Click);

            // Re-applies the label gradient whenever the XP theme changes.
            XPThemes.ThemeChanged +=new EventHandler(this.OnThemeChanged);            
        }

        private void InitializeLabelAppearance()
        {
            // One Appearance instance is shared by all three labels, so a later change to it
            // restyles all of them.
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.ForeColor = Color.Black;
            appearance.BackColor = Office2003Colors.OutlookNavPaneLabelItemGradientLight;
            appearance.BackColor2 = Office2003Colors.OutlookNavPaneLabelItemGradientDark;
            appearance.BackGradientStyle = GradientStyle.Vertical;
            appearance.TextVAlign = VAlign.Middle;
            appearance.TextHAlign = HAlign.Left;

            appearance.TextHAlign = HAlign.Left;

            this.lblAllMailFolders.Appearance = appearance;
            this.lblAllMailFolders.Height = 18;
            this.lblAllMailFolders.Padding = new Size(8, 0);
            this.lblFavoriteFolders.Appearance = appearance;
            this.lblFavoriteFolders.Height = 18;
            this.lblFavoriteFolders.Padding = new Size(8, 0);
            this.lblAccounts.Appearance = appearance;
            this.lblAccounts.Height = 18;
            this.lblAccounts.Padding = new Size(8, 0);
        }

        public void GetMailFolders()
        {            
            // Rebuilds the tree for whichever store the combo box currently selects. It runs again
            // on every store change.
            this.treeAllMail.PopulateTree(this.ActualStore);            
        }

        public void LoadSettingsFromRegistry()
        {
            try
            {
                // CreateSubKey opens the key or creates it. On first use the key is empty, so no
                // favorites load.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(OutlookMailFolderExplorer.REG_KEY);

                if (key != null)
                {

                    // Invoke runs the clear on the thread that owns the favorites tree, so this
                    // works whichever thread raised the load event.
                    this.treeFavorites.Invoke(new TreeClearer(this.ClearTree), new object[] { this.treeFavorites });

                    string[] subKeys = key.GetSubKeyNames();
                    if (subKeys != null && subKeys.GetLength(0) > 0)
                    {
                        for (int i = 0; i < subKeys.GetLength(0); i++)
                        {
                            string folderPath = subKeys[i];

                            // Reverses the encoding done in SaveSettingsToRegistry: for example, a
                            // subkey "a|b" becomes the path "a\b".
                            folderPath = folderPath.Replace("|", @"\");

                            // Looks the path up in the all-folders tree so the favorite refers to
                            // the live MAPIFolder. Paths not found in the current store are
                            // skipped.
                            UltraTreeNode node = treeAllMail.GetNodeByFolderPath(null, folderPath);

                            if (  node != null && 
                                 (node.Tag as MAPIFolder)!=null )
                                    treeFavorites.AddToFavorites((MAPIFolder)node.Tag);
                        }
                    }
                }
            }
            catch { }
        }

        private void ClearTree(UltraTree tree)
        {
            tree.Nodes.Clear();
        }

        public void SaveSettingsToRegistry()
        {
            try
            {
                // Opened with write access. It returns null if the key does not exist, and then
                // nothing is saved. LoadSettingsFromRegistry creates the key, so it exists after
                // any load.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(OutlookMailFolderExplorer.REG_KEY, true);

                if (key != null)
                {
                    // Every old subkey is deleted first, so the registry matches the favorites
                    // tree exactly, removed favorites included.
                    string[] subKeys = key.GetSubKeyNames();
                    if (subKeys != null && subKeys.GetLength(0) > 0)
                    {
                        for (int i = 0; i < subKeys.GetLength(0); i++)
                            key.DeleteSubKey(subKeys[i]);
                    }

                    // Only top-level nodes of the favorites tree are read. Nodes without a
                    // MAPIFolder tag are not saved.
                    for (int i = 0; i < this.treeFavorites.Nodes.Count; i++)
                    {
                        MAPIFolder folder = this.treeFavorites.Nodes[i].Tag as MAPIFolder;
                        if (folder != null)
                        {
                            string folderPath = folder.FullFolderPath;
                            folderPath = folderPath.Replace(@"\", "|");
                            key.CreateSubKey(folderPath);
                        }
                    }
                }
            }
            catch { }
        }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            this.InitializeLabelAppearance();
        }

        public void GetOutlookStores(ApplicationClass application)
        {
            // Gets the Stores collection by going through Session.Parent, the application, and
            // back to its Session.
            Microsoft.Office.Interop.Outlook.Stores outlookStores = ((Microsoft.Office.Interop.Outlook.ApplicationClass)application.Session.Parent).Session.Stores;

            this._outlookStores.Clear();
            foreach (Microsoft.Office.Interop.Outlook.Store store in outlookStores)
            {
                // Stores with an empty or null FilePath are left out of the list.
                if (!String.IsNullOrEmpty(store.FilePath))
                {
                    OutlookStore emailStores = new OutlookStore(store, store.DisplayName, store.StoreID, store.FilePath);

                    this._outlookStores.Add(emailStores);
                }
            }

            this.outlookStoreBindingSource.DataSource = this._outlookStores;
            // The handler is attached after DataSource is set, so the store that becomes current
            // during this call does not trigger it. Later selections raise OutlookStoreChanged and
            // reload the folder tree.
            this.outlookStoreBindingSource.CurrentChanged += new EventHandler(outlookStoreBindingSource_CurrentChanged);

        }

        /// <summary>
        /// Raises OutlookStoreChanged on the calling thread. It does nothing when there are no
        /// subscribers.
        /// </summary>
        protected void onOutlookStoreChanged(OutlookStore store)
        {
            if (this.OutlookStoreChangedHandler != null)
            {
                this.OutlookStoreChangedHandler(this, new OutlookStoreChangedEventArgs(store));
            }
        }
        #region FolderContentsAccessor

        /// <summary>
        /// Holds the folder and target list for one background read. GetFolderContents runs on the
        /// worker thread, and GetEmailByEntryId later uses the same folder's session and store id.
        /// </summary>
        internal class FolderContentsAccessor
        {
            private OutlookMailFolderExplorer owningControl;
            private MAPIFolder folder;
            private List<MailObject> _mailObjectList;
            
            public FolderContentsAccessor(OutlookMailFolderExplorer owningControl, List<MailObject> mailObjectList, MAPIFolder folder)
            {
                this.owningControl = owningControl;
                _mailObjectList = mailObjectList;
                this.folder = folder;                
            }

            
            public void GetFolderContents()
            {
                int total = System.Math.Min( folder.Items.Count, OutlookMailFolderExplorer.MAX_ITEMS );

                // The folder is recognised by its display name. The flag is passed into each
                // MailObject created below.
                bool isSentItemsFolder = folder.Name.Equals("Sent Items");

                double percent = 0.0;

                try
                {
                    // If sorting fails, the loop reads the items in whatever order the collection
                    // gives.
                    folder.Items.Sort("[ReceivedTime]", false);
                }
                catch { }


                // Loop through the items and collect them into the list
                for (int i = 1; i <= total; i++)
                {
                    // Outlook collections are 1-based. When i is 1 the loop reads index total, and
                    // when i equals total it reads index 1, so it walks from the last item to the
                    // first. Items that are not a MailItem become null here.
                    MailItem mi = folder.Items[total - i + 1] as MailItem;

                    if (mi == null)
                    {
                        // Progress is reported for skipped items too, so the percentage still
                        // reaches 100. For example, with total 200 and i 50, the value is
                        // 50/200*100 = 25.
                        percent = ((double)i / (double)total);
                        percent *= 100.0;
                        this.owningControl.OnMailItemRetrievedCallback(null, (int)percent);
                        continue;
                    }

                    string to = string.Empty;

                    if (isSentItemsFolder)
                    {
                        StringBuilder sb = new StringBuilder(256);
                        // Recipients is also 1-based. The separator goes only between entries, so
                        // three recipients give "A; B; C".
                        for (int ii = 1; ii <= mi.Recipients.Count; ii++)
                        {
                            Recipient recipient = mi.Recipients[ii];

                            if (recipient != null)
                            {
                                sb.Append(recipient.Name);

                                if (ii < mi.Recipients.Count)
                                    sb.Append("; ");
                            }
                        }

                        to = sb.ToString();
                    }
                    else
                        to = mi.SenderName;

                    string subject = mi.Subject;

                    DateTime received = mi.ReceivedTime;

                    string Body = mi.Body;

                    MailObject mo = new MailObject(mi, isSentItemsFolder);

                    // The caller already holds this list, so entries appear in it while the thread
                    // is still running.
                    _mailObjectList.Add(mo);

                    percent = ((double)i / (double)total);
                    percent *= 100.0;

                    // Runs on the worker thread. MailItemRetrieved subscribers receive the event
                    // on that thread, not on the UI thread.
                    this.owningControl.OnMailItemRetrievedCallback(mi, (int)percent);
                }
            }            
            
            public MailItem GetEmailByEntryId( string mailEntryId)
            {
                // Resolves the entry id through the session, within the store of the folder last
                // read.
                object o = this.folder.Session.GetItemFromID(mailEntryId, this.folder.StoreID);
                return (o as MailItem);
            }
        }


        #endregion //FolderContentsAccessor
        
        /// <summary>
        /// Accessor from the most recent GetFolderContents call. GetEmailByEntryId looks ids up
        /// through the folder it holds.
        /// </summary>
        private FolderContentsAccessor _folderContentsAccessor;
        public List<MailObject> GetFolderContents(MAPIFolder folder)
        {
            // Returns null when there is no folder or when the folder's default item type is not
            // mail.
            if (folder == null || (OlItemType.olMailItem != folder.DefaultItemType))
                return null;

            List<MailObject> mailObjectList = new List<MailObject>();

            int total = System.Math.Min(folder.Items.Count, OutlookMailFolderExplorer.MAX_ITEMS);

            // An empty folder also yields null rather than an empty list, so callers must handle
            // null in both cases.
            if (total == 0)
                return null;

            // A reader still running for an earlier folder is stopped and dropped before the new
            // one starts.
            if (this.thread != null && this.thread.IsAlive)
            {
                this.thread.Abort();
                this.thread = null;
            }
            
            this._folderContentsAccessor = new FolderContentsAccessor(this, mailObjectList, folder);

            ThreadStart start = new ThreadStart(this._folderContentsAccessor.GetFolderContents);
            this.thread = new Thread(start);
            // As a background thread, the reader does not keep the process alive when the
            // application exits.
            this.thread.IsBackground = true;
            this.thread.Priority = ThreadPriority.BelowNormal;
            this.thread.Name = "OutlookMailFolderExplorer.GetFolderContents";
            this.thread.Start();

            // The list starts empty and grows as the worker adds MailObjects.
            return mailObjectList;
        }

        public MailItem GetEmailByEntryId(string mailEntryId)
        {
            // Returns null until a folder has been read.
            if (this._folderContentsAccessor == null)
                return null;

            return this._folderContentsAccessor.GetEmailByEntryId(mailEntryId);
        }

        private void InvalidateTrees()
        {
            // Invoke blocks until each tree has been invalidated and repainted on its owning
            // thread.
            this.treeAllMail.Invoke(new TreeInvAndUpdater(this.InvalidateAndUpdateTree), new object[] { this.treeAllMail });
            this.treeFavorites.Invoke(new TreeInvAndUpdater(this.InvalidateAndUpdateTree), new object[] { this.treeFavorites });
        }

        private void InvalidateAndUpdateTree(UltraTree tree)
        {
            tree.Invalidate();
            tree.Update();
        }

        /// <summary>
        /// Called by FolderContentsAccessor on the worker thread. A null mailItem marks a skipped
        /// item and still carries the progress value.
        /// </summary>
        private void OnMailItemRetrievedCallback(MailItem mailItem, int percentComplete)
        {
            if (this.MailItemRetrievedHandler != null)
            {
                MailItemRetrievedEventArgs e = new MailItemRetrievedEventArgs(mailItem, percentComplete);
                this.MailItemRetrievedHandler(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Runs before the disposing check, so favorites are written on both dispose paths.
            this.SaveSettingsToRegistry();

            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bitmap OpenedMailIcon
        {
            // Each get converts the resource icon into a new Bitmap.
            get { 
                    return BelmeVio.Core.OutlookMailExplorer.Properties.Resources.OpenedMail.ToBitmap();
            }
        }
                    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                    [Browsable(false)]
        public Bitmap UnopenedMailIcon
        {
            get {
                return BelmeVio.Core.OutlookMailExplorer.Properties.Resources.UnopenedMail.ToBitmap();
            }
        }
                    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                    [Browsable(false)]

        public Bitmap LowImportanceBitmap
        {
            get {
                    // Returns the resource bitmap itself, with no conversion.
                    return BelmeVio.Core.OutlookMailExplorer.Properties.Resources.LowImportance;
            }
        }
                    [Browsable(false)]
                    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public Bitmap HighImportanceBitmap
        {
            get {
                    return BelmeVio.Core.OutlookMailExplorer.Properties.Resources.HighImportance;
            }
        }
        #endregion

        #endregion // Public Methods

        #region Component Designer generated code

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblFavoriteFolders = new Infragistics.Win.Misc.UltraLabel();
            this.lblAllMailFolders = new Infragistics.Win.Misc.UltraLabel();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuAddToFavorites = new System.Windows.Forms.MenuItem();
            this.mnuRemoveFromFavorites = new System.Windows.Forms.MenuItem();
            this.lblAccounts = new Infragistics.Win.Misc.UltraLabel();
            this.storesComboBox = new System.Windows.Forms.ComboBox();
            this.treeAllMail = new FolderExplorer();
            this.treeFavorites = new FolderExplorer();
            this.outlookStoreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeAllMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFavorites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outlookStoreBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFavoriteFolders
            // 
            this.lblFavoriteFolders.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.lblFavoriteFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFavoriteFolders.Location = new System.Drawing.Point(0, 44);
            this.lblFavoriteFolders.Name = "lblFavoriteFolders";
            this.lblFavoriteFolders.Size = new System.Drawing.Size(192, 23);
            this.lblFavoriteFolders.TabIndex = 2;
            this.lblFavoriteFolders.Text = "Favorite Folders";
            // 
            // lblAllMailFolders
            // 
            this.lblAllMailFolders.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.lblAllMailFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAllMailFolders.Location = new System.Drawing.Point(0, 100);
            this.lblAllMailFolders.Name = "lblAllMailFolders";
            this.lblAllMailFolders.Size = new System.Drawing.Size(192, 23);
            this.lblAllMailFolders.TabIndex = 4;
            this.lblAllMailFolders.Text = "All Mail Folders";
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAddToFavorites,
            this.mnuRemoveFromFavorites});
            // 
            // mnuAddToFavorites
            // 
            this.mnuAddToFavorites.Index = 0;
            this.mnuAddToFavorites.Text = "Add to Favorites Folder";
            // 
            // mnuRemoveFromFavorites
            // 
            this.mnuRemoveFromFavorites.Index = 1;
            this.mnuRemoveFromFavorites.Text = "Remove from Favorites Folder";
            // 
            // lblAccounts
            // 
            this.lblAccounts.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.lblAccounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAccounts.Location = new System.Drawing.Point(0, 0);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(192, 23);
            this.lblAccounts.TabIndex = 0;
            this.lblAccounts.Text = "Accounts";
            // 
            // storesComboBox
            // 
            this.storesComboBox.DataSource = this.outlookStoreBindingSource;
            this.storesComboBox.DisplayMember = "DisplayName";
            this.storesComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.storesComboBox.FormattingEnabled = true;
            this.storesComboBox.Location = new System.Drawing.Point(0, 23);
            this.storesComboBox.Name = "storesComboBox";
            this.storesComboBox.Size = new System.Drawing.Size(192, 21);
            this.storesComboBox.TabIndex = 6;
            // 
            // treeAllMail
            // 
            this.treeAllMail.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.treeAllMail.ContextMenu = this.contextMenu1;
            this.treeAllMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeAllMail.FolderExplorerType = BrivoNor.BelmeVioCore.OutlookMailExplorer.FolderExplorerType.AllMailFolders;
            this.treeAllMail.HideSelection = false;
            this.treeAllMail.Location = new System.Drawing.Point(0, 123);
            this.treeAllMail.Name = "treeAllMail";
            _override1.ImageSize = new System.Drawing.Size(16, 16);
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            _override1.SelectedNodeAppearance = appearance1;
            _override1.Sort = Infragistics.Win.UltraWinTree.SortType.None;
            this.treeAllMail.Override = _override1;
            this.treeAllMail.ShowLines = false;
            this.treeAllMail.Size = new System.Drawing.Size(192, 221);
            this.treeAllMail.TabIndex = 5;
            this.treeAllMail.MailboxLoadComplete += new System.EventHandler(this.treeAllMail_MailboxLoadComplete);
            // 
            // treeFavorites
            // 
            this.treeFavorites.ContextMenu = this.contextMenu1;
            this.treeFavorites.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeFavorites.FolderExplorerType = BrivoNor.BelmeVioCore.OutlookMailExplorer.FolderExplorerType.FavoriteFolders;
            this.treeFavorites.HideSelection = false;
            this.treeFavorites.Location = new System.Drawing.Point(0, 67);
            this.treeFavorites.Name = "treeFavorites";
            _override2.ImageSize = new System.Drawing.Size(16, 16);
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            _override2.SelectedNodeAppearance = appearance2;
            _override2.Sort = Infragistics.Win.UltraWinTree.SortType.None;
            this.treeFavorites.Override = _override2;
            this.treeFavorites.ShowLines = false;
            this.treeFavorites.Size = new System.Drawing.Size(192, 33);
            this.treeFavorites.TabIndex = 3;
            // 
            // outlookStoreBindingSource
            // 
            this.outlookStoreBindingSource.DataSource = typeof(OutlookStore);            
            // 
            // OutlookMailFolderExplorer
            // 
            this.Controls.Add(this.treeAllMail);
            this.Controls.Add(this.lblAllMailFolders);
            this.Controls.Add(this.treeFavorites);
            this.Controls.Add(this.lblFavoriteFolders);
            this.Controls.Add(this.storesComboBox);
            this.Controls.Add(this.lblAccounts);
            this.Name = "OutlookMailFolderExplorer";
            this.Size = new System.Drawing.Size(192, 344);
            ((System.ComponentModel.ISupportInitialize)(this.treeAllMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFavorites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outlookStoreBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion // Component Designer generated code

        #region Events

        #region ContextMenu stuff

        /// <summary>
        /// A right-click selects the node under the pointer and rebuilds the shared context menu
        /// with a single item, chosen by whether the folder is already a favorite. For a node with
        /// no folder the menu is left empty, and lastSelectedNode keeps its earlier value.
        /// </summary>
        private void tree_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraTree tree = sender as UltraTree;
                UltraTreeNode node = tree.GetNodeFromPoint(e.X, e.Y);
                if (node != null)
                {
                    if (!node.Selected)
                        node.Selected = true;

                    this.contextMenu1.MenuItems.Clear();

                    MAPIFolder folder = node.Tag as MAPIFolder;

                    if (folder != null)
                    {
                        this.lastSelectedNode = node;

                        if (this.treeFavorites.ExistsInFavorites(folder))
                            this.contextMenu1.MenuItems.Add(this.mnuRemoveFromFavorites);
                        else
                            this.contextMenu1.MenuItems.Add(this.mnuAddToFavorites);
                    }
                }
            }
        }

        private void mnuItem_Click(object sender, System.EventArgs e)
        {
            if (this.lastSelectedNode != null)
            {
                MAPIFolder folder = this.lastSelectedNode.Tag as MAPIFolder;

                if (folder != null)
                {
                    MenuItem menu = sender as MenuItem;

                    // The sender is compared by reference with the two menu items to choose add or
                    // remove.
                    if (menu == this.mnuAddToFavorites)
                    {
                        this.treeFavorites.AddToFavorites(folder);
                    }
                    else if (menu == this.mnuRemoveFromFavorites)
                        this.treeFavorites.RemoveFromFavorites(folder);
                }
            }
        }

        #endregion // ContextMenu stuff

        #region TreeEvents

        /// <summary>
        /// Runs for activation in either tree. Nodes without a MAPIFolder tag are ignored.
        /// </summary>
        private void tree_AfterActivate(object sender, NodeEventArgs e)
        {
            if (e.TreeNode == null)
                return;

            MAPIFolder folder = e.TreeNode.Tag as MAPIFolder;

            if (folder == null)
                return;

            MAPIFolder current = this.ActiveFolder;

            // Activating a folder with the same full path as the current one raises no event.
            if (current != null && current.FullFolderPath.Equals(folder.FullFolderPath))
                return;

            this.activeFolder = folder;

            if (this.FolderActivatedHandler != null)
            {
                ProcessOnFolderActivatedHandler process = new ProcessOnFolderActivatedHandler(ProcessOnFolderActivated);
                // BeginInvoke queues the event on the control's thread and returns at once, so
                // subscribers run after this handler has finished.
                this.BeginInvoke(process, new object[] { new FolderActivatedEventArgs(this.activeFolder) });
            }
        }

        private void ProcessOnFolderActivated(FolderActivatedEventArgs e)
        {
            this.FolderActivatedHandler(this, e);
        }

        /// <summary>
        /// Favorites are restored first, because LoadSettingsFromRegistry resolves their paths
        /// against the tree that has just loaded.
        /// </summary>
        private void treeAllMail_MailboxLoadComplete(object sender, EventArgs e)
        {
            this.LoadSettingsFromRegistry();

            if (this.activeFolder == null)
            {
                // Searches from the root for the first node named "Inbox".
                UltraTreeNode node = this.treeAllMail.GetNodeByFolderName(null, @"Inbox");

                if (node != null)
                {
                    // The node is activated on the tree's own thread. This fires AfterActivate,
                    // which sets activeFolder and raises FolderActivated.
                    this.treeAllMail.Invoke(new ActiveNodeSetter(this.SetActiveNode),
                        new object[] { this.treeAllMail, node });

                    this.InvalidateTrees();
                }
            }
        }

        /// <summary>
        /// Used to set ActiveNode through Invoke on the tree's owning thread.
        /// </summary>
        private delegate void ActiveNodeSetter(UltraTree tree, UltraTreeNode activeNode);
        private void SetActiveNode(UltraTree tree, UltraTreeNode activeNode)
        {
            tree.ActiveNode = activeNode;
        }

        private delegate void TreeClearer(UltraTree tree);
        internal delegate void ProcessOnFolderActivatedHandler(FolderActivatedEventArgs e);
        private delegate void TreeInvAndUpdater(UltraTree tree);

        #endregion // TreeEvents

        #endregion // Events

        //Private Event Handlers

        private void outlookStoreBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Subscribers hear about the new store before the folder tree is rebuilt for it.
            this.onOutlookStoreChanged(this.outlookStoreBindingSource.Current as OutlookStore);
            this.GetMailFolders();
        }             
    }
}
