/*
 * SubGroupEntity adds save logic to SubGroupEntityBase that keeps a menu node and
 * group-to-menu-action links in step with the subgroup, all inside one database transaction. Save
 * first mirrors Name into Title and sets the calendar resource type. On delete it removes
 * dependent links and nodes, then saves the row on the transaction database. On insert it creates
 * a menu node under the parent group plus rights links; on update it renames the existing node. It
 * then re-sorts the sibling nodes and commits, rolling back and rethrowing on any exception. The
 * remaining properties give display names, a rights check for the current user and a distinct list
 * of assigned persons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoNor.Datenbank;
using System.Collections;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Properties;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    /// <summary>
    /// Represents the SubGroupEntity object.
    /// The class SubGroupEntityBase was extended because of special implemenations.
    /// </summary>
    /// <numbers>BO000003</numbers>
    [Serializable()]
    public class SubGroupEntity : SubGroupEntityBase
    {
        #region Constructors

        /// <summary>
        /// empty onstructor
        /// </summary>
        public SubGroupEntity()
            : base()
        {
        }


        public SubGroupEntity(Database database)
            : base(database)
        {
        }

        public SubGroupEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        /// <summary>
        /// Passes every column value straight to the base class; no extra handling happens here.
        /// </summary>
        public SubGroupEntity(Database database, Guid subGroupID, Guid groupID, Guid? jumpConfigurationID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime    objectChangedDateTime, Guid objectChangedUserID, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, string actionName, string parameter, string title, byte[] picture)
            : base(database, subGroupID, groupID, jumpConfigurationID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title, picture)
        {
        }

        public SubGroupEntity(bool loadingFromDatabase, Database database, Guid subGroupID, Guid groupID, Guid? jumpConfigurationID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, string actionName, string parameter, string title, byte[] picture)
            : base(loadingFromDatabase, database, subGroupID, groupID, jumpConfigurationID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title, picture)
        {
        }

        public SubGroupEntity(CalendarResourceEntity _subGroup)
            : base(_subGroup)
        {
        }
        #endregion

        #region public methods
        #region Methoden die ueberschreiben werden

        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }
        /// <summary>
        /// Returns false both when the person-subgroup list is null and when it is empty, so
        /// callers need no null check of their own.
        /// </summary>
        public bool HasAssignedUsers()
        {
            if (this.PersonSubGroupLstObj != null && PersonSubGroupLstObj.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        public override void Save()
        {
            // In validation mode only the base save runs, with no transaction and no menu or
            // rights work.
            if (OnlyValidating)
                base.Save();
            else
            {
                // Title is copied from Name so that the menu node renamed further down gets the
                // current name.
                Title = Name;

                // The flags are read before base.Save runs, so every later branch acts on the
                // state the entity had on entry, whatever the save does to them.
                bool isNew = IsNew;
                bool isDeleted = IsDeleted;

                CalendarResourceType = BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes.SubGroup;

                // Every save below either receives dbNew or runs on an entity whose Database was
                // set to dbNew, so commit and rollback cover all of them.
                Database dbNew = Database.BeginTransaction();

                try
                {
                    // For a deleted subgroup, its group-action links and menu nodes are deleted
                    // and saved before the subgroup row itself.
                    if (isDeleted)
                    {
                        this.CfgGroupCfgMenuActionLstObj.DeleteAll();
                        CfgGroupCfgMenuActionLstObj.SaveAll(dbNew);

                        CfgMenuNodeLstObj.DeleteAll();
                        CfgMenuNodeLstObj.SaveAll(dbNew);
                    }

                    // The entity stays bound to the transaction database after this save; the
                    // update branch relies on that through this.Database.
                    this.Database = dbNew;
                    base.Save();

                    BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity cfgMenuNodeEntity = null;

                    // A new subgroup gets a menu node under its group's node, pointing back to
                    // this subgroup as its action, with sequence 0, active, expanded and titled
                    // with the name.
                    if (isNew)
                    {
                        if (!this.IsDeleted)
                        {
                            cfgMenuNodeEntity = new BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity(dbNew);

                            cfgMenuNodeEntity.Picture = BelmeVioCore.BusinessObjects.Utils.ImageUtil.GetBytes(Resources.SubGroup);
                            cfgMenuNodeEntity.CfgMenuNodeObj = this.GroupObj;
                            cfgMenuNodeEntity.CfgMenuActionObj = this;
                            cfgMenuNodeEntity.CfgMenuActionID = this.SubGroupID;
                            cfgMenuNodeEntity.SequenceNumber = 0;
                            cfgMenuNodeEntity.IsActive = true;
                            cfgMenuNodeEntity.IsExpanded = true;
                            cfgMenuNodeEntity.Title = this.Name;
                            cfgMenuNodeEntity.Save(dbNew);

                            BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity cfgGroupMenuActionEntity = new BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity(dbNew);

                            // Throwing here lands in the catch block, which rolls back the
                            // subgroup row and the menu node already saved in this transaction.
                            if (BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser == null)
                                throw new Exception("User must be logged in");

                            cfgGroupMenuActionEntity.CfgGroupObj = BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj;
                            cfgGroupMenuActionEntity.CfgMenuActionObj = this;

                            // Each basic group gets its own link to the new action, except the
                            // current user's group, which receives its link separately at the end
                            // so no duplicate is written.
                            foreach (BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity cfgGroupEntity in BusinessObjects.Custom.Constants.TrtConstants.CfgGroup.GetBasicCfgGroups())
                            {
                                if (BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj.CfgGroupID != cfgGroupEntity.CfgGroupID)
                                {
                                    BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity basicGroupMenuActionEntity = new BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity(dbNew);
                                    basicGroupMenuActionEntity.CfgGroupObj = cfgGroupEntity;
                                    basicGroupMenuActionEntity.CfgMenuActionObj = this;
                                    basicGroupMenuActionEntity.Save(dbNew);
                                }
                            }

                            cfgGroupMenuActionEntity.Save(dbNew);
                        }
                    }
                    else
                    {
                        if(!isDeleted)
                        { 
                        // Takes the first menu node as the subgroup's node; an empty list makes
                        // the indexer throw, which rolls the whole save back.
                        cfgMenuNodeEntity = this.CfgMenuNodeLstObj[0];
                        cfgMenuNodeEntity.Database = this.Database;
                        cfgMenuNodeEntity.Title = this.Title;
                        cfgMenuNodeEntity.Save();
                        }

                        if (isDeleted)
                        {
                            this.CfgMenuNodeLstObj.DeleteAll();
                            this.CfgMenuNodeLstObj.SaveAll(dbNew);
                        }
                    }

                    // This runs only when a node was created or renamed and it has a parent; the
                    // parent is moved onto the transaction and its lists are reset, so sorting
                    // sees the freshly saved child.
                    if (cfgMenuNodeEntity != null && cfgMenuNodeEntity.CfgMenuNodeObj != null)
                    {
                        cfgMenuNodeEntity.CfgMenuNodeObj.Database = dbNew;
                        cfgMenuNodeEntity.CfgMenuNodeObj.ResetAllLists();
                        BrivoNor.Trainingstimer.BusinessObjects.Custom.CfgMenuUtil.SortMenuNodes(cfgMenuNodeEntity, dbNew);
                    }

                    // Commits only after all saves and the sort have succeeded.
                    dbNew.CommitTransaction();
                }
                catch
                {
                    // The rollback undoes every save made on dbNew, and the bare throw rethrows
                    // the original exception.
                    dbNew.RollBackTransaction();
                    throw;
                }
            }
        }
   /// <summary>
   /// Both identification properties return just the subgroup name.
   /// </summary>
   public override string Identification
        {
            get
            {
                    return Name;
            }

        }

        public override string DetailIdentification
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// With a group named "A" and a subgroup named "B" this yields "A - B"; without a group it
        /// yields "B".
        /// </summary>
        public string GroupSubGroupFullName
        {
            get
            {
                if (this.GroupObj != null)
                    return this.GroupObj.Name + " - " + this.Name;
                else
                    return Name;
            }
        }
        /// <summary>
        /// Ermittelt ob der aktuelle User Rechte für diese Untergruppe besitzt
        /// </summary>
        public bool CurrentCfgUserHasRightsForSubGroup
        {
            get
            {
                Guid subGroupID = SubGroupID;
                // Looks up menu actions whose parameter is the subgroup ID as a string and whose
                // action name, lower-cased, equals the literal shown; actions with a null name are
                // skipped.
                IEnumerable<BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity> lstCfgMenuActionEntity = BelmeVioCore.BusinessObjects.DAC.CfgMenuActionDAC.Instance.FindByParameter(subGroupID.ToString()).Where(x => x.ActionName != null && x.ActionName.ToLower() == "opencalendarresouce");

                foreach (BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity cfgMenuActionEntity in lstCfgMenuActionEntity)
                {
                    // Returns true as soon as any group linked to any matching action lists the
                    // current user among its users; if none does, the result is false.
                    if (cfgMenuActionEntity.CfgGroupCfgMenuActionLstObj.Select(x => x.CfgGroupObj).SelectMany(x => x.CfgUserLstObj).Contains(BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser))
                        return true;
                }
                return false;
            }
        }

        public List<PersonEntity> PersonEntityLst
        {
            get
            {
                // Builds a new list on each read, so changes to it do not affect the entity.
                List<PersonEntity> lstPersonEntity = new List<PersonEntity>();

                foreach (PersonSubGroupEntity personSubGroupEntity in this.PersonSubGroupLstObj)
                {
                    // Entries without a person are skipped, and a person linked more than once is
                    // added only once; List.Contains compares with Equals, so each added person
                    // scans the list built so far.
                    if (personSubGroupEntity.PersonObj != null && !lstPersonEntity.Contains(personSubGroupEntity.PersonObj))
                    {
                        lstPersonEntity.Add(personSubGroupEntity.PersonObj);
                    }
                }
                return lstPersonEntity;
            }
        }
    }
}
