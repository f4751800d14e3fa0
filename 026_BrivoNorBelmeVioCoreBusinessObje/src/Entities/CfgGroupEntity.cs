/*
 * Defines the group entity on top of CfgGroupEntityBase. It sets the starting state of a new
 * group, implements IGridLayoutStorage, builds an IDName for display, and rebuilds the child lists
 * when a group is copied. A new group is marked active and gets one
 * CfgGroupCfgTableDefinitionEntity link for each table definition returned by
 * CfgTableDefinitionDAC.Instance.FindAll. After a copy from another CfgGroupEntity, the
 * menu-action, table-definition and right lists are replaced with copies of the source's entries
 * under fresh primary keys.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    /// Group entity.
    /// </summary>
    [Serializable()]
    public class CfgGroupEntity : CfgGroupEntityBase, IGridLayoutStorage
    {


        /// <summary>
        /// Constructor for a Group Entity.
        /// </summary>
        public CfgGroupEntity()
            : base()
        {
        }

        public CfgGroupEntity(Database database)
            : base(database)
        {
        }

        /// <summary>
        /// The loadingFromDatabase flag is passed unchanged to the base together with the database.
        /// </summary>
        public CfgGroupEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// The argument order must match CfgGroupEntityBase's parameter list exactly. Most
        /// neighbouring parameters are bools, so a swapped pair would still compile and exchange
        /// two permission flags.
        /// </summary>
        public CfgGroupEntity(Database database, Guid cfgGroupID, string name, bool isSystem, bool isActive, bool isChangingLayoutAllowed, bool isAddingColumnsAllowed, bool isSavingLayoutForGroupAllowed, bool isSavingLayoutForMeAllowed, bool isSavingLayoutForDefaultAllowed, bool isChangingMenuAllowed, bool isAddingMenuActionAllowed, bool isDmsSupervisor, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(database, cfgGroupID, name, isSystem, isActive, isChangingLayoutAllowed, isAddingColumnsAllowed, isSavingLayoutForGroupAllowed, isSavingLayoutForMeAllowed, isSavingLayoutForDefaultAllowed, isChangingMenuAllowed, isAddingMenuActionAllowed, isDmsSupervisor, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, gFLayoutStorageID, entityType)
        {
        }

        /// <summary>
        /// Same as the previous constructor, with loadingFromDatabase in front.
        /// </summary>
        public CfgGroupEntity(bool loadingFromDatabase, Database database, Guid cfgGroupID, string name, bool isSystem, bool isActive, bool isChangingLayoutAllowed, bool isAddingColumnsAllowed, bool isSavingLayoutForGroupAllowed, bool isSavingLayoutForMeAllowed, bool isSavingLayoutForDefaultAllowed, bool isChangingMenuAllowed, bool isAddingMenuActionAllowed, bool isDmsSupervisor, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(loadingFromDatabase, database, cfgGroupID, name, isSystem, isActive, isChangingLayoutAllowed, isAddingColumnsAllowed, isSavingLayoutForGroupAllowed, isSavingLayoutForMeAllowed, isSavingLayoutForDefaultAllowed, isChangingMenuAllowed, isAddingMenuActionAllowed, isDmsSupervisor, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, gFLayoutStorageID, entityType)
        {
        }

        /// <summary>
        /// Forwards its argument unchanged to the matching base constructor.
        /// </summary>
        public CfgGroupEntity(GFLayoutStorageEntity _cfgGroup)
            : base(_cfgGroup)
        {
        }

        /// <summary>
        /// The base call comes first, so the values assigned after it are the ones in place when
        /// this method returns.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject ();
            IsActive = true;

            // Reads every table definition each time a new group is set up. With no definitions
            // the list is empty and the group gets no links.
            List<CfgTableDefinitionEntity> cfgTableDefinitionLst = CfgTableDefinitionDAC.Instance.FindAll();
            CfgGroupCfgTableDefinitionEntity cfgGroupCfgTableDefinitionEntity;
            foreach (CfgTableDefinitionEntity cfgTableDefinitionEntity in cfgTableDefinitionLst)
            {
                // A fresh link object is created per definition; reusing one would add the same
                // object again and again.
                cfgGroupCfgTableDefinitionEntity = new CfgGroupCfgTableDefinitionEntity();
                cfgGroupCfgTableDefinitionEntity.CfgGroupObj = this;
                cfgGroupCfgTableDefinitionEntity.CfgTableDefinitionObj = cfgTableDefinitionEntity;
                // Both ends of the link are set just above before it is added to the group's list.
                AddToCfgGroupCfgTableDefinitionLstObj(cfgGroupCfgTableDefinitionEntity);
            }
        }

        #region IGridLayoutStore Members

        public void SaveGridLayout(string xmlData)
        {
            Save ();
        }

        public string LoadGridLayout()
        {
            return "";
        }

        #endregion

        /// <summary>
        /// Example: a group named Admins yields GROUP: Admins.
        /// </summary>
        public override string IDName
        {
            get
            {
                return "GROUP: " + Name;
            }
        }

        #region Copy

        protected override void OnAfterCopy(AbstractObject abstractObject)
        {
            base.OnAfterCopy();

            CfgGroupEntity groupEntity = abstractObject as CfgGroupEntity;
            // A copy from anything that is not a CfgGroupEntity stops here after the base call,
            // leaving the child lists untouched.
            if (groupEntity == null) return;

            CopyGroupWithRights(groupEntity);
        }

        /// <summary>
        /// Copies the rights of the group.
        /// </summary>
        /// <param name="group">The group.</param>
        private void CopyGroupWithRights(CfgGroupEntity group)
        {
            // Each list is cleared before refilling, so the copy ends with exactly the source's
            // entries rather than its own plus the source's.
            this.CfgGroupCfgMenuActionLstObj.ClearComplete();
            foreach (CfgGroupCfgMenuActionEntity cfgGroupCfgMenuActionEntity in group.CfgGroupCfgMenuActionLstObj)
            {
                CfgGroupCfgMenuActionEntity cfgGroupCfgMenuActionEntityCopy = new CfgGroupCfgMenuActionEntity(cfgGroupCfgMenuActionEntity);
                // Each copy gets a new Guid instead of carrying the source row's key.
                cfgGroupCfgMenuActionEntityCopy.PrimaryKey = Guid.NewGuid();
                this.CfgGroupCfgMenuActionLstObj.Add(cfgGroupCfgMenuActionEntityCopy);
            }

            this.CfgGroupCfgTableDefinitionLstObj.ClearComplete();
            foreach (CfgGroupCfgTableDefinitionEntity cfgGroupCfgTableDefinitionEntity in group.CfgGroupCfgTableDefinitionLstObj)
            {
                CfgGroupCfgTableDefinitionEntity cfgGroupCfgTableDefinitionEntityCopy = new CfgGroupCfgTableDefinitionEntity(cfgGroupCfgTableDefinitionEntity);
                cfgGroupCfgTableDefinitionEntityCopy.PrimaryKey = Guid.NewGuid();
                this.CfgGroupCfgTableDefinitionLstObj.Add(cfgGroupCfgTableDefinitionEntityCopy);
            }

            this.CfgGroupRightLstObj.ClearComplete();
            foreach (CfgGroupRightEntity cfgGroupRightEntity in group.CfgGroupRightLstObj)
            {
                // Built from the source right, then given its own key and pointed at this group
                // before it is added.
                CfgGroupRightEntity cfgGroupRightEntityCopy = new CfgGroupRightEntity(cfgGroupRightEntity);
                cfgGroupRightEntityCopy.PrimaryKey = Guid.NewGuid();
                cfgGroupRightEntityCopy.CfgGroupObj = this;
                this.CfgGroupRightLstObj.Add(cfgGroupRightEntityCopy);
            }
        }

        #endregion
    }
}
