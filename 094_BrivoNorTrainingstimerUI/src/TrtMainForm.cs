/*
 * Builds the main window and ties the menu tree to the database. The constructor registers a tree
 * action and list popups, hooks form creation and tree events, and prepares the sync
 * configuration. It also writes a fixed ResolutionSequenceNumber into each sync entity type record
 * and adjusts stored menu entries. On load, a build that is not network-deployed checks for
 * updates and shows a progress form from the update event. Tree edits run in order: the drag check
 * records the old parent and blocks nodes under the athletes root, then the change handler either
 * moves a person-subgroup to its new subgroup or puts the node back under that recorded parent.
 */
using System;
using System.Collections.Generic;

using System.Deployment.Application;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.AutoUpdate.Client;
using BrivoNor.AutoUpdater.GUI;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.ThemiSync;
using BrivoNor.ThemiSync.Utils;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.Cryptography;
using BrivoNor.Trainingstimer.UI.Controls.Major;
using BrivoNor.Uilts.WindowsProductKey;
using BrivoNor.UIFramework;
namespace BrivoNor.Trainingstimer.UI {
    /// <summary>
    /// Hauptform vom Trainingstimer
    /// </summary>
    public class TrtMainForm : MainForm {
        /// <summary>
        /// Parent of the node as it was when the drag check last ran. It is set in
        /// mainMenuINodeUserControl_IsSelectedDragAbleEvent, read later in
        /// mainMenuINodeUserControl_MenuTreeNodeChanged, and null until the first drag check.
        /// </summary>
        private INode _beforeDragParent = null;

        /// <summary>
        /// Lookup table from full entity type name to sequence number. It stays null until
        /// getResolutionSequenceNumber first runs and fills it.
        /// </summary>
        private Dictionary<string, int> _dict = null;

        /// <summary>
        /// Created only in OnLoad when the application is not network-deployed, so it stays null
        /// otherwise. showUpdate reads LastUpdateInfo from it.
        /// </summary>
        private AutoUpdateClient _autoUpdaterClient = null;

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TrtMainForm() {
            // Must run first, because the lines below use the tabbed MDI manager, dock manager and
            // menu tree control that it configures.
            InitializeComponent();

            // wie MldMainForm: die eigene Baumaktion der Kalenderressourcen, nicht die gleichnamige von MLD (060)
            BrivoNor.BelmeVioCore.Menu.Actions.ActionRegistry.Instance.Register(new BrivoNor.Trainingstimer.UI.TreeActions.OpenCalendarResouce());
            // die Listen der Gruppen, Subgruppen und Athleten: ihre Zeilen lesen die Aktion oben (Image)
            BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.RegisterPopup("Group", new BrivoNor.Win.IBOFListControls.ReloadDataHandler(GroupDAC.Instance.FindAllWithoutGuest));
            // Each popup name is paired with a DAC method that supplies the rows on reload. Group
            // uses FindAllWithoutGuest, while SubGroup and Person use FindAll.
            BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.RegisterPopup("SubGroup", new BrivoNor.Win.IBOFListControls.ReloadDataHandler(SubGroupDAC.Instance.FindAll));
            BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.RegisterPopup("Person", new BrivoNor.Win.IBOFListControls.ReloadDataHandler(PersonDAC.Instance.FindAll));
            //FORM ANDOCKEN
            //****START*****

            FormManager.Instance.AfterFormCreated += new EventHandler<AfterFormCreatedEventArgs>(Instance_AfterFormCreated);

            // Tab drawing of the MDI area goes through TabDrawFilter.
            ultraTabbedMdiManager.DrawFilter = new TabDrawFilter();
            // Closes the second dock pane (index 1), but only if there is more than one pane.
            // initializeUserType may later close pane 0.
            if (this.ultraDockManager.ControlPanes.Count > 1) {
                this.ultraDockManager.ControlPanes[1].Close();
            }
            //****END*****

            //Kopie der Datenbankklassen
            var databaseManager = DatabaseManager.Instance;
            // The list returned here is filtered in place and then handed to ThemiSyncConfig.
            List<IBusinessObjectDAC> dacList = databaseManager.GetAllRegisteredDACClasses();
            for (int i = 0; i < dacList.Count; i++) {
                // Removes every DAC whose entity type lives in that namespace. The i-- keeps the
                // index on the element that slid into the freed slot: removing at 3 sets i to 2,
                // and the loop's i++ checks index 3 again.
                if (dacList[i].BusinessObjectType.Namespace.CompareTo("BrivoNor.ThemiSys.BusinessObjects.Entities") == 0)
                    dacList.RemoveAt(i--);
            }
            // The sync configuration gets the database and the filtered DAC list. The entity type
            // records read next come from this sync layer.
            ThemiSyncConfig.Initialize(DatabaseManager.Instance.Database, dacList);
            foreach (BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity entityType in BrivoNor.ThemiSync.BusinessObjects.DAC.EntityTypeDAC.Instance.FindAll()) {
                // The key is namespace plus "." plus name, for example
                // "BrivoNor.Trainingstimer.BusinessObjects.Entities" + "." + "PersonEntity", which
                // gives 50. Names missing from the table give 0.
                int n = getResolutionSequenceNumber(entityType.EntityNameSpace + "." + entityType.EntityName);
                // Saves only records whose stored number differs, so records that are already
                // correct are not written again.
                if (entityType.ResolutionSequenceNumber != n) {
                    // The cast to short holds because every value in the table lies between 0 and
                    // 706.
                    entityType.ResolutionSequenceNumber = (short)n;
                    entityType.Save();
                }
            }

            //Das Problem bei den Linknodes war folgendes:
            //Ein personsubgroupnode kann in verschiedenen Gruppen vorkommen bzw ein subgroupnode

            //Bei der Subbaumänderung muss daher auch die SubGroup bzw die PersonSubGroup in der DB angepasst werden
            mainMenuINodeUserControl.MainContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(MainContextMenuStrip_Opening);
            // The same handler is also attached in InitializeComponent. It only assigns values, so
            // repeated runs give the same outcome.
            mainMenuINodeUserControl.IsSelectedDragAbleEvent += new EventHandler<IsSelectedDragAbleEventArgs>(mainMenuINodeUserControl_IsSelectedDragAbleEvent);

            // Menu entries are adjusted and the tree refreshed before initializeUserType may close
            // the navigation pane.
            initializeMenuNodes();
            initializeUserType();
        }//End of constructor






        /// <summary>
        /// Initialisierung der Usertypen
        /// </summary>
        private void initializeUserType() {
            // The user type is read from the rights manager singleton.
            EUserType userType = TrtUserRightsManager.Instance.GetUserType();
            if (userType == EUserType.Poster) {
                // Closes the first dock pane for Poster users, and only when at least one pane
                // exists.
                if (this.ultraDockManager.ControlPanes.Count >= 1) {
                    this.ultraDockManager.ControlPanes[0].Close();
                }
            }
            else {
                if (TrtUserRightsManager.Instance.GetUserType() == EUserType.Athlete || TrtUserRightsManager.Instance.GetUserType() == EUserType.Athlete) {
                }
            }
        }//End of initializeUserType()





        /// <summary>
        /// Initialisiert alle noch nicht vorhandenen MenuNodes
        /// </summary>
        private void initializeMenuNodes() {
            //*********************************
            //Löschen bzw ändern aller bereits angelegten Menüeinträge bzw. deren Parameter 
            CfgMenuActionEntity cfgMenuActionStartPage = CfgMenuActionDAC.Instance.FindByCfgMenuActionID(MldConstants.MldGuids.STARTPAGE_MENUACTION_GUID);
            // Each step here runs only if its record exists. These entities are changed in memory,
            // and no Save is called in this method.
            if (cfgMenuActionStartPage != null) {
                // Points the start page action to the start page type named in Parameter.
                cfgMenuActionStartPage.Parameter = "BrivoNor.Trainingstimer.UI.TrtStartPage";
                foreach (CfgMenuNodeEntity cfgMenuNode in cfgMenuActionStartPage.CfgMenuNodeLstObj) {
                    // Only nodes that use the start page action get the application icon as their
                    // image.
                    if (cfgMenuNode.CfgMenuActionID == cfgMenuActionStartPage.CfgMenuActionID)
                        cfgMenuNode.NodeImage = Properties.Resources.trt.ToBitmap();
                }
            }
            CfgMenuActionEntity cfgMenuActionLogo = CfgMenuActionDAC.Instance.FindByCfgMenuActionID(MldConstants.MldGuids.LOGO_MANAGEMENT_MENUACTION_ID);
            if (cfgMenuActionLogo != null) {
                // Emptying both link lists leaves the logo management action with no group
                // assignments and no menu nodes.
                cfgMenuActionLogo.CfgGroupCfgMenuActionLstObj.Clear();
                cfgMenuActionLogo.CfgMenuNodeLstObj.Clear();
            }
            CfgMenuNodeEntity cfgMenuNodeMldFolder = CfgMenuNodeDAC.Instance.FindByCfgMenuNodeID(MldConstants.MldGuids.MLD_FOLDER_MENUACTION_ID);
            // The folder node is deactivated rather than removed.
            cfgMenuNodeMldFolder.IsActive = false;

            // Reloads the menu tree so the changes above show up.
            RefreshMenuTree();
        }



        #region Methoden zum Verschieben der Nodes

        /// <summary>
        /// Liefert die Schrittzahl um beim Verschieben zu überprüfen (Verschieben von Nodes: Verschieben von Datensätzen... ;) )
        /// </summary>
        /// <param name="entityname">Die EntityTypeObj Klassenpfad vollständig (für besseres Handling siehe keys des _dict Dictionaries);</param>
        /// <returns></returns>
        private int getResolutionSequenceNumber(string entityname) {
            // The table is built once on first call and reused afterwards. Dictionary.Add throws
            // on a duplicate key, so every key added here must be unique.
            if (_dict == null) {
                _dict = new Dictionary<string, int>();
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonSubGroupEntity", 51);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity", 706);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity", 705);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.AppointmentTypeEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CategoryEntity", 42);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CfgUserTrainingModuleEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity", 50);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.PlaceEntity", 31);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity", 41);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleCommonEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CategoryExecutionEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CompetitionEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.AgeGroupEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.CooMobBalExecutionEntity", 1);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.DistanceEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.GroundEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.RadiusEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.SnowCharacterEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.SnowConditionEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.ExposureParameterEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity", 40);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupCategoryEntity", 43);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.MotorActivityEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CountryEntity", 30);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity", 0);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseEntity", 100);
                // Sport-specific training modules take 200 to 207, and their exercise parameters
                // take 400 to 407. Both ranges continue in the Swimming entries at the end.
                _dict.Add("BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity", 200);
                _dict.Add("BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.TrainingModuleEntity", 201);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.TrainingModuleEntity", 202);
                _dict.Add("BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.TrainingModuleEntity", 203);
                _dict.Add("BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.TrainingModuleEntity", 204);
                _dict.Add("BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.TrainingModuleEntity", 205);
                _dict.Add("BrivoNor.Trainingstimer.GameBusinessObjects.Entities.TrainingModuleEntity", 206);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleAppointmentEntity", 300);
                _dict.Add("BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity", 350);
                _dict.Add("BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity", 400);
                _dict.Add("BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity", 401);
                _dict.Add("BrivoNor.Trainingstimer.GameBusinessObjects.Entities.ExerciseParameterEntity", 402);
                _dict.Add("BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.ExerciseParameterEntity", 403);
                _dict.Add("BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.ExerciseParameterEntity", 404);
                _dict.Add("BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity", 405);
                _dict.Add("BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity", 406);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.AppointmentEntity", 500);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarDayFreeTextEntity", 600);
                _dict.Add("BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceWellBeingEntity", 700);
                _dict.Add("BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity", 701);
                _dict.Add("BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity", 702);
                _dict.Add("BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.TrainingModuleEntity", 207);
                _dict.Add("BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.ExerciseParameterEntity", 407);
            }
            // Names absent from the table and names mapped to 0 both return 0, so callers cannot
            // tell them apart.
            if (_dict.ContainsKey(entityname))
                return _dict[entityname];
            return 0;
        }





        #endregion

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The update check runs only when ApplicationDeployment reports that the application
            // was not network-deployed.
            if (!ApplicationDeployment.IsNetworkDeployed) {
                _autoUpdaterClient = new AutoUpdateClient();
                // The handler is attached before CheckForUpdates so that an early UpdatesAvailable
                // event is not missed.
                _autoUpdaterClient.UpdatesAvailable += new EventHandler<EventArgs>(_autoUpdaterClient_UpdatesAvailable);
                try {
                    var validregList = BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.GetValidRegistrationNumberEntityList(null, false);
                    // Uses the first valid registration number together with the hashed product
                    // ID. Without any valid registration, "unknown" and 0 are sent instead.
                    if (validregList.Count > 0) {
                        _autoUpdaterClient.CheckForUpdates(validregList[0].RegistrationNumber, ProductKey.Instance().HashedProductID);
                    }
                    else {
                        _autoUpdaterClient.CheckForUpdates("unknown", 0u);
                    }

                }
                catch {
                }
            }//End if (!ApplicationDeployment.IsNetworkDeployed)
        }

        void _autoUpdaterClient_UpdatesAvailable(object sender, EventArgs e) {
            // The event can arrive on a thread other than the UI thread. Invoke then runs
            // showUpdate on the UI thread and waits for it to finish.
            if (this.InvokeRequired) {
                this.Invoke(new MethodInvoker(showUpdate));
            }
            else {
                showUpdate();
            }
        }

        private void showUpdate() {
            // Re-reads the registration list rather than reusing OnLoad's result, and picks the
            // same first entry, or the "unknown" and 0 fallback.
            var validregList = BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.GetValidRegistrationNumberEntityList(null, false);

            if (validregList.Count > 0) {
                // The form receives the client's LastUpdateInfo and is shown non-modally, so the
                // main window stays usable.
                UpdateProgressForm updateform = new UpdateProgressForm(_autoUpdaterClient.LastUpdateInfo, validregList[0].RegistrationNumber, ProductKey.Instance().HashedProductID);
                updateform.Show();
            }
            else {
                UpdateProgressForm updateform = new UpdateProgressForm(_autoUpdaterClient.LastUpdateInfo, "unknown", 0u);
                updateform.Show();
            }
        }

        private void MainContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // The selected node's primary key is cast straight to Guid.
            Guid selectedNodeId = (Guid)mainMenuINodeUserControl.SelectedINode.PrimaryKey;
            // Counts the selected node if its own ID is a person-subgroup ID or a group ID, or if
            // its menu action's ID is a subgroup ID. The joins compare node and action IDs
            // directly with those entity IDs.
            String select = "SELECT count(*) FROM " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuNodeEntityInfo.CLASSNAME
                    + " LEFT JOIN " + BrivoNor.Trainingstimer.BusinessObjects.Info.PersonSubGroupEntityInfo.CLASSNAME
                    + " ON " + BrivoNor.Trainingstimer.BusinessObjects.Info.PersonSubGroupEntityInfo.PERSONSUBGROUPIDFULL
                    + " = " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuNodeEntityInfo.CFGMENUNODEIDFULL
                    + " LEFT JOIN " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuActionEntityInfo.CLASSNAME
                    + " ON " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuActionEntityInfo.CFGMENUACTIONIDFULL
                    + " = " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuNodeEntityInfo.CFGMENUACTIONIDFULL
                    + " LEFT JOIN " + BrivoNor.Trainingstimer.BusinessObjects.Info.SubGroupEntityInfo.CLASSNAME
                    + " ON " + BrivoNor.Trainingstimer.BusinessObjects.Info.SubGroupEntityInfo.SUBGROUPIDFULL
                    + " = " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuActionEntityInfo.CFGMENUACTIONIDFULL
                    + " LEFT JOIN " + BrivoNor.Trainingstimer.BusinessObjects.Info.GroupEntityInfo.CLASSNAME
                    + " ON " + BrivoNor.Trainingstimer.BusinessObjects.Info.GroupEntityInfo.GROUPIDFULL
                    + " = " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuNodeEntityInfo.CFGMENUNODEIDFULL
                    + " WHERE " + BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgMenuNodeEntityInfo.CFGMENUNODEIDFULL
                    + " = '" + selectedNodeId.ToString() + "'"  //geht nur mit Hochkomma, da Guid nun mal als String abgefragt wird
                    + " AND (" + BrivoNor.Trainingstimer.BusinessObjects.Info.PersonSubGroupEntityInfo.PERSONSUBGROUPIDFULL
                    + " IS NOT NULL OR " + BrivoNor.Trainingstimer.BusinessObjects.Info.SubGroupEntityInfo.SUBGROUPIDFULL
                    + " IS NOT NULL OR " + BrivoNor.Trainingstimer.BusinessObjects.Info.GroupEntityInfo.GROUPIDFULL
                    + " IS NOT NULL)";
            int cnt = GlobalDBEnvironment.Instance.Database.GetSqlRes(select);
            // Any match cancels the menu, so such nodes get no context menu at all.
            if (cnt > 0)
                e.Cancel = true; //Löschen von Sportlernodes nicht erlaubt.
        }//End of MainContextMenuStrip_Opening



        void Instance_AfterFormCreated(object sender, AfterFormCreatedEventArgs e) {
            // The static flag is process-wide, and it is set again each time a form is created.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Only edit base forms get the grey background (239, 239, 238) and have their
            // background header set to null.
            if (e.Form is BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm) {
                (e.Form as BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm).SetBackgroundColor(Color.FromArgb(239, 239, 238));
                (e.Form as BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm).SetBackgroundHeader(null);
            }
        }//End of Instance_AfterFormCreated

        /// <summary>
        /// Diese Methode wird aufgerufen wenn der Baum geändert wird (Nodes verschoben)
        /// </summary>
        /// <param name="sender">Diese Usercontrol verschickt den Event</param>
        /// <param name="e">Die Argumente</param>
        private void mainMenuINodeUserControl_MenuTreeNodeChanged(object sender, MenuTreeNodeChangedEventArgs e) {
            // Person and person-subgroup come from the moved node, while the subgroup comes from
            // the new parent. A move is written only when all three are found.
            PersonEntity personEntity = getNodePerson(e.ChangedNode);
            PersonSubGroupEntity personSubGroupEntity = getNodePersonSubGroup(e.ChangedNode);
            //ACHTUNG: Die Obere Ebene (über der PersonSubGruppe ist ein SubGruppenknoten, d.h. Verschieben der PersonSubGruppe in eine andere SubGruppe möglich)
            SubGroupEntity subGroupEntity = getNodeSubGroup(e.ParentNode);
            if (personEntity != null && subGroupEntity != null && personSubGroupEntity != null) {
                // Reassigning SubGroupObj and saving moves the athlete's person-subgroup record
                // under the subgroup it was dropped on.
                personSubGroupEntity.SubGroupObj = subGroupEntity;
                personSubGroupEntity.Save();
            }
            else if (_beforeDragParent != null && e.ChangedNode != null && isSubGroup(_beforeDragParent)) {//Es wird eine SubGruppe verschoben
                // Puts the node back under its pre-drag parent, then saves both the node and that
                // parent.
                e.ChangedNode.Parent = _beforeDragParent;
                e.ChangedNode.Save();
                e.ChangedNode.Parent.Save();
                // After both saves, the control's current DataSource is assigned back to it.
                mainMenuINodeUserControl.DataSource = mainMenuINodeUserControl.DataSource;
            }//End if else

        }//End of mainMenuINodeUserControl_MenuTreeNodeChanged

        private PersonSubGroupEntity getNodePersonSubGroup(INode iNode) {
            // The node's own primary key is used as the PersonSubGroupID, matching the join on
            // node ID in MainContextMenuStrip_Opening.
            Guid? personSubGroupEntityID = (Guid)(iNode as CfgMenuNodeEntity).PrimaryKey;
            if (personSubGroupEntityID == null)
                return null;
            // Returns whatever the DAC lookup yields, and
            // mainMenuINodeUserControl_MenuTreeNodeChanged checks that result for null.
            return PersonSubGroupDAC.Instance.FindByPersonSubGroupID((Guid)personSubGroupEntityID);
        }


        private SubGroupEntity getNodeSubGroup(INode iNode) {
            // A node without a menu action returns null before any database access.
            Guid? cfgMenuActionID = (iNode as CfgMenuNodeEntity).CfgMenuActionID;
            if (cfgMenuActionID == null)
                return null;
            else {
                CfgMenuActionEntity cfgMenuAction = CfgMenuActionDAC.Instance.FindByCfgMenuActionID((Guid)cfgMenuActionID);
                // The subgroup is looked up with the action's ID, so a subgroup node's action ID
                // equals the subgroup ID.
                return SubGroupDAC.Instance.FindBySubGroupID(cfgMenuAction.CfgMenuActionID);
            }
        }


        private PersonEntity getNodePerson(INode iNode) {
            Guid? cfgMenuActionID = (iNode as CfgMenuNodeEntity).CfgMenuActionID;
            if (cfgMenuActionID == null)
                return null;
            else {
                CfgMenuActionEntity cfgMenuAction = CfgMenuActionDAC.Instance.FindByCfgMenuActionID((Guid)cfgMenuActionID);
                // The same rule holds for persons: the menu action ID is used as the PersonID.
                return PersonDAC.Instance.FindByPersonID(cfgMenuAction.CfgMenuActionID);
            }
        }



        /// <summary>
        /// Hier wird geprüft ob der Knoten verschoben werden darf
        /// </summary>
        void mainMenuINodeUserControl_IsSelectedDragAbleEvent(object sender, IsSelectedDragAbleEventArgs e) {
            // Records the parent first, even for nodes that are then refused, because the later
            // tree change handler relies on it.
            _beforeDragParent = e.SelectedNode.Parent;
            // The athletes root node itself cannot be moved.
            if ((Guid)e.SelectedNode.PrimaryKey == MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID) {
                e.IsChangeAble = false;
                return;
            }
            INode node = e.SelectedNode.Parent;
            // Walks up the parents until null. For athlete → subgroup → group → root, the third
            // step reaches the root and refuses the drag. Nodes outside that branch leave
            // IsChangeAble at its incoming value.
            while (node != null) {
                if ((Guid)node.PrimaryKey == MldConstants.MldGuids.ATHLETES_TREE_ROOT_NODE_GUID) {
                    e.IsChangeAble = false;
                    return;
                }
                node = node.Parent;
            }//End while
        }//End of mainMenuINodeUserControl_IsSelectedDragAbleEvent

        /// <summary>
        /// Liefert true, wenn die NodeUserControl eine SubGroup ist
        /// </summary>
        /// <param name="iNode"></param>
        /// <returns></returns>
        private bool isSubGroup(INode iNode) {
            // Costs one action lookup plus one subgroup lookup in the database.
            return getNodeSubGroup(iNode) != null;

        }//End of isSubGroup

        /// <summary>
        /// Liefert true, wenn die NodeUserControl ein Sportler ist
        /// </summary>
        /// <param name="iNode"></param>
        /// <returns></returns>
        private bool isPerson(INode iNode) {
            // Same two-step database lookup as isSubGroup, but against persons.
            return getNodePerson(iNode) != null;
        }//End of isPerson

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only during explicit disposal and only if it exists,
            // then lets the base form release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstuetzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrtMainForm));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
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
            this.ultraTabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.WithinAndAcrossTabGroups;
            this.ultraTabbedMdiManager.TabSettings.CloseButtonAlignment = Infragistics.Win.UltraWinTabs.TabCloseButtonAlignment.Right;
            this.ultraTabbedMdiManager.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Always;
            this.ultraTabbedMdiManager.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.ultraTabbedMdiManager.TabSettings.TabAppearance = appearance2;
            this.ultraTabbedMdiManager.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.Close;
            this.ultraTabbedMdiManager.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _MainFormAutoHideControl
            // 
            this._MainFormAutoHideControl.Location = new System.Drawing.Point(24, 0);
            this._MainFormAutoHideControl.Size = new System.Drawing.Size(211, 734);
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.None;
            this.ultraDockManager.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager.DefaultPaneSettings.ForceSerialization = true;
            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.ShowPinButton = false;
            this.ultraDockManager.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Standard;
            // 
            // _MainFormUnpinnedTabAreaLeft
            // 
            this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(24, 734);
            // 
            // mainMenuINodeUserControl
            // 
            this.mainMenuINodeUserControl.Location = new System.Drawing.Point(0, 18);
            this.mainMenuINodeUserControl.Size = new System.Drawing.Size(206, 716);
            this.mainMenuINodeUserControl.IsSelectedDragAbleEvent += new System.EventHandler<BrivoNor.BelmeVioCore.UI.Controls.IsSelectedDragAbleEventArgs>(this.mainMenuINodeUserControl_IsSelectedDragAbleEvent);
            this.mainMenuINodeUserControl.MenuTreeNodeChanged += new System.EventHandler<BrivoNor.BelmeVioCore.UI.Controls.MenuTreeNodeChangedEventArgs>(this.mainMenuINodeUserControl_MenuTreeNodeChanged);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Size = new System.Drawing.Size(215, 621);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.TabIndex = 13;
            // 
            // searchBelmeVioGFUltragrid
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Appearance = appearance20;
            this.searchBelmeVioGFUltragrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioGFUltragrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImage")));
            this.searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioGFUltragrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.searchBelmeVioGFUltragrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioGFUltragrid.DisplayLayout.MaxColScrollRegions = 1;
            this.searchBelmeVioGFUltragrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance26.TextHAlignAsString = "Left";
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowAppearance = appearance27;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.searchBelmeVioGFUltragrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.searchBelmeVioGFUltragrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.searchBelmeVioGFUltragrid.Enabled = false;
            this.searchBelmeVioGFUltragrid.Location = new System.Drawing.Point(0, 18);
            this.searchBelmeVioGFUltragrid.Size = new System.Drawing.Size(206, 346);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.TabIndex = 14;
            // 
            // TrtMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 734);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TrtMainForm";
            this.Text = "Trainingstimer";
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






    }
}
