/*
 * Shows a folder tree, a list of the selected folder's contents and a preview of the activated
 * file, and lets the containing form archive the selected files. Loading the control runs
 * InitializeUI, which sets up the list columns and then PopulateRoot. Tree selection,
 * navigation-bar changes and double-clicks on folders all go through Navigate, which adds the
 * folder's child folders to the tree and to the bar lazily, then rebuilds the list. Shared state
 * ties the views together: folder tree nodes are keyed by full path and tagged with a
 * DirectoryInfo, bar locations are tagged with their tree node, and list items are tagged with a
 * FileInfo or DirectoryInfo. Activating a file reads its bytes into the embedded preview through a
 * worker thread, and edits made in the separate preview window are copied back over that file. The
 * archive menu entries either raise ArchivateButtonClick, or merge the selection into a temporary
 * PDF, raise ArchivateMergedFileButtonClick and then delete that PDF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Misc.UltraWinNavigationBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;

using Infragistics.Win.IGControls;
using MenuItem = Infragistics.Win.IGControls.IGMenuItem;
using ContextMenu = Infragistics.Win.IGControls.IGContextMenu;
using Infragistics.Win.UltraWinToolbars;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.UIFramework;
using BrivoNor.Win.GdiControls.Controls;
using BrivoNor.Win.PdfControls;
using BrivoNor.ThemiSys.UI.Forms.Utils;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
    {
    /// <summary>
    /// The public members expose the list selection, the merged-file path, the root folder, the
    /// preview visibility and the two archive events. Everything else is driven by control events
    /// wired in InitializeComponent.
    /// </summary>
    public class FileExplorerControl : System.Windows.Forms.UserControl
        {
        /// <summary>
        /// Tells Navigate where a navigation started, so it skips updating the view that already
        /// shows the new folder. Tree (with selectNode true) skips re-selecting the node, and
        /// NavigationBar skips moving the bar.
        /// </summary>
        private enum NavigateSource
            {
            Tree,
            NavigationToolbar,
            NavigationBar
            }

        #region private members

        /// <summary>
        /// Switches read by InitializeUI (item editing), frmMain_Load (warning prompt) and
        /// lvwFiles_KeyDown (Delete key). With both false, in-place renaming is off and the Delete
        /// key does nothing.
        /// </summary>
        private static readonly bool ALLOW_FILE_RENAME = false;
        private static readonly bool ALLOW_FILE_DELETE = false;

        /// <summary>
        /// Set after Return or Delete is handled in lvwFiles_KeyDown. lvwFiles_KeyPress then
        /// swallows exactly one following key press and resets the flag.
        /// </summary>
        private bool eatNextKeyPress;

        /// <summary>
        /// Appearances shared by every file item with the same extension and icon size, keyed as
        /// "&lt;extension&gt;_&lt;IconSize&gt;" without regard to case. SetAppearance creates the
        /// dictionary on first use.
        /// </summary>
        private Dictionary<string, AppearanceBase> cachedAppearances;
        /// <summary>
        /// A null or empty value gives the Desktop/My Computer tree, and any other value restricts
        /// the tree to that existing folder. PopulateRoot reads it during Load, so it has to be set
        /// before the control loads.
        /// </summary>
        private string _rootPath;
        private FileSystemSupport _fileSystemSupport;
        /// <summary>
        /// Holds the last value assigned through CurrentFileFolderPath, even when no tree node
        /// matched it.
        /// </summary>
        private string _currentFileFolderPath;
        /// <summary>
        /// Full path of the file whose bytes are in the preview. saveModifiedDocument copies edits
        /// over this file, and it is null when a folder or nothing is activated.
        /// </summary>
        private string _sourceFile;
        /// <summary>
        /// Bytes of the activated file as returned by readByteArrayFromFile. It is null when
        /// nothing is activated or the read failed.
        /// </summary>
        private byte[] _destFile;
        /// <summary>
        /// Worker started by loadAndShowPreview. A previous worker that is still running is aborted
        /// when another file is activated.
        /// </summary>
        private Thread _loadingThread;
        /// <summary>
        /// The separate preview window. It is non-null from openImagePreviewForm until its
        /// FormClosed handler clears it, and the preview methods check it to keep that window in
        /// step with the embedded preview.
        /// </summary>
        private ImagePreviewForm _imagePreviewForm;
       
            
        #endregion

        #region public members

        /// <summary>
        /// Created on first access by the IconManager property, which passes this control to it.
        /// </summary>
        private IconManager _iconManager;
        /// <summary>
        /// Backing field for ShowPreview. It starts true, and the splitter and preview group box
        /// are also visible in the designer layout.
        /// </summary>
        private Boolean _showPreview = true;

        #endregion
        #region constructor
        /// <summary>
        /// Builds only the designer controls. Columns, tree roots and navigation-bar locations are
        /// added later by InitializeUI, which the Load event runs.
        /// </summary>
        public FileExplorerControl()
            {
            InitializeComponent();
            }

        #endregion

        #region properties

        /// <summary>
        /// The getter returns the stored path. The setter navigates only when the tree already
        /// holds a node with that exact key.
        /// </summary>
        public string CurrentFileFolderPath
            {
            get { return _currentFileFolderPath; }
            set
                {
                _currentFileFolderPath = value;
                // Folder nodes get their full path as key in PopulateChildFolders and
                // PopulateRoot. For example, a path under a folder that was never expanded has no
                // node yet, so the value is stored but the view stays where it is.
                if (_currentFileFolderPath != null && fileExplorerUltraTree.GetNodeByKey(_currentFileFolderPath) != null)
                    {
                    var node = fileExplorerUltraTree.GetNodeByKey(_currentFileFolderPath);
                    Navigate(node, NavigateSource.Tree);
                    }
                }
            }

        public string MergedPdfFilePath
            {
            get
                {
                // Names the merged PDF after the first file in the order
                // PdfUtil.SortFilesByLastWriteTime returns. For example, a first file "scan1.jpg"
                // gives Path.GetTempPath() + "scan1.pdf". The path is recomputed on every read, so
                // it follows the current selection.
                var files = GetSelectedFilesSortedByLastWriteTime();
                if (files.Length > 0)
                    return Path.GetTempPath() + Path.GetFileNameWithoutExtension(files[0]) + ".pdf";
                else
                    return null;
                }
            }

        /// <summary>
        /// Shows or hides the splitter and the expandable preview box together. Activating an item
        /// still loads the preview while they are hidden.
        /// </summary>
        [Browsable(true)]
        public bool ShowPreview
            {
            get { return _showPreview; }
            set
                { 
                _showPreview = value;
                splitter1.Visible = value;
                ultraExpandableGroupBox1.Visible = value;
                }
            }

        /// <summary>
        /// Created on first access and then reused for all directory listings, icon lookups,
        /// renames and deletes in this control.
        /// </summary>
        public FileSystemSupport FileSystemSupport
            {
            get
                {
                if (_fileSystemSupport == null)
                    _fileSystemSupport = new FileSystemSupport();
                return _fileSystemSupport;
                }
            }

        /// <summary>
        /// Collects the full paths of selected items, folders included, that still exist on disk at
        /// call time. Entries deleted or renamed outside the control since the list was filled are
        /// dropped. This depends on every list item's Tag being a FileSystemInfo, as
        /// PopulateListView sets it.
        /// </summary>
        public string[] GetSelectedFileNames()
            {
            List<string> fileNames = new List<string>();
            foreach (UltraListViewItem item in fileExplorerUltraListView.SelectedItems)
                {
                string fileName = (item.Tag as FileSystemInfo).FullName;
                if (File.Exists(fileName) || Directory.Exists(fileName))
                    fileNames.Add(fileName);
                }
            return fileNames.ToArray();
            }


        /// <summary>
        /// Created on first access. It supplies the bitmaps for the tree, the navigation bar,
        /// drives and the folder default images.
        /// </summary>
        public IconManager IconManager
            {
            get
                {
                if (_iconManager == null)
                    _iconManager = new IconManager(this);
                return _iconManager;
                }
            }


        /// <summary>
        /// Combines the current culture's short date and short time patterns. The value is read
        /// when InitializeUI assigns it to the date columns, so a later culture change does not
        /// reach them.
        /// </summary>
        private static string DateFormat
            {
            get { return string.Format("{0} {1}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern); }
            }

        /// <summary>
        /// PopulateListView already stores sizes in KB, so the format only groups digits and
        /// appends the unit. For example, 1234 shows as "1,234 KB" with a comma group separator,
        /// and 0 shows as "0 KB" because of the trailing 0 placeholder.
        /// </summary>
        private static string FileSizeFormat
            {
            get { return @"#,###,##0 KB"; }
            }

        public string RootPath
            {
            get { return _rootPath; }
            set { _rootPath = value; }
            }

        #endregion
        #region InitializeUI

        /// <summary>
        /// Intitialize the form
        /// </summary>
        private void InitializeUI()
            {
            #region configure tvwFolders

            // CheckOnExpand lets folder nodes show an expander before their children are loaded;
            // tvwFolders_BeforeExpand then fills them in.
            fileExplorerUltraTree.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            fileExplorerUltraTree.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            #endregion
            #region configure lvwFiles

            fileExplorerUltraListView.View = UltraListViewStyle.Details;
            // Used for items that have no image of their own. SetAppearance gives images only to
            // FileInfo items, so this is the folder icon.
            fileExplorerUltraListView.ItemSettings.DefaultImage = GetFolderIcon(fileExplorerUltraListView.View);
            // One menu serves items, column headers and empty space. lvwFiles_MouseDown refills it
            // for the spot that was right-clicked.
            fileExplorerUltraListView.ContextMenu = this.contextMenu1;

            // Clearing removes the designer's placeholder column, so the five columns added below
            // sit at indexes 0 to 4: Size, Type, DateModified, DateCreated, Attributes.
            // PopulateListView fills sub-items by these indexes, so adding or reordering columns
            // here needs the same change there.
            fileExplorerUltraListView.SubItemColumns.Clear();

            UltraListViewSubItemColumn subItemColumn = null;

            fileExplorerUltraListView.MainColumn.Text = "Name";

            fileExplorerUltraListView.ViewSettingsDetails.SubItemColumnsVisibleByDefault = true;
            fileExplorerUltraListView.ViewSettingsTiles.SubItemsVisibleByDefault = true;
            fileExplorerUltraListView.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            // Both constants are false, so item text cannot be edited and
            // lvwFiles_ItemExitingEditMode is not reached through editing.
            fileExplorerUltraListView.ItemSettings.AllowEdit = (FileExplorerControl.ALLOW_FILE_RENAME ? DefaultableBoolean.True : DefaultableBoolean.False);

            // Sizes are typed as long so that sorting and the Size grouping in AssignItemsToGroups
            // work on numbers rather than text.
            subItemColumn = fileExplorerUltraListView.SubItemColumns.Add("Size");
            subItemColumn.DataType = typeof(long);
            subItemColumn.Format = FileSizeFormat;
            subItemColumn.SubItemAppearance.TextHAlign = HAlign.Right;

            subItemColumn = fileExplorerUltraListView.SubItemColumns.Add("Type");
            subItemColumn.DataType = typeof(string);

            subItemColumn = fileExplorerUltraListView.SubItemColumns.Add("DateModified");
            subItemColumn.Text = "Date Modified";
            subItemColumn.DataType = typeof(DateTime);
            subItemColumn.Format = DateFormat;

            // Hidden in details, tiles and tooltips. The column-header context menu can switch it
            // on, and menuItem_Click mirrors the details setting to the other two.
            subItemColumn = fileExplorerUltraListView.SubItemColumns.Add("DateCreated");
            subItemColumn.Text = "Date Created";
            subItemColumn.DataType = typeof(DateTime);
            subItemColumn.Format = DateFormat;
            subItemColumn.VisibleInTilesView = DefaultableBoolean.False;
            subItemColumn.VisibleInDetailsView = DefaultableBoolean.False;
            subItemColumn.VisibleInToolTip = DefaultableBoolean.False;

            subItemColumn = fileExplorerUltraListView.SubItemColumns.Add("Attributes");
            subItemColumn.DataType = typeof(string);
            subItemColumn.VisibleInTilesView = DefaultableBoolean.False;
            subItemColumn.VisibleInDetailsView = DefaultableBoolean.False;
            subItemColumn.VisibleInToolTip = DefaultableBoolean.False;


            // Groups start off. The "Show Groups" menu entry toggles them, and AssignItemsToGroups
            // builds them.
            fileExplorerUltraListView.ShowGroups = false;

            // Assign a custom sort comparer to the main column.
            //
            fileExplorerUltraListView.MainColumn.SortComparer = new FileSystemSortComparer(fileExplorerUltraListView.MainColumn);

            // Assign a custom sort comparer to all of the sub-item columns.
            //
            for (int i = 0; i < fileExplorerUltraListView.SubItemColumns.Count; i++)
                {
                UltraListViewSubItemColumn col = fileExplorerUltraListView.SubItemColumns[i];
                // Each column gets its own comparer instance, built with the column it sorts.
                col.SortComparer = new FileSystemSortComparer(col);
                }


            // Sets a custom draw filter on the list view.
            fileExplorerUltraListView.DrawFilter = new UltraListViewSelectedImageDrawFilter();


            // Perform an auto-resize of the main column prior to displaying the UltraListView. Note
            // that this is only performed the first time this UltraListView is displayed.
            //
            this.fileExplorerUltraListView.ViewSettingsDetails.ColumnAutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.Header | Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.VisibleItems;
            this.fileExplorerUltraListView.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;

            #endregion
            
            #region configure unbFolders

            // Attaches an event handler that has an empty body.
            unbFolders.InitializeLocations += unbFolders_InitializeLocations;
            #endregion
           
            // Runs last because, in RootPath mode, PopulateRoot navigates at once, and
            // PopulateListView needs the five columns above to exist.
            PopulateRoot();
            }
        #endregion

        #region PopulateListViewContextMenu
        /// <summary>
        /// Rebuilds contextMenu1 for one of three contexts, chosen by the argument's type: a view
        /// style, a list item or a column. Any other argument leaves the menu empty after clearing.
        /// Each entry carries its meaning in Tag, and menuItem_Click dispatches on that Tag.
        /// </summary>
        private void PopulateListViewContextMenu(object context)
            {
            #region clear context menu

            // Clearing also drops the designer's placeholder entry in contextMenu1.
            contextMenu1.MenuItems.Clear();

            #endregion
            #region populate context menu

            MenuItem menuItem = null;
            if (context is UltraListViewStyle)
                {
                #region style menu

                // Names and values come from the same enum in the same order, so names[i] labels
                // values.GetValue(i).
                string[] names = Enum.GetNames(typeof(UltraListViewStyle));
                Array values = Enum.GetValues(typeof(UltraListViewStyle));
                for (int i = 0; i < values.Length; i++)
                    {
                    menuItem = new MenuItem(names[i], this.menuItem_Click);
                    UltraListViewStyle value = (UltraListViewStyle) values.GetValue(i);
                    menuItem.Tag = value;
                    if (fileExplorerUltraListView.View == value)
                        menuItem.Checked = true;
                    this.contextMenu1.MenuItems.Add(menuItem);
                    }

                this.contextMenu1.MenuItems.Add(new MenuItem("-"));

                // This submenu parent has no click handler. Its Tag "ArrangeIconsBy" is how
                // menuItem_Click tells its children, which are sort commands, from column-header
                // entries, which are visibility toggles.
                MenuItem mnuArrangeBy = new MenuItem("Arrange Icons By");
                mnuArrangeBy.Tag = "ArrangeIconsBy";
                this.contextMenu1.MenuItems.Add(mnuArrangeBy);

                menuItem = new MenuItem(this.fileExplorerUltraListView.MainColumn.TextResolved, this.menuItem_Click);
                menuItem.Tag = this.fileExplorerUltraListView.MainColumn;
                menuItem.Checked = (this.fileExplorerUltraListView.MainColumn.Sorting != Sorting.None);
                mnuArrangeBy.MenuItems.Add(menuItem);

                UltraListViewSubItemColumn col;
                for (int i = 0; i < this.fileExplorerUltraListView.SubItemColumns.Count; i++)
                    {
                    col = fileExplorerUltraListView.SubItemColumns[i];
                    // Columns hidden in details view are left out of the sort choices. By default
                    // these are DateCreated and Attributes.
                    if (col.VisibleInDetailsView != DefaultableBoolean.False)
                        {
                        menuItem = new MenuItem(col.TextResolved, this.menuItem_Click);
                        menuItem.Tag = col;
                        menuItem.Checked = (col.Sorting != Sorting.None);
                        mnuArrangeBy.MenuItems.Add(menuItem);
                        }
                    }

                mnuArrangeBy.MenuItems.Add(new MenuItem("-"));

                MenuItem mnuShowGroups = new MenuItem("Show Groups", this.menuItem_Click);
                mnuShowGroups.Checked = this.fileExplorerUltraListView.ShowGroups;
                mnuShowGroups.Tag = "ShowGroups";
                mnuArrangeBy.MenuItems.Add(mnuShowGroups);

                #endregion
                }
            else if (context is UltraListViewItem)
                {
                #region item menu

                UltraListViewItem item = context as UltraListViewItem;

                // Both archive entries carry the clicked item as Tag, but menuItem_Click tells
                // them apart by Text. Changing these labels needs the same change there.
                menuItem = new MenuItem("Archivieren", this.menuItem_Click, System.Windows.Forms.Shortcut.CtrlA);
                menuItem.Tag = item;
                this.contextMenu1.MenuItems.Add(menuItem);
                menuItem = new MenuItem("In eine Datei archivieren",this.menuItem_Click, System.Windows.Forms.Shortcut.CtrlShiftA); 
                menuItem.Tag = item;
                // lvwFiles_MouseDown adds the clicked item to the selection before calling here.
                // The merge entry is enabled when PdfUtil accepts the current selection.
                menuItem.Enabled = PdfUtil.CheckIfDocumentsAreMergeable(GetSelectedFileNames());
                this.contextMenu1.MenuItems.Add(menuItem);
                #endregion
                }
            else if (context is UltraListViewColumnBase)
                {
                #region column header menu

                // The main column is listed checked and disabled, so it cannot be hidden from this
                // menu.
                menuItem = new MenuItem(this.fileExplorerUltraListView.MainColumn.TextResolved, this.menuItem_Click);
                menuItem.Tag = this.fileExplorerUltraListView.MainColumn;
                menuItem.Checked = true;
                menuItem.Enabled = false;
                this.contextMenu1.MenuItems.Add(menuItem);

                UltraListViewSubItemColumn col;
                for (int i = 0; i < this.fileExplorerUltraListView.SubItemColumns.Count; i++)
                    {
                    col = fileExplorerUltraListView.SubItemColumns[i];
                    // Any setting other than an explicit False counts as visible, including
                    // Default.
                    bool visible = (col.VisibleInDetailsView != DefaultableBoolean.False);
                    menuItem = new MenuItem(col.TextResolved, this.menuItem_Click);
                    menuItem.Tag = col;
                    menuItem.Checked = visible;
                    this.contextMenu1.MenuItems.Add(menuItem);
                    }

                this.contextMenu1.MenuItems.Add("-");

                MenuItem menuAutoFitColumns = new MenuItem("Auto-fit columns", this.menuItem_Click);
                // The Tag value serves only as a type marker for menuItem_Click, which toggles on
                // the entry's Checked state instead.
                menuAutoFitColumns.Tag = Infragistics.Win.UltraWinListView.AutoFitColumns.Default;
                if (this.fileExplorerUltraListView.ViewSettingsDetails.AutoFitColumns == Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns)
                    menuAutoFitColumns.Checked = true;
                this.contextMenu1.MenuItems.Add(menuAutoFitColumns);

                #endregion
                }

            #endregion
            }
        #endregion

        #region PopulateRoot
        /// <summary>
        /// Builds the tree roots and matching navigation-bar locations in one of two modes. With an
        /// empty RootPath it adds a Desktop node with a My Computer child; neither is tagged, so
        /// selecting them leaves the list untouched, and drives appear when My Computer is
        /// populated. Otherwise the configured folder must exist, becomes a top-level node keyed by
        /// its path and tagged with a DirectoryInfo, and is navigated to at once; the Desktop root
        /// is hidden and the bar is disabled.
        /// </summary>
        internal void PopulateRoot()
            {
            UltraTreeNode root = null;
            if (string.IsNullOrEmpty(RootPath))
                {
                // PopulateChildFolders checks the keys "Desktop" and "MyComputer" to give these
                // nodes special handling.
                root = fileExplorerUltraTree.Nodes.Add("Desktop", "Desktop");
                root.Override.NodeAppearance.Image = IconManager.GetBitmap(IconName.Desktop);
                root.Override.ExpandedNodeAppearance.Image = IconManager.GetBitmap(IconName.Desktop);

                UltraNavigationBarLocation desktopLocation = unbFolders.RootLocation;
                desktopLocation.Key = "Desktop";
                desktopLocation.Settings.Appearance.Image = IconManager.GetBitmap(IconName.Desktop);
                // Keeps the entry's text out of the navigation bar's full paths.
                desktopLocation.IncludeTextInFullPath = false;
                // The location keeps its tree node in Tag, and unbFolders_SelectedLocationChanged
                // reads it back from there.
                desktopLocation.Tag = root;

                UltraTreeNode myComputer = root.Nodes.Add("MyComputer", "My Computer");
                myComputer.Override.NodeAppearance.Image = IconManager.GetBitmap(IconName.MyComputer);
                myComputer.Override.ExpandedNodeAppearance.Image = IconManager.GetBitmap(IconName.MyComputer);

                UltraNavigationBarLocation myComputerLocation = desktopLocation.Locations.Add("MyComputer", "My Computer");
                myComputerLocation.Settings.Appearance.Image = IconManager.GetBitmap(IconName.MyComputer);
                myComputerLocation.IncludeTextInFullPath = false;
                myComputerLocation.Tag = myComputer;

                unbFolders.Enabled = true;
                }
            else
                {
                if (!Directory.Exists(RootPath))
                    {
                    // InitializeUI calls this from the Load handler, and nothing in this control
                    // catches the exception, so it leaves the Load chain.
                    throw new Exception("RootPath-Configuration Error! Path \"" + RootPath + "\" does not exist");
                   
                    }

                root = fileExplorerUltraTree.Nodes.Add("Desktop", "Desktop");
                root.Override.NodeAppearance.Image = IconManager.GetBitmap(IconName.LocalDisc);
                root.Override.ExpandedNodeAppearance.Image = IconManager.GetBitmap(IconName.LocalDisc);

                UltraNavigationBarLocation desktopLocation = unbFolders.RootLocation;
                desktopLocation.Key = "Desktop";
                desktopLocation.Settings.Appearance.Image = IconManager.GetBitmap(IconName.Desktop);
                desktopLocation.IncludeTextInFullPath = false;
                desktopLocation.Tag = root;

                // Path.GetFileName returns an empty string for a root such as "D:\", so the full
                // path becomes the label. For "C:\Data", the label is "Data".
                string fName = string.IsNullOrEmpty(Path.GetFileName(RootPath)) ? RootPath : Path.GetFileName(RootPath);

                // Added at the tree's top level beside the Desktop root, with RootPath as key.
                // CurrentFileFolderPath finds it only with that exact string.
                UltraTreeNode configuredSubElement = fileExplorerUltraTree.Nodes.Add(RootPath, fName);
                configuredSubElement.Override.NodeAppearance.Image = IconManager.GetBitmap(IconName.LocalDisc);
                configuredSubElement.Override.ExpandedNodeAppearance.Image = IconManager.GetBitmap(IconName.LocalDisc);

                UltraNavigationBarLocation configuredSubElementLocation = desktopLocation.Locations.Add(RootPath, fName);
                configuredSubElementLocation.Settings.Appearance.Image = IconManager.GetBitmap(IconName.MyComputer);
                configuredSubElementLocation.IncludeTextInFullPath = false;
                configuredSubElementLocation.Tag = new DirectoryInfo(RootPath);

                configuredSubElement.Tag = new DirectoryInfo(RootPath);
                configuredSubElement.Expanded = true;

                // Navigates before hiding the root, so the list and the folder's child nodes are
                // filled right away.
                Navigate(configuredSubElement, NavigateSource.Tree);

                // The Desktop root stays in the tree but is hidden, leaving the configured folder
                // as the only visible top entry.
                root.Visible = false;
                unbFolders.Enabled = false; 
                }

            // Default images for every node without its own override, which covers ordinary folder
            // nodes.
            fileExplorerUltraTree.Override.NodeAppearance.Image = IconManager.GetBitmap(IconName.FolderSmall);
            fileExplorerUltraTree.Override.ExpandedNodeAppearance.Image = IconManager.GetBitmap(IconName.FolderOpenSmall);
            unbFolders.LocationSettings.Appearance.Image = IconManager.GetBitmap(IconName.FolderSmall);

            // Expanding the root raises BeforeExpand, which runs PopulateChildFolders. For the
            // "Desktop" key that call adds nothing.
            root.Expanded = true;
            root.Selected = true;
            }
        #endregion

        #region PopulateListView
        /// <summary>
        /// Rebuilds the list for the folder in node.Tag: folders first, then files, each in the
        /// order FileSystemSupport returns them. Untagged nodes (Desktop, My Computer) return
        /// before the list is cleared, so the previous contents stay. BeginUpdate and EndUpdate
        /// batch the redraw, and the finally block restores the cursor and the active item even if
        /// a directory read throws.
        /// </summary>
        private void PopulateListView(UltraTreeNode node)
            {
            if (node == null || node.Tag == null)
                return;

            try
                {
                this.fileExplorerUltraListView.BeginUpdate();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                this.fileExplorerUltraListView.Items.Clear();

                // Both listings go through FileSystemSupport with the tree node, not a path.
                DirectoryInfo[] subDirectories = this.FileSystemSupport.GetDirectories(node);
                FileInfo[] files = this.FileSystemSupport.GetFiles(node);

                // Items are built into arrays and added in two AddRange calls, which keeps folders
                // ahead of files.
                UltraListViewItem[] subDirectoryItems = new UltraListViewItem[subDirectories.Length];
                UltraListViewItem[] fileItems = new UltraListViewItem[files.Length];

                for (int i = 0; i < subDirectories.Length; i++)
                    {
                    DirectoryInfo directory = subDirectories[i];
                    // One sub-item per column, filled by the indexes set up in InitializeUI.
                    // Folders get a null size, which the Size grouping converts to 0, though it
                    // checks for folders first.
                    UltraListViewSubItem[] subItems = new UltraListViewSubItem[this.fileExplorerUltraListView.SubItemColumns.Count];
                    for (int j = 0; j < subItems.Length; j++)
                        subItems[j] = new UltraListViewSubItem();

                    // Size
                    subItems[0].Value = null;

                    // File type
                    subItems[1].Value = "File Folder";

                    // Dates
                    subItems[2].Value = directory.LastWriteTime;
                    subItems[3].Value = directory.CreationTime;

                    // File attributes
                    subItems[4].Value = FileSystemSupport.GetDisplayString(directory.Attributes);

                    // The DirectoryInfo tag is what the tooltip, double-click, rename and
                    // Size-grouping code test for.
                    UltraListViewItem item = new UltraListViewItem(directory.Name, subItems);
                    item.Tag = directory;
                    subDirectoryItems[i] = item;
                    }

                for (int i = 0; i < files.Length; i++)
                    {
                    FileInfo file = files[i];
                    // Size is rounded up to whole KB. For example, 1,500 bytes gives 1500/1024 ≈
                    // 1.46, which becomes 2; 1 byte becomes 1; an empty file stays 0.
                    UltraListViewSubItem[] subItems = new UltraListViewSubItem[this.fileExplorerUltraListView.SubItemColumns.Count];
                    for (int j = 0; j < subItems.Length; j++)
                        subItems[j] = new UltraListViewSubItem();

                    // File size
                    subItems[0].Value = (long) Math.Ceiling((double) file.Length / 1024);

                    // File type
                    subItems[1].Value = this.FileSystemSupport.GetFileType(file.FullName);

                    // Dates
                    subItems[2].Value = file.LastWriteTime;
                    subItems[3].Value = file.CreationTime;

                    // File attributes
                    subItems[4].Value = FileSystemSupport.GetDisplayString(file.Attributes);

                    UltraListViewItem item = new UltraListViewItem(file.Name, subItems);
                    item.Tag = file;
                    // Only file items get an icon here; folders use the list's default image.
                    this.SetAppearance(item);
                    fileItems[i] = item;
                    }

                this.fileExplorerUltraListView.Items.AddRange(subDirectoryItems);
                this.fileExplorerUltraListView.Items.AddRange(fileItems);

                // Regroups the new items. When ShowGroups is off, this just clears the groups.
                this.AssignItemsToGroups();

                Infragistics.Win.UltraWinListView.ColumnAutoSizeMode mode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.Header;
                // Up to 100 items are all measured; past that, only the rows on screen are
                // measured. For example, 150 items give Header | VisibleItems.
                if (this.fileExplorerUltraListView.Items.Count <= 100)
                    mode |= Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
                else
                    mode |= Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.VisibleItems;

                this.fileExplorerUltraListView.MainColumn.PerformAutoResize(mode);
                }
            finally
                {
                // If the ActiveItem is null, then either the currently selected directory is empty,
                // or was previously selected. In the latter case, we can set the ActiveItem to be the
                // first item.
                //
                if (this.fileExplorerUltraListView.ActiveItem == null && this.fileExplorerUltraListView.Items.Count > 0)
                    this.fileExplorerUltraListView.ActiveItem = this.fileExplorerUltraListView.Items[0];

                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.fileExplorerUltraListView.EndUpdate(true);
                }
            }
        #endregion

        #region SetAppearance
        /// <summary>
        /// Gives a file item its icon. For .exe, .ico and .bmp, the icon comes from the file itself
        /// and is set directly on the item. Every other extension shares one cached Appearance per
        /// extension and icon size. Any native icon handle returned is added to
        /// FileSystemSupport.IconHandles in the finally block, including on the early return.
        /// </summary>
        private void SetAppearance(UltraListViewItem item)
            {
            FileInfo file = item.Tag as FileInfo;
            if (file == null)
                return;

            IntPtr hIcon = IntPtr.Zero;
            try
                {
                string filePath = file.FullName;
                // The extension is lowercased here, so the cache key and the checks below all use
                // lowercase; the later ToLower calls leave it unchanged.
                string fileExtension = file.Extension.ToLower();

                Image bmp = null;
                // Details and SmallIcon views use small icons, and every other view uses large
                // ones. A view change therefore needs a repopulation, which lvwFiles_ViewChanged
                // performs.
                IconSize iconSize = (fileExplorerUltraListView.View == UltraListViewStyle.Details || fileExplorerUltraListView.View == UltraListViewStyle.SmallIcon) ? IconSize.Small : IconSize.Large;

                // Icons for '.exe', '.ico', and '.bmp' files are retrieved based
                // on the full file path; otherwise, retrieve the icon based only
                // on the extension.
                //
                if (fileExtension.ToLower() == ".exe" || fileExtension.ToLower() == ".ico" || fileExtension.ToLower() == ".bmp")
                    {
                    Icon ico = FileSystemSupport.IconFromFile(filePath, iconSize, out hIcon);
                    // If no icon or bitmap comes back, control falls through to the
                    // extension-based lookup below.
                    bmp = (ico != null) ? ico.ToBitmap() : null;
                    if (bmp != null)
                        {
                        item.Appearance.Image = bmp;
                        return;
                        }
                    }


                if (this.cachedAppearances == null)
                    this.cachedAppearances = new Dictionary<string, AppearanceBase>(StringComparer.InvariantCultureIgnoreCase);

                // For example, "report.PDF" in Details view gives the key ".pdf_Small".
                string key = string.Format("{0}_{1}", fileExtension, iconSize.ToString());
                if (cachedAppearances.ContainsKey(key))
                    {
                    // The object is shared, so changing one item's Appearance afterwards changes
                    // every item with the same key.
                    item.Appearance = cachedAppearances[key];
                    }
                else
                    {
                    Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
                    Icon ico = FileSystemSupport.IconFromFileExtension(fileExtension, iconSize, out hIcon);
                    // A null image is cached too, so an extension whose lookup failed is not
                    // retried for that icon size while this control lives.
                    appearance.Image = (ico != null) ? DrawUtility.IconToBitmap(ico) : null;
                    cachedAppearances.Add(key, appearance);
                    item.Appearance = appearance;
                    }
                }
            finally
                {
                // Native handles are kept in FileSystemSupport.IconHandles rather than released
                // here.
                if (hIcon != IntPtr.Zero)
                    this.FileSystemSupport.IconHandles.Add(hIcon);
                }
            }
        #endregion

        #region PopulateChildFolders
        /// <summary>
        /// Takes the tree node from the location's Tag, which PopulateRoot and PopulateChildFolders
        /// set.
        /// </summary>
        private void PopulateChildFolders(UltraNavigationBarLocation location)
            {
            UltraTreeNode node = location.Tag as UltraTreeNode;
            PopulateChildFolders(node, location);
            }

        /// <summary>
        /// Finds the navigation-bar location whose full path equals the node's FullPath, so the
        /// tree and the bar get their children in the same pass.
        /// </summary>
        private void PopulateChildFolders(UltraTreeNode node)
            {
            UltraNavigationBarLocation location = unbFolders.FromFullPath(node.FullPath);
            this.PopulateChildFolders(node, location);
            }

        /// <summary>
        /// Fills a node's children once: it returns as soon as the node has any. For an ordinary
        /// folder, it adds each subdirectory both as a tree node keyed by full path and tagged with
        /// a DirectoryInfo, and as a bar location tagged with that node. My Computer gets the
        /// logical drives. The Desktop node gets nothing here. A folder with no subfolders stays
        /// childless and is listed again on the next call.
        /// </summary>
        private void PopulateChildFolders(UltraTreeNode node, UltraNavigationBarLocation location)
            {
            if (node.HasNodes)
                return;

            if (node.Key != "MyComputer" && node.Key != "Desktop")
                {
                // Get the node's child directories.
                DirectoryInfo[] subDirectories = this.FileSystemSupport.GetDirectories(node);

                // If the node has child directories, add them as sub-nodes.
                if (subDirectories != null && subDirectories.Length > 0)
                    {
                    for (int i = 0; i < subDirectories.Length; i++)
                        {
                        DirectoryInfo subDir = subDirectories[i];
                        // The full-path key is what lvwFiles_ItemDoubleClick and
                        // CurrentFileFolderPath use to find this node.
                        UltraTreeNode subNode = node.Nodes.Add(subDir.FullName, subDir.Name);
                        subNode.Tag = subDir;
                        UltraNavigationBarLocation subLocation = location.Locations.Add(subDir.FullName, subDir.Name);
                        subLocation.Tag = subNode;
                        }
                    }
                }
            else if (node.Key == "MyComputer" &&node.Nodes.Count == 0 )
                {
                string[] logicalDrives = FileSystemSupport.GetLogicalDrives();

                

                foreach (string drive in logicalDrives)
                    {
                    DriveType driveType = FileSystemSupport.GetDriveType(drive);
                    // Drives of Unknown type are left out of both the tree and the bar.
                    if (driveType == DriveType.Unknown)
                        continue;

                    // Get the drive name.
                    string name = drive.Length >= 2 ? drive.Substring(0, 2) : drive;
                    // The name keeps the first two characters, so "C:\" becomes "C:". The text
                    // pairs FileSystemSupport's display string for the drive type with it, as
                    // "<type text> (C:)".
                    string text = String.Format("{0} ({1})", FileSystemSupport.GetDisplayString(driveType), name);

                    Bitmap icon = null;

                    // Added by text alone, so drive nodes carry no path key. The DirectoryInfo tag
                    // of the drive root is what lets the list show the drive's contents.
                    UltraTreeNode subNode = node.Nodes.Add(text);
                    subNode.Tag = new DirectoryInfo(drive);

                    // The location's key is the two-character drive name.
                    UltraNavigationBarLocation subLocation = location.Locations.Add(name, name);

                    // The DisplayText must be set AFTER the UltraNavigationBarLocation has been added
                    // to the Locations collection, or else the value will get overridden.
                    //
                    subLocation.DisplayText = text;

                    subLocation.Tag = subNode;

                    // Drive types without a case below, such as Ram or NoRootDirectory, keep a
                    // null icon and show the default folder image set in PopulateRoot.
                    switch (driveType)
                        {
                        case DriveType.CDRom:
                            icon = this.IconManager.GetBitmap(IconName.CDRom);
                            break;

                        case DriveType.Fixed:
                            icon = this.IconManager.GetBitmap(IconName.LocalDisc);
                            break;

                        case DriveType.Network:
                            icon = this.IconManager.GetBitmap(IconName.NetworkDrive);
                            break;

                        case DriveType.Removable:
                            icon = this.IconManager.GetBitmap(IconName.RemovableDrive);
                            break;
                        }

                    if (icon != null)
                        {
                        subNode.Override.NodeAppearance.Image = icon;
                        subNode.Override.ExpandedNodeAppearance.Image = icon;
                        subLocation.Settings.Appearance.Image = icon;
                        }
                    }
                }
            }
        #endregion

        #region AssignItemsToGroups
        /// <summary>
        /// Picks the grouping column: the first sub-item column in index order that has a sort
        /// direction, or else the main column. For example, with Size sorted it groups by Size even
        /// if the main column is also sorted.
        /// </summary>
        private void AssignItemsToGroups()
            {
            for (int i = 0; i < this.fileExplorerUltraListView.SubItemColumns.Count; i++)
                {
                UltraListViewSubItemColumn column = this.fileExplorerUltraListView.SubItemColumns[i];
                if (column.Sorting != Sorting.None)
                    {
                    this.AssignItemsToGroups(column);
                    return;
                    }
                }
            this.AssignItemsToGroups(this.fileExplorerUltraListView.MainColumn);
            }

        /// <summary>
        /// Always clears the groups first, then stops if ShowGroups is off, so turning groups off
        /// removes them. Otherwise it gives each item a group derived from the column's value,
        /// stores a rank or the key in the group's Tag, and sorts the groups with
        /// GroupByValueSortComparer.
        /// </summary>
        private void AssignItemsToGroups(UltraListViewColumnBase column)
            {
            this.fileExplorerUltraListView.Groups.Clear();

            if (!this.fileExplorerUltraListView.ShowGroups)
                return;

            for (int i = 0; i < this.fileExplorerUltraListView.Items.Count; i++)
                {
                UltraListViewItem item = this.fileExplorerUltraListView.Items[i];

                // Determine the cell value.
                //
                object value = (column is UltraListViewMainColumn) ? item.Text : item.SubItems[column.Key].Value;

                string key = string.Empty;
                object tagValue = null;
                if (column.DataType == typeof(DateTime))
                    {
                    // Works for both DateModified and DateCreated, because PopulateListView stores
                    // a DateTime there for folders and files alike. The time of day is dropped
                    // before comparing.
                    DateTime dateTimeValue = (DateTime) value;
                    dateTimeValue = dateTimeValue.Date;

                    // The buckets are tested top-down and the first match wins. For example, a
                    // date 3 days ago is "In the last week" (rank 2) even when it is in the
                    // current month; 10 days ago in the same month is "Earlier this month" (3); a
                    // December date seen in the following January is "Last year" (5).
                    if (dateTimeValue == DateTime.Today)
                        {
                        key = "Today";
                        tagValue = 0;
                        }
                    else if (dateTimeValue == DateTime.Today.AddDays(-1))
                        {
                        key = "Yesterday";
                        tagValue = 1;
                        }
                    else if (dateTimeValue > DateTime.Today.AddDays(-7))
                        {
                        key = "In the last week";
                        tagValue = 2;
                        }
                    else if ((dateTimeValue.Month == DateTime.Today.Month && dateTimeValue.Year == DateTime.Today.Year))
                        {
                        key = "Earlier this month";
                        tagValue = 3;
                        }
                    else if (dateTimeValue.Year == DateTime.Today.Year)
                        {
                        key = "Earlier this year";
                        tagValue = 4;
                        }
                    else if (dateTimeValue.Year == DateTime.Today.Year - 1)
                        {
                        key = "Last year";
                        tagValue = 5;
                        }
                    else
                        {
                        key = "A long time ago";
                        tagValue = 6;
                        }
                    }
                else if (column.Key == "Size")
                    {
                    // Values are in KB. Folders get rank 99 before the size tests. For example,
                    // 100 KB is "Small" (64 to 127), 500 KB is "Medium", 2,048 KB is "Large"
                    // (1,024 up to 1,048,575), 1,048,576 KB is "Gigantic", and 1,073,741,824 KB
                    // and above fall into the last bucket.
                    long longValue = (value == null) ? 0 : (long)value;

                    if (item.Tag is DirectoryInfo)
                        { 
                        key = "Folders";
                        tagValue = 99;
                        }
                    else if (longValue == 0)
                        {
                        key = "Zero";
                        tagValue = 0;
                        }
                    else if (longValue < 64)
                        {
                        key = "Tiny";
                        tagValue = 1;
                        }
                    else if (longValue < 128)
                        {
                        key = "Small";
                        tagValue = 2;
                        }
                    else if (longValue < 1024)
                        {
                        key = "Medium";
                        tagValue = 3;
                        }
                    else if (longValue < 1048576)
                        {
                        key = "Large";
                        tagValue = 4;
                        }
                    else if (longValue < 1073741824)
                        {
                        key = "Gigantic";
                        tagValue = 5;
                        }
                    else
                        {
                        key = "So inconceivably humongous that to even glance at the file sideways causes immediate and irreversible brain damage";
                        tagValue = 6;
                        }
                    }
                else if (column.Key == "Type" || column.Key == "Attributes")
                    {
                    // The text itself is the group key. A null value becomes " " in GetGroup, and
                    // the tag defaults to the key.
                    key = value as string;
                    }
                else if (column is UltraListViewMainColumn)
                    {
                    // Since this is a list view with details, sorting by the file name column causes the items
                    // to be arranged alphabetically, with directories listed first. A different group strategy
                    // should be used when the list view is arranged by the file name column.
                    //
                    key = value as string;
                    // Groups by first letter in upper case: "report.pdf" goes into "R", and an
                    // empty name goes into " ".
                    key = (key.Length > 0) ? key.Substring(0, 1) : " ";
                    key = key.ToUpper();
                    }

                // Text-based groups leave tagValue null, so GetGroup stores the key as their tag.
                item.Group = GetGroup(key, tagValue);
                }

			// Sort the groups.
            //
            this.fileExplorerUltraListView.Groups.Sort(new GroupByValueSortComparer());
            }

        /// <summary>
        /// Returns the group with this key, creating it first if needed. A null or empty key maps
        /// to " ", and a null tag becomes the key. The tag is rewritten on every call, which for a
        /// given key is the same rank each time.
        /// </summary>
        private UltraListViewGroup GetGroup(string key, object tagValue)
            {
            if (key == null || key.Length == 0)
                key = " ";
            if (tagValue == null)
                tagValue = key;

            if (!this.fileExplorerUltraListView.Groups.Exists(key))
                this.fileExplorerUltraListView.Groups.Add(key);

            UltraListViewGroup group = this.fileExplorerUltraListView.Groups[key];
            group.Tag = tagValue;
            return group;
            }
        #endregion

        #region GetFolderIcon
        /// <summary>
        /// Details and SmallIcon views get the small folder, List gets the medium one, and
        /// LargeIcon or any other view gets the large one.
        /// </summary>
        public Bitmap GetFolderIcon(UltraListViewStyle view)
            {
            switch (view)
                {
                case UltraListViewStyle.Details:
                case UltraListViewStyle.SmallIcon:
                    return this.IconManager.GetBitmap(IconName.FolderSmall);

                case UltraListViewStyle.List:
                    return this.IconManager.GetBitmap(IconName.FolderMedium);

                case UltraListViewStyle.LargeIcon:
                default:
                    return this.IconManager.GetBitmap(IconName.FolderLarge);
                }
            }
        #endregion

        #region Navigate
        /// <summary>
        /// Uses selectNode = true, so a tree-originated navigation does not re-select the node.
        /// </summary>
        private void Navigate(UltraTreeNode node, NavigateSource source)
            {
            this.Navigate(node, source, true);
            }

        /// <summary>
        /// Fills the node's child folders and then the list, then brings the other views in line.
        /// Sources other than the tree, or selectNode false, scroll the node into view and select
        /// it; sources other than the bar move the bar to the node's FullPath. The event
        /// suppression stops those selections and bar moves from calling back into Navigate, and
        /// the finally block re-enables the events even if a directory read throws.
        /// </summary>
        private void Navigate(UltraTreeNode node, NavigateSource source, bool selectNode)
            {
            // Temporarily disable processing of the UltraNavigationBar.SelectedLocationChanged event
            // and the UltraTree.AfterSelect event so that the navigation in this method (which will cause 
            // those events to get fired) doesn't re-enter this method.
            //
            this.unbFolders.EventManager.Disable(UltraNavigationBarEventIds.SelectedLocationChanged);
            this.fileExplorerUltraTree.EventManager.SetEnabled(TreeEventIds.AfterSelect, false);

            try
                {
                this.PopulateChildFolders(node);
                this.PopulateListView(node);

                if (source != FileExplorerControl.NavigateSource.Tree || !selectNode)
                    {
                    // First bring the node into view.
                    //
                    node.BringIntoView();

                    // Then set it to be selected. This sequence prevents the scroll position of the tree from resetting.
                    //
                    node.Selected = true;
                    }

                // The bar follows navigations made from the tree and from the toolbar.
                if (source != FileExplorerControl.NavigateSource.NavigationBar)
                    unbFolders.NavigateTo(node.FullPath, true);
                }
            finally
                {
                this.unbFolders.EventManager.Enable(UltraNavigationBarEventIds.SelectedLocationChanged);
                this.fileExplorerUltraTree.EventManager.SetEnabled(TreeEventIds.AfterSelect, true);
                }
            }
        #endregion

        #region Event Handlers
        /// <summary>
        /// With both constants false, this goes straight to InitializeUI. If either is true, the
        /// user is asked first, and answering No skips InitializeUI, leaving the control with its
        /// designer layout and no folders.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
            {
            if (FileExplorerControl.ALLOW_FILE_RENAME || FileExplorerControl.ALLOW_FILE_DELETE)
                {
                string message = "Warning: The following application-defined boolean constants have been set to true:";
                message += Environment.NewLine;
                message += Environment.NewLine;
                if (FileExplorerControl.ALLOW_FILE_RENAME)
                    message += "ALLOW_FILE_RENAME" + Environment.NewLine;
                if (FileExplorerControl.ALLOW_FILE_DELETE)
                    message += "ALLOW_FILE_DELETE" + Environment.NewLine;
                message += Environment.NewLine;
                message += "These constants default to false to prevent data from being modified, since this application supports the renaming and deleting of actual files and folders.";
                message += Environment.NewLine;
                message += Environment.NewLine;
                message += "Would you like to continue running the application?";

                DialogResult result = MessageBox.Show(message, "Infragistics File Explorer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                    return;
                }

            InitializeUI();
            }

        /// <summary>
        /// Fills the node's children just before it expands, which is what makes child folders
        /// appear lazily.
        /// </summary>
        private void tvwFolders_BeforeExpand(object sender, CancelableNodeEventArgs e)
            {
            this.PopulateChildFolders(e.TreeNode);
            }

        /// <summary>
        /// A click on a collapsed node's text or image expands it. Clicks on the expansion
        /// indicator are left to the tree, so the node is not toggled twice.
        /// </summary>
        private void tvwFolders_MouseUp(object sender, MouseEventArgs e)
            {
            UltraTree tree = sender as UltraTree;
            Point point = new Point(e.X, e.Y);
            UltraTreeNode node = tree.GetNodeFromPoint(point);
            if (node != null && !node.Expanded)
                {
                ExpansionIndicatorUIElement ui = null;
                ui = tree.UIElement.ElementFromPoint(point) as ExpansionIndicatorUIElement;
                if (ui == null)
                    node.Expanded = true;
                }
            }


        /// <summary>
        /// Acts only when exactly one node is newly selected; empty or multiple selections are
        /// ignored.
        /// </summary>
        private void tvwFolders_AfterSelect(object sender, SelectEventArgs e)
            {
            UltraTreeNode node = (e.NewSelections.Count == 1) ? e.NewSelections[0] : null;
            if (node == null)
                return;

            this.Navigate(node, NavigateSource.Tree);
            }

        /// <summary>
        /// Removes list items and tree nodes whose paths no longer exist on disk; it does not add
        /// new files or folders. The loop runs backwards so that a removal does not shift the
        /// indexes still to be visited.
        /// </summary>
        public void RefreshFileList()
            {
            for (int i = this.fileExplorerUltraListView.Items.Count - 1; i >= 0; i--)
                {
                FileSystemInfo fileSystemObject = fileExplorerUltraListView.Items[i].Tag as FileSystemInfo;
                if (fileSystemObject != null && !System.IO.File.Exists(fileSystemObject.FullName) && !Directory.Exists(fileSystemObject.FullName))
                    fileExplorerUltraListView.Items.Remove(fileExplorerUltraListView.Items[i]);
                }
            removeUnexistingNodesFromTree();

            }

        /// <summary>
        /// Only descendants are checked; the top-level nodes themselves are kept.
        /// </summary>
        private void removeUnexistingNodesFromTree()
            {
            foreach (var node in fileExplorerUltraTree.Nodes)
                {
                removeUnexistingNodesFromTreeRec(node);
                }
            }
        /// <summary>
        /// Depth-first and backwards, so RemoveAt does not disturb the remaining indexes. A removed
        /// node's subtree goes with it and is not visited, and untagged nodes are kept and
        /// searched.
        /// </summary>
        private void removeUnexistingNodesFromTreeRec(UltraTreeNode tn)
            {
            for (int i = (tn.Nodes.Count - 1); i >= 0; i--)
                {
                System.IO.FileSystemInfo fileSystemObject = tn.Nodes[i].Tag as System.IO.FileSystemInfo;
                if (fileSystemObject != null && !System.IO.Directory.Exists(fileSystemObject.FullName))
                    tn.Nodes.RemoveAt(i);
                else
                    {
                    removeUnexistingNodesFromTreeRec(tn.Nodes[i]);
                    }
                }
            }


        /// <summary>
        /// Dispatches on the Tag type in this order: a view style, the auto-fit marker,
        /// "ShowGroups", a column, then a list item. A column entry inside the Arrange By submenu
        /// changes the sort, while one directly in the header menu toggles visibility.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
            {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem == null)
                return;

            if (menuItem.Tag is UltraListViewStyle)
                {
                // Only the clicked entry is checked here; the whole menu is rebuilt on the next
                // right-click.
                menuItem.Checked = true;
                UltraListViewStyle value = (UltraListViewStyle) menuItem.Tag;
                fileExplorerUltraListView.View = value;
                }

                #region column header menu

            else if (menuItem.Tag is Infragistics.Win.UltraWinListView.AutoFitColumns)
                {
                // Flips the entry's check and switches the list between ResizeAllColumns and None
                // to match. PopulateListViewContextMenu shows the entry checked while the setting
                // is ResizeAllColumns.
                menuItem.Checked = !menuItem.Checked;
                fileExplorerUltraListView.ViewSettingsDetails.AutoFitColumns = menuItem.Checked ? Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns : Infragistics.Win.UltraWinListView.AutoFitColumns.None;
                }

                #endregion

            else if (menuItem.Tag is string && (string) menuItem.Tag == "ShowGroups")
                {
                // Toggles groups and regroups by the current sort column. When groups are turned
                // off, AssignItemsToGroups just clears them.
                this.fileExplorerUltraListView.ShowGroups = !this.fileExplorerUltraListView.ShowGroups;
                this.AssignItemsToGroups();
                }
            else if (menuItem.Tag is UltraListViewColumnBase)
                {
                // Header-menu entries sit directly in contextMenu1, while Arrange By entries have
                // the submenu item as their Parent.
                if (menuItem.Parent != this.contextMenu1)
                    {
                    IGMenuItem parentItem = menuItem.Parent as IGMenuItem;
                    if (parentItem.Tag is string && (string) parentItem.Tag == "ArrangeIconsBy")
                        {
                        UltraListViewColumnBase column = menuItem.Tag as UltraListViewColumnBase;
                        // Descending becomes Ascending, and None or Ascending becomes Descending.
                        // For example, an unsorted Size column becomes Descending on the first
                        // click and Ascending on the next. The items are then regrouped by that
                        // column.
                        column.Sorting = (column.Sorting == Sorting.Descending) ? Sorting.Ascending : Sorting.Descending;
                        this.AssignItemsToGroups(column);
                        }
                    }
                else
                    {
                    // The main column's entry is disabled and is not a sub-item column, so for it
                    // the cast gives null and nothing changes.
                    UltraListViewSubItemColumn sicol = menuItem.Tag as UltraListViewSubItemColumn;
                    if (sicol != null)
                        {
                        // Toggles details visibility, then copies it to tiles and tooltips so all
                        // three stay the same.
                        sicol.VisibleInDetailsView = (sicol.VisibleInDetailsView == DefaultableBoolean.False) ? DefaultableBoolean.True : DefaultableBoolean.False;
                        sicol.VisibleInTilesView = sicol.VisibleInDetailsView;
                        sicol.VisibleInToolTip = sicol.VisibleInDetailsView;
                        }
                    }
                }

            else if (menuItem.Tag is UltraListViewItem)
                {
                #region item menu

                UltraListViewItem item = menuItem.Tag as UltraListViewItem;
                // Item commands are told apart by Text. "Delete" comes from the synthetic item
                // built in lvwFiles_KeyDown. It deletes every selected item, walking backwards,
                // and removes an item from the list only when DeleteFileSystemObject returns true.
                if (menuItem.Text == "Delete")
                    {
                    string message = "Are you sure you want to delete the specified items?";
                    DialogResult result = MessageBox.Show(message, "Infragistics File Explorer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                        {
                        UltraListViewSelectedItemsCollection selectedItems = this.fileExplorerUltraListView.SelectedItems;
                        for (int i = selectedItems.Count - 1; i >= 0; i--)
                            {
                            UltraListViewItem currentItem = selectedItems[i];
                            if (FileSystemSupport.DeleteFileSystemObject(currentItem))
                                this.fileExplorerUltraListView.Items.Remove(currentItem);
                            }
                        }
                    }
                else if (menuItem.Text == "Rename")
                    {
                    item.BeginEdit();
                    }
                else if (menuItem.Text == "Archivieren")
                    {
                    // Only raises the event; the archiving itself is left to its subscribers.
                    ArchivateButtonClicked();
                    }
                else if (menuItem.Text == "In eine Datei archivieren")
                    {
                    #region common part with toolbar button

                    // The sort order here also decides the merged file's name through
                    // MergedPdfFilePath.
                    var selectedFileNames = GetSelectedFilesSortedByLastWriteTime();

                    DialogResult result = DialogResult.Yes;
                    foreach (var sfn in selectedFileNames)
                        {
                        // The Equals checks are case-sensitive, so "A.PDF" counts as another type
                        // and triggers the prompt. The loop breaks after the first such file, so
                        // the user is asked at most once, and answering No skips the merge.
                        if (!Path.GetExtension(sfn).Equals(".pdf") &&
                            !Path.GetExtension(sfn).Equals(".jpg") &&
                            !Path.GetExtension(sfn).Equals(".jpeg") &&
                            !Path.GetExtension(sfn).Equals(".jpe"))
                            {
                            result = MessageBox.Show("Das Zusammenführen dieser Dateitypen könnte zu Verlust von Daten führen.\nTrotzdem fortfahren?", "Warnung", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning);
                            break;
                            }
                        }
                    // A merge error is shown, yet ArchivateMergedFileButtonClicked is still
                    // raised. The temporary PDF is deleted after the event's handlers return, so
                    // they have to finish with the file before returning.
                    if (selectedFileNames.Length > 0 && result == DialogResult.Yes)
                        {
                        try
                            {
                            PdfUtil.MergePDFFiles(MergedPdfFilePath, selectedFileNames);
                            }
                        catch (Exception ex)
                            {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        ArchivateMergedFileButtonClicked();
                        if (!string.IsNullOrEmpty(MergedPdfFilePath) && File.Exists(MergedPdfFilePath))
                            System.IO.File.Delete(MergedPdfFilePath);
                        }
                    #endregion
                    }

                #endregion
                }
            }

        /// <summary>
        /// Applies the same existence filter as GetSelectedFileNames and leaves the ordering to
        /// PdfUtil.
        /// </summary>
        public string[] GetSelectedFilesSortedByLastWriteTime()
            {
            return PdfUtil.SortFilesByLastWriteTime(GetSelectedFileNames());
            }

        /// <summary>
        /// Raised by the "Archivieren" menu entry with this control as sender. Nothing happens when
        /// there are no subscribers.
        /// </summary>
        public event EventHandler ArchivateButtonClick;
        public void ArchivateButtonClicked()
            {
            if (ArchivateButtonClick != null)
                ArchivateButtonClick(this, new EventArgs());
            }

        /// <summary>
        /// Raised after the merge, while the merged PDF (if it was written) still exists at
        /// MergedPdfFilePath.
        /// </summary>
        public event EventHandler ArchivateMergedFileButtonClick;
        public void ArchivateMergedFileButtonClicked()
            {
            if (ArchivateMergedFileButtonClick != null)
                ArchivateMergedFileButtonClick(this, new EventArgs());
            }

        /// <summary>
        /// A right-click builds the menu for whatever is under the pointer: an item, a column
        /// header, or else the view itself. Other mouse buttons are ignored.
        /// </summary>
        private void lvwFiles_MouseDown(object sender, MouseEventArgs e)
            {
            if (e.Button == MouseButtons.Right)
                {
                // Show a context menu based on the item under the mouse. If the right mouse button
                // is pressed elsewhere, show a context menu based on the view state.
                //
                Point point = new Point(e.X, e.Y);
                UltraListView listView = sender as UltraListView;
                UltraListViewItem listViewItem = listView.ItemFromPoint(point, true);
                if (listViewItem != null)
                    {
                    // We want to lazy populate the context menu, so first clear out any existing items that
                    // are a part of it currently.
                    //
                    if ((ModifierKeys & Keys.Control) != Keys.Control && (ModifierKeys & Keys.Shift) != Keys.Shift)
                        {
                        // Without Ctrl or Shift, right-clicking an unselected item replaces the
                        // selection. Right-clicking an item that is already selected keeps the
                        // whole selection, so the archive entries act on all of it.
                        if (!listViewItem.IsSelected)
                            this.fileExplorerUltraListView.SelectedItems.Clear();
                        }

                    // The item is selected before the menu is built, so the mergeable check in
                    // PopulateListViewContextMenu already includes it.
                    this.fileExplorerUltraListView.SelectedItems.Add(listViewItem);

                    this.PopulateListViewContextMenu(listViewItem);
                    }
                else
                    {
                    // To determine if the mouse down occurred in an UltraListView column header,
                    // all of the elements from the top-level element for the area of the mouse
                    // down are checked.
                    //
                    UIElement elem = listView.UIElement.ElementFromPoint(point);
                    while (elem != null)
                        {
                        UltraListViewColumnHeaderUIElement headerElem = elem as UltraListViewColumnHeaderUIElement;
                        if (headerElem != null)
                            {
                            // The mouse down occurred in a column header area.
                            //
                            this.PopulateListViewContextMenu(listView.ViewSettingsDetails.AutoFitColumns);
                            this.PopulateListViewContextMenu(headerElem.Column);
                            return;
                            }

                        // Climbs the parent chain, because the pointer may be over a child element
                        // drawn inside the header.
                        elem = elem.Parent;
                        }

                    // The mouse down probably occurred in the data area.
                    //
                    this.PopulateListViewContextMenu(listView.View);
                    }
                }
            }

        /// <summary>
        /// Swaps the folder default image for the new view and rebuilds the list, so SetAppearance
        /// fetches file icons at the size that view uses.
        /// </summary>
        private void lvwFiles_ViewChanged(object sender, EventArgs e)
            {
            UltraListView list = sender as UltraListView;
            list.ItemSettings.DefaultImage = this.GetFolderIcon(list.View);
            this.PopulateListView(fileExplorerUltraTree.ActiveNode);
            }

        /// <summary>
        /// Double-clicking a folder selects its tree node by full-path key. The current folder's
        /// subfolders have nodes, because Navigate fills child folders before the list.
        /// Double-clicking a file does nothing. The final PopulateChildFolders does nothing if the
        /// node already has children.
        /// </summary>
        private void lvwFiles_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
            {
            DirectoryInfo directory = e.Item.Tag as DirectoryInfo;
            if (directory != null)
                {
                UltraTreeNode node = this.fileExplorerUltraTree.GetNodeByKey(directory.FullName);
                if (node != null)
                    {
                    fileExplorerUltraTree.ActiveNode = node;
                    node.Selected = true;
                    this.PopulateChildFolders(node);
                    }
                }
            }

        /// <summary>
        /// Runs only when an edit is committed. It checks for a name clash in the same parent
        /// folder; a clash shows an error and sets Cancel. ApplyChanges then takes the result of
        /// the rename through FileSystemSupport. For example, renaming "a.txt" to "b.txt" in
        /// "C:\Docs" checks "C:\Docs\b.txt".
        /// </summary>
        private void lvwFiles_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
            {
            if (e.ApplyChanges)
                {
                DirectoryInfo directory = e.Item.Tag as DirectoryInfo;

                FileInfo file = e.Item.Tag as FileInfo;

                Boolean IsExist = false;

                if (file != null)
                    {
                    string fullName = file.DirectoryName + "\\" + e.Editor.CurrentEditText;
                    IsExist = File.Exists(fullName);
                    }
                if (directory != null)
                    {
                    string fullName = directory.Parent.FullName + "\\" + e.Editor.CurrentEditText;
                    IsExist = Directory.Exists(fullName);
                    }
                if (IsExist)
                    {

                    String message = String.Format("Cannot rename {0}: A file or folder with the name you specified already exists. Specify a different name.",e.Editor.CurrentEditText);
                    MessageBox.Show(message, "Error Renaming File or Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    }
                if (directory != null || file != null)
                    e.ApplyChanges = this.FileSystemSupport.RenameFileSystemObject(e.Item, e.Editor.CurrentEditText);
                }
            }

        /// <summary>
        /// Builds a tooltip for folders only; file items and sub-items keep the default. The
        /// folder's contents are read each time the tip shows, and any read error cancels it.
        /// Subfolders take precedence, so a folder holding both lists only its folders.
        /// </summary>
        private void lvwFiles_ToolTipDisplaying(object sender, ToolTipDisplayingEventArgs e)
            {
            if (e.IsToolTipForSubItem)
                return;

            UltraListViewItem item = e.Item;
            DirectoryInfo directory = item.Tag as DirectoryInfo;
            if (directory != null)
                {
                StringBuilder tip = new StringBuilder();

                DirectoryInfo[] subDirectories = null;
                FileInfo[] files = null;
                try
                    {
                    subDirectories = directory.GetDirectories();
                    files = directory.GetFiles();
                    }
                catch
                    {
                    }

                if (subDirectories == null || files == null)
                    {
                    e.Cancel = true;
                    return;
                    }

                int count = 0;
                if (subDirectories.Length == 0 && files.Length == 0)
                    {
                    tip.Append("Folder is empty");
                    }
                else if (subDirectories.Length > 0)
                    {
                    tip.Append(directory.Name);
                    tip.Append(Environment.NewLine);
                    tip.Append("Folders: ");
                    tip.Append(Environment.NewLine);
                    // count is the last index shown, at most 5, so up to six names appear. For
                    // example, 10 subfolders give count 5, names 0 to 5, then "..."; 3 subfolders
                    // give count 2, all three names and no ellipsis.
                    count = Math.Min(5, subDirectories.Length - 1);
                    for (int i = 0; i <= count; i++)
                        {
                        tip.Append(subDirectories[i].Name);
                        if (i < count)
                            tip.Append(", ");
                        }
                    if (count < subDirectories.Length - 1)
                        tip.Append("...");
                    }
                else if (files.Length > 0)
                    {
                    tip.Append(directory.Name);
                    tip.Append(Environment.NewLine);
                    tip.Append("Files: ");
                    tip.Append(Environment.NewLine);
                    // The same limit of six names applies to files when the folder has no
                    // subfolders.
                    count = Math.Min(5, files.Length - 1);
                    for (int i = 0; i <= count; i++)
                        {
                        tip.Append(files[i].Name);
                        if (i < count)
                            tip.Append(", ");
                        }
                    if (count < files.Length - 1)
                        tip.Append("...");
                    }

                e.ToolTipText = tip.ToString();
                }
            }

        /// <summary>
        /// Return acts as a double-click on the active item. Delete runs the delete command through
        /// menuItem_Click, but only when ALLOW_FILE_DELETE is set. Nothing happens while the active
        /// item is being edited, so these keys reach the editor.
        /// </summary>
        private void lvwFiles_KeyDown(object sender, KeyEventArgs e)
            {
            UltraListView list = sender as UltraListView;
            if (list.ActiveItem != null && !list.ActiveItem.IsInEditMode)
                {
                if (e.KeyData == Keys.Return)
                    {
                    this.lvwFiles_ItemDoubleClick(list, new ItemDoubleClickEventArgs(list.ActiveItem));
                    e.Handled = true;

                    // For some weird reason, the first key press after performing this item double
                    // click does not get processed. So, we'll eat it here.
                    //
                    this.eatNextKeyPress = true;
                    }
                else if (e.KeyData == Keys.Delete && FileExplorerControl.ALLOW_FILE_DELETE)
                    {
                    // menuItem_Click matches the Text "Delete". The Tag is the active item,
                    // although the deletion covers the whole selection.
                    MenuItem menuItem = new MenuItem("Delete");
                    menuItem.Tag = list.ActiveItem;
                    this.menuItem_Click(menuItem, EventArgs.Empty);
                    e.Handled = true;

                    // For some weird reason, the first key press after performing this delete operation
                    // does not get processed. So, we'll eat it here.
                    //
                    this.eatNextKeyPress = true;
                    }
                }
            }

        private void lvwFiles_KeyPress(object sender, KeyPressEventArgs e)
            {
            // Swallows exactly one press after Return or Delete was handled in KeyDown.
            if (this.eatNextKeyPress)
                {
                this.eatNextKeyPress = false;
                e.Handled = true;
                }
            }

        private void ultraToolbarsManager1_AfterNavigation(object sender, AfterNavigationEventArgs e)
            {
            // The toolbar item's Tag has to be a tree node. NavigationToolbar as source makes
            // Navigate select the node, scroll it into view and move the bar.
            UltraTreeNode node = e.CurrentItem.Tag as UltraTreeNode;
            this.Navigate(node, NavigateSource.NavigationToolbar);
            }

        private void unbFolders_SelectedLocationChanged(object sender, SelectedLocationChangedEventArgs e)
            {
            // Location tags hold tree nodes, as set in PopulateRoot and PopulateChildFolders.
            // NavigationBar as source stops Navigate from moving the bar again, and Navigate
            // disables this event while it runs.
            UltraTreeNode node = e.SelectedLocation.Tag as UltraTreeNode;
            this.Navigate(node, NavigateSource.NavigationBar);
            }

        private void unbFolders_InitializeLocations(Object sender, InitializeLocationsEventArgs e)
            {
            }

        /// <summary>
        /// Reads the whole file in one call, using the length from FileInfo. A failure while
        /// reading returns null, which then flows into the preview as the document bytes.
        /// </summary>
        private Byte[] readByteArrayFromFile(string fileName)
            {
            Byte[] trialPdfBytes = null;
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                try
                    {
                    var reader = new BinaryReader(fs);
                    var length = new FileInfo(fileName).Length;
                    trialPdfBytes = reader.ReadBytes((int) length);
                    }
                catch
                    {
                    return null;
                    }
                }
            return trialPdfBytes;
            }

        /// <summary>
        /// For a file, this reads its bytes, starts loading the preview and remembers the path. For
        /// a folder or no item, it resets the preview, clears both fields and blanks any open
        /// preview window.
        /// </summary>
        private void fileExplorerUltraListView_ItemActivated(object sender, ItemActivatedEventArgs e)
            {
            if (e.Item != null && (e.Item.Tag is FileInfo))
                {
                _destFile = readByteArrayFromFile((e.Item.Tag as FileInfo).FullName);
                loadAndShowPreview(_destFile);
                // _sourceFile is set after the preview has started loading. saveModifiedDocument
                // writes edits to this path.
                _sourceFile = (e.Item.Tag as FileInfo).FullName;
                }
            else
                {
                showPreviewButton.Visible = false;
                previewControl.ShowErrorLabel();
                _sourceFile = null;
                _destFile = null;

                if (_imagePreviewForm != null)
                    _imagePreviewForm.SetDocumentAndShowFirstPage("");
                }
            }

        /// <summary>
        /// Aborts a worker that is still running, shows the loading animation, and blanks any open
        /// preview window. The worker only marshals onto the UI thread with Invoke, so SetDocument
        /// and ShowPreview run on the UI thread. The document bytes are passed as the thread's
        /// start argument.
        /// </summary>
        private void loadAndShowPreview(Byte[] trialPdfBytes)
            {
            if (_loadingThread != null && _loadingThread.ThreadState == System.Threading.ThreadState.Running)
                _loadingThread.Abort();

            previewControl.SetAnimatedImage(BrivoNor.ThemiSys.UI.Properties.Resources.themisysloader);
            previewControl.Refresh();
            if (_imagePreviewForm != null)
                {
                 _imagePreviewForm.SetDocumentAndShowFirstPage("");
                  _imagePreviewForm.SetAnimatedImageAndShow();
                  _imagePreviewForm.Refresh();
                }

            _loadingThread = new Thread(obj =>
                {
                try
                    {
                    var pdfBytes = obj as Byte[];
                    this.Invoke((MethodInvoker) delegate
                    {
                    previewControl.Clear();
                    previewControl.SetDocument(pdfBytes);
                    // The result of ShowPreview picks the path. On success, an open preview window
                    // gets the same bytes and the button stays hidden, or the button is shown if
                    // no window is open. On failure, the window is blanked, the button is hidden
                    // and the error label is shown.
                    if (previewControl.ShowPreview())
                    {
                    if (_imagePreviewForm != null)
                        {
                         _imagePreviewForm.SetDocumentAndShowFirstPage(pdfBytes);
                         showPreviewButton.Visible = false;
                         }
                         else
                         {
                         showPreviewButton.Visible = true;
                         }
                    }
                    else
                    {
                    if (_imagePreviewForm != null)
                            _imagePreviewForm.SetDocumentAndShowFirstPage("");
                    showPreviewButton.Visible = false;
                         previewControl.InvisibleWaitPictureBox();
                         previewControl.ShowErrorLabel();
                    previewControl.Clear();
                    }
                    });
                    }
                catch
                    {
                    // BeginInvoke queues the error display without making the worker wait for the
                    // UI thread.
                    this.BeginInvoke((MethodInvoker) delegate
                    {
                    previewControl.ShowErrorLabel();
                    previewControl.Clear();
                    });
                    }
                });
             _loadingThread.Priority = ThreadPriority.Lowest;
             _loadingThread.Start(trialPdfBytes);
            }
        private void showPreviewButton_Click(object sender, EventArgs e)
            {
            openImagePreviewForm();
            }
        /// <summary>
        /// Writes edits back only when the window reports an existing changed file and the source
        /// file still exists. It copies the changed file over the source, deletes the changed file
        /// and reloads the preview from the source. The save event and closing the window both call
        /// this, so after the first run the changed file is gone and the second call does nothing.
        /// </summary>
        private void saveModifiedDocument(ImagePreviewForm imagePreviewForm)
            {
            if (!string.IsNullOrEmpty(imagePreviewForm.ChangedDocumentPath) && File.Exists(imagePreviewForm.ChangedDocumentPath) &&
                !string.IsNullOrEmpty(_sourceFile) && File.Exists(_sourceFile))
                {

                previewControl.Clear();
                System.IO.File.Copy(imagePreviewForm.ChangedDocumentPath, _sourceFile, true);
                System.IO.File.Delete(imagePreviewForm.ChangedDocumentPath);
                _destFile = readByteArrayFromFile(_sourceFile);
                previewControl.SetDocument(_destFile);
                previewControl.ShowPreview();
                }
            }


        /// <summary>
        /// Reuses the open window, or creates one from the first representation the preview holds:
        /// a byte array, then a string, then SourceImage; if none exists, it shows an error and
        /// returns. Handlers are removed and then added, so reopening the same window does not
        /// subscribe twice. The embedded preview box collapses while the window is open.
        /// </summary>
        private void openImagePreviewForm()
            {
            if (_imagePreviewForm == null)
                {
                if (previewControl.GetCurrentPdfDocumentAsByteArray() != null)
                    {
                    _imagePreviewForm = new ImagePreviewForm(previewControl.GetCurrentPdfDocumentAsByteArray());
                    }
                else if (!string.IsNullOrEmpty(previewControl.GetCurrentPdfDocumentAsString()))
                    {
                    _imagePreviewForm = new ImagePreviewForm(previewControl.GetCurrentPdfDocumentAsString());
                    }
                else if (previewControl.SourceImage != null)
                    {
                    _imagePreviewForm = new ImagePreviewForm(previewControl.SourceImage);
                    }
                else
                    {
                    MessageBox.Show("Die Datei kann nicht geöffnet werden.", "Fehler beim Öffnen der Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                    }
                }

            _imagePreviewForm.StartPosition = FormStartPosition.CenterScreen;
            _imagePreviewForm.FormClosed -= imagePreviewForm_OnClosing;
            _imagePreviewForm.FormClosed += imagePreviewForm_OnClosing;

            _imagePreviewForm.TopMost = true;
            _imagePreviewForm.Show();
            _imagePreviewForm.DocumentHasToBeSaved -= _imagePreviewForm_DocumentHasToBeSaved;
            _imagePreviewForm.DocumentHasToBeSaved += _imagePreviewForm_DocumentHasToBeSaved;
            showPreviewButton.Visible = false;
            ultraExpandableGroupBox1.Expanded = false;
            }

        /// <summary>
        /// Saves as soon as the preview window signals that its document has changed.
        /// </summary>
        void _imagePreviewForm_DocumentHasToBeSaved(object sender, EventArgs e)
            {
            saveModifiedDocument(_imagePreviewForm);
            }
        /// <summary>
        /// After saving, restores the button and the embedded preview and drops the reference, so
        /// the next open creates a new window.
        /// </summary>
        private void imagePreviewForm_OnClosing(object sender, EventArgs e)
            {
            saveModifiedDocument(_imagePreviewForm);
            showPreviewButton.Visible = true;
            ultraExpandableGroupBox1.Expanded = true;
            _imagePreviewForm = null;
            }

        /// <summary>
        /// Double-clicking the embedded preview opens the same window as the button does.
        /// </summary>
        private void previewControl_DoubleClick(object sender, EventArgs e)
            {
            openImagePreviewForm();
            }

        private void FileExplorerControl_VisibleChanged(object sender, EventArgs e)
            { 
            }

        #endregion

        #region Disposer

        /// <summary>
        /// Disposes the designer's component container before the base class dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        #endregion

        #region Designer generated code
        private System.ComponentModel.IContainer components;

                /// <summary>
                /// Navigation bar that mirrors the tree. It is disabled in the designer and enabled
                /// by PopulateRoot only when RootPath is empty.
                /// </summary>
                Infragistics.Win.Misc.UltraNavigationBar unbFolders;
        private Infragistics.Win.UltraWinTree.UltraTree fileExplorerUltraTree;
        private Infragistics.Win.UltraWinListView.UltraListView fileExplorerUltraListView;
                Infragistics.Win.IGControls.IGContextMenu contextMenu1;
                protected System.Windows.Forms.SplitContainer fileExplorerSplitContainer;
        /// <summary>
        /// Designer entry of contextMenu1. The first PopulateListViewContextMenu call clears it.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem1;

        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden and shown together with the preview box by ShowPreview.
        /// </summary>
        private SplitterEx splitter1;
        private System.Windows.Forms.Panel previewButtonPanel;
        /// <summary>
        /// Hidden at start. loadAndShowPreview shows it when a preview loaded and no separate
        /// window is open.
        /// </summary>
        private System.Windows.Forms.Button showPreviewButton;
        private System.Windows.Forms.Panel previewControlPanel;
        /// <summary>
        /// Embedded preview of the activated file. openImagePreviewForm takes its current document
        /// from here.
        /// </summary>
        private PDFZoomControl previewControl;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileExplorerControl));
            this.unbFolders = new Infragistics.Win.Misc.UltraNavigationBar();
            this.fileExplorerSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fileExplorerUltraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.fileExplorerUltraListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this.contextMenu1 = new Infragistics.Win.IGControls.IGContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.previewControlPanel = new System.Windows.Forms.Panel();
            this.previewControl = new BrivoNor.Win.GdiControls.Controls.PDFZoomControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new BrivoNor.BelmeVioCore.BaseUI.Controls.SplitterEx();
            this.previewButtonPanel = new System.Windows.Forms.Panel();
            this.showPreviewButton = new System.Windows.Forms.Button();


            ((System.ComponentModel.ISupportInitialize)(this.unbFolders)).BeginInit();
            this.fileExplorerSplitContainer.Panel1.SuspendLayout();
            this.fileExplorerSplitContainer.Panel2.SuspendLayout();
            this.fileExplorerSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExplorerUltraTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileExplorerUltraListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.previewControlPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.previewButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // unbFolders
            // 
            this.unbFolders.AutoSize = false;
            this.unbFolders.Dock = System.Windows.Forms.DockStyle.Top;
            this.unbFolders.Enabled = false;
            this.unbFolders.Location = new System.Drawing.Point(0, 0);
            this.unbFolders.Name = "unbFolders";
            this.unbFolders.NonAutoSizeHeight = 24;
            this.unbFolders.Size = new System.Drawing.Size(410, 24);
            this.unbFolders.TabIndex = 3;
            this.unbFolders.SelectedLocationChanged += new Infragistics.Win.Misc.UltraWinNavigationBar.SelectedLocationChangedHandler(unbFolders_SelectedLocationChanged);
            // 
            // fileExplorerSplitContainer
            // 
            this.fileExplorerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExplorerSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.fileExplorerSplitContainer.Name = "fileExplorerSplitContainer";
            // 
            // fileExplorerSplitContainer.Panel1
            // 
            this.fileExplorerSplitContainer.Panel1.Controls.Add(this.fileExplorerUltraTree);
            this.fileExplorerSplitContainer.Panel1MinSize = 0;
            // 
            // fileExplorerSplitContainer.Panel2
            // 
            this.fileExplorerSplitContainer.Panel2.Controls.Add(this.fileExplorerUltraListView);
            this.fileExplorerSplitContainer.Size = new System.Drawing.Size(410, 186);
            this.fileExplorerSplitContainer.SplitterDistance = 108;
            this.fileExplorerSplitContainer.TabIndex = 4;
            // 
            // fileExplorerUltraTree
            // 
            this.fileExplorerUltraTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExplorerUltraTree.Location = new System.Drawing.Point(0, 0);
            this.fileExplorerUltraTree.Name = "fileExplorerUltraTree";
            this.fileExplorerUltraTree.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.fileExplorerUltraTree.Size = new System.Drawing.Size(108, 186);
            this.fileExplorerUltraTree.TabIndex = 1;
            this.fileExplorerUltraTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwFolders_AfterSelect);
            this.fileExplorerUltraTree.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tvwFolders_BeforeExpand);
            this.fileExplorerUltraTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwFolders_MouseUp);
            // 
            // fileExplorerUltraListView
            // 
            this.fileExplorerUltraListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExplorerUltraListView.Location = new System.Drawing.Point(0, 0);
            this.fileExplorerUltraListView.Name = "fileExplorerUltraListView";
            this.fileExplorerUltraListView.Size = new System.Drawing.Size(298, 186);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            this.fileExplorerUltraListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.fileExplorerUltraListView.TabIndex = 2;
            this.fileExplorerUltraListView.Text = "ultraListView1";
            this.fileExplorerUltraListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SmallIcon;
            this.fileExplorerUltraListView.ViewChanged += new System.EventHandler(this.lvwFiles_ViewChanged);
            this.fileExplorerUltraListView.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.lvwFiles_ItemDoubleClick);
            this.fileExplorerUltraListView.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(this.lvwFiles_ItemExitingEditMode);
            this.fileExplorerUltraListView.ToolTipDisplaying += new Infragistics.Win.UltraWinListView.ToolTipDisplayingEventHandler(this.lvwFiles_ToolTipDisplaying);
            this.fileExplorerUltraListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwFiles_KeyDown);
            this.fileExplorerUltraListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwFiles_KeyPress);
            this.fileExplorerUltraListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwFiles_MouseDown);
            this.fileExplorerUltraListView.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.fileExplorerUltraListView_ItemActivated);
            // 
            // contextMenu1
            // 
            this.contextMenu1.ImageList = null;
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            this.contextMenu1.Style = Infragistics.Win.IGControls.MenuStyle.ResizableShortcut;
            // 
            // menuItem1
            // 
            this.menuItem1.Checked = true;
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "archivieren";
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Justified;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(410, 211);
            this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
            this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOutsideBorder;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 220);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(410, 211);
            this.ultraExpandableGroupBox1.TabIndex = 5;
            this.ultraExpandableGroupBox1.Text = "Vorschau";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.previewControlPanel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.previewButtonPanel);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(2, 2);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(406, 189);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // previewControlPanel
            // 
            this.previewControlPanel.Controls.Add(this.previewControl);
            this.previewControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControlPanel.Location = new System.Drawing.Point(0, 31);
            this.previewControlPanel.Name = "previewControlPanel";
            this.previewControlPanel.Size = new System.Drawing.Size(406, 158);
            this.previewControlPanel.TabIndex = 1;
            // 
            // previewControl
            // 
            this.previewControl.BackColor = System.Drawing.SystemColors.Control;
            this.previewControl.CurrentPage = 0;
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.IsControlLocked = true;
            this.previewControl.IsDocumentSaved = false;
            this.previewControl.Location = new System.Drawing.Point(0, 0);
            this.previewControl.MinMax = 1;
            this.previewControl.ModifiedPages = ((System.Collections.Generic.SortedDictionary<int,System.Drawing.Image>)(resources.GetObject("previewControl.ModifiedPages")));
            this.previewControl.Name = "previewControl";
            this.previewControl.Size = new System.Drawing.Size(406, 158);
            this.previewControl.TabIndex = 9;
            this.previewControl.Text = "pdfZoomControl1";
            this.previewControl.ZoomFactor = 1.2;
            this.previewControl.DoubleClick += new System.EventHandler(this.previewControl_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fileExplorerSplitContainer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 186);
            this.panel1.TabIndex = 6;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Raised;
            this.splitter1.ControlToCollapse = null;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 210);
            this.splitter1.MinExtra = 0;
            this.splitter1.MinSize = 0;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(410, 10);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // previewButtonPanel
            // 
            this.previewButtonPanel.BackColor = System.Drawing.SystemColors.Control;
            this.previewButtonPanel.Controls.Add(this.showPreviewButton);
            this.previewButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.previewButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.previewButtonPanel.Name = "previewButtonPanel";
            this.previewButtonPanel.Size = new System.Drawing.Size(406, 31);
            this.previewButtonPanel.TabIndex = 0;
            // 
            // showPreviewButton
            // 
            this.showPreviewButton.Location = new System.Drawing.Point(3, 3);
            this.showPreviewButton.Name = "showPreviewButton";
            this.showPreviewButton.Size = new System.Drawing.Size(186, 23);
            this.showPreviewButton.TabIndex = 0;
            this.showPreviewButton.Text = "Vorschau in eigenem Fenster öffnen";
            this.showPreviewButton.UseVisualStyleBackColor = true;
            this.showPreviewButton.Visible = false;
            this.showPreviewButton.Click += new System.EventHandler(this.showPreviewButton_Click);
            // 
            // FileExplorerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.unbFolders);
            this.Name = "FileExplorerControl";
            this.Size = new System.Drawing.Size(410, 431);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.VisibleChanged += new System.EventHandler(this.FileExplorerControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.unbFolders)).EndInit();
            this.fileExplorerSplitContainer.Panel1.ResumeLayout(false);
            this.fileExplorerSplitContainer.Panel2.ResumeLayout(false);
            this.fileExplorerSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileExplorerUltraTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileExplorerUltraListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.previewControlPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.previewButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

            }
        #endregion


        }
    }
