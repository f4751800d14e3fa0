/*
 * Builds the main window's behaviour on top of the base form. Construction registers a calendar
 * action and a sub-group popup loader, hooks the global exception, context-menu and drag events,
 * closes dock panes depending on pane count and user type, and points the start-page menu action
 * at MldStartPage before refreshing the menu tree. Nodes at or below the athletes root can't be
 * dragged by anyone and open no context menu for non-admins. Global exceptions are logged once per
 * message within a 60-second window, and driver failures on a non-demo device switch to the demo
 * device under a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.DriverManager;
using BrivoNor.MLD.UI.TreeActions;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using Infragistics.Win.UltraWinDock;
using ObraNex.MLD.DriverBase;
using BrivoNor.MLD.BusinessObjects.Properties;
using Settings = BrivoNor.MLD.BusinessObjects.Properties.Settings;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using ObraNex.MLD.DriverBase.Exceptions;
namespace BrivoNor.MLD.UI
{
    public class MldMainForm : MainForm
    {
        #region Objekte

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Serialises the switch to the demo device when several threads report driver failures at
        /// once.
        /// </summary>
        private object _exceptionLocker = new object();
        /// <summary>
        /// Messages already logged in the current window; a message found here is not logged again
        /// until the list is cleared.
        /// </summary>
        private List<string> _queuedMessages = new List<string>();
        /// <summary>
        /// Time of the last newly logged message, starting at construction; the list above is
        /// cleared once more than 60 seconds have passed since it.
        /// </summary>
        private DateTime _lastLoggedExceptionDateTime = DateTime.Now;
        #endregion


        #region Konstruktoren
        public MldMainForm()
        {
            InitializeComponent();

            #region Registrieren der standard Actions
            // Adds the calendar-resource action to the shared action registry before the menu tree
            // is built below.
            ActionRegistry.Instance.Register(new OpenCalendarResouce());
            #endregion
            // die Liste der Subgruppen (Tests exportieren): ihre Zeilen lesen die Aktion oben
            BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.RegisterPopup("SubGroup", new BrivoNor.Win.IBOFListControls.ReloadDataHandler(SubGroupDAC.Instance.FindAll));

            GlobalExceptionHandler.GlobalException += new EventHandler<ExceptionEventArgs>(GlobalExceptionHandler_GlobalException);
            mainMenuINodeUserControl.MainContextMenuStrip.Opening += new CancelEventHandler(MainContextMenuStrip_Opening);
            mainMenuINodeUserControl.IsSelectedDragAbleEvent += new EventHandler<IsSelectedDragAbleEventArgs>(mainMenuINodeUserControl_IsSelectedDragAbleEvent);
            // With more than one pane, the second dock pane is closed for every user; the first
            // one is handled by initializeUserType.
            if (ultraDockManager.ControlPanes.Count > 1) ultraDockManager.ControlPanes[1].Close();
            // Must run after InitializeComponent, since it refreshes the menu tree of the control
            // created there.
            initializeMenuNodes();
            initializeUserType();
        }

        /// <summary>
        /// Blocks dragging of the athletes root and of every node beneath it by walking the Parent
        /// chain to the top; IsChangeAble is only ever set to false here, never back to true.
        /// </summary>
        private void mainMenuINodeUserControl_IsSelectedDragAbleEvent(object sender, IsSelectedDragAbleEventArgs e)
        {
            if (Guid.Equals(e.SelectedNode.PrimaryKey, MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID)) e.IsChangeAble = false;
            else
            {
                for (INode node = e.SelectedNode.Parent; node != null; node = node.Parent)
                {
                    if (Guid.Equals(node.PrimaryKey, MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID)) e.IsChangeAble = false;
                }
            }
        }

        private void initializeUserType()
        {
            // Users of type None lose the first dock pane; when no pane exists, nothing is closed.
            EUserType _userType = TrtUserRightsManager.Instance.GetUserType();
            if (_userType == EUserType.None)
            {
                if (ultraDockManager.ControlPanes.Count < 1) return;
                ultraDockManager.ControlPanes[0].Close();
            }
        }
        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the child controls: MDI tabs that can be closed and dragged across groups, a
        /// dock manager without a pin button, and the search grid's appearance; layout stays
        /// suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MldMainForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).BeginInit();
            this._MainFormAutoHideControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioGFUltragrid)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager
            // 
            this.ultraTabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraTabbedMdiManager.TabGroupSettings.TabAreaAppearance = appearance1;
            this.ultraTabbedMdiManager.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.WithinAndAcrossGroups;
            this.ultraTabbedMdiManager.TabSettings.CloseButtonAlignment = Infragistics.Win.UltraWinTabs.TabCloseButtonAlignment.AfterContent;
            this.ultraTabbedMdiManager.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.WhenSelectedOrHotTracked;
            this.ultraTabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.ultraTabbedMdiManager.TabSettings.TabAppearance = appearance2;
            this.ultraTabbedMdiManager.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.Close;
            // 
            // _MainFormAutoHideControl
            // 
            this._MainFormAutoHideControl.Size = new System.Drawing.Size(211, 621);
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager.DefaultPaneSettings.ForceSerialization = true;
            this.ultraDockManager.ShowPinButton = false;
            // 
            // _MainFormUnpinnedTabAreaLeft
            // 
            this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 621);
            // 
            // mainMenuINodeUserControl
            // 
            this.mainMenuINodeUserControl.Size = new System.Drawing.Size(206, 595);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Size = new System.Drawing.Size(215, 621);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Size = new System.Drawing.Size(206, 621);
            this.dockableWindow1.TabIndex = 13;
            // 
            // searchBelmeVioGFUltragrid
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Appearance = appearance3;
            this.searchBelmeVioGFUltragrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioGFUltragrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage")));
            this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioGFUltragrid.DisplayLayout.MaxColScrollRegions = 1;
            this.searchBelmeVioGFUltragrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.searchBelmeVioGFUltragrid.Size = new System.Drawing.Size(206, 595);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Size = new System.Drawing.Size(206, 621);
            this.dockableWindow2.TabIndex = 14;
            // 
            // MldMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MldMainForm";
            this.Text = "MldMainForm";
            this.Load += new System.EventHandler(this.MldMainForm_Load);
            this.Controls.SetChildIndex(this._MainFormUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._MainFormUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._MainFormUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._MainFormUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            this.Controls.SetChildIndex(this._MainFormAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager)).EndInit();
            this._MainFormAutoHideControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioGFUltragrid)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        #region Methoden
        private void initializeMenuNodes()
        {
            // Looks up the start-page action by its fixed key; when it is missing, no node changes
            // but the tree is still refreshed.
            CfgMenuActionEntity menuActionEntity = CfgMenuActionDAC.Instance.FindByCfgMenuActionID(MldConstants.MldGuids.STARTPAGE_MENUACTION_GUID);
            if (menuActionEntity != null)
            {
                menuActionEntity.Parameter = typeof(MldStartPage).ToString();
                foreach (CfgMenuNodeEntity menuNodeEntity in menuActionEntity.CfgMenuNodeLstObj)
                {
                    Guid? actionMenuID = menuNodeEntity.CfgMenuActionID;
                    Guid nodeMenuID = menuActionEntity.CfgMenuActionID;
                    // Only nodes whose action key is set and equals the start-page action's key
                    // get the icon; a node with a null key is left unchanged.
                    if (actionMenuID.HasValue && actionMenuID.GetValueOrDefault() == nodeMenuID) menuNodeEntity.NodeImage = Properties.Resources.mldicon.ToBitmap();
                }
            }
            // Rebuilds the visible tree so the changed parameter and icons take effect.
            base.RefreshMenuTree();
        }


        /// <summary>
        /// For every user type other than Admin, cancels the context menu on the athletes root and
        /// on any node below it; admins always get the menu.
        /// </summary>
        private void MainContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (TrtUserRightsManager.Instance.GetUserType() != EUserType.Admin)
            {
                // Requires a selected node whose key is a Guid; otherwise the unboxing cast
                // throws.
                Guid key = (Guid)mainMenuINodeUserControl.SelectedINode.PrimaryKey;
                if (Guid.Equals(key, MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID)) e.Cancel = true;
                else
                {
                    for (INode parent = mainMenuINodeUserControl.SelectedINode.Parent; parent != null; parent = parent.Parent)
                    {
                        if (Guid.Equals(parent.PrimaryKey, MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID)) e.Cancel = true;
                    }
                }
            }
        }


        private void GlobalExceptionHandler_GlobalException(object sender, ExceptionEventArgs e)
        {
            // Example: message A is logged at 0 s, and a repeat at 30 s is skipped; at 70 s the
            // list is cleared because 70 > 60, so A is logged again. Repeats don't move the
            // timestamp, since only new messages update it.
            if (DateTime.Now.Subtract(_lastLoggedExceptionDateTime).TotalSeconds > 60) _queuedMessages.Clear();
            bool isNewMessage = !_queuedMessages.Contains(e.ThrownException.Message);
            if (isNewMessage)
            {
                DBExceptionLogger.LogException(e.ThrownException);
                _lastLoggedExceptionDateTime = DateTime.Now;
                _queuedMessages.Add(e.ThrownException.Message);
            }

            // The fallback applies only when the inner exception is a DoWorkException from the
            // driver base assembly or anything raised by the DAQmx library; other exceptions are
            // just logged.
            if (e.ThrownException.InnerException != null && ((e.ThrownException.InnerException.Source == "ObraNex.MLD.DriverBase" && (e.ThrownException.InnerException.GetType() == typeof(DoWorkException))) || e.ThrownException.InnerException.Source == "NationalInstruments.DAQmx"))
            {
                // Only a message not yet seen in the current window triggers the switch, so a
                // burst of the same failure swaps the device once.
                if (isNewMessage)
                {
                    // Nothing is switched when no device is loaded or the loaded one is already
                    // the demo device.
                    if (DriverBootStrapper.Instance.DeviceEntity != null && !DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice)
                    {
                        lock (_exceptionLocker)
                        {
                            // on the window thread: under Mono the loop of a message box of the driver's thread would touch the other windows' handles
                            Invoke(new MethodInvoker(delegate { MessageBox.Show("Verbindungsfehler zu MLD Platte! Demogerät wird verwendet...", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                            // Takes the first stored device marked as demo.
                            DeviceEntity demoDevice = DeviceDAC.Instance.FindAll().FirstOrDefault(x => x.IsDemoDevice);
                            if (demoDevice != null)
                            {
                                try
                                {
                                    MLDDeviceLoader.Instance.LoadDevice(demoDevice);
                                }
                                catch (Exception)
                                {
                                    // If loading the demo device fails, the driver manager is
                                    // stopped unless it is already stopped, and the stored active
                                    // device is reset to Guid.Empty, leaving no active device.
                                    if (!DriverBootStrapper.Instance.DM.IsEverythingStopped()) DriverBootStrapper.Instance.DM.ShutDown();
                                    Settings.Default.ActiveDeviceID = Guid.Empty;
                                }
                            }
                            else MessageBox.Show("Kein Demogerät in der DB vorhanden. Bitte kontaktieren Sie den Support!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        #endregion


        #region Ereignisse
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Runs the form's KeyDown handling for F8 once the form is visible, so whatever the
            // base form does for F8 happens at startup.
            this.OnKeyDown(new KeyEventArgs(Keys.F8));
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Drivers are shut down first, ahead of saving settings and the base closing logic.
            DriverManagerFacade.Instance.ShutDown();

            // Stores the currently chosen UI language in the user settings and writes them out.
            Properties.Settings.Default.UILanguage = LocalizationManager.Instance.ChoosenLanguage;
            Properties.Settings.Default.Save();
            base.OnFormClosing(e);
        }

        protected override void configureReloadTimer(bool enabled, int interval)
        {
            // Always passes false, so the base reload timer stays disabled whatever the caller
            // asks; the interval is forwarded unchanged.
            base.configureReloadTimer(false, interval);
        }
        #endregion

        private void MldMainForm_Load(object sender, EventArgs e)
        {

        }
    }
}
