/*
 * Shows, as a tree, the document folder structure attached to whichever business record is current
 * in a bound BindingSource, and lets the user add, import, link, delete, rename, check in or out,
 * sign and sort its entries. Assigning MainDataSource subscribes to the binding source's events,
 * and record changes or list resets lead to RefreshData and loadTree. loadTree finds the stored
 * root folder for the record's key and table definition, or builds an unsaved one (optionally from
 * a template structure), and binds the flat node list as DataSource. Every file import goes
 * through createFilesAsynchronInFolder, which shows a PleaseWaitForm whose Shown handler runs
 * createFilesInFolder. The shared _disableRefresh flag keeps reset events from reloading the tree
 * during menu actions and imports, and ensureCreatedRootFolder saves the root folder before any
 * content is written under it.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Forms.Menu;
using BrivoNor.BelmeVioCore.UI.Forms.Rights;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.Custom.LinkManager;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.ClientInterface.Exceptions;
using BrivoNor.ThemiSys.UI.Forms;
using BrivoNor.ThemiSys.UI.Forms.ConfigurationForms;
using BrivoNor.ThemiSys.UI.Forms.DmsForms;
using BrivoNor.ThemiSys.UI.Forms.FileImportForms;
using BrivoNor.ThemiSys.UI.Forms.LicenceViolation;
using BrivoNor.ThemiSys.UI.Forms.SecurityForms;
using BrivoNor.ThemiSys.UI.Utils;
using BrivoNor.UIFramework;

namespace BrivoNor.ThemiSys.UI.Controls
{
    /// <summary>
    /// Der FileSystemObjectTreeControl ist ein UserControl das mit dem FileSystemObject verknüpft ist (bzw. dem FolderFileSystemObject).
    /// Er stellt einen Dokumentenordner dar, der logisch mit jedem "verwaltetem" Objekt (mapping-tabellen außen vor) verknüpft werden kann.
    /// </summary>
    public class FileSystemObjectTreeControl : INodeUserControl
    {
        #region Fields

        /// <summary>
        /// Name of the global setting row that stores the sort order. The two constants below are
        /// the only values getInsertPosition accepts; any other stored value makes it throw.
        /// </summary>
        private static string ORDERTYPE_SETTINGNAME = "ThemiSysOrderType";
        private static string ORDERTYPE_ALPH_ASC = "ALPH_ASC";
        private static string ORDERTYPE_ALPH_DESC = "ALPH_DESC";

        /// <summary>
        /// Loaded lazily by CurrentOrdersetting and then kept for the lifetime of the control, so
        /// this instance does not reread a stored value that changes elsewhere.
        /// </summary>
        private GlobalSettingEntity _currentOrdersetting = null;

        /// <summary>
        /// Text: Document (ContextMenuStrip)
        /// </summary>
        private ToolStripMenuItem documentToolStripMenuItem;

        /// <summary>
        /// Text: Sign Document (ContextMenuStrip)...
        /// </summary>
        private ToolStripMenuItem signDocumentToolStripMenuItem;

        private ToolStripSeparator toolStripMenuItem2;
        
        /// <summary>
        /// Text: Security (ContextMenuStrip)
        /// </summary>
        private ToolStripMenuItem securityToolStripMenuItem;
        
        /// <summary>
        /// Datenbindung bei Standardlink zum Ordner - Menu
        /// </summary>
        private ToolStripMenuItem vorlageBearbeitenToolStripMenuItem;
        
        /// <summary>
        /// Text: Rename (ContextMenuStrip)
        /// </summary>
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem undoCheckoutToolStripMenuItem;
        private ToolStripMenuItem archiveMailToolStripMenuItem;
        private ToolStripMenuItem copyLinkToolStripMenuItem;
        private ToolStripMenuItem pasteLinkToolStripMenuItem;
        /// <summary>
        /// When true, checkReadOnly rejects imports, the delete handler refuses, and the context
        /// menu disables the entries that add, delete, link or create folders.
        /// </summary>
        private bool _readOnly = false;

        /// <summary>
        /// Zwischengespeichertes DataSource Property
        /// </summary>
        private object _maindataSource;

        /// <summary>
        /// BindingSource zu Zwischengespeichertem _maindataSource Property
        /// </summary>
        private BindingSource _mainBindingSource;

        /// <summary>
        /// (Generischer) Typ von _mainBindingSource.
        /// </summary>
        private Type _mainDataSouceType;

        /// <summary>
        /// CfgTabelleDefintion die zu _mainBindingSource und _maindataSource
        /// gehört.
        /// </summary>
        private CfgTableDefinitionEntity _mainCfgTableDefinition;

        /// <summary>
        /// Referenz auf den Zur genutzen RootFolder im Context. Value darf auf keinen Fall null sein.
        /// Sofern noch kein RootFolderEntity dazu existiert, wird von der Getter-Implementierung ein
        /// ungespeichertes erzeugt.
        /// </summary>
        private RootFolderEntity _currentRootFolder;

        /// <summary>
        /// ContextMenu
        /// </summary>
        private ContextMenuStrip contextMenuStrip;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Text: Add (ContextMenuStrip)
        /// </summary>
        private ToolStripMenuItem documentAddToolStripMenuItem;

        /// <summary>
        /// Text: Delete (ContextMenuStrip)
        /// </summary>
        private ToolStripMenuItem documentDeleteToolStripMenuItem;
        /// <summary>
        /// Multi-select dialog with an all-files filter, used by the Add menu entry; its FileNames
        /// are passed straight to the import.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// Checked first in contextMenuStrip_Opening; when false, the menu is cancelled before any
        /// other check runs.
        /// </summary>
        private bool _allowShowingContextMenu = true;
        private System.Windows.Forms.ToolStripMenuItem newDocumentFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentLinkToolStripMenuItem;        
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem documentScToolStripMenuItem;
        private ToolStripMenuItem documentVersionHistoryToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private ToolStripMenuItem documentSaveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;


        /// <summary>
        /// Flag ob das TreeView refreshed werden darf (oder nicht...).
        /// </summary>
        protected bool _disableRefresh = false;

        /// <summary>
        /// Im Bindingsource wegen Abbruch zwischen Insert und Save (Identif = null) darf
        /// diese instance nichts am FSO-Tree verändern...
        /// Diese Instance speichert das letzte Objekt und stellt somit fest, ob der Tree eventuell
        /// einfach neu geladen werden kann oder nicht... (Wegen FileSystemObjects die nicht Disk gleichzeitig
        /// sind).
        /// </summary>
        private object _lastCurrentObject = null;

        /// <summary>
        /// Darf das Reset-Event verwendet werden um den Tree neu zu laden?
        /// </summary>
        private bool _disableRefreshOnReset = false;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem sortToolStripMenuItem;

        private Thread loadThread = null;

        /// <summary>
        /// Zeigt ob in Datenbank schon ein entsprechendes RootFolderEntityentity angelegt
        /// ist... Wird in RefreshData() gesetzt...
        /// </summary>
        private bool _structureIsInDatabase = false;

        /// <summary>
        /// Fortschrittsdialog während Dateien hinzugefügt werden.
        /// </summary>
        private PleaseWaitForm _pleaseWaitForm;

        /// <summary>
        /// Form, in der dieses Control liegt.
        /// </summary>
        private Form _parentForm;

        /// <summary>
        /// Use the approach of a FileSystem base structure file (Vorlage bearbeiten) for file system structure
        /// of new RootFolders. This can be disabled by the user manually. Then a default structure hast to be
        /// implemented at the DAO Level of the Entities
        /// </summary>
        private bool _useFileSystemTemplateStructure = true;

        /// <summary>
        /// Zeitpunkt des letzten Ladens des Baums.
        /// </summary>
        private DateTime _lastResetDateTime = DateTime.MinValue;

        /// <summary>
        /// Builds the designer components, then wires the extra key and drag-enter handlers that
        /// the designer code does not register. If the system is active but its licence check
        /// fails, the violation dialog is shown modally while the control is being constructed.
        /// </summary>
        public FileSystemObjectTreeControl()
        {
            InitializeComponent();

            // Left images of the nodes (file-type, checked-out and signed icons) are drawn at
            // 16x16 pixels.
            ultraTree.LeftImagesSize = new Size(16, 16);
            this.ultraTree.KeyDown += new System.Windows.Forms.KeyEventHandler(ultraTree_KeyDown);
            this.ultraTree.DragEnter += new DragEventHandler(ultraTree_DragEnter);

            base.SaveImmediatly = true;

            if (ThemiSysClientFacade.Instance.IsThemiSysActive
                && !ThemiSysClientFacade.Instance.IsThemiSysLicenceValid())
            {
                LicenceViolationForm lvf = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(LicenceViolationForm)) as LicenceViolationForm);
                // An MDI child form cannot be shown modally in Windows Forms, so the form is
                // detached from any MDI parent before ShowDialog.
                lvf.MdiParent = null;
                lvf.ShowDialog(ThemiSysClientFacade.Instance.ThemiSysLicenceException);
            }


        }

        #endregion Fields

        #region Properties

        protected override bool UseUpdateingMechanism
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an, ob das ContextMenu im odentlichen Betrieb sichtbar ist.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool AllowShowingContextMenu
        {
            get
            {
                // Only this flag is read here; the other menu conditions are evaluated separately
                // each time the menu opens.
                return _allowShowingContextMenu;
            }
            set
            {
                _allowShowingContextMenu = value;
            }
        }
        #endregion Properties


        #region Events

        /// <summary>
        /// Sperrt den Baum, solange der aktuelle Datensatz neu ist.
        /// </summary>
        private void _mainBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // A new record has no stored key that a root folder could refer to yet, so the tree is
            // greyed out until the record is saved. A current item that is not a business object
            // always re-enables the tree.
            if (_mainBindingSource.Current is BrivoNor.Businessobjects.AbstractBusinessObject
                    && (_mainBindingSource.Current as BrivoNor.Businessobjects.AbstractBusinessObject).IsNew)
            {
                ultraTree.Enabled = false;
            }
            else
            {
                ultraTree.Enabled = true;
            }
        }

        /// <summary>
        /// Überschreibt ubliche Eventhandler für den Tree und reagiert auf ContextMenu Befehle
        /// / HotKeys...
        /// </summary>
        private void ultraTree_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same path as the menu entry, which itself ignores the root
            // folder and a node that is currently being renamed.
            if (e.KeyCode == Keys.Delete)
            {
                documentDeleteToolStripMenuItem_Click(this, new EventArgs());
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                // Copying a link is allowed only for document entries: not read-only, not the root
                // folder, and the referenced object is not a folder.
                if (!_readOnly && selectedNode != null && !(selectedNode.Tag is RootFolderEntity)
                    && !((selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder))
                {
                    this.copyLinkToolStripMenuItem_Click(this, new EventArgs());
                }
            }
            else if (e.KeyCode == Keys.V && e.Control)
            {
                // Pasting reads the program's own clipboard, not the system clipboard, and only
                // acts when the target is the root folder or a folder entry.
                FileSystemObjectEntity fso = ThemiSysClipboardManager.Instance.FindFSOInClipboard();

                if (!_readOnly && fso != null && selectedNode != null)
                {
                    if (selectedNode.Tag is RootFolderEntity
                        || (selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
                    {
                        this.pasteLinkToolStripMenuItem_Click(this, new EventArgs());
                    }
                }
            }
        }



        /// <summary>
        /// Überschreibt ubliche OnLoad-Eventhandler für unser UI-Element...
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, then automatic expansion after a rebuild is switched off,
            // so the tree stays collapsed after each reload.
            base.OnLoad(e);
            this.ExpandAfterRebuild = false;
        }

        public bool ReadOnly
        {
            // Reports the flag that checkReadOnly and the menu logic consult.
            get { return _readOnly; }
            set
            {
            }
        }

        /// <summary>
        /// Darf der Node verschoben werden?
        /// </summary>
        protected override bool isSelectedDragAble(UltraTreeNode selected, UltraTreeNode node)
        {
            // Moving is allowed only where the base permits it, the node is a folder (a
            // FolderEntity tag or an entry that references a folder), and the control is not
            // read-only. Document nodes always return false here.
            if (base.isSelectedDragAble(selected, node))
            {
                if (node.Tag is FolderEntity
                    || (node.Tag is FolderFileSystemObjectEntity
                        && (node.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder))
                {
                    return !_readOnly;
                }
            }

            return false;
        }

        /// <summary>
        /// Das Objekt zu dem die Dateien gespeichert werden sollen... Typischererweise hier
        /// BindingSource...
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        [DefaultValue("")]
        public object MainDataSource
        {
            get
            {
                // Returns the object that was last accepted by the setter, whatever its type.
                return _maindataSource;
            }
            // The three guards below return before storing anything, so the previous source and
            // its event subscriptions stay in place when there is no database environment, the
            // system is inactive, or it is inactive for the current user.
            set
            {
                // Ohne Datenbank Tätigkeit ausschließen
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                {
                    return;
                }

                // Einfach abbrechen wenn Vorgang ausserhalb von ThemiSys eingesetzt wird.
                if (!ThemiSysClientFacade.Instance.IsThemiSysActive)
                {
                    return;
                }

                // Auch abbrechen, wenn ThemiSys für den aktuellen Benutzer nicht aktiv ist.
                if (!UserRightsManager.Instance.CurrentCfgUser.IsThemiSysActive)
                {
                    return;
                }

                // Any value is stored, but only a BindingSource is wired up; for other types the
                // tree never reacts to record changes.
                _maindataSource = value;
                if (_maindataSource is BindingSource && GlobalDBEnvironment.Instance.Dbenvironments.Count != 0)
                {
                    // Registrierung vom alten Objekt entfernen...
                    if (_mainBindingSource != null)
                    {
                        // Handlers are removed from the previous source first, so a source that
                        // has been replaced no longer triggers reloads of this tree.
                        _mainBindingSource.CurrentChanged -= new EventHandler(_mainBindingSource_CurrentChanged);
                        _mainBindingSource.ListChanged -= new ListChangedEventHandler(_mainBindingSource_ListChanged);
                        _mainBindingSource.CurrentItemChanged -= new EventHandler(_mainBindingSource_CurrentItemChanged);
                    }

                    // "Cast" Objektwerte im private-Zwischenspeicher
                    _mainBindingSource = _maindataSource as BindingSource;

                    // Neues Ereignis für DataSource-Wechsel registieren...
                    _mainBindingSource.CurrentChanged += new EventHandler(_mainBindingSource_CurrentChanged);

                    // Neues Ereignis für DataSource-"Reset" registieren (OHNE UNTERSCHEIDUNG ZB Delete)...
                    _mainBindingSource.ListChanged += new ListChangedEventHandler(_mainBindingSource_ListChanged);

                    // Keeps the tree disabled while the current record is still new.
                    _mainBindingSource.CurrentItemChanged += new EventHandler(_mainBindingSource_CurrentItemChanged);

                    // The element type is read from the binding; the table-definition lookup below
                    // uses it, and so does DocumentLinkForm.
                    _mainDataSouceType = new BindingInfo(_mainBindingSource).Type;

                    // The table definition's ID is combined with the record's primary key in
                    // loadTree to find the matching root folder.
                    _mainCfgTableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, _mainDataSouceType);
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// Darf das Reset-Event verwendet werden um den Tree neu zu laden?
        /// </summary>
        public bool DisableRefreshOnReset
        {
            get { return _disableRefreshOnReset; }
            set { _disableRefreshOnReset = value; }
        }

        /// <summary>
        /// Reaktion auf alle änderungen der (Daten)Liste.
        /// </summary>
        private void _mainBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Mono's binding source raises no CurrentChanged when a record is added to its empty list
            // (the search result grid's business object), .NET's does before this
            if (e.ListChangedType == ListChangedType.ItemAdded && _mainBindingSource != null
                && _mainBindingSource.Count == 1 && _mainBindingSource.Current != _lastCurrentObject)
            {
                // The return stops the reset branch below from also running for the same event.
                _mainBindingSource_CurrentChanged(sender, e);
                return;
            }
            // A reset reloads the tree only if refreshes are enabled, the current object differs
            // from the one last loaded, and more than 100 ms have passed since the last load. A
            // reset 50 ms after a load is ignored; one 150 ms after it reloads and raises
            // RefreshView.
            if (e.ListChangedType == ListChangedType.Reset
                && !_disableRefresh
            && _mainBindingSource != null && _mainBindingSource.Current != _lastCurrentObject 
            && _lastResetDateTime.AddMilliseconds(100) < DateTime.Now)
            {
                this.RefreshData();
                onRefreshView();
            }
        }

        /// <summary>
        /// Reaktion auf änderungen im Dataset..
        /// </summary>
        private void _mainBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Thread der lädt evtl. noch laufen lassen muss abgebrochen werden...
            if (loadThread != null)
            {
                // A load thread that is still running is aborted, and Join waits for it to end so
                // it cannot overlap the reload below.
                loadThread.Abort();
                loadThread.Join();
            }

            if (_mainBindingSource != null)
            {
                // The element type is read again on each record change, before the reload uses it.
                _mainDataSouceType = new BindingInfo(_mainBindingSource).Type;
            }

            this.RefreshData();
        }

        /// <summary>
        /// Public entry point for reloading. It does nothing while an operation holds
        /// _disableRefresh.
        /// </summary>
        public void RefreshData()
        {
            // Bsp: Einfügen neuerDs - Abbruch ohne änderung da ADD erst bei
            // Speicherung der Daten ausgeführt wird, somit darf, FileSystemObject hier gar nichts
            // verändern...
            if (_disableRefresh)
            {
                return;
            }

            loadTree();
        }

        /// <summary>
        /// Zeigt ob in Datenbank schon ein entsprechendes RootFolderEntityentity angelegt
        /// ist... Wird in RefreshData() gesetzt...
        /// </summary>
        public bool StructureIsInDatabase
        {
            get { return _structureIsInDatabase; }
        }

        /// <summary>
        /// Requires MainDataSource to have been set to a BindingSource. A current item that is not
        /// a business object is treated like an empty selection.
        /// </summary>
        private void loadTree()
        {
            BrivoNor.Businessobjects.AbstractBusinessObject currentSelected
                = _mainBindingSource.Current as BrivoNor.Businessobjects.AbstractBusinessObject;

            // Time and object are recorded before the load starts, so the ListChanged debounce
            // compares against this attempt even if it fails.
            _lastResetDateTime = DateTime.Now;
            _lastCurrentObject = currentSelected;

            try
            {
                object id = null;

                // Suchen, ob RootFolder-Objekt in zuständiger FileSytemObject-Database zu id und
                // type vorhanden ist...
                IList<RootFolderEntity> rootFolders = null;

                if (currentSelected != null)
                {
                    // The key is derived from the record and its table definition ID. Root folders
                    // are then searched in the index database by that key and definition ID,
                    // sorted by name.
                    id = RootFolderEntity.GetPrimaryKeyForThemiSys(currentSelected, _mainCfgTableDefinition.CfgTableDefinitionID);
                    rootFolders = RootFolderDAC.Instance.Find(
                        ThemiSysClientFacade.Instance.IndexDBEnvironment.Database,
                        new ComplexFinder().AddSingleField(ELogicType.And, "DataRowID", id)
                        .AddSingleField(ELogicType.And, "ReferencedCfgTableDefinitionID", _mainCfgTableDefinition.CfgTableDefinitionID),
                        new GenericSorter("Name", EOrderDirection.Asc));
                }
                else
                {
                    // Wenn kein entsprechender Datensatz
                    this.DataSource = new List<INode>();
                    // With no record the tree is bound to an empty list, and the root-folder state
                    // from the previous record is left unchanged.
                    return;
                }

                // A fresh, unsaved root folder is the default; it is replaced below when a stored
                // one is found.
                RootFolderEntity rootFolder
                    = new RootFolderEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                //es existiert schon ein RootFolderEntity-Eintrag in Datenbank...
                if (rootFolders != null && rootFolders.Count > 0)
                {
                    // Kann/Darf hier nie mehr als eins geben ;-)
                    rootFolder = rootFolders[0];
                    // If several match, the first one in name order is used.
                    _structureIsInDatabase = true;
                }
                else
                {
                    _structureIsInDatabase = false;
                }

                //das wird angezeigt....
                List<INode> folderTreeData = new List<INode>();

                //1) bestehender Datensatz... (nig speicherung nötig...)
                if (_structureIsInDatabase)
                {
                    // A stored root folder that the user may not read leaves the list empty, while
                    // StructureIsInDatabase still reports true.
                    if (rootFolder.IsAllowedToBeRead)
                    {
                        folderTreeData.Add(rootFolder);

                        // The root and every entry found under it are handed to the tree as one
                        // flat list.
                        List<FolderFileSystemObjectEntity> folderEntityTreeData
                        = FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database, rootFolder.RootFolderID);

                        // ConvertAll only widens each entry to INode, because List<T> of a derived
                        // type cannot be assigned to List<INode>.
                        folderTreeData.AddRange(folderEntityTreeData.ConvertAll<INode>(
                            delegate(FolderFileSystemObjectEntity f)
                            {
                                return f;
                            }));
                    }
                }
                else // Neuer Eintrag bzw. kein Eintrag in Datenbank vorhanden...
                {
                    bool hasAddedDefaultStructure = false;
                    if (UseFileSystemTemplateStructure)
                    {
                        // With the template option on, the default structure is copied for this
                        // record. When the copy yields entries, its first element becomes the
                        // root; if that element is not a RootFolderEntity, rootFolder becomes
                        // null.
                        folderTreeData = RootFolderDAC.Instance.CopyDefaultStructure(_mainCfgTableDefinition, currentSelected,
                        ThemiSysClientFacade.Instance.IndexDBEnvironment.Database,
                        false);

                        if (folderTreeData.Count > 0)
                        {
                            hasAddedDefaultStructure = true;
                            rootFolder = folderTreeData[0] as RootFolderEntity;
                        }
                    }

                    // Without a template result, a single unsaved root is prepared. The cast
                    // requires the record key to be a Guid; otherwise it throws and the catch
                    // below reports the error.
                    if (!hasAddedDefaultStructure)
                    {
                        //neuen Eintrag vorbereiten...
                        rootFolder.ReferencedCfgTableDefinitionObj = _mainCfgTableDefinition;
                        rootFolder.DataRowID = (Guid)id;
                        rootFolder.Name = RootFolderEntity.ROOTFOLDERNAME;
                        folderTreeData.Add(rootFolder);
                    }

                }

                // The cache reload flags of the four data access classes are switched off once
                // loading is done.
                FileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                FolderDAC.Instance.ReloadCachedObjects = false;
                DocumentDAC.Instance.ReloadCachedObjects = false;
                RootFolderDAC.Instance.ReloadCachedObjects = false;

                //Binde die List-Struktur am den Control...
                this.DataSource = folderTreeData;
                // Kept even while unsaved; ensureCreatedRootFolder and the import paths save it
                // before content is attached.
                _currentRootFolder = rootFolder;

                // Wenn ein Root-Node vorhanden ist, dann selektiere ihn (wird danach als "SelectedNode" angesehen...)
                if (ultraTree.Nodes.Count != 0)
                {
                    // The first root node is selected unless the existing selection already lies
                    // under it.
                    if (ultraTree.SelectedNodes.Count == 0
                        || ultraTree.SelectedNodes[0].RootNode != ultraTree.Nodes[0])
                    {
                        ultraTree.Nodes[0].Selected = true;
                        // Selecting can fail while the window handle does not exist yet. A
                        // background thread then waits up to 10 seconds for the handle and selects
                        // the first node through Invoke on the UI thread.
                        if (!ultraTree.Nodes[0].Selected)
                        {
                            ThreadStart readyToSelect = () =>
                            {
                                try
                                {
                                    DateTime timeOut = DateTime.Now.AddSeconds(10);
                                    while (!this.IsHandleCreated && DateTime.Now < timeOut)
                                    {
                                        //NOP
                                        Application.DoEvents();
                                    }

                                    // If the handle never appears, Invoke throws and the empty
                                    // catch ends the thread without selecting anything.
                                    this.Invoke(new MethodInvoker(() =>
                                        {
                                            if (ultraTree.Nodes.Count != 0)
                                            {
                                                ultraTree.Nodes[0].Selected = true;
                                            }
                                        }));
                                }
                                catch { }
                            };

                            new Thread(readyToSelect).Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, the message and stack trace are written into the first node's text
                // (a node is created if the tree is empty), and then the exception is logged.
                try
                {
                    if (ultraTree.Nodes.Count == 0)
                    {
                        ultraTree.Nodes.Add(new UltraTreeNode());
                    }

                    ultraTree.Nodes[0].Text = "EXCEPTION: " + ex.Message + "\nSTACKTRACE: " + ex.StackTrace;
                }
                catch { }

                DBExceptionLogger.LogException(ex);
            }
            finally
            {
                // Runs on every exit path, including the early return for an empty selection.
                FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = false;
            }
        }

        protected override void onItemDoubleClicked(INode iNode)
        {
            // Double-clicking a folder does nothing here; only document entries are opened.
            openSelectedInodeDocument(iNode);
        }

        /// <summary>
        /// Öffnet das anvisierte INode wenn das INode keine Verzweigung ist...
        /// </summary>
        private static void openSelectedInodeDocument(INode iNode)
        {
            // Acts only on entries whose referenced object is not a folder. If that object was not
            // loaded as a DocumentEntity, the document is fetched by its ID, and then its current
            // version is opened. Any error is shown in a message box instead of propagating.
            if (iNode is FolderFileSystemObjectEntity
                && !(iNode as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
            {
                try
                {
                    DocumentEntity document = (iNode as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj
                        as DocumentEntity;

                    if (document == null)
                    {
                        document = DocumentDAC.Instance.FindByDocumentID(
                            ThemiSysClientFacade.Instance.IndexDBEnvironment.Database,
                            (iNode as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.FileSystemObjectID);
                    }

                    ThemiSysClientFacade.Instance.OpenDocument(document.CurrentDocumentVersionObj.DocumentVersionID);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        ex.Message,
                        @"Fehler beim Öffnen der Datei",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Erkennt auf das zu öffnende Document.
        /// </summary>
        public void OpenSelectedDocument()
        {
            if (selectedNode == null)
            {
                // Without a selection there is nothing to open.
                return;
            }

            openSelectedInodeDocument(selectedNode.Tag as INode);
        }

        /// <summary>
        /// Zeigt den Keine-Rechte-Dialog an.
        /// </summary>
        private void showRightsExceptionDialog(ThemiSysRightsException ex)
        {
            // Shows the generic exception form; the exception's content is not passed to it.
            new ExceptionForm().ShowDialog();
        }

        protected override DragDropEffects dragAllowedForOtherData(IDataObject iDataObject, UltraTreeNode node, int keyState)
        {
            // External drags are accepted when they carry a file list or virtual file descriptors
            // (as mail programs provide). They are allowed as a copy only onto a FolderEntity node
            // or a folder entry.
            if (iDataObject.GetDataPresent(DataFormats.FileDrop)
                || iDataObject.GetDataPresent("FileGroupDescriptor"))
            {
                if (node.Tag is FolderEntity
                    || (node.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
                {
                    return DragDropEffects.Copy;
                }
            }

            return DragDropEffects.None;
        }


        /// <summary>
        /// Zeige Meldung, dass der aktuelle Datensatz noch nicht gespeichert ist.
        /// </summary>
        private void showNotAllowedDialog()
        {
            // Shown wherever an action needs a saved record, namely while the current record is
            // still new.
            MessageBox.Show("Archiv nicht verfügbar. Bitte speichern Sie den aktuellen Datensatz bevor Sie Dateien hinzufügen.",
                "Aktion nicht möglich...",
                 MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        public bool UseFileSystemTemplateStructure
        {
            // Read by loadTree only when no stored root folder exists for the record.
            get { return _useFileSystemTemplateStructure; }
            set { _useFileSystemTemplateStructure = value; }
        }


        internal UltraTree UltraTree
        {
            get
            {
                // Exposes the underlying tree to other classes in the assembly.
                return this.ultraTree;
            }
        }

        /// <summary>
        /// Das momentane ausgewählte FileSystemObjectEntity (Datei oder Ordner)
        /// oder null...
        /// </summary>
        public FileSystemObjectEntity SelectedFileSystemObject
        {
            get
            {
                // Returns null when nothing is selected.
                if (selectedNode == null)
                {
                    return null;
                }

                // Tags that are file system objects themselves (root and folder entities) are
                // returned directly. Entries are resolved through ReferencedFileSystemObjectObj,
                // whereas GetSelectedFileSystemObjectEntity uses
                // RealReferencedFileSystemObjectObj.
                if (selectedNode.Tag is FileSystemObjectEntity)
                {
                    return (selectedNode.Tag as FileSystemObjectEntity);
                }
                else
                {
                    return (selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj;
                }
            }
        }

        protected override void otherDataDragDrop(object sender, IDataObject iDataObject,
                DragDropEffects dragDropEffects, UltraTreeNode ultraTreeNode)
        {
            // Dropping onto the tree of an unsaved record is refused with a message before any
            // format is inspected.
            if ((_mainBindingSource.Current as BrivoNor.Businessobjects.AbstractBusinessObject).IsNew)
            {
                showNotAllowedDialog();
                return;
            }

            // Ziehen wird immer als Kopieren behandelt.

            /************************
            * Datei(en)-Import  *
            ************************/

            if ((!iDataObject.GetDataPresent(DataFormats.FileDrop))
                && (!iDataObject.GetDataPresent("FileGroupDescriptor")))
            {
                return;
            }

            // The read-only check runs only after the format check, so drags of other data are
            // ignored silently rather than reported.
            if (checkReadOnly())
                return;


            // For a plain file list, the root folder is saved first if needed, so the new entries
            // have a stored parent. Whether the source files are deleted after the import follows
            // the facade setting.
            if (iDataObject.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filesToInsert
                    = (string[])iDataObject.GetData(DataFormats.FileDrop);

                if (filesToInsert.Length > 0 && _currentRootFolder != null
                    && !_currentRootFolder.IsSaved)
                {
                    _currentRootFolder.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                }

                createFilesAsynchronInFolder(ultraTreeNode, filesToInsert, ThemiSysClientFacade.Instance.DeleteFilesFromDiskAfterDragAndDrop);
            }

            // For virtual files, every descriptor name is paired with the content stream at the
            // same index, written to the temp folder, and imported on its own with deletion off.
            if (iDataObject.GetDataPresent("FileGroupDescriptor"))
            {
                if (_currentRootFolder != null && !_currentRootFolder.IsSaved)
                {
                    _currentRootFolder.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                }

                OutlookDataObject mailData = new OutlookDataObject(iDataObject);
                String[] names = (String[])mailData.GetData("FileGroupDescriptorW");
                MemoryStream[] streams = (MemoryStream[])mailData.GetData("FileContents");
                for (int i = 0; i < names.Length; i++)
                {
                    // The name is reduced to its last segment and combined with the temp path, and
                    // anything that does not land directly in the temp folder is skipped. For
                    // example, "sub\a.msg" becomes tempdir\a.msg and is kept, while ".." resolves
                    // to the parent of the temp folder, fails the directory comparison and is
                    // skipped.
                    string tempFolder = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
                    String file = System.IO.Path.GetFullPath(
                        System.IO.Path.Combine(tempFolder, System.IO.Path.GetFileName(names[i])));
                    if (!string.Equals(System.IO.Path.GetDirectoryName(file),
                            tempFolder.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar),
                            StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    // The stream comes from the same index as the name, so the two arrays are
                    // assumed to be of equal length.
                    MemoryStream feed = streams[i];

                    // Save file to local PC
                    using (FileStream outStream = System.IO.File.Create(file))
                    {
                        feed.WriteTo(outStream);
                    }
                    // Each attachment is a separate call, so each one opens and closes its own
                    // wait dialog.
                    createFilesAsynchronInFolder(ultraTreeNode, new string[1] { file }, false);

                }
            }

            System.GC.Collect();
        }

        /// <summary>
        /// Prüft, ob der Vorgang ausgeführt werden darf
        /// </summary>
        private bool checkReadOnly()
        {
            // Read-only mode is reported through the application's global thread-exception handler
            // as a SecurityException; a return value of true tells the caller to abort.
            if (this._readOnly)
            {
                MainUIBootstrapper.Application_ThreadException(this, new System.Threading.ThreadExceptionEventArgs(
                    new System.Security.SecurityException("Sie dürfen keine Dateien hinzufügen!")));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Eigener Strip für das Kontextmenu...
        /// </summary>
        protected override void showMenuToolstrip(MouseEventArgs e)
        {
            // Always shows this control's own strip at the mouse position relative to the tree,
            // and the Opening handler then decides whether it really appears.
            contextMenuStrip.Show(ultraTree, e.Location);
        }

        private void createFilesInFolder(UltraTreeNode ultraTreeNode, string[] files)
        {
            // Convenience overload that never deletes the source files.
            createFilesInFolder(ultraTreeNode, files, false);
        }

        /// <summary>
        /// Wird ausgelöst, wenn Quelldateien nach dem Archivieren gelöscht wurden.
        /// </summary>
        public event EventHandler FileSystemStateChanged;

        /// <summary>
        /// Löst das Ereignis FileSystemStateChanged aus.
        /// </summary>
        public void FileSystemStateChange()
        {
            // Raised once for each deleted source file and once for each deleted source folder
            // during an import.
            if (FileSystemStateChanged != null)
            {
                FileSystemStateChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Erstellt Dateien und Ordner (rekursiv) innerhalb des angegebenen Ordnerknotens.
        /// Die Eingaben sind absolute Pfade im Dateisystem. Liefert die IDs der archivierten Objekte.
        /// </summary>
        private Guid[] createFilesInFolder(UltraTreeNode ultraTreeNode, string[] files, bool deleteSourceFileAfter)
        {
            // Null or empty input returns an empty array without changing the refresh flag.
            if (files == null || files.Length == 0)
            {
                return new System.Guid[] { };
            }

            // Verhindere während der Bearbeitung Refreshes...
            bool oldDisableRefresh = _disableRefresh;
            // The previous value is restored in the finally block instead of forcing false, so a
            // recursive call for a subfolder leaves the outer call's suppression in place.
            _disableRefresh = true;

            try
            {
                // Liste der zu löschenden Ordner
                List<string> deletedFolders = new List<string>();

                // die einelsenen Files...
                List<Guid> archivedFiles = new List<Guid>();

                // Each path shows its name in the wait dialog, then takes the folder branch if a
                // directory with that path exists, and the document branch otherwise.
                foreach (string currentFile in files)
                {
                    this.showInfo(System.IO.Path.GetFileName(currentFile));
                    System.Windows.Forms.Application.DoEvents();

                    FolderFileSystemObjectEntity folderFileSystemObject = null;

                    // Wenn es sich um einen Ordner handelt..
                    if (Directory.Exists(currentFile))
                    {
                        // Folder branch: a new folder named after the last path segment, plus an
                        // entry that points to it. When the target node holds a FolderEntity (root
                        // or folder), it becomes the parent and its FolderID becomes
                        // TmpRootFolderID; for an entry node, its ID becomes the parent ID and its
                        // TmpRootFolderID is inherited.
                        FolderEntity folder
                            = new FolderEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                        folder.Name = Path.GetFileName(currentFile);

                        FolderFileSystemObjectEntity newFolderFileSystemObject
                            = new FolderFileSystemObjectEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                        newFolderFileSystemObject.ReferencedFileSystemObjectObj = folder;

                        if (ultraTreeNode.Tag is FolderEntity)
                        {
                            newFolderFileSystemObject.ParentFolderObj = (ultraTreeNode.Tag as FolderEntity);
                            newFolderFileSystemObject.TmpRootFolderID = (ultraTreeNode.Tag as FolderEntity).FolderID;
                        }
                        else
                        {
                            newFolderFileSystemObject.ParentFolderID = (ultraTreeNode.Tag as FolderFileSystemObjectEntity).FileSystemObjectID;
                            newFolderFileSystemObject.TmpRootFolderID = (ultraTreeNode.Tag as FolderFileSystemObjectEntity).TmpRootFolderID;
                        }

                        // Creating content requires the New right on the parent object; without
                        // it, the import stops with a SecurityException before anything is saved
                        // for this path.
                        if (!(newFolderFileSystemObject.ParentFolderObj as FileSystemObjectEntity).IsAllowedForNew)
                        {
                            throw new System.Security.SecurityException();
                        }

                        // Ordner-Objekt übergeben
                        folder.ReferencedFolderFileSystemObjectLstObj.Add(newFolderFileSystemObject);

                        // ... und es zu speichern,
                        folder.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                        folderFileSystemObject = newFolderFileSystemObject;

                        System.Windows.Forms.Application.DoEvents();

                        // The folder ID is recorded only after the save has succeeded.
                        archivedFiles.Add(folder.FolderID);
                    }
                    else
                    {
                        // Document branch: a new document and entry. For an entry target, the
                        // parent is the folder object that the entry really references, not the
                        // entry itself.
                        DocumentEntity newDocument = new DocumentEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                        folderFileSystemObject = new FolderFileSystemObjectEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                        folderFileSystemObject.ReferencedFileSystemObjectObj = newDocument;

                        if (ultraTreeNode.Tag is FolderEntity)
                        {
                            folderFileSystemObject.ParentFolderObj
                                = ultraTreeNode.Tag as FolderEntity;
                            folderFileSystemObject.TmpRootFolderID
                                = (ultraTreeNode.Tag as FolderEntity).FolderID;
                        }
                        else
                        {
                            folderFileSystemObject.ParentFolderObj
                                = (ultraTreeNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as FolderEntity;
                            folderFileSystemObject.TmpRootFolderID
                                = (ultraTreeNode.Tag as FolderFileSystemObjectEntity).TmpRootFolderID;
                        }

                        if (!(folderFileSystemObject.ParentFolderObj as FileSystemObjectEntity).IsAllowedForNew)
                        {
                            throw new System.Security.SecurityException();
                        }

                        DocumentEntity doc
                                = folderFileSystemObject.ReferencedFileSystemObjectObj as DocumentEntity;
                        // The document is marked checked in and linked to its entry before the
                        // upload, and its ID is recorded already, so the rollback below has to
                        // undo this state if the upload fails.
                        doc.DocumentStateEnum = DocumentStateEnum.CheckedIn;
                        doc.ReferencedFolderFileSystemObjectLstObj.Add(folderFileSystemObject);

                        //Archived File wird schonmal vorgehalten...
                        archivedFiles.Add(doc.DocumentID);

                        System.Windows.Forms.Application.DoEvents();

                        //Call back...
                        System.Exception exc = null;
                        // The upload runs on a worker thread while the UI thread keeps pumping
                        // messages, so the wait dialog stays responsive. Any exception is captured
                        // in exc rather than lost on the worker.
                        Thread t = new Thread(new ThreadStart(delegate()
                        {
                            try
                            {
                                ThemiSysClientFacade.Instance.UploadNewFileVersion(currentFile, doc);
                            }
                            catch (FileNotFoundException ex)
                            {
                                exc = ex;
                            }
                            catch (Exception ex)
                            {
                                exc = ex;
                            }
                        }));
                        t.Start();

                        // The loop ends only when the worker has stopped, whether it finished or
                        // failed.
                        while (t.ThreadState != ThreadState.Stopped)
                        {
                            Thread.Sleep(0);

                            System.Windows.Forms.Application.DoEvents();
                        }

                        // Remove old data for consistency => Transaction!
                        if (exc != null)
                        {
                            // Rollback: the current version is cleared, then versions, folder
                            // entries and metadata values are reloaded or deleted and saved, and
                            // finally the document itself is deleted. Failures during the rollback
                            // are swallowed, so the original upload error is the one that
                            // surfaces.
                            try
                            {
                                doc.CurrentDocumentVersionObj = null;
                                doc.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                                // Collection für Reload aktualisieren
                                foreach (DocumentVersionEntity documentVersionEntity in doc.DocumentVersionLstObj)
                                {
                                    documentVersionEntity.Reload();
                                }

                                doc.DocumentVersionLstObj.DeleteAll();
                                doc.DocumentVersionLstObj.SaveAll(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                                doc.ReferencedFolderFileSystemObjectLstObj.DeleteAll();
                                doc.ReferencedFolderFileSystemObjectLstObj.SaveAll(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                                doc.DocumentMetaDataValueLstObj.DeleteAll();
                                doc.DocumentMetaDataValueLstObj.SaveAll(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);

                                doc.Delete();
                                doc.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
                            }
                            catch
                            { }

                            // This ends the whole import, including the outer recursion levels.
                            // pwf_Shown catches only IOException (which includes
                            // FileNotFoundException); other errors leave the Shown handler
                            // uncaught.
                            throw exc;
                        }

                        // A source file is deleted only after its upload has succeeded.
                        if (deleteSourceFileAfter)
                        {
                            File.Delete(currentFile);
                            FileSystemStateChange();
                        }

                        // Details-Dialog nur anzeigen, wenn eingestellt, Strg nicht gedrückt und Leserecht vorhanden.
                        if (ThemiSysClientFacade.Instance.ShowDocumentDetailFormForAddingFiles &&
                            (ModifierKeys & Keys.Control) != Keys.Control
                            && UserRightsManager.Instance.GetPermission((object)doc).Read
                            && doc.IsAllowedToBeRead
                            )
                        {
                            CoreBelmeVioEditBaseForm coreForm = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(DocumentForm)) as CoreBelmeVioEditBaseForm);
                            coreForm.ShowDialog(doc);
                        }
                    }

                    ((BrivoNor.ThemiSys.BusinessObjects.Entities.FileSystemObjectEntity)folderFileSystemObject.ReferencedFileSystemObjectObj).Reload();

                    // The new entry is inserted as a child of the target node; for a folder, the
                    // returned node becomes the target of the recursive call below.
                    UltraTreeNode insertInsertedNode = insertNode(folderFileSystemObject, ultraTreeNode.Nodes);

                    System.Windows.Forms.Application.DoEvents();

                    if (ultraTreeNode != null)
                    {
                        ultraTreeNode.Expanded = true;
                    }

                    // bei Rekursiven anschauen der Sub-Dirs...
                    if (folderFileSystemObject.ReferencedFileSystemObjectObj.IsFolder)
                    {
                        //..vermerke auf "löschung" des Ordners..
                        if (deleteSourceFileAfter)
                        {
                            // Folders are deleted only after their contents, at the end of the
                            // call that imported them.
                            deletedFolders.Add(currentFile);
                        }

                        // Subdirectories come before files. Dropping folder A that contains
                        // subfolder B and file c yields IDs in the order A, B, then B's contents,
                        // then c.
                        List<string> filesInFolder = new List<string>();
                        filesInFolder.AddRange(Directory.GetDirectories(currentFile));
                        filesInFolder.AddRange(Directory.GetFiles(currentFile));
                        archivedFiles.AddRange(createFilesInFolder(insertInsertedNode, filesInFolder.ToArray(), deleteSourceFileAfter));
                    }

                    // Each newly inserted node is selected in turn, so the last one imported ends
                    // up selected.
                    insertInsertedNode.Selected = true;
                }

                if (deleteSourceFileAfter)
                {
                    foreach (string currentFolder in deletedFolders)
                    {
                        // Non-recursive delete: it succeeds only on an empty directory. Inner
                        // folders are removed earlier, at the end of their own recursive call, so
                        // a fully imported tree empties from the bottom up; a leftover file makes
                        // this throw an IOException.
                        Directory.Delete(currentFolder, false);

                        FileSystemStateChange();
                    }
                }

                // Contains the IDs of folders and documents in import order, including those from
                // nested folders.
                return archivedFiles.ToArray();
            }
            finally
            {
                _disableRefresh = oldDisableRefresh;
            }
        }

        /// <summary>
        /// Zeigt das Details-From für das momentan ausgewähte Dokument an...
        /// </summary>
        public void ShowDetailsFormForSelectedDocument()
        {
            // Does nothing unless a document entry is selected. RefreshView is raised only when
            // the details dialog closes with OK.
            if (SelectedDocument == null)
            {
                return;
            }
            else
            {
                UIFrameworkBaseForm form = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(DocumentForm)) as UIFrameworkBaseForm);

                if (form.ShowDialog(SelectedDocument) == DialogResult.OK)
                {
                    onRefreshView();
                }
            }
        }

        /// <summary>
        /// Informiert über den aktuell erstellten/verarbeiteten File bzw. File-Ordner.
        /// Wird in Schleife stetig aktualisiert.
        /// </summary>
        private void showInfo(string infoMsg)
        {
            // Updates the wait dialog only while one exists, which is between its creation and its
            // disposal in createFilesAsynchronInFolder.
            if (_pleaseWaitForm != null)
            {
                _pleaseWaitForm.FileInfo = infoMsg;
            }
        }

        private Guid[] createFilesAsynchronInFolder(UltraTreeNode node, string[] p)
        {
            // Convenience overload that keeps the source files.
            return this.createFilesAsynchronInFolder(node, p, false);
        }

        /// <summary>
        /// Erstellt die Files (ggf. inkl. der Ordnerstruktur) während ein Wartedialog angezeigt wird.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="p"></param>
        /// <param name="deleteSourceFileAfter">Quelldateien nach dem Archivieren löschen (true) oder belassen (false)</param>
        /// <returns></returns>
        private Guid[] createFilesAsynchronInFolder(UltraTreeNode node, string[] p, bool deleteSourceFileAfter)
        {
            // The arguments travel on the wait form. ShowDialog blocks until pwf_Shown has done
            // the work and closed the form; then ArchivedFiles is read. The form is disposed and
            // the field cleared in every case, so showInfo stops updating afterwards.
            try
            {
                _pleaseWaitForm = new PleaseWaitForm();
                _pleaseWaitForm.Files = p;
                _pleaseWaitForm.UtNode = node;
                _pleaseWaitForm.DeleteSourceFileAfter = deleteSourceFileAfter;

                // Die eigentliche Arbeit startet, sobald der Dialog angezeigt wird.
                _pleaseWaitForm.Shown += new EventHandler(pwf_Shown);
                _pleaseWaitForm.ShowDialog();

                return _pleaseWaitForm.ArchivedFiles;
            }
            finally
            {
                if (_pleaseWaitForm != null)
                {
                    _pleaseWaitForm.Dispose();
                }
                _pleaseWaitForm = null;
            }
        }

        private void pwf_Shown(object sender, EventArgs e)
        {
            PleaseWaitForm pwf = sender as PleaseWaitForm;

            try
            {
                // Runs on the UI thread inside the Shown event; createFilesInFolder pumps messages
                // itself to keep the dialog painted.
                pwf.ArchivedFiles = this.createFilesInFolder(pwf.UtNode, pwf.Files, pwf.DeleteSourceFileAfter);
            }
            catch (System.IO.IOException ioEx)
            {
                // Only I/O failures are logged and reported here; the dialog is closed in the
                // finally block regardless of the outcome.
                DBExceptionLogger.LogException(ioEx);

                MessageBox.Show("Fehler beim Hinzufügen einer Datei:\n" + ioEx.Message, "Fehler beim Hinzufügen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                pwf.Close();
            }
        }


        /// <summary>
        /// Eigene getter-Methode, die das Fso im selected-Node liefert...
        /// </summary>
        /// <returns></returns>
        public FileSystemObjectEntity GetSelectedFileSystemObjectEntity()
        {
            // A FolderEntity tag (including the root folder) is returned as is. Any other tag is
            // treated as an entry and resolved to the object it really references.
            if (selectedNode == null)
            {
                return null;
            }
            if (selectedNode.Tag is FolderEntity)
            {
                return selectedNode.Tag as FolderEntity;
            }

            return (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSystemObjectTreeControl));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.documentAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.documentScToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoCheckoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newDocumentFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.documentLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.documentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentVersionHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.sortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.vorlageBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            this.ultraTree.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentAddToolStripMenuItem,
            this.archiveMailToolStripMenuItem,
            this.documentSaveToolStripMenuItem,
            this.documentDeleteToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripSeparator2,
            this.documentScToolStripMenuItem,
            this.undoCheckoutToolStripMenuItem,
            this.toolStripMenuItem1,
            this.newDocumentFolderToolStripMenuItem,
            this.toolStripSeparator4,
            this.documentLinkToolStripMenuItem,
            this.copyLinkToolStripMenuItem,
            this.pasteLinkToolStripMenuItem,
            this.toolStripSeparator1,
            this.documentToolStripMenuItem,
            this.documentVersionHistoryToolStripMenuItem,
            this.toolStripMenuItem2,
            this.sortToolStripMenuItem,
            this.toolStripSeparator3,
            this.vorlageBearbeitenToolStripMenuItem,
            this.signDocumentToolStripMenuItem,
            this.securityToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(202, 436);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            this.contextMenuStrip.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip_Closing);
            // 
            // documentAddToolStripMenuItem
            // 
            this.documentAddToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.new_16x16;
            this.documentAddToolStripMenuItem.Name = "documentAddToolStripMenuItem";
            this.documentAddToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentAddToolStripMenuItem.Text = "&Hinzufügen";
            this.documentAddToolStripMenuItem.Click += new System.EventHandler(this.documentAddToolStripMenuItem_Click);
            // 
            // archiveMailToolStripMenuItem
            // 
            this.archiveMailToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.Email_1_16x16_32;
            this.archiveMailToolStripMenuItem.Name = "archiveMailToolStripMenuItem";
            this.archiveMailToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.archiveMailToolStripMenuItem.Text = "&Mail archivieren";
            this.archiveMailToolStripMenuItem.Click += new System.EventHandler(this.archiveMailToolStripMenuItem_Click);
            // 
            // documentSaveToolStripMenuItem
            // 
            this.documentSaveToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.save_16x16;
            this.documentSaveToolStripMenuItem.Name = "documentSaveToolStripMenuItem";
            this.documentSaveToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentSaveToolStripMenuItem.Text = "&Speichern unter";
            this.documentSaveToolStripMenuItem.Click += new System.EventHandler(this.documentSaveToolStripMenuItem_Click);
            // 
            // documentDeleteToolStripMenuItem
            // 
            this.documentDeleteToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.delete_16x16;
            this.documentDeleteToolStripMenuItem.Name = "documentDeleteToolStripMenuItem";
            this.documentDeleteToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentDeleteToolStripMenuItem.Text = "&Löschen";
            this.documentDeleteToolStripMenuItem.Click += new System.EventHandler(this.documentDeleteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.change_16x16;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.renameToolStripMenuItem.Text = "&Umbenennen";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // documentScToolStripMenuItem
            // 
            this.documentScToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.change_16x16;
            this.documentScToolStripMenuItem.Name = "documentScToolStripMenuItem";
            this.documentScToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentScToolStripMenuItem.Text = "&Auschecken";
            this.documentScToolStripMenuItem.Click += new System.EventHandler(this.documentScToolStripMenuItem_Click);
            // 
            // undoCheckoutToolStripMenuItem
            // 
            this.undoCheckoutToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.undo1_16x16;
            this.undoCheckoutToolStripMenuItem.Name = "undoCheckoutToolStripMenuItem";
            this.undoCheckoutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.undoCheckoutToolStripMenuItem.Text = "Auschecken &rückgängig";
            this.undoCheckoutToolStripMenuItem.Click += new System.EventHandler(this.undoCheckoutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 
            // newDocumentFolderToolStripMenuItem
            // 
            this.newDocumentFolderToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.folder_documents_16x16;
            this.newDocumentFolderToolStripMenuItem.Name = "newDocumentFolderToolStripMenuItem";
            this.newDocumentFolderToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.newDocumentFolderToolStripMenuItem.Text = "&Neuer Ordner";
            this.newDocumentFolderToolStripMenuItem.Click += new System.EventHandler(this.newDocumentFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // documentLinkToolStripMenuItem
            // 
            this.documentLinkToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.down16;
            this.documentLinkToolStripMenuItem.Name = "documentLinkToolStripMenuItem";
            this.documentLinkToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentLinkToolStripMenuItem.Text = "Dokument verl&inken";
            this.documentLinkToolStripMenuItem.Click += new System.EventHandler(this.dokumentLinkToolStripMenuItem_Click);
            // 
            // copyLinkToolStripMenuItem
            // 
            this.copyLinkToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.arrowred_up;
            this.copyLinkToolStripMenuItem.Name = "copyLinkToolStripMenuItem";
            this.copyLinkToolStripMenuItem.ShortcutKeyDisplayString = "Strg+C";
            this.copyLinkToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.copyLinkToolStripMenuItem.Text = "Link &kopieren";
            this.copyLinkToolStripMenuItem.Click += new System.EventHandler(this.copyLinkToolStripMenuItem_Click);
            // 
            // pasteLinkToolStripMenuItem
            // 
            this.pasteLinkToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.arrowred;
            this.pasteLinkToolStripMenuItem.Name = "pasteLinkToolStripMenuItem";
            this.pasteLinkToolStripMenuItem.ShortcutKeyDisplayString = "Strg+V";
            this.pasteLinkToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.pasteLinkToolStripMenuItem.Text = "Link &einfügen";
            this.pasteLinkToolStripMenuItem.Click += new System.EventHandler(this.pasteLinkToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // documentToolStripMenuItem
            // 
            this.documentToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.Document_16x16_32;
            this.documentToolStripMenuItem.Name = "documentToolStripMenuItem";
            this.documentToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentToolStripMenuItem.Text = "&Details zum Dokument";
            this.documentToolStripMenuItem.Click += new System.EventHandler(this.documentToolStripMenuItem_Click);
            // 
            // documentVersionHistoryToolStripMenuItem
            // 
            this.documentVersionHistoryToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.recent_documents_16x16;
            this.documentVersionHistoryToolStripMenuItem.Name = "documentVersionHistoryToolStripMenuItem";
            this.documentVersionHistoryToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.documentVersionHistoryToolStripMenuItem.Text = "Versions&geschichte";
            this.documentVersionHistoryToolStripMenuItem.Click += new System.EventHandler(this.documentVersionHistoryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(198, 6);
            // 
            // sortToolStripMenuItem
            // 
            this.sortToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.sortAZ_16x16;
            this.sortToolStripMenuItem.Name = "sortToolStripMenuItem";
            this.sortToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.sortToolStripMenuItem.Text = "S&ortierung";
            this.sortToolStripMenuItem.Click += new System.EventHandler(this.sortToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // vorlageBearbeitenToolStripMenuItem
            // 
            this.vorlageBearbeitenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vorlageBearbeitenToolStripMenuItem.Image")));
            this.vorlageBearbeitenToolStripMenuItem.Name = "vorlageBearbeitenToolStripMenuItem";
            this.vorlageBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.vorlageBearbeitenToolStripMenuItem.Text = "&Vorlage bearbeiten";
            this.vorlageBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.vorlageBearbeitenToolStripMenuItem_Click);
            // 
            // signDocumentToolStripMenuItem
            // 
            this.signDocumentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("signDocumentToolStripMenuItem.Image")));
            this.signDocumentToolStripMenuItem.Name = "signDocumentToolStripMenuItem";
            this.signDocumentToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.signDocumentToolStripMenuItem.Text = "Dokument &signieren";
            this.signDocumentToolStripMenuItem.Click += new System.EventHandler(this.signDocumentToolStripMenuItem_Click);
            // 
            // securityToolStripMenuItem
            // 
            this.securityToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.Security_128x128_32;
            this.securityToolStripMenuItem.Name = "securityToolStripMenuItem";
            this.securityToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.securityToolStripMenuItem.Text = "&Berechtigung";
            this.securityToolStripMenuItem.Click += new System.EventHandler(this.securityToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Alle Dateien|*.*";
            this.openFileDialog.Multiselect = true;
            // 
            // FileSystemObjectTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FileSystemObjectTreeControl";
            this.Controls.SetChildIndex(this.ultraTree, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Passt die Einträge des Kontextmenüs an den markierten Knoten an.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // A disabled context menu is cancelled silently, before any selection checks.
            if (!_allowShowingContextMenu)
            {
                e.Cancel = true;
                return;
            }

            // Without a selection, or while the record is new, the menu is cancelled and the
            // save-first message is shown.
            if (selectedNode == null
                || (_mainBindingSource.Current as BrivoNor.Businessobjects.AbstractBusinessObject).IsNew)
            {
                e.Cancel = true;
                showNotAllowedDialog();
                return;
            }

            // Reloads are blocked from here until contextMenuStrip_Closing, so a reset while the
            // menu is open cannot rebuild the tree under the chosen node.
            _disableRefresh = true;

            FolderFileSystemObjectEntity selectedFolderFileSystemObject = selectedNode.Tag as FolderFileSystemObjectEntity;
            // An entry with no referenced object shows an error and returns, leaving the menu
            // items as they were last configured.
            if (selectedFolderFileSystemObject != null
                && selectedFolderFileSystemObject.ReferencedFileSystemObjectObj == null)
            {
                MessageBox.Show("BadImage 0x588849665", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The root folder and any entry that references a folder count as folder nodes;
            // everything else is treated as a document.
            bool isFolderNode = selectedNode.Tag is RootFolderEntity
                || (selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder;

            // Adding files and archiving mail are offered only on folder nodes; several later
            // items are derived from this value.
            documentAddToolStripMenuItem.Enabled = isFolderNode;
            archiveMailToolStripMenuItem.Enabled = documentAddToolStripMenuItem.Enabled;

            // Because && binds tighter than ||, signing is enabled either for a document entry
            // whose file type name is ".pdf" (case-insensitive) or whenever the control is
            // read-only.
            if (selectedNode.Tag is FolderFileSystemObjectEntity
                && (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj is DocumentEntity
                && ((selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity).DocumentFileTypeObj.Name.ToLower() == ".pdf"
                || _readOnly)
            {
                signDocumentToolStripMenuItem.Enabled = true;
            }
            else
            {
                signDocumentToolStripMenuItem.Enabled = false;
            }

            // Delete is available everywhere except on the root folder and in read-only mode.
            // Check-out, version history and details apply only to documents, new folder only to
            // folders, and save-as only to documents.
            documentDeleteToolStripMenuItem.Enabled = !(selectedNode.Tag is RootFolderEntity) && !_readOnly;
            documentScToolStripMenuItem.Enabled = !documentAddToolStripMenuItem.Enabled && !_readOnly;
            documentVersionHistoryToolStripMenuItem.Enabled = !documentAddToolStripMenuItem.Enabled;
            documentToolStripMenuItem.Enabled = !documentAddToolStripMenuItem.Enabled;
            newDocumentFolderToolStripMenuItem.Enabled = !_readOnly && isFolderNode;
            documentSaveToolStripMenuItem.Enabled = !isFolderNode;
            // Both the template entry and the rights entry require the New right on the table
            // definition type and a writable control.
            vorlageBearbeitenToolStripMenuItem.Enabled = !_readOnly
                && UserRightsManager.Instance.GetPermission(typeof(CfgTableDefinitionEntity)).New;
            securityToolStripMenuItem.Enabled = !_readOnly
                && UserRightsManager.Instance.GetPermission(typeof(CfgTableDefinitionEntity)).New;
            // The sort entry and its separator follow the New right of permission 1001.
            sortToolStripMenuItem.Visible = UserRightsManager.Instance.GetPermission(1001).New;
            toolStripSeparator3.Visible = UserRightsManager.Instance.GetPermission(1001).New;
            // Hidden by default; only the document branch below can make undo checkout visible.
            undoCheckoutToolStripMenuItem.Visible = false;

            bool showCheckInOut = true;
            if (selectedNode.Tag is FolderFileSystemObjectEntity)
            {
                DocumentEntity document = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity;
                if (document != null)
                {
                    // The document is reloaded so that its state and the icon reflect the database
                    // and not the cached tree data.
                    document.Reload();
                    selectedNode.LeftImages.Clear();

                    // Von einem anderen Benutzer oder auf einem anderen Rechner ausgecheckt
                    if (document.DocumentStateEnum == DocumentStateEnum.CheckedOut
                        && (document.CfgUserObj.CfgUserID != UserRightsManager.Instance.CurrentCfgUser.CfgUserID
                            || document.CheckedOutOnComputer != Environment.MachineName))
                    {
                        // A checkout by another user, or on another computer, hides check-in and
                        // check-out and marks the node with the checked-out-by-another icon.
                        showCheckInOut = false;
                        selectedNode.LeftImages.Add(document.DocumentFileTypeObj.CheckedOutByAnotherImage);
                    }
                    else
                    {
                        // Otherwise the icon follows the state: signed or original image when
                        // checked in, checked-out image when checked out, original image for any
                        // other state.
                        switch (document.DocumentStateEnum)
                        {
                            case DocumentStateEnum.CheckedIn:
                                if (document.CurrentDocumentVersionObj.IsSigned)
                                {
                                    selectedNode.LeftImages.Add(document.DocumentFileTypeObj.SignedImage);
                                }
                                else
                                {
                                    selectedNode.LeftImages.Add(document.DocumentFileTypeObj.OriginalImage);
                                }
                                break;
                            case DocumentStateEnum.CheckedOut:
                                selectedNode.LeftImages.Add(document.DocumentFileTypeObj.CheckedOutImage);
                                break;
                            default:
                                selectedNode.LeftImages.Add(document.DocumentFileTypeObj.OriginalImage);
                                break;
                        }
                    }

                    // The same menu item checks out when the document is checked in and checks in
                    // for every other state.
                    documentScToolStripMenuItem.Text = document.DocumentStateEnum == DocumentStateEnum.CheckedIn
                        ? "Auschecken und Bearbeiten"
                        : "Einchecken";

                    // Undo checkout is visible for your own checkout on this computer, or for any
                    // checkout when the current user is a DMS supervisor.
                    undoCheckoutToolStripMenuItem.Visible = document.DocumentStateEnum == DocumentStateEnum.CheckedOut
                        && ((document.CheckedOutOnComputer == Environment.MachineName
                                && document.CfgUserID == UserRightsManager.Instance.CurrentCfgUser.CfgUserID)
                            || UserRightsManager.Instance.CurrentCfgUser.IsDmsSupervisor);
                }
            }

            FileSystemObjectEntity clipboardObject = ThemiSysClipboardManager.Instance.FindFSOInClipboard();
            // Linking a document targets folders, copying a link applies to documents, and pasting
            // requires a folder plus an object in the program's clipboard.
            documentLinkToolStripMenuItem.Enabled = !_readOnly && isFolderNode;
            copyLinkToolStripMenuItem.Enabled = !_readOnly && !isFolderNode;
            pasteLinkToolStripMenuItem.Enabled = !_readOnly && clipboardObject != null && isFolderNode;

            if (pasteLinkToolStripMenuItem.Enabled)
            {
                // The paste entry names the object currently in the clipboard.
                pasteLinkToolStripMenuItem.Text = "Link auf '" + clipboardObject.Name + "' einfügen";
            }
            else
            {
                pasteLinkToolStripMenuItem.Text = "Link einfügen";
            }

            // In der Vorlagenbearbeitung nicht verfügbar
            if (_mainBindingSource.Current is CfgTableDefinitionEntity)
            {
                vorlageBearbeitenToolStripMenuItem.Enabled = false;
                documentLinkToolStripMenuItem.Enabled = false;
                documentToolStripMenuItem.Enabled = false;
            }

            // Applied last, so the other-user checkout case hides the item regardless of its
            // enabled state.
            documentScToolStripMenuItem.Visible = showCheckInOut;

            if (!documentAddToolStripMenuItem.Enabled
                && !documentDeleteToolStripMenuItem.Enabled
                && !documentSaveToolStripMenuItem.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// (Rekursiv) löshen des Blattes/Folders (Entsprechend den Ordner/Datei-Dateisystem-Einträgen in der DB-Verwaltung).
        /// Hier keine entsprechenden Files mehr im Dateisystem löschen sondern nur "UI"/Datenbank neu aufbauen.
        /// </summary>
        /// <param name="ultraTreeNode"></param>
        private void deleteFolderAndFiles(UltraTreeNode ultraTreeNode)
        {
            //rekursiv bis Blatt unten...
            foreach (UltraTreeNode item in ultraTreeNode.Nodes)
            {
                // Children are deleted depth-first before their parent, so entries are removed
                // from the leaves upward; an exception partway through leaves the entries already
                // deleted as they are.
                deleteFolderAndFiles(item);
            }

            FolderFileSystemObjectEntity folderFileSystemObject =
                ultraTreeNode.Tag as FolderFileSystemObjectEntity;

            // The root folder, and any tag that is not an entry, is skipped and never deleted
            // here.
            if (folderFileSystemObject == null)
            {
                return;
            }

            // Prüfung des Users überprüfen...
            if (!folderFileSystemObject.RealReferencedFileSystemObjectObj.IsAllowedToBeDeleted
                    && folderFileSystemObject.RealReferencedFileSystemObjectObj.ReferencedFolderFileSystemObjectLstObj.Count > 1)
            {
                // Refused only when the object may not be deleted and has more than one entry
                // linked to it, and in addition the parent is missing or not deletable. For
                // example, a non-deletable object linked from two folders under a deletable parent
                // is still removed.
                if (folderFileSystemObject.ParentFolderObj == null
                    || !folderFileSystemObject.ParentFolderObj.IsAllowedToBeDeleted)
                {
                    throw new System.Security.SecurityException();
                }
            }


            // Erzeugung von einem "leeren" Datensatz vermeiden..
            folderFileSystemObject.Reload();

            // Objekt in der FileSystem-Tabelle löschen
            folderFileSystemObject.Delete();
            // Only the entry is marked deleted and saved here; no file on disk is touched.
            folderFileSystemObject.Save(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database);
        }

        /// <summary>
        /// Registriert bzw. entfernt die Ereignisse der übergeordneten Form.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            // Attaching walks up the parent chain to a form and hooks its closing event; detaching
            // calls unregisterParentForm.
            base.OnParentChanged(e);

            if (this.Parent != null)
            {
                registerParentEvents(this.Parent);
            }
            else
            {
                unregisterParentForm();
            }
        }

        /// <summary>
        /// Entfernt die Registrierung an der übergeordneten Form.
        /// </summary>
        private void unregisterParentForm()
        {
            if (_parentForm != null)
            {
                _parentForm.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(form_FormClosing);
            }
        }

        /// <summary>
        /// Recurses up the parent chain. If the chain ends without reaching a form, it waits on the
        /// topmost control's ParentChanged and retries from there once that control gets a parent.
        /// </summary>
        private void registerParentEvents(Control control)
        {
            // Wenn die gefundene Form, die Verfahren nutzt...
            if (control is Form)
            {
                registerParentForm(control as Form);
            }
            else if (control.Parent != null)
            {
                //rekursiv versuchen...
                registerParentEvents(control.Parent);
            }
            else
            {
                //"Warte" auf change event vom control...
                control.ParentChanged += new EventHandler(control_ParentChanged);
            }
        }

        private void control_ParentChanged(object sender, EventArgs e)
        {
            // Retries from the control that just got a parent, then removes this one-time
            // subscription.
            registerParentEvents(sender as Control);
            (sender as Control).ParentChanged -= new EventHandler(control_ParentChanged);
        }

        private void registerParentForm(System.Windows.Forms.Form form)
        {
            // Subscribes to the closing event of the form that was found.
            form.FormClosing += new System.Windows.Forms.FormClosingEventHandler(form_FormClosing);
        }

        private void form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        protected override UltraTreeNode insertNode(INode node, TreeNodesCollection nodesCollection)
        {
            UltraTreeNode addedNode = base.insertNode(node, nodesCollection);

            return addedNode;
        }


        #region SORTIERUNG

        private GlobalSettingEntity CurrentOrdersetting
        {
            get
            {
                // Loaded from the global settings by name on first access only.
                if (_currentOrdersetting == null)
                {
                    _currentOrdersetting = GlobalSettingDAC.Instance.FindByName(ORDERTYPE_SETTINGNAME);
                }

                if (_currentOrdersetting == null)
                {
                    // If no row exists, one is created with ascending order and saved immediately,
                    // so later comparisons always find a supported value.
                    _currentOrdersetting = new GlobalSettingEntity();
                    _currentOrdersetting.Name = ORDERTYPE_SETTINGNAME;
                    _currentOrdersetting.SettingValue = ORDERTYPE_ALPH_ASC;
                    _currentOrdersetting.Save();
                }

                return _currentOrdersetting;
            }
        }

        /// <summary>
        /// Folders are placed before documents, and each group is ordered by name according to the
        /// setting. Example, ascending, children [folder B, folder D, a.txt, c.txt]: inserting
        /// b.txt scans positions 2 to 3, passes a.txt and stops at c.txt, returning 3; inserting
        /// folder C scans 0 to 1, passes B and stops at D, returning 1.
        /// </summary>
        protected override int getInsertPosition(TreeNodesCollection nodesCollection, INode node)
        {
            //"preventive" stop when empty
            //or node is a root directory, thus the top-node has to be the highest possible position
            if (nodesCollection.Count == 0
                || node.GetType() == typeof(RootFolderEntity))
            {
                // An empty collection, or a root folder node, always goes to position 0.
                return 0;
            }

            // Bestimme Anzahl der auftretenden Ordner im aktuellen Ordner
            int foldersInNode = 0;
            foreach (UltraTreeNode utn in nodesCollection)
            {
                // Every existing child tag must be an entry; the cast throws otherwise. Only
                // children whose real object is exactly a FolderEntity count as folders.
                if (((FolderFileSystemObjectEntity)utn.Tag).RealReferencedFileSystemObjectObj.GetType() == typeof(FolderEntity))
                {
                    foldersInNode++;
                }
            }

            int offset = foldersInNode;
            int upperPosition = 0;
            if (((FolderFileSystemObjectEntity)node).RealReferencedFileSystemObjectObj.GetType()
                == typeof(DocumentEntity))
            {
                offset = foldersInNode;
                upperPosition = nodesCollection.Count;
            }
            else
            {
                offset = 0;
                upperPosition = foldersInNode;
            }

            // Only the range of the node's own group is scanned, and the node itself is skipped if
            // it is already in the collection.
            for (int i = offset; i < upperPosition; ++i)
            {
                // überprüfe alle FolderNames/FileNames (üperprüfung ob Ordner oder Document "Einfügeort" erfolgt hier...)
                if (nodesCollection[i].Tag != node)
                {
                    FileSystemObjectEntity iNodeList
                        = ((FolderFileSystemObjectEntity)nodesCollection[i].Tag).RealReferencedFileSystemObjectObj;

                    FileSystemObjectEntity iNodeInsert
                        = (node as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj;

                    // Liegt der vorhandene Eintrag gemäß Sortierung vor dem einzufügenden,
                    // wird die Einfügeposition weitergeschoben.
                    bool inboldnessInsertLocation = false;

                    // string.CompareTo is culture-sensitive, so the order follows the current
                    // culture's rules rather than raw character codes.
                    int strCmpRes = iNodeList.Name.CompareTo(iNodeInsert.Name);
                    if (CurrentOrdersetting.SettingValue.CompareTo(ORDERTYPE_ALPH_ASC) == 0)
                    {
                        inboldnessInsertLocation = strCmpRes < 0;
                    }
                    else if (CurrentOrdersetting.SettingValue.CompareTo(ORDERTYPE_ALPH_DESC) == 0)
                    {
                        inboldnessInsertLocation = strCmpRes > 0;
                    }
                    else
                    {
                        throw new Exception("Entry with name \"" + ORDERTYPE_SETTINGNAME + "\""
                                            + " (supported values: " + ORDERTYPE_ALPH_ASC + ", " + ORDERTYPE_ALPH_DESC
                                            + ") must be defined in GlobalSettings Table!");
                    }

                    // For equal names, an existing entry created later than the inserted one is
                    // passed over, so among equal names the newer entries come first.
                    if (strCmpRes == 0)
                    {
                        // derselbe Name vorhanden,
                        inboldnessInsertLocation |=
                            (iNodeList.ObjectCreatedDateTime > iNodeInsert.ObjectCreatedDateTime);
                    }

                    // The first existing entry that must stay after the inserted one ends the
                    // scan; if none does, the position is the end of the group.
                    if (inboldnessInsertLocation)
                    {
                        offset++;
                    }
                    else
                    {
                        return offset;
                    }
                }
            }

            // Letztes Objekt einufügen
            return offset;
        }

        private void sortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles between the two supported values; any other value is saved unchanged, and
            // the next insert then throws.
            if (CurrentOrdersetting.SettingValue.CompareTo(ORDERTYPE_ALPH_ASC) == 0)
            {
                CurrentOrdersetting.SettingValue = ORDERTYPE_ALPH_DESC;
            }
            else if (CurrentOrdersetting.SettingValue.CompareTo(ORDERTYPE_ALPH_DESC) == 0)
            {
                CurrentOrdersetting.SettingValue = ORDERTYPE_ALPH_ASC;
            }

            // The setting is saved globally, then the tree is rebuilt so the new order takes
            // effect.
            CurrentOrdersetting.Save();
            loadTree();
        }

        #endregion

        private void documentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only for document entries. The details dialog edits the document that the entry
            // really references, and RefreshView is raised only when it closes with OK.
            if (selectedNode != null
                && selectedNode.Tag is FolderFileSystemObjectEntity
                && !(selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
            {
                DocumentEntity documentEntity = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity;

                CoreBelmeVioEditBaseForm coreForm = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(DocumentForm)) as CoreBelmeVioEditBaseForm);
                if (coreForm.ShowDialog(documentEntity) == DialogResult.OK)
                {
                    // Inhalt wurde gespeichert
                    onRefreshView();
                }
                coreForm = null;
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn die Ansicht aktualisiert werden soll.
        /// </summary>
        public event EventHandler RefreshView;

        private void onRefreshView()
        {
            if (RefreshView != null)
            {
                // Raised after saves from details dialogs and after a list-reset reload.
                RefreshView(this, new EventArgs());
            }
        }

        private void documentAddToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Reloads stay blocked during the file dialog and the import; the finally block
                // sets the flag back to false rather than to its earlier value.
                _disableRefresh = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The read-only check comes after the user has chosen files.
                    if (checkReadOnly())
                        return;


                    if (openFileDialog.FileNames.Length > 0)
                    {
                        // Markierten Knoten des FSO-Trees als Root nutzen...
                        ensureCreatedRootFolder();

                        // Imports into the selected node itself; the menu item is enabled only on
                        // folder nodes.
                        createFilesAsynchronInFolder(selectedNode, openFileDialog.FileNames);

                        System.GC.Collect();
                    }
                }
            }
            finally
            {
                _disableRefresh = false;
            }
        }

        /// <summary>
        /// Fügt Dateien dem markierten Ordner hinzu.
        /// </summary>
        /// <param name="fileNames"></param>
        /// <param name="deleteSourceFileAfter"></param>
        public Guid[] AddDocumentsToSelectedDirectoryNode(string[] fileNames, bool deleteSourceFileAfter)
        {
            // Without a selection, the result is an empty array. A selected document redirects the
            // import to its parent folder. fileNames must not be null, and the root folder is
            // saved only when there is at least one name.
            if (selectedNode != null)
            {
                if (fileNames.Length > 0)
                {
                    ensureCreatedRootFolder();
                }

                return createFilesAsynchronInFolder(getDirectory(selectedNode), fileNames, deleteSourceFileAfter);
            }
            return new Guid[] { };
        }

        /// <summary>
        /// Fügt eine Datei dem markierten Ordner hinzu.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="deleteSourceFileAfter"></param>
        public Guid AddDocumentToSelectedDirectoryNode(string fileName, bool deleteSourceFileAfter)
        {
            // Unlike the plural method, this one throws when nothing is selected or when the
            // import returns no ID; otherwise it returns the first archived ID.
            if (selectedNode != null)
            {
                // Markierten Knoten des FSO-Trees als Root nutzen...
                ensureCreatedRootFolder();
                Guid[] docID = createFilesAsynchronInFolder(getDirectory(selectedNode), new string[1] { fileName }, deleteSourceFileAfter);
                if (docID.Length == 0)
                {
                    throw new Exception("Problem beim Archivieren!");
                }
                return docID[0];
            }
            throw new Exception("Kein gültiger Ordner markiert!");

        }

        /// <summary>
        /// Stellt sicher, das ein entsprechender RootFolder-Eintrag in der Datenbank vorhanden ist, bevor
        /// ein Inhalt für den aktuellen OrdnerRoot-Kontext geschrieben wird...
        /// </summary>
        private void ensureCreatedRootFolder()
        {
            // Wenn neu (und nicht gespeichert), Speichere diese Struktur (Ordnerdefinition) als Referenz, ansonsten
            // wird die Struktur nicht "angezeigt"...
            if (_currentRootFolder != null
                && !_currentRootFolder.IsSaved)
            {
                try
                {
                    // Any exception other than the root-folder unique-index case below is rethrown
                    // to the caller.
                    _currentRootFolder.Save();
                }
                catch (Exception ex)
                {
                    // Eintrag existiert bereits: Baum neu laden und vorherige Auswahl wiederherstellen
                    if (ex.Message.ToLower().Contains("ix_rootfolder"))
                    {
                        // The selection path is recorded as node texts from the root downward.
                        // Example: ["Root", "Mails", "Sent"]. After the reload, the path is walked
                        // again from the first root node (its own text is dropped), each segment
                        // is matched by text, the walk stops at the first missing segment, and the
                        // deepest match is selected.
                        UltraTreeNode temporaryNode = selectedNode;
                        List<string> nodePath = new List<string>();
                        while (temporaryNode != null)
                        {
                            nodePath.Insert(0, temporaryNode.Text);
                            temporaryNode = temporaryNode.Parent;
                        }

                        // The refresh flag is lifted only for this reload, because callers usually
                        // hold it while they run.
                        bool oldValue = this._disableRefresh;
                        this._disableRefresh = false;
                        try
                        {
                            RefreshData();
                        }
                        finally
                        {
                            this._disableRefresh = oldValue;
                        }

                        if (nodePath.Count > 0)
                        {
                            if (ultraTree.Nodes.Count == 0)
                            {
                                return;
                            }

                            temporaryNode = ultraTree.Nodes[0];
                            nodePath.RemoveAt(0);
                            foreach (string pathPart in nodePath)
                            {
                                UltraTreeNode temporaryNodeSearch = null;
                                foreach (UltraTreeNode node in temporaryNode.Nodes)
                                {
                                    // With several siblings of the same text, the last one in the
                                    // collection wins.
                                    if (node.Text == pathPart)
                                    {
                                        temporaryNodeSearch = node;
                                    }
                                }
                                if (temporaryNodeSearch == null)
                                {
                                    break; // no more nodes in tree...
                                }
                                else
                                {
                                    temporaryNode = temporaryNodeSearch;
                                }
                            }

                            if (temporaryNode != null)
                            {
                                temporaryNode.Selected = true;
                            }
                        }
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Wenn ein Ordner selektiert ist, wird die RootNode, in den das Dokument soll, auf den Ordner gesetzt...
        /// Ansonsten wird der zustäzliche Knoten ausgeschlossen indem der RootNode auf den Eltern-Node gesetzt wird...
        /// </summary>
        private static UltraTreeNode getDirectory(UltraTreeNode node)
        {
            // Folder nodes (the root or folder entries) are returned as is; for a document, its
            // parent node is used as the target folder.
            if (
                node.Tag is RootFolderEntity
                || (node.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
            {
                return node;
            }

            // wenn Document, dann wird Ordner genutzt....
            return node.Parent;
        }

        private void documentSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only for document entries. The document is reloaded first; an empty file name or a
            // missing current version skips the download.
            if (selectedNode != null
                && selectedNode.Tag is FolderFileSystemObjectEntity
                 && !(selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
            {
                DocumentEntity document = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity;
                document.Reload();
                saveFileDialog.FileName = document.Name;

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (saveFileDialog.FileName != ""
                    && document.CurrentDocumentVersionObj != null)
                {
                    // The current version is written to the chosen path with normal file
                    // attributes.
                    ThemiSysClientFacade.Instance.DownloadFile(
                    document.CurrentDocumentVersionObj,
                    saveFileDialog.FileName,
                    FileAttributes.Normal);
                }
            }
        }

        private void documentDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The root folder is never deleted, and a node that is being renamed is left alone, so
            // pressing Delete while editing the text does not delete the entry.
            if (selectedNode == null
                || selectedNode.Tag is RootFolderEntity)
            {
                return;
            }
            else if (selectedNode.IsEditing)
            {
                return;
            }

            try
            {
                _disableRefresh = true;

                if (_readOnly)
                {
                    MainUIBootstrapper.Application_ThreadException(this, new System.Threading.ThreadExceptionEventArgs(
                            new System.Security.SecurityException("Sie dürfen keine Dateien Löschen!")));
                    return;
                }

                // 1. Abfrage, ob Datei/Folder wirklich(!) gelöscht werden soll...
                if (MessageBox.Show("Wollen sie die ausgewählte(n) Datei(en) wirklich löschen?", "Löschen?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The database entries are deleted before the tree node is removed; on a
                        // SecurityException the node stays in the tree and the exception form is
                        // shown.
                        deleteFolderAndFiles(selectedNode);

                        // Nach dem Löschen den Eltern-Knoten selektieren
                        UltraTreeNode parent = selectedNode.Parent;

                        // The parent is captured before Remove, because the removed node no longer
                        // has a parent to select.
                        this.selectedNode.Remove();

                        if (parent != null)
                        {
                            parent.Selected = true;
                        }
                    }
                    catch (System.Security.SecurityException)
                    {
                        (new ExceptionForm()).ShowDialog();
                    }
                }
            }
            finally
            {
                // Resets to false, not to the earlier value.
                _disableRefresh = false;
            }
        }

        /// <summary>
        /// Gibt das Document falls dieses markiert ist
        /// ansonsten gibt es null zurück.
        /// </summary>
        public DocumentEntity SelectedDocument
        {
            get
            {
                // Returns null when nothing is selected, for the root folder or other non-entry
                // tags, and for entries that reference a folder.
                if (selectedNode == null)
                {
                    return null;
                }

                if (!(selectedNode.Tag is FolderFileSystemObjectEntity))
                {
                    return null;
                }

                if ((selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
                {
                    return null;
                }

                return ((selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity);
            }
        }

        private void documentScToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The document is reloaded before its state is read, so the decision uses the
                // state in the database.
                DocumentEntity document = SelectedDocument;

                if (document != null)
                {
                    document.Reload();
                    if (document.DocumentStateEnum == DocumentStateEnum.CheckedIn)
                    {
                        // A checked-in document is checked out; after the reload below, a document
                        // that is now checked out is opened for editing.
                        ThemiSysClientFacade.Instance.CheckOutDocument(document.DocumentID);
                    }
                    else
                    {
                        // separate auflisten, warum Sicherheitsfrage nötig ist...
                        if (document.ReferencedFolderFileSystemObjectLstObj.Count > 1)
                        {
                            // Checking in a document linked from several places first lists every
                            // link. Each line shows the table title and the path, plus the
                            // record's Identif value when the referenced business object has that
                            // property.
                            string securityQuestion = "Achtung! Diese Änderung wirkt sich auf folgende Verknüpfungen aus:\n";
                            System.Reflection.PropertyInfo propertyInfo;
                            // frage beim Check-In nach, ob dieses Dokument referenziert wird
                            foreach (var item in document.ReferencedFolderFileSystemObjectLstObj)
                            {
                                if (item.RootFolderObj.ReferencedAbstractBusinessObject == null)
                                {
                                    securityQuestion += "\n" + item.RootFolderObj.ReferencedCfgTableDefinitionObj.Title + ", " + item.AbsolutePath;
                                }
                                else
                                {
                                    propertyInfo = item.RootFolderObj.ReferencedAbstractBusinessObject.GetType().GetProperty("Identif");

                                    if (propertyInfo != null)
                                    {
                                        securityQuestion += "\n" + item.RootFolderObj.ReferencedCfgTableDefinitionObj.Title + "(" + item.RootFolderObj.ReferencedAbstractBusinessObject.GetPropertyValue("Identif") + "), "
                                            + item.AbsolutePath;
                                    }
                                    else
                                    {
                                        securityQuestion += "\n" + item.RootFolderObj.ReferencedCfgTableDefinitionObj.Title + ", " + item.AbsolutePath;
                                    }
                                }
                            }

                            securityQuestion += "\n\nWollen Sie diese Änderung wirklich durchführen?";

                            if (MessageBox.Show(securityQuestion, "Wollen Sie wirklich fortfahren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Check-in runs only when the document has a single link or the user
                        // confirms.
                        ThemiSysClientFacade.Instance.CheckInDocument((document.DocumentID));
                    }

                    document.Reload();

                    selectedNode.LeftImages.Clear();
                    // The icon is reset to the entry's node image after either operation.
                    selectedNode.LeftImages.Add((selectedNode.Tag as FolderFileSystemObjectEntity).NodeImage);

                    // bei Check-Out: Dokument öffnen
                    if (document.DocumentStateEnum == DocumentStateEnum.CheckedOut)
                    {
                        OpenSelectedDocument();
                    }
                }
            }
            catch (ThemiSys.ClientInterface.Exceptions.CheckedOutByAnotherUserException ex)
            {
                // A checkout held by another user is reported as a warning instead of an error.
                MessageBox.Show(ex.Message, "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
        }

        private void documentVersionHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedNode != null
                && selectedNode.Tag is FolderFileSystemObjectEntity
                && !(selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder)
            {
                DocumentEntity documentEntity = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity;

                CoreBelmeVioEditBaseForm coreForm = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(DocumentVersionHistoryForm)) as CoreBelmeVioEditBaseForm);
                coreForm.ShowDialog(documentEntity);
            }
        }

        public FolderEntity SelectedFolder
        {
            get
            {
                // Returns null when nothing is selected or when the tag is neither an entry nor
                // the root folder.
                if (selectedNode == null)
                {
                    return null;
                }

                if (!(selectedNode.Tag is FolderFileSystemObjectEntity)
                    && !(selectedNode.Tag is RootFolderEntity))
                {
                    return null;
                }

                FolderEntity folder
                    = null;

                if (selectedNode.Tag is FolderFileSystemObjectEntity)
                {
                    // For an entry, the folder it really references is used; for a document entry
                    // this yields null.
                    folder = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj
                    as FolderEntity;
                }

                if (selectedNode.Tag is RootFolderEntity)
                {
                    folder = selectedNode.Tag as RootFolderEntity;
                }

                // Die Referenz umgehen wir wenn innerhalb des Baums ein Ordner erstellt wird..
                if (folder == null)
                {
                    // Falls back to the tag itself when it is a plain FolderEntity.
                    folder = selectedNode.Tag as FolderEntity;
                }


                return folder;
            }
        }

        /// <summary>
        /// Dialog der für neuen Ordner erstellt...
        /// </summary>
        private void newDocumentFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads stay blocked during the dialog; the rights check runs before the dialog, and
            // the root folder is saved even if the user then cancels.
            try
            {
                _disableRefresh = true;

                if (SelectedFolder == null)
                {
                    return;
                }
                else
                {
                    if (!SelectedFolder.IsAllowedForNew)
                    {
                        throw new ThemiSysRightsException();
                    }

                    // Rootfolder muss gespeichert sein, bevor der Ordner angelegt wird
                    ensureCreatedRootFolder();

                    // Read after ensureCreatedRootFolder, which may reload the tree and reselect,
                    // so this refers to whatever node is selected afterwards.
                    FolderEntity currentFolder
                        = SelectedFolder;

                    NewMenuFolderForm newMenuFolderForm = new NewMenuFolderForm();
                    if (newMenuFolderForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // The new folder is created from the target folder and the entered name, then
                    // inserted under the selected node and expanded.
                    FolderFileSystemObjectEntity folderFileSystemObject =
                        FolderFileSystemObjectEntity.CreateNewFolder(currentFolder, newMenuFolderForm.FolderName);

                    //selectednode noch abfragen bevor Insert
                    TreeNodesCollection selectedUltraTreeNode = ultraTree.Nodes;
                    if (selectedNode != null)
                    {
                        selectedUltraTreeNode = selectedNode.Nodes;
                    }

                    insertNode(folderFileSystemObject, selectedUltraTreeNode);

                    if (selectedNode != null)
                    {
                        selectedNode.Expanded = true;
                    }
                }
            }
            catch (ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
            finally
            {
                _disableRefresh = false;
            }
        }

        internal void ExpandNodes(UltraTreeNode utn, string nodeFullPath, bool recursive)
        {
            // Returns at once for an empty tree. Without a start node, the search begins at the
            // first root node; the start node itself is never compared.
            if (ultraTree.Nodes.Count <= 0)
            {
                return;
            }

            if (utn == null)
            {
                utn = ultraTree.Nodes[0];
            }

            foreach (UltraTreeNode node in utn.Nodes)
            {
                // Every descendant whose full path matches exactly is expanded (fully when
                // recursive), and the search continues below it.
                if (node.FullPath == nodeFullPath)
                {
                    if (recursive)
                    {
                        node.ExpandAll();
                    }
                    else
                    {
                        node.Expanded = true;
                    }
                }

                ExpandNodes(node, nodeFullPath, recursive);
            }
        }

        private void signDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Assumes the selected node is a document entry, which the menu ensures by
                // enabling signing only for PDF entries or in read-only mode.
                DocumentEntity document
                    = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as DocumentEntity;

                // The icon changes to the signed image only when the facade reports success.
                if (ThemiSysClientFacade.Instance.SignDocument(document.DocumentID))
                {
                    selectedNode.LeftImages.Clear();
                    selectedNode.LeftImages.Add(document.DocumentFileTypeObj.SignedImage);
                }
            }
            catch (ThemiSysRightsException ex)
            {
                showRightsExceptionDialog(ex);
            }
        }

        private void securityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In der Basisversion nicht verfügbar...
            if (VersionManager.Instance.ThemiSysVersion == VersionManager.ThemiSysVersionEnum.SMALL)
            {
                // In the SMALL edition, the feature is refused with a message before anything else
                // runs.
                MessageBox.Show(@"Die aktuelle ThemiSys Version bietet dieses Feature nicht an.",
                    @"ThemiSys Upgrade benötigt...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (selectedNode == null)
            {
                return;
            }

            // Root and folder tags are passed directly; for entries, the object they really
            // reference is passed, so rights apply to that object.
            FileSystemObjectEntity fileSystemObject
                = selectedNode.Tag as FolderEntity;

            if (fileSystemObject == null)
            {
                // für Permissions wird das referenzierte fileSystemObject durchgereicht...
                fileSystemObject = (selectedNode.Tag as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj;
            }

            AccessRightForm accessRightForm
                = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(AccessRightForm)) as AccessRightForm);
            // The dialog receives the root folder of this record, which may still be unsaved; the
            // tree is reloaded only if rights were changed.
            accessRightForm.RootFolderInCurrentContext = _currentRootFolder;
            accessRightForm.ShowDialog(fileSystemObject);

            if (accessRightForm.AccessRightsChanged)
            {
                this.RefreshData();
            }
        }

        private void vorlageBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a current record there is nothing to edit.
            if (_mainBindingSource.Current == null)
            {
                return;
            }

            FileSystemBaseStructureForm attachTable
                        = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(FileSystemBaseStructureForm)) as FileSystemBaseStructureForm);
            // The template is edited for the runtime type of the current record, and the tree
            // reloads when the default structure was updated.
            attachTable.DataType = _mainBindingSource.Current.GetType();
            attachTable.RootFolderInCurrentContext = _currentRootFolder;
            attachTable.ShowDialog();

            if (attachTable.DefaultStructureUpdated)
            {
                RefreshData();
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startRename();
        }

        protected override void startRename()
        {
            // Renaming starts only when the selected object exists and may be changed.
            if (SelectedFileSystemObject != null
                && SelectedFileSystemObject.IsAllowedToBeChanged)
            {
                base.startRename();
            }
        }

        protected override void ultraTree_SelectionDragStart(object sender, EventArgs e)
        {
            // Only documents that the user may change can start a drag; folder nodes never start
            // one.
            if (selectedNode == null
                || SelectedDocument == null
                || !SelectedDocument.IsAllowedToBeChanged)
            {
                return;
            }

            base.ultraTree_SelectionDragStart(sender, e);
        }

        protected override void reposition(UltraTreeNode selectedNode, UltraTreeNode ultraTreeNode)
        {
            // In this method, selectedNode is the parameter, not the field, and it supplies the
            // new parent.
            FileSystemObjectEntity newParentNode = null;

            if (selectedNode.Tag is FileSystemObjectEntity)
            {
                newParentNode = selectedNode.Tag as FileSystemObjectEntity;
            }
            else
            {
                newParentNode
                    = (selectedNode.Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj;
            }

            // Moving requires the New right on the new parent; without it, the exception form is
            // shown and nothing moves.
            if (newParentNode != null && !newParentNode.IsAllowedForNew)
            {
                (new ExceptionForm()).ShowDialog();
                return;
            }

            base.reposition(selectedNode, ultraTreeNode);
        }


        //Aus GUI explizite speichern bevor neue Ordner darin angelegt werden...
        private void ultraTree_DragEnter(object sender, DragEventArgs e)
        {
            // speicher vorher noch ungepeicherte Ordner ab
            foreach (UltraTreeNode node in ultraTree.Nodes)
            {
                // Only top-level nodes are checked; new, unsaved FolderEntity tags there are saved
                // before a drop can add content to them.
                if (node.Tag is FolderEntity
                    && (node.Tag as FolderEntity).IsNew)
                {
                    (node.Tag as FolderEntity).Save();
                }
            }
        }

        private void undoCheckoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DocumentEntity document = SelectedDocument;

                if (document != null)
                {
                    // The document is reloaded so that only a document that is still checked out
                    // is undone.
                    document.Reload();
                    if (document.DocumentStateEnum == DocumentStateEnum.CheckedOut)
                    {
                        // Nachfrage nötig trotz Menü-Visibility da via HotKey...
                        if (MessageBox.Show("Diese Operation macht alle Änderungen die Sie am Dokument '" + document.Name
                            + "' gemacht haben rückgängig. Diese Änderungen können danach nicht mehr wiederhergestellt werden.\n"
                            + "\nWollen Sie die Änderungen wirklich rückgängig machen?",
                            "Änderungen rückgängig machen?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        // After confirmation, the checkout and its changes are discarded and the
                        // icon is reset to the entry's node image.
                        ThemiSysClientFacade.Instance.UndoCheckOutDocument(document.DocumentID);
                        selectedNode.LeftImages.Clear();
                        selectedNode.LeftImages.Add((selectedNode.Tag as FolderFileSystemObjectEntity).NodeImage);
                    }
                }
            }
            catch (GeneralExpectedThemiSysException ex)
            {
                // Expected facade errors are shown as warnings, rights errors as the exception
                // form.
                MessageBox.Show(ex.Message, "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
        }

        private void archiveMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrivoNor.ThemiSys.UI.Forms.FileImportForms.OutlookMailImportForm mailForm
                = (BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(BrivoNor.ThemiSys.UI.Forms.FileImportForms.OutlookMailImportForm)) as BrivoNor.ThemiSys.UI.Forms.FileImportForms.OutlookMailImportForm);
            // The message files created by the import dialog are added to the selected folder (or
            // to the parent of a selected document), and the files are kept on disk.
            if (mailForm.ShowDialog() == DialogResult.OK)
            {
                // Markierten Knoten des FSO-Trees als Root nutzen...
                AddDocumentsToSelectedDirectoryNode(mailForm.CreatedMsgFiles, false);
            }
        }

        private void dokumentLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads stay blocked for the whole operation and are re-enabled in the finally
                // block.
                _disableRefresh = true;

                if (selectedNode == null)
                {
                    return;
                }

                if (!SelectedFolder.IsAllowedForNew)
                {
                    throw new ThemiSysRightsException();
                }

                using (DocumentLinkForm dlf = new DocumentLinkForm())
                {
                    BrivoNor.Businessobjects.AbstractBusinessObject currentBusinessObject
                        = _mainBindingSource.Current as BrivoNor.Businessobjects.AbstractBusinessObject;

                    // Abschalten in Templatebearbeitungsansicht.....
                    if (currentBusinessObject != null
                        && currentBusinessObject.GetType() == typeof(CfgTableDefinitionEntity))
                    {
                        // In the template editing view, the method returns before the link dialog
                        // is shown.
                        return;
                    }

                    // The dialog gets the source element type and the current record; nothing
                    // happens unless it closes with OK and an object was chosen.
                    if (dlf.ShowDialog(this._mainDataSouceType, currentBusinessObject) == DialogResult.OK
                        && dlf.SelectedFileSystemObject != null)
                    {
                        ensureCreatedRootFolder();

                        FileSystemObjectEntity file
                             = dlf.SelectedFileSystemObject;

                        FolderEntity folder = null;
                        // The target folder is the tag when it is a FolderEntity; otherwise it is
                        // looked up by the entry's object ID.
                        if (selectedNode.Tag is FolderEntity)
                        {
                            folder = selectedNode.Tag as FolderEntity;
                        }
                        else
                        {
                            folder
                                = FolderDAC.Instance.FindByFolderID(
                                    ThemiSysClientFacade.Instance.IndexDBEnvironment.Database,
                                    (selectedNode.Tag as FolderFileSystemObjectEntity).FileSystemObjectID);
                        }

                        //Verknüpfung durchführen...
                        FolderFileSystemObjectEntity folderFileSystemObject
                            = ThemiSysClientFacade.Instance.LinkToExistingFolder(file.FileSystemObjectID, folder.FolderID);

                        //selectednode noch abfragen bevor Insert
                        TreeNodesCollection selectedUltraTreeNode = ultraTree.Nodes;
                        if (selectedNode != null)
                        {
                            selectedUltraTreeNode = selectedNode.Nodes;
                        }
                        // The new link entry is inserted under the selected node, which is then
                        // expanded.
                        insertNode(folderFileSystemObject, selectedUltraTreeNode);

                        if (selectedNode != null)
                        {
                            selectedNode.Expanded = true;
                        }
                    }
                }
            }
            catch (BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions.ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
            finally
            {
                _disableRefresh = false;
            }
        }

        /// <summary>
        /// Kopiert das Fso in die programminterne Zwischenablage (nicht Windows).
        /// </summary>
        private void copyLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In der Basisversion nicht verfügbar...
            if (VersionManager.Instance.ThemiSysVersion == VersionManager.ThemiSysVersionEnum.SMALL)
            {
                // In the SMALL edition, the feature is refused with a message before anything else
                // runs.
                MessageBox.Show(@"Die aktuelle ThemiSys Version bietet dieses Feature nicht an.",
                    @"ThemiSys Upgrade benötigt...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            try
            {
                _disableRefresh = true;

                // Only documents can be copied; for a folder or the root folder this does nothing.
                if (SelectedDocument == null)
                {
                    return;
                }

                BrivoNor.ThemiSys.BusinessObjects.Custom.LinkManager.ThemiSysClipboardManager.Instance.CopyFSOToClipboard(SelectedDocument);
            }
            catch (BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions.ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
            finally
            {
                _disableRefresh = false;
            }
        }

        /// <summary>
        /// Kopiert Link aus der programminternen Zwischenablage (nicht Windows) in markierten Ordner
        /// </summary>
        private void pasteLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In der Basisversion nicht verfügbar...
            if (VersionManager.Instance.ThemiSysVersion == VersionManager.ThemiSysVersionEnum.SMALL)
            {
                // In the SMALL edition, the feature is refused with a message before anything else
                // runs.
                MessageBox.Show(@"Die aktuelle ThemiSys Version bietet dieses Feature nicht an.",
                    @"ThemiSys Upgrade benötigt...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            try
            {
                _disableRefresh = true;

                FileSystemObjectEntity file = BrivoNor.ThemiSys.BusinessObjects.Custom.LinkManager.ThemiSysClipboardManager.Instance.FindFSOInClipboard();
                // Requires a selected folder and an object in the program's clipboard; otherwise
                // nothing happens.
                if (SelectedFolder == null || file == null)
                {
                    return;
                }

                if (!SelectedFolder.IsAllowedForNew)
                {
                    throw new BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions.ThemiSysRightsException();
                }

                // Markierten Knoten des FSO-Trees als Root nutzen...
                ensureCreatedRootFolder();

                // The record key is parsed from the root node's primary key; if parsing fails for
                // any reason, Guid.Empty is passed to the link call instead.
                Guid dataRowId = Guid.Empty;
                try
                {
                    dataRowId = new Guid(this.RootNode.PrimaryKey.ToString());
                }
                catch { }

                //Verknüpfung durchführen...
                FolderFileSystemObjectEntity folderFileSystemObject
                    = ThemiSysClientFacade.Instance.LinkToExistingFolder(file.FileSystemObjectID,
                        this.SelectedFolder.FolderID, dataRowId);

                //selectednode noch abfragen bevor Insert
                TreeNodesCollection selectedUltraTreeNode = ultraTree.Nodes;
                if (selectedNode != null)
                {
                    selectedUltraTreeNode = selectedNode.Nodes;
                }
                // The new entry is inserted under the selected node, which is then expanded.
                insertNode(folderFileSystemObject, selectedUltraTreeNode);

                if (selectedNode != null)
                {
                    selectedNode.Expanded = true;
                }
            }
            catch (BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions.ThemiSysRightsException ex)
            {
                this.showRightsExceptionDialog(ex);
            }
            finally
            {
                _disableRefresh = false;
            }
        }

        private void contextMenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Ends the reload suppression that contextMenuStrip_Opening started, whether or not a
            // menu item was clicked.
            _disableRefresh = false;
        }
    }
}
