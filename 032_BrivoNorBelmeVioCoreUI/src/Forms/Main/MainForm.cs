/*
 * Hosts the application's tabbed MDI window, with a left dock area that holds the navigation tree
 * and the filter-search grid. The constructor restores the pane layout from settings, loads the
 * menu tree and wires the handlers. On Load the form registers itself as MDI parent and starts a
 * 10-second timer. Each tick can flush memory, re-reads the table definitions, and queues every
 * changed entity type into a list shared with a background thread. That thread reloads the combos
 * and any open edit forms that involve each type. Closing the form or the notify icon stops the
 * timer and ends the thread.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Data;
using System.Threading;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.UI.Initialization;
using System.ComponentModel;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using Infragistics.Win.UltraWinDock;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Forms.Rights;
using System.Security;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.Businessobjects;
using System.Drawing.Design;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.UI.Forms;

namespace BrivoNor.BelmeVioCore.UI.Forms.Main {
	/// <summary>
	/// This class should be used as a base class for the MainForm. Usualy, the
	/// derived MainForm uses a Multiple-Document-Interface (MDI), what means,
	/// that there is an application that hosts multiple documents of the same
	/// type. That way a user can open several documents at the same time and
	/// switch between them. 
	/// </summary>
	public class MainForm : System.Windows.Forms.Form {
		#region Defines
		/// <summary>
		/// Container that owns the managers, timer, notify icon and context menu created with it;
		/// Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager;
		protected Infragistics.Win.UltraWinDock.AutoHideControl _MainFormAutoHideControl;
		protected Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager;
		protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaTop;
		protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;
		protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaRight;
		protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;
		protected BrivoNor.BelmeVioCore.UI.Controls.MenuTreeView mainMenuINodeUserControl;
		protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		protected Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		protected BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid searchBelmeVioGFUltragrid;
		protected Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		protected Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1;
		protected Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1;
		protected Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2;
		/// <summary>
		/// Caption without the user suffix, captured from Text only while empty, so a repeated
		/// Shown does not append the suffix onto an earlier suffix.
		/// </summary>
		private string _appCaption = "";
		/// <summary>
		/// Recorded in Resize except when the form is minimized with tray minimizing on; the notify
		/// icon double-click restores this state.
		/// </summary>
		protected FormWindowState _lastWindowState;
		/// <summary>
		/// Designer sets 3000 ms, but MainForm_Load overrides this to 10000 ms.
		/// </summary>
		private System.Windows.Forms.Timer reloadTimer;
		/// <summary>
		/// Worker running refreshData; a tick creates a new one only when none exists or the
		/// previous one has stopped or is aborting.
		/// </summary>
		private Thread _reloadThread;
		/// <summary>
		/// FIFO of entity types waiting for a reload, filled by the timer tick and drained by
		/// refreshData; guarded by locking the list itself, and a type already queued is not added
		/// twice.
		/// </summary>
		private List<Type> _reloadTypes = new List<Type>();
		/// <summary>
		/// refreshData waits on EventArray and treats index 1 as the exit signal; ticks set
		/// NewItemEvent and stopRefreshing sets ExitThreadEvent.
		/// </summary>
		private ThreadSyncEvents _threadSyncEvents = new ThreadSyncEvents();
		private System.Windows.Forms.NotifyIcon mainNotifyIcon;
		protected internal ContextMenuStrip notifyIconContextMenuStrip;
		private ToolStripMenuItem showtoolStripMenuItem;
		/// <summary>
		/// Cycles from 0 to FlushMemoryInterval - 1 and memory is flushed whenever it is 0.
		/// </summary>
		private int _flushMemoryIntervalCounter;
		#endregion
		/// <summary>
		/// Default constructor.
		/// Initialisieren aller Komponenten.
		/// </summary>
		public MainForm() {
			// Initialize all components
			InitializeComponent();

			// With no database environments the constructor stops here, so no icon, layout, menu
			// or Load/Shown handlers are set and the reload timer never starts.
			if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
				// wenn alpha, dann hier verlassen - ohne weitere Init-Vorg?nge, da DANN sowieso nichts funktionieren w?de...
				return;

			// set Icon 
			this.Icon = MainUIBootstrapper.BootStrapperconfiguration.SplashScreenIcon;

			// set dock manager layout depending of configuration
			setDockManagerLayout();

			// Register to observe the ultraDockManager
			ultraDockManager.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(ultraDockManager_PropertyChanged);

			// set mainMenu Tree data
			RefreshMenuTree();

			// wire event to load forms
			this.Load += new System.EventHandler(this.MainForm_Load);
			// Closing the main window ends the whole application, including the other open forms.
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Shown += new System.EventHandler(this.MainForm_Shown);

			// Notify icon takes its text and icon from the bootstrap configuration and is shown
			// only when enabled there; double-clicking it restores the form.
			mainNotifyIcon.Text = MainUIBootstrapper.BootStrapperconfiguration.SplashScreenTitle;
			mainNotifyIcon.Icon = MainUIBootstrapper.BootStrapperconfiguration.SplashScreenIcon;
			mainNotifyIcon.Visible = MainUIBootstrapper.BootStrapperconfiguration.NotifyIconEnabled;
			mainNotifyIcon.DoubleClick += new EventHandler(mainNotifyIcon_DoubleClick);

			// Resize keeps _lastWindowState current for the notify icon restore.
			this.Resize += new EventHandler(MainForm_Resize);
			// fuer F8 usw.
			this.KeyPreview = true;

			// Flush memory on start up, if needed
			if (FlushMemoryOnStartUp)
				MemoryUtils.FlushMemory();

		}

		/// <summary>
		/// Updates the last window state on resizing the form.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args.</param>
		protected virtual void MainForm_Resize(object sender, EventArgs e) {
			// When window was minimized and mimimize to systray is enabled, we hide the form to systray
			if (WindowState == FormWindowState.Minimized && BelmeVioAppConfig.Instance.BelmeVioSettings.MinimizeToSysTray) {
				// hides form whenever minimized
				if (MainUIBootstrapper.BootStrapperconfiguration.NotifyIconEnabled) {
					// Hidden only when both tray minimizing and the notify icon are enabled, so
					// the form stays reachable from the icon.
					this.Visible = false;
				}

			} else {
				// Also records Minimized when tray minimizing is off.
				_lastWindowState = WindowState;
			}
		}

		/// <summary>
		/// Handles the Load event of the MainForm control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void MainForm_Load(System.Object sender, System.EventArgs e) {
			// Registers this form with FormManager as MDI parent before Shown runs the root node's
			// action, which may open a child form.
			FormManager.Instance.MdiParentForm = this;
			// Starts polling for changed data every 10 seconds.
			configureReloadTimer(true, 10000);
		}


		/// <summary>
		/// Opens the filterform.
		/// Opens the first selected node.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected virtual void MainForm_Shown(System.Object sender, System.EventArgs e) {
			if (string.IsNullOrEmpty(_appCaption))
				_appCaption = this.Text;
			// Caption becomes e.g. "App [ <user>, <first> <last>, Gruppe: <group> ]".
			this.Text = _appCaption + " [ " + UserRightsManager.Instance.CurrentCfgUser.UserName
			+ ", " + UserRightsManager.Instance.CurrentCfgUser.FirstName + " " + UserRightsManager.Instance.CurrentCfgUser.LastName
			+ ", Gruppe: " + UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj.Name + " ]";
			// Runs the root node's action as if it had been selected; the tab it opens becomes the
			// permanent first tab.
			if (this.mainMenuINodeUserControl.RootNode != null) {
				this.mainMenuINodeUserControl_SelectionChanged(this, new INodeEventArgs(this.mainMenuINodeUserControl.RootNode));
				if (this.ultraTabbedMdiManager.ActiveTab != null) {
					//prevent closing of first Tab
					this.ultraTabbedMdiManager.ActiveTab.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
					this.ultraTabbedMdiManager.ActiveTab.Settings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Never;
					// Hiding the ControlBox also removes the child form's own close button, so the
					// first tab cannot be closed that way either.
					this.ultraTabbedMdiManager.ActiveTab.Form.ControlBox = false;
				}//if ultraTabbedMdiManager
			}
			this.Activate();
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			Application.Exit();
		}

		protected override void OnClosed(EventArgs e) {
			// Stops the timer and the worker thread before the base close processing.
			stopRefreshing();
			base.OnClosed(e);

		}

		[Category("BelmeVioCore")]
		public virtual bool FlushMemoryOnStartUp {
			get {
				// Derived forms override this to skip the memory flush at construction.
				return true;
			}
		}

		public virtual int FlushMemoryInterval {
			get {
				// Ticks between memory flushes; 2 means every second tick, and 0 or less turns
				// flushing off in reloadTimer_Tick.
				return 2;
			}
		}


		[Category("BelmeVioCore")]
		public UltraTree MenuUltraTree {
			get {
				// Exposes the tree inside the menu control so derived forms can work on it
				// directly.
				return this.mainMenuINodeUserControl.ultraTree;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			// F8 reaches the form even when a child control has focus because KeyPreview is set;
			// it shows the "MenuPane" pane and focuses the tree's search box.
			if (e.KeyCode == Keys.F8) {
				foreach (DockableControlPane pane in this.ultraDockManager.ControlPanes) {
					if (pane.Key == "MenuPane") {
						pane.Activate();
					}
				}
				this.mainMenuINodeUserControl.FocusOnSearchTextBox();
			}
		}


		private void mainMenuINodeUserControl_SelectionChanged(
			object sender, INodeEventArgs e) {
			CfgMenuNodeEntity node = e.Node as CfgMenuNodeEntity;

			// Nodes without an action, such as folders, do nothing when selected.
			if (node.CfgMenuActionObj == null)
				return;
			// "realer" aufruf
			try {
				ActionRegistry.Instance.Execute(node, node.CfgMenuActionObj);
			} catch (Exception ex) {

				// Security failures show ExceptionForm; any other error shows its message and
				// stack trace, plus those of the inner exception when present.
				if (ex is SecurityException) {
					new ExceptionForm().ShowDialog();
				} else {
					string exStackTrace = ex.Message + "\r\n" + ex.StackTrace;
					if (ex.InnerException != null)
						exStackTrace += "\r\n\r\nInnerException:\r\n" + ex.InnerException.Message + "\r\n" + ex.InnerException.StackTrace;

					MessageBox.Show("Fehler " + exStackTrace,
						"Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}


		/// <summary>
		/// Sets the belmevio search GRID.
		/// </summary>
		/// <param name="bindingSource">The binding source.</param>
		/// <param name="ds">The dataset.</param>
		public void SetBelmeVioSearchGrid(DFSBindingSource bindingSource, DataSet ds) {
			// Fills the filter-search pane with a result set and its binding source.
			this.searchBelmeVioGFUltragrid.DfsBindingSource = bindingSource;
			this.searchBelmeVioGFUltragrid.DataSource = ds;
		}

		#region Reload data

		protected virtual void configureReloadTimer(bool enabled, int interval) {
			reloadTimer.Interval = interval;
			reloadTimer.Enabled = enabled;
		}

		private void reloadTimer_Tick(object sender, EventArgs e) {
			try {
				if (FlushMemoryInterval > 0) {
					if (_flushMemoryIntervalCounter == 0) {
						// Flush memory
						MemoryUtils.FlushMemory();
					}
					// With FlushMemoryInterval 2 the counter runs 0,1,0,1…, so memory is flushed
					// on the 1st, 3rd, 5th tick, about every 20 s at a 10 s interval.
					_flushMemoryIntervalCounter = (_flushMemoryIntervalCounter + 1) % FlushMemoryInterval;
				}

				// Setting ReloadCachedObjects makes FindAll read fresh table definitions, so the
				// change flags are current; it is reset afterwards.
				CfgTableDefinitionDAC.Instance.ReloadCachedObjects = true;
				List<CfgTableDefinitionEntity> reloadInformations = CfgTableDefinitionDAC.Instance.FindAll();
				CfgTableDefinitionDAC.Instance.ReloadCachedObjects = false;

				// Sorgt daf, dass die Comboboxen nicht als _die_ die Fehermeldung kommt
				System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

				foreach (var reloadInformation in reloadInformations)
					if (reloadInformation.WasChangedSinceLastReloading) {
						// Type is looked up by namespace + "." + entity name; when no type is
						// found the entry is still marked unchanged below and is dropped.
						Type reloadType = BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.TypeReflector.Instance
							.FindTypeDotNetType(reloadInformation.EntityNamespace + "."
							+ reloadInformation.EntityName);

						// Marked unchanged at once, so the next tick does not queue the same
						// change again.
						reloadInformation.SetUnchanged();

						if (reloadType != null) {
							lock (_reloadTypes) {
								if (!_reloadTypes.Contains(reloadType)) {
									_reloadTypes.Add(reloadType);
									_threadSyncEvents.NewItemEvent.Set();
								}
							}

							// A running worker picks up new items through NewItemEvent, so a new
							// thread is started only when the old one has finished.
							if (_reloadThread == null || _reloadThread.ThreadState == ThreadState.AbortRequested ||
								_reloadThread.ThreadState == ThreadState.Aborted || _reloadThread.ThreadState == ThreadState.Stopped ||
								_reloadThread.ThreadState == ThreadState.StopRequested) {

								_reloadThread = new Thread(refreshData);
								_reloadThread.Start();

							}
						}
					}
			} catch (BrivoNor.Datenbank.Exceptions.EstablishConnectionException estabEx) {
				// Connection failures are only logged; the timer keeps running and the next tick
				// tries again.
				DBExceptionLogger.LogException(estabEx);
			}

		}

		/// <summary>
		/// Just for making sure the MenuTree is refreshed on comeback from editing the menu
		/// </summary>
		public void RefreshMenuTree() {
			// Only active menu nodes are loaded, converted to List<INode> for the tree control.
			this.mainMenuINodeUserControl.DataSource =
			  CfgMenuNodeDAC.Instance.Find(new ComplexFinder().AddSingleField(
				 ELogicType.And, "IsActive", true)).ConvertAll<INode>(
				delegate(CfgMenuNodeEntity kon) { return kon; });
		}

		private void stopRefreshing() {
			// Timer is stopped first so no tick can start a new worker; the worker gets 250 ms to
			// exit on the event before being aborted.
			reloadTimer.Enabled = false;
			_threadSyncEvents.ExitThreadEvent.Set();
			if (_reloadThread != null) {
				_reloadThread.Join(250);

				if (_reloadThread.ThreadState != ThreadState.Stopped &&
					_reloadThread.ThreadState != ThreadState.Aborted)
					_reloadThread.Abort();
			}
		}

		private void refreshData() {
			while (true) {
				// A 1000 ms timeout returns WaitHandle.WaitTimeout, which is beyond the array
				// length and loops back, so the thread also checks IsDisposed once a second.
				int index = WaitHandle.WaitAny(_threadSyncEvents.EventArray, 1000);
				if (index == 1 || this.IsDisposed)
					return;
				if (index >= _threadSyncEvents.EventArray.Length)
					continue;
				// Drains the queue oldest first; each type is removed before it is processed.
				while (_reloadTypes.Count > 0) {
					Type boType = null;
					lock (_reloadTypes) {
						boType = _reloadTypes[0];

						lock (_reloadTypes) {
							_reloadTypes.RemoveAt(0);
						}
					}

					// Reload dac of boType
					DatabaseManager.Instance.GetDACByType(boType).ReloadCachedObjects = true;

					try {
						try {
							// Failures while reloading combos are ignored so the open forms still
							// get reloaded.
							IBOFComboPool.Instance.ReloadCombosWithType(boType);
						} catch { }


						// Index advances only for live forms; if reading the index fails, the same
						// index is tried again.
						for (int count = 0; count < Application.OpenForms.Count; ) {
							Form form = null;
							try {
								form = Application.OpenForms[count];
							} catch { // This will be thrown when a form is openform, but will be removed (because of expanding of an node)
								continue;
							}

							if (!form.IsDisposed && !form.Disposing) {
								count++;
								if (form is CoreBelmeVioEditBaseForm) {
									if (!form.IsDisposed) {
										// Invoke runs the reload on the form's UI thread and waits
										// for it; the form is checked again there because it may
										// have been disposed meanwhile.
										form.Invoke(new ParameterizedThreadStart(delegate(object obj) {
											Form localForm = obj as Form;
											if (localForm == null || localForm.IsDisposed)
												return;

											CoreBelmeVioEditBaseForm editForm = localForm as CoreBelmeVioEditBaseForm;
											// Only edit forms that report using this type reload
											// their current data.
											if (editForm.IsTypeInvolved(boType)) {
												editForm.ReloadCurrentData();
												Application.DoEvents();
											}
										}), form);
									}
								}
							}
						}
					} catch (ObjectDisposedException) {
					} catch (ThreadAbortException) {
					} catch (Exception ex) {
						// Other errors go to the application's thread-exception handler and the
						// loop goes on with the next queued type.
						MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex));
					} finally {
						DatabaseManager.Instance.GetDACByType(boType).ReloadCachedObjects = false;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Hides the tray icon and stops the reload timer and worker.
		/// </summary>
		public virtual void CloseNotifyIcon() {
			mainNotifyIcon.Visible = false;
			stopRefreshing();
		}

		protected virtual void mainNotifyIcon_DoubleClick(object sender, EventArgs e) {
			// A logged-in user gets the form back in its last state; otherwise the splash form is
			// shown.
			if (MainUIBootstrapper.LoggedIn) {
				this.Visible = true;
				WindowState = _lastWindowState;
				this.BringToFront();
				this.Activate();
			} else {
				MainUIBootstrapper.ShowSplashForm();
			}
		}

		private void showtoolStripMenuItem_Click(object sender, EventArgs e) {
			// Context menu entry toggles: hides a visible form, otherwise restores it like a
			// double-click on the icon.
			if (this.Visible)
				this.Visible = false;
			else
				mainNotifyIcon_DoubleClick(this, new EventArgs());
		}

		private void notifyIconContextMenuStrip_Opening(object sender, CancelEventArgs e) {
			// Text is set each time the menu opens to match what the click will do.
			showtoolStripMenuItem.Text = Visible ? "&Ausblenden" : "&Anzeigen";
		}

		private void ultraDockManager_PropertyChanged(object sender, Infragistics.Win.PropertyChangedEventArgs e) {
			// Saves the pin state of the two panes and the dock width whenever the dock manager
			// changes, so setDockManagerLayout can restore them.
			BelmeVioSettings belmeVioSettings = BelmeVioAppConfig.Instance.BelmeVioSettings;

			// The menu pane and the filter pane are the only panes to observe
			foreach (DockableControlPane pane in this.ultraDockManager.ControlPanes) {
				if (pane.Key == "MenuPane") {
					belmeVioSettings.PinMenuPane = pane.Pinned;
				} else if (pane.Key == "SearchResultPane") {
					belmeVioSettings.PinSearchResultPane = pane.Pinned;
				}
			}

			// Save the width of the dock area
			if (this.ultraDockManager.DockAreas.Count > 0) {
				// Only the first dock area, the left one from InitializeComponent, is saved.
				belmeVioSettings.DockAreaWidth = this.ultraDockManager.DockAreas[0].Size.Width;
			}
		}

		private void setDockManagerLayout() {
			BelmeVioSettings belmeVioSettings = BelmeVioAppConfig.Instance.BelmeVioSettings;

			// The menu pane and the filter pane are the only panes to observe
			foreach (DockableControlPane pane in this.ultraDockManager.ControlPanes) {
				// Applies the saved pin state to the panes keyed in InitializeComponent.
				if (pane.Key == "MenuPane") {
					if (belmeVioSettings.PinMenuPane)
						pane.Pin();
					else
						pane.Unpin();
				} else if (pane.Key == "SearchResultPane") {
					if (belmeVioSettings.PinSearchResultPane)
						pane.Pin();
					else
						pane.Unpin();
				}
			}

			// Restore the width of the dock area
			if (this.ultraDockManager.DockAreas.Count > 0) {
				// Restores the saved width and keeps the current height.
				this.ultraDockManager.DockAreas[0].Size = new Size(belmeVioSettings.DockAreaWidth,
					this.ultraDockManager.DockAreas[0].Size.Height);
			}
		}


		public virtual int CheckUpdateInterval {
			get {
				// Derived forms override this; the base returns 0.
				return 0;
			}
		}

		/// <summary>
		/// ClickOnce check: runs only for network-deployed installs, wraps check and download
		/// failures in exceptions with a readable message, and after the user confirms, installs
		/// the update and restarts the application.
		/// </summary>
		private void installUpdateSyncWithInfo() {
			System.Deployment.Application.UpdateCheckInfo info = null;

			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed) {
				System.Deployment.Application.ApplicationDeployment ad =
					System.Deployment.Application.ApplicationDeployment.CurrentDeployment;

				try {
					info = ad.CheckForDetailedUpdate();

				} catch (System.Deployment.Application.DeploymentDownloadException dde) {
					throw new Exception(
						"The new version of the application cannot be downloaded at this time. \n\n"
						+ "Please check your network connection, or try again later.", dde);

				} catch (System.Deployment.Application.InvalidDeploymentException ide) {
					throw new Exception(
						"Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again.", ide);

				} catch (Exception ex) {
					throw new Exception(
						"This application cannot be updated. It is likely not a ClickOnce application.", ex);
				}

				// info is set here, since every failed check above throws.
				if (info.UpdateAvailable) {
					bool doUpdate = true;

					DialogResult question = MessageBox.Show(
				   "Neues Update [ Version: " + info.AvailableVersion
						+ " ] verfügbar. Möchten Sie das Update installieren", "Update", MessageBoxButtons.OKCancel);

					if (DialogResult.OK != question)
						doUpdate = false;

					if (doUpdate) {
						try {
							ad.Update();
							MessageBox.Show("Das Update wurde installiert. Die Applikation wird neu gestartet!", "Update",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							// Restarts into the newly installed version; return skips the rest.
							Application.Restart();
							return;
						} catch (System.Deployment.Application.DeploymentDownloadException dd) {
							throw new Exception(
								"Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later.", dd);
						}
					}
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer-created components only when called from Dispose rather than
			// from a finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the pane keys "MenuPane" and "SearchResultPane" set here are the ones
		/// OnKeyDown and the dock layout methods look up.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.Appearance ultraTabbedMdiManager_TabGroupSettings_TabAreaAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ultraTabbedMdiManager_TabSettings_TabAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockableControlPane _MainForm_Toolbars_Dock_Area_Left_Pane_0 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("45fa42bc-8696-4f21-8da0-2e4e30931f6c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2fd2a4b7-4d06-4e23-a8fd-170f24d3650d"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane _MainForm_Toolbars_Dock_Area_Left_Pane_1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("63fd8b08-ebfc-4d2a-931b-9b92e4f18c8d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2fd2a4b7-4d06-4e23-a8fd-170f24d3650d"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane mainMenuTreeDockAreaPane = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("2fd2a4b7-4d06-4e23-a8fd-170f24d3650d"));
			this.mainMenuINodeUserControl = new BrivoNor.BelmeVioCore.UI.Controls.MenuTreeView();
			this.searchBelmeVioGFUltragrid = new BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid();
			this.ultraTabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.reloadTimer = new System.Windows.Forms.Timer(this.components);
			this.mainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.notifyIconContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioGFUltragrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
			this._MainFormAutoHideControl.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.notifyIconContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// _MainFormUnpinnedTabAreaLeft
			// 
			this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
			this._MainFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 612);
			this._MainFormUnpinnedTabAreaLeft.TabIndex = 2;
			// 
			// _MainFormUnpinnedTabAreaRight
			// 
			this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1008, 0);
			this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
			this._MainFormUnpinnedTabAreaRight.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 612);
			this._MainFormUnpinnedTabAreaRight.TabIndex = 3;
			// 
			// _MainFormUnpinnedTabAreaTop
			// 
			this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 0);
			this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
			this._MainFormUnpinnedTabAreaTop.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(987, 0);
			this._MainFormUnpinnedTabAreaTop.TabIndex = 4;
			// 
			// _MainFormUnpinnedTabAreaBottom
			// 
			this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 612);
			this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
			this._MainFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(987, 0);
			this._MainFormUnpinnedTabAreaBottom.TabIndex = 5;
			// 
			// _MainFormAutoHideControl
			// 
			this._MainFormAutoHideControl.Controls.Add(this.dockableWindow1);
			this._MainFormAutoHideControl.Controls.Add(this.dockableWindow2);
			this._MainFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormAutoHideControl.Location = new System.Drawing.Point(21, 0);
			this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
			this._MainFormAutoHideControl.Owner = this.ultraDockManager;
			this._MainFormAutoHideControl.Size = new System.Drawing.Size(211, 612);
			this._MainFormAutoHideControl.TabIndex = 6;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainMenuINodeUserControl);
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(206, 612);
			this.dockableWindow1.TabIndex = 12;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.searchBelmeVioGFUltragrid);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.ultraDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(206, 612);
			this.dockableWindow2.TabIndex = 13;
			// 
			// reloadTimer
			// 
			this.reloadTimer.Interval = 3000;
			this.reloadTimer.Tick += new System.EventHandler(this.reloadTimer_Tick);
			// 
			// mainNotifyIcon
			// 
			this.mainNotifyIcon.ContextMenuStrip = this.notifyIconContextMenuStrip;
			this.mainNotifyIcon.Text = "notifyIcon";
			// 
			// notifyIconContextMenuStrip
			// 
			this.notifyIconContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showtoolStripMenuItem});
			this.notifyIconContextMenuStrip.Name = "notifyIconContextMenuStrip";
			this.notifyIconContextMenuStrip.Size = new System.Drawing.Size(181, 26);
			this.notifyIconContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.notifyIconContextMenuStrip_Opening);
			// 
			// showtoolStripMenuItem
			// 
			this.showtoolStripMenuItem.Name = "showtoolStripMenuItem";
			this.showtoolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.showtoolStripMenuItem.Text = "toolStripMenuItem1";
			this.showtoolStripMenuItem.Click += new System.EventHandler(this.showtoolStripMenuItem_Click);
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(21, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(215, 734);
			this.windowDockingArea1.TabIndex = 10;
			// 
			// mainMenuINodeUserControl
			// 
			this.mainMenuINodeUserControl.AllowRepositioning = true;
			this.mainMenuINodeUserControl.CreateRootNode = false;
			this.mainMenuINodeUserControl.DataSource = null;
			this.mainMenuINodeUserControl.ExpandAfterRebuild = true;
			this.mainMenuINodeUserControl.Location = new System.Drawing.Point(0, 26);
			this.mainMenuINodeUserControl.Name = "mainMenuINodeUserControl";
			this.mainMenuINodeUserControl.OpenWithOneClick = true;
			this.mainMenuINodeUserControl.OutlookExpressStyle = false;
			this.mainMenuINodeUserControl.RebuildTreeOnListChangedEvent = true;
			this.mainMenuINodeUserControl.SaveImmediatly = true;
			this.mainMenuINodeUserControl.ShowRootLines = false;
			this.mainMenuINodeUserControl.Size = new System.Drawing.Size(206, 586);
			this.mainMenuINodeUserControl.TabIndex = 9;
			this.mainMenuINodeUserControl.SelectionChanged += new System.EventHandler<BrivoNor.BelmeVioCore.UI.Controls.INodeEventArgs>(this.mainMenuINodeUserControl_SelectionChanged);
			// 
			// searchBelmeVioGFUltragrid
			// 
			this.searchBelmeVioGFUltragrid.DataSource = null;
			this.searchBelmeVioGFUltragrid.DfsBindingSource = null;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Appearance = appearance1;
			this.searchBelmeVioGFUltragrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.searchBelmeVioGFUltragrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage")));
			this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive")));
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.searchBelmeVioGFUltragrid.DisplayLayout.MaxColScrollRegions = 1;
			this.searchBelmeVioGFUltragrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.searchBelmeVioGFUltragrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.searchBelmeVioGFUltragrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.searchBelmeVioGFUltragrid.GfGridFormat = null;
			this.searchBelmeVioGFUltragrid.GridFormat = "Default";
			this.searchBelmeVioGFUltragrid.HideColHeaders = false;
			this.searchBelmeVioGFUltragrid.Location = new System.Drawing.Point(0, 26);
			this.searchBelmeVioGFUltragrid.Name = "searchBelmeVioGFUltragrid";
			this.searchBelmeVioGFUltragrid.ObjectBindingSource = null;
			this.searchBelmeVioGFUltragrid.SelectOnChange = true;
			this.searchBelmeVioGFUltragrid.Size = new System.Drawing.Size(206, 586);
			this.searchBelmeVioGFUltragrid.TabIndex = 12;
			this.searchBelmeVioGFUltragrid.Text = "searchBelmeVioGFUltragrid1";
			this.searchBelmeVioGFUltragrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// ultraTabbedMdiManager
			// 
			this.ultraTabbedMdiManager.MdiParent = this;
			this.ultraTabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
			ultraTabbedMdiManager_TabGroupSettings_TabAreaAppearance.BackColor = System.Drawing.Color.White;
			this.ultraTabbedMdiManager.TabGroupSettings.TabAreaAppearance = ultraTabbedMdiManager_TabGroupSettings_TabAreaAppearance;
			this.ultraTabbedMdiManager.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
			this.ultraTabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.WithinAndAcrossGroups;
			this.ultraTabbedMdiManager.TabSettings.CloseButtonAlignment = Infragistics.Win.UltraWinTabs.TabCloseButtonAlignment.AfterContent;
			this.ultraTabbedMdiManager.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.WhenSelectedOrHotTracked;
			this.ultraTabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
			this.ultraTabbedMdiManager.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
			ultraTabbedMdiManager_TabSettings_TabAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
			this.ultraTabbedMdiManager.TabSettings.TabAppearance = ultraTabbedMdiManager_TabSettings_TabAppearance;
			this.ultraTabbedMdiManager.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.Close;
			// 
			// ultraDockManager
			// 
			this.ultraDockManager.AnimationEnabled = false;
			this.ultraDockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio;
			this.ultraDockManager.CompressUnpinnedTabs = false;
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Control = this.mainMenuINodeUserControl;
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.FlyoutSize = new System.Drawing.Size(206, -1);
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Key = "MenuPane";
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.OriginalControlBounds = new System.Drawing.Rectangle(148, 12, 255, 470);
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Pinned = false;
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Size = new System.Drawing.Size(100, 100);
			_MainForm_Toolbars_Dock_Area_Left_Pane_0.Text = "Navigation";
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Control = this.searchBelmeVioGFUltragrid;
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.FlyoutSize = new System.Drawing.Size(206, -1);
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Key = "SearchResultPane";
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.OriginalControlBounds = new System.Drawing.Rectangle(349, 184, 183, 157);
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Pinned = false;
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Size = new System.Drawing.Size(100, 100);
			_MainForm_Toolbars_Dock_Area_Left_Pane_1.Text = "Filtersuche";
			mainMenuTreeDockAreaPane.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            _MainForm_Toolbars_Dock_Area_Left_Pane_0,
            _MainForm_Toolbars_Dock_Area_Left_Pane_1});
			mainMenuTreeDockAreaPane.SelectedTabIndex = 1;
			mainMenuTreeDockAreaPane.Size = new System.Drawing.Size(210, 734);
			this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            mainMenuTreeDockAreaPane});
			this.ultraDockManager.HostControl = this;
			this.ultraDockManager.ShowDisabledButtons = false;
			this.ultraDockManager.ShowToolTips = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 612);
			this.Controls.Add(this._MainFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
			this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
			this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
			this.IsMdiContainer = true;
			this.MinimumSize = new System.Drawing.Size(1024, 648);
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioGFUltragrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
			this._MainFormAutoHideControl.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.notifyIconContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

	}
}
