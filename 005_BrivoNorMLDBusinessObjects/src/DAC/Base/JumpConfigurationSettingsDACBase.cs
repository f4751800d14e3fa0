/*
 * Turns database rows into JumpConfigurationSettingsEntity objects and looks them up by primary
 * key or by any single stored column. createObject reads each column by its literal name from an
 * IPReader and passes the values in order to the entity constructor. Each lookup comes in a pair:
 * one overload takes an explicit Database, and the other fills in DefaultDBEnvironment.Database.
 * Both hand the work to FindBySinglePrimaryKey or FindByField, which are inherited from
 * BusinessObjectDAC. The column-name strings here must match the table's columns.
 */
using BrivoNor.Businessobjects;

////custom using statements
using System;
using BrivoNor.Datenbank;
using System.Collections.Generic;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Abstract base for the entity's data access; a concrete subclass supplies the constructor
    /// flag and any extra queries on top of these finders.
    /// </summary>
    public abstract class JumpConfigurationSettingsDACBase : BusinessObjectDAC<JumpConfigurationSettingsEntity>
    {
        ////Constructor
        public JumpConfigurationSettingsDACBase( bool initializeLater ) : base( initializeLater ) {}

        ////Methods

        protected override JumpConfigurationSettingsEntity createObject( IPReader ipr )
        {
            // The arguments are positional, so their order must follow the entity constructor's
            // parameter list. Each column is read by a literal name, so a renamed column only
            // fails at run time when a row is read.
            JumpConfigurationSettingsEntity boc = new JumpConfigurationSettingsEntity(true,
                                         ipr.Database,
                                         ipr.GetGuid( "JumpConfigurationSettingsID" ),
                                         ipr.GetString( "Name" ),
                                         ipr.GetString( "Name_en" ),
                                         ipr.GetBool( "ObjectIsDeleted" ),
                                         ipr.GetDateTime( "ObjectCreatedDateTime" ),
                                         ipr.GetGuid( "ObjectCreatedUserID" ),
                                         ipr.GetDateTime( "ObjectChangedDateTime" ),
                                         ipr.GetGuid( "ObjectChangedUserID" ));
            return boc;
        }
            
        /// <summary>Finder method for Primary Key</summary>
        public virtual JumpConfigurationSettingsEntity FindByJumpConfigurationSettingsID( System.Guid jumpConfigurationSettingsID ) {
            // This overload pins the lookup to the default environment's database, so a caller
            // inside a transaction on another Database must use the two-argument overload.
            return FindBySinglePrimaryKey( DefaultDBEnvironment.Database,
                    jumpConfigurationSettingsID );
        }
            
        /// <summary>Finder method for Primary Key</summary>
        public virtual JumpConfigurationSettingsEntity FindByJumpConfigurationSettingsID( Database database, System.Guid jumpConfigurationSettingsID ) {
            // This has the same body as FindByPrimaryKey(Database, Guid); both names exist, so an
            // override meant to change key lookup has to cover both.
            return FindBySinglePrimaryKey( database, jumpConfigurationSettingsID );
        }
            
        /// <summary>Finder method for Primary Key</summary>
        public virtual JumpConfigurationSettingsEntity FindByPrimaryKey( Database database, System.Guid jumpConfigurationSettingsID ) {
            // The key value goes straight to FindBySinglePrimaryKey, which returns one entity
            // rather than a list.
            return FindBySinglePrimaryKey( database, jumpConfigurationSettingsID );
        }
            
        /// <summary>Finder method for Primary Key</summary>
        public virtual JumpConfigurationSettingsEntity FindByPrimaryKey( System.Guid jumpConfigurationSettingsID ) {
            return FindBySinglePrimaryKey( DefaultDBEnvironment.Database,
                    jumpConfigurationSettingsID );
        }
            
        /// <summary>Finder method for Name</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByName( string name ) {
            // This forwards to the virtual two-argument overload, so overriding that overload
            // alone also changes this one.
            return FindByName( DefaultDBEnvironment.Database, name );
        }
           
        /// <summary>Finder method for Name</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByName( Database database, string name ) {
            // The column name is passed as a string to FindByField. The result is a list because
            // nothing here treats Name as unique.
            return FindByField( database, "Name", name );
        }
            
        /// <summary>Finder method for Name_en</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByName_en( string name_en ) {
            return FindByName_en( DefaultDBEnvironment.Database, name_en );
        }
           
        /// <summary>Finder method for Name_en</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByName_en( Database database, string name_en ) {
            return FindByField( database, "Name_en", name_en );
        }
            
        /// <summary>Finder method for ObjectIsDeleted</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectIsDeleted( bool objectIsDeleted ) {
            return FindByObjectIsDeleted( DefaultDBEnvironment.Database, objectIsDeleted );
        }
           
        /// <summary>Finder method for ObjectIsDeleted</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectIsDeleted( Database database, bool objectIsDeleted ) {
            // Deletion is a stored flag, so a row with ObjectIsDeleted set is still returned here
            // when true is passed.
            return FindByField( database, "ObjectIsDeleted", objectIsDeleted );
        }
            
        /// <summary>Finder method for ObjectCreatedDateTime</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectCreatedDateTime( System.DateTime objectCreatedDateTime ) {
            return FindByObjectCreatedDateTime( DefaultDBEnvironment.Database, objectCreatedDateTime );
        }
           
        /// <summary>Finder method for ObjectCreatedDateTime</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectCreatedDateTime( Database database, System.DateTime objectCreatedDateTime ) {
            // A timestamp lookup only matches rows whose stored value FindByField treats as equal
            // to the exact DateTime given.
            return FindByField( database, "ObjectCreatedDateTime", objectCreatedDateTime );
        }
            
        /// <summary>Finder method for ObjectCreatedUserID</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectCreatedUserID( System.Guid objectCreatedUserID ) {
            return FindByObjectCreatedUserID( DefaultDBEnvironment.Database, objectCreatedUserID );
        }
           
        /// <summary>Finder method for ObjectCreatedUserID</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectCreatedUserID( Database database, System.Guid objectCreatedUserID ) {
            return FindByField( database, "ObjectCreatedUserID", objectCreatedUserID );
        }
            
        /// <summary>Finder method for ObjectChangedDateTime</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectChangedDateTime( System.DateTime objectChangedDateTime ) {
            return FindByObjectChangedDateTime( DefaultDBEnvironment.Database, objectChangedDateTime );
        }
           
        /// <summary>Finder method for ObjectChangedDateTime</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectChangedDateTime( Database database, System.DateTime objectChangedDateTime ) {
            return FindByField( database, "ObjectChangedDateTime", objectChangedDateTime );
        }
            
        /// <summary>Finder method for ObjectChangedUserID</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectChangedUserID( System.Guid objectChangedUserID ) {
            return FindByObjectChangedUserID( DefaultDBEnvironment.Database, objectChangedUserID );
        }
           
        /// <summary>Finder method for ObjectChangedUserID</summary>
        public virtual List<JumpConfigurationSettingsEntity> FindByObjectChangedUserID( Database database, System.Guid objectChangedUserID ) {
            // This is the last column finder; each stored column except the key has a Database and
            // a default-database pair like this.
            return FindByField( database, "ObjectChangedUserID", objectChangedUserID );
        }
    }
}
