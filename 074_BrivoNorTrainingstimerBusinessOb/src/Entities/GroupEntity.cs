/*
 * Models a group as a node in the menu tree. New groups go under the fixed group root node, start
 * active and expanded, and show the group image. Title and Name read and write the same value.
 * Saving runs the base save and then a re-sort of the menu nodes inside one transaction. The
 * transaction is committed only when both steps succeed; otherwise it is rolled back and the error
 * is rethrown.
 */
using System;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    #region Class GroupEntity

    [Serializable]
    public class GroupEntity : GroupEntityBase
    {
        #region Constructors

        public GroupEntity() : base() { }
        public GroupEntity(Database database) : base(database) { }
        public GroupEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
        /// <summary>
        /// Both full-field constructors pass every column value to the base in the same order, and
        /// the one on the next line also passes loadingFromDatabase on.
        /// </summary>
        public GroupEntity(Database database, System.Guid groupID, System.String name, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, System.Decimal referenceValue, System.Guid cfgMenuNodeID, System.Guid? parentCfgMenuNodeID, System.Guid? cfgMenuActionID, System.Int32 sequenceNumber, System.Boolean isActive, System.Boolean isExpanded, System.String title, System.Byte[] picture) : base(database,groupID,name,objectIsDeleted,objectCreatedDateTime,objectCreatedUserID,objectChangedDateTime,objectChangedUserID,referenceValue,cfgMenuNodeID,parentCfgMenuNodeID,cfgMenuActionID,sequenceNumber,isActive,isExpanded,title,picture) { }
        public GroupEntity(bool loadingFromDatabase,Database database, System.Guid groupID, System.String name, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, System.Decimal referenceValue, System.Guid cfgMenuNodeID, System.Guid? parentCfgMenuNodeID, System.Guid? cfgMenuActionID, System.Int32 sequenceNumber, System.Boolean isActive, System.Boolean isExpanded, System.String title, System.Byte[] picture) : base(loadingFromDatabase,database,groupID,name,objectIsDeleted,objectCreatedDateTime,objectCreatedUserID,objectChangedDateTime,objectChangedUserID,referenceValue,cfgMenuNodeID,parentCfgMenuNodeID,cfgMenuActionID,sequenceNumber,isActive,isExpanded,title,picture) { }

        /// <summary>
        /// Builds the group from an existing menu node entity by handing it to the base
        /// constructor.
        /// </summary>
        public GroupEntity(CfgMenuNodeEntity _group) : base(_group) { }

        #endregion
    
        #region Normal Methods

        #region initializeNewObject

        protected override void initializeNewObject()
        {
            // The base defaults are applied first, so the group-specific values set below replace
            // them rather than being replaced by them.
            base.initializeNewObject();
            // Every new group is attached under the fixed group root node of the menu tree.
            this.ParentCfgMenuNodeID = BrivoNor.Trainingstimer.UI.TreeActions.CfgMenuConstants.GroupNode.CfgMenuNodeID;
            this.IsActive = true;
            this.IsExpanded = true;
            // The node image is taken from the assembly's Group resource, so all new groups start
            // with the same picture.
            this.NodeImage = BrivoNor.Trainingstimer.BusinessObjects.Properties.Resources.Group;
        }

        #endregion

        #region save

        public override void Save()
        {
            // This runs only for objects that already exist and are not marked deleted, so new and
            // deleted groups keep their current Title.
            if (!IsNew && !IsDeleted)
            {
                this.Title = Name;
            }
            // The entity's Database is swapped for the transaction handle, so base.Save and
            // SortMenuNodes write through the same transaction. A failure in the sort therefore
            // also undoes the row just saved.
            Database db = Database.BeginTransaction();
            try
            {
                this.Database = db;
                base.Save();
                CfgMenuUtil.SortMenuNodes(this, db);
                db.CommitTransaction();
            }
            catch
            {
                // Rolling back and then rethrowing with a bare throw keeps the original exception
                // and stack trace for the caller.
                db.RollBackTransaction();
                throw;
            }
        }

        #endregion

        #endregion

        #region Properties

        #region Title

        /// <summary>
        /// Title has no storage of its own, so reading and writing it both go through Name.
        /// </summary>
        public override string Title
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
