/*
 * Builds a form for archiving files into the directory node picked in a file-system object tree.
 * The files come from a docked file explorer, from that explorer's merged PDF, or as message files
 * produced by a docked mail explorer. The constructor lays out the designer controls and stops
 * early when no database environment exists. Otherwise it sets the explorer root path from a
 * global setting, shares one binding source between the search and tree controls, and subscribes
 * to explorer and tree events. Every archive path first requires a selected target node, and the
 * mail explorer loads its folders lazily on its first flyout.
 */
using System;
using System.Windows.Forms;
using System.IO;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using Infragistics.Win.UltraWinDock;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSys.UI.Forms.FileImportForms
{
        [SingeltonForm]
		public class FileImportForm : ThemiSysBaseForm
		{
			private BindingSource _bs;
			private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
            /// <summary>
            /// Becomes true only after a successful folder load, so later flyouts skip loading and
            /// the MsgFileCreated handler is subscribed just once.
            /// </summary>
            bool _outlookMailExplorer_FolderLoaded=false;

			private System.ComponentModel.IContainer components;
			private Infragistics.Win.UltraWinDock.AutoHideControl _ThemiSysBaseFormAutoHideControl;
			private BrivoNor.ThemiSys.UI.Controls.FileImport.FileExplorerControl fileExplorerControl1;
			private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ThemiSysBaseFormUnpinnedTabAreaTop;
			private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ThemiSysBaseFormUnpinnedTabAreaBottom;
			private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ThemiSysBaseFormUnpinnedTabAreaLeft;
			private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ThemiSysBaseFormUnpinnedTabAreaRight;
			private SplitContainer fileImportSplitContainer;

			private Button addSystemObjectButton;
			private BrivoNor.ThemiSys.UI.Controls.FileSystemObjectControl fileSystemObjectControl1;
            private BrivoNor.ThemiSys.UI.Controls.FileImport.FileImportDfsControl fileImportDfsControl1;
            private OutlookMailExplorerControl outlookMailExplorerControl1;
            private WindowDockingArea windowDockingArea2;
            private DockableWindow dockableWindow2;
            private WindowDockingArea windowDockingArea1;
            private DockableWindow dockableWindow1;

			public FileImportForm()
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
                
                // With no environment, the root path, bindings and event subscriptions are all
                // skipped and _bs stays null. The designer-wired button and flyout handlers remain
                // active.
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0) return;

                setRootPath();
                
                initBindings();
                fileExplorerControl1.ArchivateButtonClick+=new EventHandler(fileExplorerControl1_ArchivateButtonClick);
                fileExplorerControl1.ArchivateMergedFileButtonClick+=new EventHandler(fileExplorerControl1_ArchivateMergedFileButtonClick);
                fileSystemObjectControl1.fileSystemObjectTreeControl.FileSystemStateChanged+=new EventHandler(fileSystemObjectTreeControl_FileSystemStateChanged);
			}

            /// <summary>
            /// Refreshes the explorer's file list whenever the tree reports a change to its file
            /// system state.
            /// </summary>
            void fileSystemObjectTreeControl_FileSystemStateChanged(object sender, EventArgs e)
            {
                fileExplorerControl1.RefreshFileList();
            }

			 private void initBindings()
				{
					// The source is typed by DatabaseEntity rather than filled with instances, so
					// it starts with no items. The same instance goes to both the search control
					// and the tree control, so both work on one list and current item.
					_bs = new BindingSource();
					_bs.DataSource = typeof(DatabaseEntity);

					addToBindings("_bs", _bs);
			
                    fileImportDfsControl1.ResultBindingSource = _bs;
                    fileSystemObjectControl1.DataSource = _bs;
            }

            private void setRootPath()
            {
                // A missing setting (a null ge) or any other failure is swallowed, leaving
                // RootPath at its designer value of null.
                try
                {
                    GlobalSettingEntity ge = ((BrivoNor.BelmeVioCore.BusinessObjects.DAC.GlobalSettingDAC)(BrivoNor.BelmeVioCore.BusinessObjects.DAC.GlobalSettingDAC.Instance)).FindByName("FileExplorerRootDirectoryPath");
                    fileExplorerControl1.RootPath = ge.SettingValue;
                }
                catch { }
            }


            private void addSystemObjectButton_Click(object sender, EventArgs e)
            {
                
                doArchivate();
            }

             private void fileExplorerControl1_ArchivateMergedFileButtonClick(object sender, EventArgs e)
            {
                String mergedFilePath=fileExplorerControl1.MergedPdfFilePath;
                // A null or empty merged path makes the click do nothing and show no message,
                // unlike doArchivate, which reports each missing selection.
                if (!String.IsNullOrEmpty(mergedFilePath))
                {
                    doArchivate(new String[] { mergedFilePath });
                }

            }


            private void fileExplorerControl1_ArchivateButtonClick(object sender, EventArgs e)
            {
                
                 doArchivate();
                
            }

            /// <summary>
            /// Shared by the form's button and the explorer's archive button, so both archive the
            /// explorer's current selection.
            /// </summary>
            private void doArchivate()
            {
                doArchivate(fileExplorerControl1.GetSelectedFileNames());
            }


            private void doArchivate(string[] selectedFilesToArchivate)
            {
                // The target folder is checked before the file list, so with neither selected the
                // user sees only the folder message.
                if (!fileSystemObjectControl1.AnyNodeSelected)
                {
                    MessageBox.Show("Bitte markieren Sie einen Zielordner.", "Fehlende Markierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (selectedFilesToArchivate.Length == 0)
                {
                    MessageBox.Show("Bitte markieren Sie die zu archivierenden Dateien oder Ordner im Explorer.", "Fehlende Markierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                
                // Passes true here, while the mail path passes false to the tree control's method
                // of the same name.
                fileSystemObjectControl1.AddDocumentsToSelectedDirectoryNode(selectedFilesToArchivate,true);

            }

            private void ultraDockManager1_BeforeShowFlyout(object sender, CancelableControlPaneEventArgs e)
            {
                // Only the mail explorer pane is intercepted; the file explorer flyout opens
                // without any extra work.
                if (e.Pane.Control.GetType() == typeof(OutlookMailExplorerControl))
                {
                    if (!_outlookMailExplorer_FolderLoaded)
                    {
                        if (outlookMailExplorerControl1.LoadMailFolders())
                        {
                            _outlookMailExplorer_FolderLoaded = true;
                            outlookMailExplorerControl1.CreateMsgFileOnArchivateButtonClick = true;
                            outlookMailExplorerControl1.MsgFileCreated += new OutlookMailExplorerControl.MsgFileCreatedEventHandler(outlookMailExplorerControl1_MsgFileCreated);
                        }
                        else
                        {
                            // The flag stays false when loading fails, so the next flyout attempt
                            // tries loading the folders again.
                            e.Cancel = true;
                        }
                    }
                }
            }

            void outlookMailExplorerControl1_MsgFileCreated(object sender, MsgFileCreatedEventArgs e)
            {
                // An empty batch returns silently. Every file is checked for existence before the
                // target check, so a missing file throws and nothing from the batch is added.
                if (e.CreatedMsgFiles.Length == 0)
                    return;

                foreach (string msgFile in e.CreatedMsgFiles)
                {
                    if (!File.Exists(msgFile))
                        throw new Exception("Msg-File [" + msgFile + "] does not exist!");
                }

                if (!fileSystemObjectControl1.AnyNodeSelected)
                {
                    MessageBox.Show("Bitte markieren Sie einen Zielordner.", "Fehlende Markierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Goes to the tree control directly with false, rather than through
                // fileSystemObjectControl1 with true as doArchivate does.
                fileSystemObjectControl1.fileSystemObjectTreeControl.AddDocumentsToSelectedDirectoryNode(e.CreatedMsgFiles, false);
            }

			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					// The container also disposes ultraDockManager1, which InitializeComponent
					// created with this.components.
					if(components != null)
						components.Dispose();
				}
				base.Dispose( disposing );
			}
#region Vom Designer generierter Code
			/// <summary>
			/// Erforderliche Methode für die Designerunterstützung.
			/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
			/// </summary>
			private void InitializeComponent()
			{
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileImportForm));
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
                this.fileExplorerControl1 = new BrivoNor.ThemiSys.UI.Controls.FileImport.FileExplorerControl();
                this.outlookMailExplorerControl1 = new BrivoNor.BelmeVioCore.OutlookMailExplorer.OutlookMailExplorerControl();
                this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
                this._ThemiSysBaseFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
                this._ThemiSysBaseFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
                this._ThemiSysBaseFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
                this._ThemiSysBaseFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
                this._ThemiSysBaseFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
                this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
                this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
                this.fileImportSplitContainer = new System.Windows.Forms.SplitContainer();
                this.fileImportDfsControl1 = new BrivoNor.ThemiSys.UI.Controls.FileImport.FileImportDfsControl();
                this.fileSystemObjectControl1 = new BrivoNor.ThemiSys.UI.Controls.FileSystemObjectControl();
                this.addSystemObjectButton = new System.Windows.Forms.Button();
                this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
                this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
                ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
                this.gridPanel.SuspendLayout();
                this.toolbarPanel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
                this._ThemiSysBaseFormAutoHideControl.SuspendLayout();
                this.dockableWindow2.SuspendLayout();
                this.dockableWindow1.SuspendLayout();
                this.fileImportSplitContainer.Panel1.SuspendLayout();
                this.fileImportSplitContainer.Panel2.SuspendLayout();
                this.fileImportSplitContainer.SuspendLayout();
                this.SuspendLayout();
                // 
                // gridPanel
                // 
                this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
                this.gridPanel.Size = new System.Drawing.Size(363, 554);
                // 
                // hSplitter
                // 
                this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
                // 
                // toolbarPanel
                // 
                this.toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolbarPanel.BackgroundImage")));
                this.toolbarPanel.Location = new System.Drawing.Point(21, 0);
                this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
                this.toolbarPanel.Size = new System.Drawing.Size(995, 67);
                // 
                // subtitleLabel
                // 
                this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
                // 
                // headerLabel
                // 
                this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
                // 
                // editPanel
                // 
                this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
                // 
                // objectStateInfoLabel
                // 
                this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
                // 
                // statusLabel
                // 
                this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
                // 
                // headerPictureBox
                // 
                this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
                // 
                // belmeVioUltraGridMain
                // 
                appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance2;
                this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
                this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
                this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
                this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
                this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
                appearance1.BackColor = System.Drawing.SystemColors.Window;
                appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
                this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance1;
                appearance3.BackColor = System.Drawing.SystemColors.Highlight;
                appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
                this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance4.BackColor = System.Drawing.SystemColors.Window;
                this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
                appearance5.BorderColor = System.Drawing.Color.Silver;
                appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
                this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
                this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
                appearance6.BackColor = System.Drawing.SystemColors.Control;
                appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
                appearance6.BorderColor = System.Drawing.SystemColors.Window;
                this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
                appearance7.TextHAlignAsString = "Left";
                this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
                this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance8.BackColor = System.Drawing.SystemColors.Window;
                appearance8.BorderColor = System.Drawing.Color.Silver;
                this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
                this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
                this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
                this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
                // 
                // fileExplorerControl1
                // 
                this.fileExplorerControl1.BackColor = System.Drawing.SystemColors.Control;
                this.fileExplorerControl1.CurrentFileFolderPath = null;
                this.fileExplorerControl1.Location = new System.Drawing.Point(0, 26);
                this.lockProvider.SetLockType(this.fileExplorerControl1, BrivoNor.UIFramework.LockType.Default);
                this.fileExplorerControl1.Name = "fileExplorerControl1";
                this.fileExplorerControl1.RootPath = null;
                this.fileExplorerControl1.ShowPreview = true;
                this.fileExplorerControl1.Size = new System.Drawing.Size(372, 595);
                this.fileExplorerControl1.TabIndex = 27;
                // 
                // outlookMailExplorerControl1
                // 
                this.outlookMailExplorerControl1.Location = new System.Drawing.Point(0, 26);
                this.lockProvider.SetLockType(this.outlookMailExplorerControl1, BrivoNor.UIFramework.LockType.Default);
                this.outlookMailExplorerControl1.Name = "outlookMailExplorerControl1";
                this.outlookMailExplorerControl1.Size = new System.Drawing.Size(639, 595);
                this.outlookMailExplorerControl1.TabIndex = 0;
                // 
                // ultraDockManager1
                // 
                this.ultraDockManager1.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.Fast;
                this.ultraDockManager1.AutoHideDelay = 100;
                this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Small;
                Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("bef27598-a200-463a-9fe0-9130ced7e80f"));
                Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("06bdbf0f-eeb6-43ae-b70a-f766af4d87cd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bef27598-a200-463a-9fe0-9130ced7e80f"), -1);
                Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("4d52ad65-aaef-4663-a70d-34ab54ee65fd"));
                Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("150d23be-4df4-47a0-8ee8-41e801ead71e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4d52ad65-aaef-4663-a70d-34ab54ee65fd"), -1);
                dockAreaPane1.DockedBefore = new System.Guid("4d52ad65-aaef-4663-a70d-34ab54ee65fd");
                dockableControlPane1.Control = this.fileExplorerControl1;
                dockableControlPane1.FlyoutSize = new System.Drawing.Size(372, -1);
                dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(368, 252, 483, 253);
                dockableControlPane1.Pinned = false;
                dockableControlPane1.Size = new System.Drawing.Size(100, 100);
                dockableControlPane1.Text = "File-Explorer";
                dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
                dockAreaPane1.Size = new System.Drawing.Size(189, 621);
                dockableControlPane2.Control = this.outlookMailExplorerControl1;
                dockableControlPane2.FlyoutSize = new System.Drawing.Size(639, -1);
                dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(155, 260, 926, 687);
                dockableControlPane2.Pinned = false;
                dockableControlPane2.Size = new System.Drawing.Size(100, 100);
                dockableControlPane2.Text = "Mail-Explorer";
                dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
                dockAreaPane2.Size = new System.Drawing.Size(401, 621);
                this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
                this.ultraDockManager1.HostControl = this;
                this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2005ToolWindow;
                this.ultraDockManager1.BeforeShowFlyout += new Infragistics.Win.UltraWinDock.CancelableControlPaneEventHandler(this.ultraDockManager1_BeforeShowFlyout);
                // 
                // _ThemiSysBaseFormUnpinnedTabAreaLeft
                // 
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
                this.lockProvider.SetLockType(this._ThemiSysBaseFormUnpinnedTabAreaLeft, BrivoNor.UIFramework.LockType.Default);
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Name = "_ThemiSysBaseFormUnpinnedTabAreaLeft";
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 621);
                this._ThemiSysBaseFormUnpinnedTabAreaLeft.TabIndex = 22;
                // 
                // _ThemiSysBaseFormUnpinnedTabAreaRight
                // 
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1016, 0);
                this.lockProvider.SetLockType(this._ThemiSysBaseFormUnpinnedTabAreaRight, BrivoNor.UIFramework.LockType.Default);
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Name = "_ThemiSysBaseFormUnpinnedTabAreaRight";
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
                this._ThemiSysBaseFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 621);
                this._ThemiSysBaseFormUnpinnedTabAreaRight.TabIndex = 23;
                // 
                // _ThemiSysBaseFormUnpinnedTabAreaTop
                // 
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 0);
                this.lockProvider.SetLockType(this._ThemiSysBaseFormUnpinnedTabAreaTop, BrivoNor.UIFramework.LockType.Default);
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Name = "_ThemiSysBaseFormUnpinnedTabAreaTop";
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
                this._ThemiSysBaseFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(995, 0);
                this._ThemiSysBaseFormUnpinnedTabAreaTop.TabIndex = 24;
                // 
                // _ThemiSysBaseFormUnpinnedTabAreaBottom
                // 
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 621);
                this.lockProvider.SetLockType(this._ThemiSysBaseFormUnpinnedTabAreaBottom, BrivoNor.UIFramework.LockType.Default);
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Name = "_ThemiSysBaseFormUnpinnedTabAreaBottom";
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(995, 0);
                this._ThemiSysBaseFormUnpinnedTabAreaBottom.TabIndex = 25;
                // 
                // _ThemiSysBaseFormAutoHideControl
                // 
                this._ThemiSysBaseFormAutoHideControl.Controls.Add(this.dockableWindow1);
                this._ThemiSysBaseFormAutoHideControl.Controls.Add(this.dockableWindow2);
                this._ThemiSysBaseFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this._ThemiSysBaseFormAutoHideControl.Location = new System.Drawing.Point(21, 0);
                this.lockProvider.SetLockType(this._ThemiSysBaseFormAutoHideControl, BrivoNor.UIFramework.LockType.Default);
                this._ThemiSysBaseFormAutoHideControl.Name = "_ThemiSysBaseFormAutoHideControl";
                this._ThemiSysBaseFormAutoHideControl.Owner = this.ultraDockManager1;
                this._ThemiSysBaseFormAutoHideControl.Size = new System.Drawing.Size(57, 621);
                this._ThemiSysBaseFormAutoHideControl.TabIndex = 26;
                // 
                // dockableWindow2
                // 
                this.dockableWindow2.Controls.Add(this.outlookMailExplorerControl1);
                this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
                this.lockProvider.SetLockType(this.dockableWindow2, BrivoNor.UIFramework.LockType.Default);
                this.dockableWindow2.Name = "dockableWindow2";
                this.dockableWindow2.Owner = this.ultraDockManager1;
                this.dockableWindow2.Size = new System.Drawing.Size(372, 621);
                this.dockableWindow2.TabIndex = 33;
                // 
                // dockableWindow1
                // 
                this.dockableWindow1.Controls.Add(this.fileExplorerControl1);
                this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
                this.lockProvider.SetLockType(this.dockableWindow1, BrivoNor.UIFramework.LockType.Default);
                this.dockableWindow1.Name = "dockableWindow1";
                this.dockableWindow1.Owner = this.ultraDockManager1;
                this.dockableWindow1.Size = new System.Drawing.Size(639, 621);
                this.dockableWindow1.TabIndex = 32;
                // 
                // fileImportSplitContainer
                // 
                this.fileImportSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
                this.fileImportSplitContainer.Location = new System.Drawing.Point(21, 67);
                this.lockProvider.SetLockType(this.fileImportSplitContainer, BrivoNor.UIFramework.LockType.Default);
                this.fileImportSplitContainer.Name = "fileImportSplitContainer";
                this.fileImportSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
                // 
                // fileImportSplitContainer.Panel1
                // 
                this.fileImportSplitContainer.Panel1.Controls.Add(this.fileImportDfsControl1);
                this.lockProvider.SetLockType(this.fileImportSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
                // 
                // fileImportSplitContainer.Panel2
                // 
                this.fileImportSplitContainer.Panel2.Controls.Add(this.fileSystemObjectControl1);
                this.fileImportSplitContainer.Panel2.Controls.Add(this.addSystemObjectButton);
                this.lockProvider.SetLockType(this.fileImportSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
                this.fileImportSplitContainer.Size = new System.Drawing.Size(995, 554);
                this.fileImportSplitContainer.SplitterDistance = 275;
                this.fileImportSplitContainer.SplitterWidth = 8;
                this.fileImportSplitContainer.TabIndex = 30;
                // 
                // fileImportDfsControl1
                // 
                this.fileImportDfsControl1.DfsQueryObj = null;
                this.fileImportDfsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.fileImportDfsControl1.Location = new System.Drawing.Point(0, 0);
                this.lockProvider.SetLockType(this.fileImportDfsControl1, BrivoNor.UIFramework.LockType.Default);
                this.fileImportDfsControl1.Name = "fileImportDfsControl1";
                this.fileImportDfsControl1.ResultBindingSource = null;
                this.fileImportDfsControl1.Size = new System.Drawing.Size(995, 275);
                this.fileImportDfsControl1.TabIndex = 1;
                // 
                // fileSystemObjectControl1
                // 
                this.fileSystemObjectControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.fileSystemObjectControl1.BackColor = System.Drawing.Color.Transparent;
                this.fileSystemObjectControl1.DataSource = null;
                this.fileSystemObjectControl1.Location = new System.Drawing.Point(6, 30);
                this.lockProvider.SetLockType(this.fileSystemObjectControl1, BrivoNor.UIFramework.LockType.Default);
                this.fileSystemObjectControl1.Name = "fileSystemObjectControl1";
                this.fileSystemObjectControl1.ReadOnly = false;
                this.fileSystemObjectControl1.Size = new System.Drawing.Size(984, 234);
                this.fileSystemObjectControl1.TabIndex = 0;
                this.fileSystemObjectControl1.UseFileSystemTemplateStructure = true;
                // 
                // addSystemObjectButton
                // 
                this.addSystemObjectButton.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.down16;
                this.addSystemObjectButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.addSystemObjectButton.Location = new System.Drawing.Point(6, 3);
                this.lockProvider.SetLockType(this.addSystemObjectButton, BrivoNor.UIFramework.LockType.Default);
                this.addSystemObjectButton.Name = "addSystemObjectButton";
                this.addSystemObjectButton.Size = new System.Drawing.Size(187, 24);
                this.addSystemObjectButton.TabIndex = 1;
                this.addSystemObjectButton.Text = "markierte Dateien archivieren";
                this.addSystemObjectButton.UseVisualStyleBackColor = true;
                this.addSystemObjectButton.Click += new System.EventHandler(this.addSystemObjectButton_Click);
                // 
                // windowDockingArea1
                // 
                this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
                this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.windowDockingArea1.Location = new System.Drawing.Point(21, 0);
                this.lockProvider.SetLockType(this.windowDockingArea1, BrivoNor.UIFramework.LockType.Default);
                this.windowDockingArea1.Name = "windowDockingArea1";
                this.windowDockingArea1.Owner = this.ultraDockManager1;
                this.windowDockingArea1.Size = new System.Drawing.Size(194, 621);
                this.windowDockingArea1.TabIndex = 30;
                // 
                // windowDockingArea2
                // 
                this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
                this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.windowDockingArea2.Location = new System.Drawing.Point(21, 0);
                this.lockProvider.SetLockType(this.windowDockingArea2, BrivoNor.UIFramework.LockType.Default);
                this.windowDockingArea2.Name = "windowDockingArea2";
                this.windowDockingArea2.Owner = this.ultraDockManager1;
                this.windowDockingArea2.Size = new System.Drawing.Size(406, 621);
                this.windowDockingArea2.TabIndex = 31;
                // 
                // FileImportForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1016, 621);
                this.Controls.Add(this._ThemiSysBaseFormAutoHideControl);
                this.Controls.Add(this.fileImportSplitContainer);
                this.Controls.Add(this.windowDockingArea1);
                this.Controls.Add(this.windowDockingArea2);
                this.Controls.Add(this._ThemiSysBaseFormUnpinnedTabAreaTop);
                this.Controls.Add(this._ThemiSysBaseFormUnpinnedTabAreaBottom);
                this.Controls.Add(this._ThemiSysBaseFormUnpinnedTabAreaRight);
                this.Controls.Add(this._ThemiSysBaseFormUnpinnedTabAreaLeft);
                this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
                this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
                this.Name = "FileImportForm";
                this.Text = "FileImportForm";
                this.Controls.SetChildIndex(this._ThemiSysBaseFormUnpinnedTabAreaLeft, 0);
                this.Controls.SetChildIndex(this._ThemiSysBaseFormUnpinnedTabAreaRight, 0);
                this.Controls.SetChildIndex(this._ThemiSysBaseFormUnpinnedTabAreaBottom, 0);
                this.Controls.SetChildIndex(this._ThemiSysBaseFormUnpinnedTabAreaTop, 0);
                this.Controls.SetChildIndex(this.windowDockingArea2, 0);
                this.Controls.SetChildIndex(this.windowDockingArea1, 0);
                this.Controls.SetChildIndex(this.toolbarPanel, 0);
                this.Controls.SetChildIndex(this.gridPanel, 0);
                this.Controls.SetChildIndex(this.hSplitter, 0);
                this.Controls.SetChildIndex(this.editPanel, 0);
                this.Controls.SetChildIndex(this.statusLabel, 0);
                this.Controls.SetChildIndex(this.fileImportSplitContainer, 0);
                this.Controls.SetChildIndex(this._ThemiSysBaseFormAutoHideControl, 0);
                ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
                this.gridPanel.ResumeLayout(false);
                this.toolbarPanel.ResumeLayout(false);
                this.toolbarPanel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
                this._ThemiSysBaseFormAutoHideControl.ResumeLayout(false);
                this.dockableWindow2.ResumeLayout(false);
                this.dockableWindow1.ResumeLayout(false);
                this.fileImportSplitContainer.Panel1.ResumeLayout(false);
                this.fileImportSplitContainer.Panel2.ResumeLayout(false);
                this.fileImportSplitContainer.ResumeLayout(false);
                this.ResumeLayout(false);

			}
#endregion
		}
}
