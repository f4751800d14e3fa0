/*
 * The concrete, non-abstract field-definition entity. It adds no members of its own: each
 * constructor forwards its arguments unchanged to the matching base constructor, so all behaviour
 * lives in the base class.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    using System;
    using BrivoNor.Datenbank;

    using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

    [System.Serializable()]
    public class CfgFieldDefinitionEntity : CfgFieldDefinitionEntityBase
    {
        #region Constructors

        public CfgFieldDefinitionEntity() : base() { }
        public CfgFieldDefinitionEntity(Database database) : base(database) { }
        public CfgFieldDefinitionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Direct field assignment in the base means these values skip setter validation and
        /// notifications.
        /// </summary>
        public CfgFieldDefinitionEntity(Database database, System.Guid cfgFieldDefinitionID, System.Guid cfgTableDefinitionID, System.Guid cfgDataTypeID, System.String name, System.String title, System.Boolean isUserVisible, System.Boolean isDatabaseField, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database, cfgFieldDefinitionID, cfgTableDefinitionID, cfgDataTypeID, name, title, isUserVisible, isDatabaseField, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        public CfgFieldDefinitionEntity(bool loadingFromDatabase, Database database, System.Guid cfgFieldDefinitionID, System.Guid cfgTableDefinitionID, System.Guid cfgDataTypeID, System.String name, System.String title, System.Boolean isUserVisible, System.Boolean isDatabaseField, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database, cfgFieldDefinitionID, cfgTableDefinitionID, cfgDataTypeID, name, title, isUserVisible, isDatabaseField, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        /// <summary>
        /// Accepts any base-typed instance and passes it straight to the base copy constructor.
        /// </summary>
        public CfgFieldDefinitionEntity(CfgFieldDefinitionEntityBase _cfgFieldDefinition) : base(_cfgFieldDefinition) { }

        #endregion //Constructors
    }
}
