using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    /// <summary>
    /// Tree of Outlook mail folders. As "AllMailFolders" it shows the folders of the chosen store
    /// (PopulateTree); as "FavoriteFolders" it holds the folders pinned with AddToFavorites. Each
    /// node carries its MAPIFolder in Tag.
    /// </summary>
    public class FolderExplorer : UltraTree
    {
        private FolderExplorerType folderExplorerType = FolderExplorerType.AllMailFolders;
        private OutlookMail outlookMail = new OutlookMail();

        [DefaultValue(FolderExplorerType.AllMailFolders)]
        public FolderExplorerType FolderExplorerType
        {
            get { return folderExplorerType; }
            set { folderExplorerType = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OutlookMail OutlookMail
        {
            get { return outlookMail; }
        }

        [Description("Fires when the folders of the mailbox have been loaded into the tree.")]
        public event EventHandler MailboxLoadComplete;

        [Description("Fires for each Outlook folder before its node is added to the tree.")]
        public event FolderInitializingEventHandler FolderInitializing;

        /// <summary>
        /// Fills the tree with the mail and post folders of the store and raises MailboxLoadComplete.
        /// </summary>
        public void PopulateTree(OutlookStore store)
        {
            this.Nodes.Clear();
            if (store == null)
                return;

            this.outlookMail.SetStore(store);
            foreach (MAPIFolder folder in this.outlookMail.Folders)
                this.AddFolderNode(this.Nodes, folder);

            if (this.MailboxLoadComplete != null)
                this.MailboxLoadComplete(this, EventArgs.Empty);
        }

        private void AddFolderNode(TreeNodesCollection nodes, MAPIFolder folder)
        {
            UltraTreeNode node = new UltraTreeNode(folder.FullFolderPath, folder.Name);
            node.Tag = folder;

            if (this.FolderInitializing != null)
            {
                FolderInitializingEventArgs e = new FolderInitializingEventArgs(folder, node);
                this.FolderInitializing(this, e);
                if (e.Cancel)
                    return;
            }

            nodes.Add(node);

            foreach (MAPIFolder child in folder.Folders)
            {
                if (child.DefaultItemType == OlItemType.olMailItem || child.DefaultItemType == OlItemType.olPostItem)
                    this.AddFolderNode(node.Nodes, child);
            }
        }

        /// <summary>
        /// Searches below parentNode (null: the whole tree) for the node of the folder with this full path.
        /// </summary>
        public UltraTreeNode GetNodeByFolderPath(UltraTreeNode parentNode, string folderPath)
        {
            return this.FindNode(parentNode == null ? this.Nodes : parentNode.Nodes, folderPath, true);
        }

        /// <summary>
        /// Searches below parentNode (null: the whole tree) for the first node of a folder with this name.
        /// </summary>
        public UltraTreeNode GetNodeByFolderName(UltraTreeNode parentNode, string folderName)
        {
            return this.FindNode(parentNode == null ? this.Nodes : parentNode.Nodes, folderName, false);
        }

        private UltraTreeNode FindNode(TreeNodesCollection nodes, string value, bool byPath)
        {
            foreach (UltraTreeNode node in nodes)
            {
                MAPIFolder folder = node.Tag as MAPIFolder;
                if (folder != null && string.Equals(byPath ? folder.FullFolderPath : folder.Name, value, StringComparison.OrdinalIgnoreCase))
                    return node;

                UltraTreeNode found = this.FindNode(node.Nodes, value, byPath);
                if (found != null)
                    return found;
            }
            return null;
        }

        public bool ExistsInFavorites(MAPIFolder folder)
        {
            return folder != null && this.FindNode(this.Nodes, folder.FullFolderPath, true) != null;
        }

        public void AddToFavorites(MAPIFolder folder)
        {
            if (folder == null || this.ExistsInFavorites(folder))
                return;

            UltraTreeNode node = new UltraTreeNode(folder.FullFolderPath, folder.Name);
            node.Tag = folder;
            this.Nodes.Add(node);
        }

        public void RemoveFromFavorites(MAPIFolder folder)
        {
            if (folder == null)
                return;

            UltraTreeNode node = this.FindNode(this.Nodes, folder.FullFolderPath, true);
            if (node != null)
                node.Remove();
        }
    }
}
